using System.Drawing;

// the program's own colours for table rows, selections and the quick-info panel
public class Colour
{
    public static readonly Color AlternatingBack = Color.FromArgb(240, 244, 250);
    public static readonly Color Blue = Color.FromArgb(200, 220, 245);
    public static readonly Color Brown = Color.FromArgb(222, 196, 164);
    public static readonly Color DarkBlue = Color.FromArgb(49, 106, 197);
    public static readonly Color Green = Color.FromArgb(200, 240, 200);
    public static readonly Color Red = Color.FromArgb(250, 200, 200);
    public static readonly Color Yellow = Color.FromArgb(255, 250, 200);
}
