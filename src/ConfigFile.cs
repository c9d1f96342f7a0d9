/*
 * Keeps an INI-style configuration in memory as an array of sections, each holding an array of
 * label and value items that add_data grows one slot at a time. read_file clears the array and
 * passes each "label=value" line under the latest "[section]" header through add_data, so reading
 * and manual adds share one path. write_file writes the same layout back. Line breaks in values
 * are stored as "~\f~" so each item stays on one line. With encode set, the whole file is Base64
 * of its UTF-8 text in both directions.
 */
using System;
using System.Drawing;

// each item has a name, and a value

// a section has a name, and a group of items
class Item
{
    public String label;
    public String value;
};

class Section
{
    public String label;
    public Item[] items;
};

// a config file is a group of sections
class ConfigFile : IDisposable
{
    public Section[] sections;
    public bool encode;

    /// <summary>
    /// Array.Resize on the null field makes an empty array, so every loop over sections can read
    /// Length before anything is added.
    /// </summary>
    public ConfigFile()
    {
        // initialise the data
        Array.Resize(ref this.sections, 0);

        this.encode = false;
    }

    public bool section_exists(String sec)
    {
        for (int i = 0; i < this.sections.Length; i++)
            if (sec == this.sections[i].label)
                return true;

        return false;
    }

    /// <summary>
    /// Only spaces are stripped before the length test, so a line of tabs is not blank; such a line
    /// later fails the '=' check and is skipped.
    /// </summary>
    bool isBlank(String line)
    {
        String a = null;

        a = line.Replace(" ", "");

        if (a.Length == 0)
            return true;
        else
            return false;
    }

    /// <summary>
    /// After spaces are removed, the first and last characters must be brackets: "  [Main] "
    /// counts, while "[Main] x" does not.
    /// </summary>
    bool isSection(String line)
    {
        String a = null;

        a = line.Replace(" ", "");

        if (a.Length == 0)
            return false;
        else if ((a.Substring(0, 1) == "[" && a.Substring(a.Length - 1, 1) == "]"))
            return true;
        else
            return false;
    }

    /// <summary>
    /// Returns the first matching value with each "~\f~" turned into "\r\n", so a value stored with
    /// a bare "\n" comes back as "\r\n"; on no match, data is left as passed.
    /// </summary>
    public bool get_data(String sec, String item, ref String data)
    {
        int i = 0;
        int j = 0;

        for (i = 0; i < sections.Length; i++)
            if (sec == sections[i].label)
                for (j = 0; j < sections[i].items.Length; j++)
                    if (item == sections[i].items[j].label)
                    {
                        data = sections[i].items[j].value.Replace("~\f~", "\r\n");

                        return true;
                    }

        return false;
    }

    public bool add_data(String section, String item, Color data)
    {
        bool result = add_data(section, item, Misc.Strings.ColorToHexString(data));

        return result;
    }

    /// <summary>
    /// These overloads store the value's ToString text, which for dates and numbers follows the
    /// current culture.
    /// </summary>
    public bool add_data(String section, String item, DateTime data)
    {
        bool result = add_data(section, item, "" + data);

        return result;
    }

    public bool add_data(String section, String item, bool data)
    {
        bool result = add_data(section, item, "" + data);

        return result;
    }

    public bool add_data(String section, String item, int data)
    {
        bool result = add_data(section, item, "" + data);

        return result;
    }

    public bool add_data(String section, String item, decimal data)
    {
        bool result = add_data(section, item, "" + data);

        return result;
    }

    public bool add_data(String section, String item, double data)
    {
        bool result = add_data(section, item, "" + data);

        return result;
    }

    public bool add_data(String section, String item, float data)
    {
        bool result = add_data(section, item, "" + data);

        return result;
    }

    /// <summary>
    /// Empty labels give false. An existing item is overwritten, so a repeated key keeps its last
    /// value; otherwise the item is appended, creating the section first if needed.
    /// </summary>
    public bool add_data(String section, String item, String data)
    {
        int i = 0;
        int j = 0;
        int k = 0;

        if (section.Length == 0 || item.Length == 0)
            return false;

        for (i = 0; i < this.sections.Length; i++)
            if (section == this.sections[i].label)
            {
                for (j = 0; j < this.sections[i].items.Length; j++)
                    if (item == this.sections[i].items[j].label)
                    {
                        // "\r\n" is replaced before "\n" so a Windows break becomes one marker
                        // rather than a stray "\r" plus a marker; a lone "\r" is kept.
                        this.sections[i].items[j].value = data.Replace("\r\n", "~\f~").Replace("\n", "~\f~");

                        return true;
                    }

                k = this.sections[i].items.Length;
                Array.Resize<Item>(ref this.sections[i].items, k + 1);

                this.sections[i].items[k] = new Item();
                this.sections[i].items[k].label = item;
                this.sections[i].items[k].value = data.Replace("\r\n", "~\f~").Replace("\n", "~\f~");
                return true;
            }

        // section doesn't exist so create it and item

        j = this.sections.Length;
        Array.Resize<Section>(ref this.sections, j + 1);

        this.sections[j] = new Section();
        this.sections[j].label = section;

        Array.Resize<Item>(ref this.sections[j].items, 1);
        this.sections[j].items[0] = new Item();
        this.sections[j].items[0].label = item;
        this.sections[j].items[0].value = data.Replace("\r\n", "~\f~").Replace("\n", "~\f~");

        return true;
    }

    // reads the sections and items of a file, false if it can't be read
    public bool read_file(String filename)
    {
        String text = null;
        String[] lines = null;
        String section = null;
        String line = null;
        int i = 0;
        int k = 0;

        Array.Resize(ref this.sections, 0);

        try
        {
            text = System.IO.File.ReadAllText(filename);

            if (this.encode)
                text = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }
        catch (Exception)
        {
            // A missing or unreadable file, or text that is not valid Base64 when encode is set,
            // ends here with the sections already emptied.
            return false;
        }

        // Splitting on '\n' and trimming a trailing '\r' accepts both "\r\n" and "\n" endings.
        lines = text.Split('\n');

        for (i = 0; i < lines.Length; i++)
        {
            line = lines[i].TrimEnd('\r');

            if (isBlank(line))
                continue;

            if (isSection(line))
            {
                line = line.Trim();
                // "[ Main ]" gives section "Main"; a later header with the same name adds to that
                // same section.
                section = line.Substring(1, line.Length - 2).Trim();
                continue;
            }

            k = line.IndexOf('=');
            // Lines before the first header, lines without '=', and lines starting with '=' (k is
            // 0) are ignored. The label is trimmed but the value is not: "a = b" stores " b" under
            // "a".
            if (section == null || k < 1)
                continue;

            add_data(section, line.Substring(0, k).Trim(), line.Substring(k + 1));
        }

        return true;
    }

    // writes the sections and items to a file, false if it can't be written
    public bool write_file(String filename)
    {
        System.Text.StringBuilder text = new System.Text.StringBuilder();
        int i = 0;
        int j = 0;

        for (i = 0; i < this.sections.Length; i++)
        {
            // Each section ends with an empty line; stored values already carry "~\f~" for their
            // breaks, so read_file can parse every item back from one line.
            text.Append("[" + this.sections[i].label + "]\r\n");

            for (j = 0; j < this.sections[i].items.Length; j++)
                text.Append(this.sections[i].items[j].label + "=" + this.sections[i].items[j].value + "\r\n");

            text.Append("\r\n");
        }

        try
        {
            if (this.encode)
                System.IO.File.WriteAllText(filename, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text.ToString())));
            else
                System.IO.File.WriteAllText(filename, text.ToString());
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
            Array.Resize(ref this.sections, 0);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
