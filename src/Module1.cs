internal partial class Module1 {
    // Was an extern into kernel32 in the C++/CLI runtime part (Module1.Runtime.cs).
    internal static void Sleep(uint milliseconds) {
        // The cast to int keeps the low 32 bits in the default unchecked context, so a value above
        // int.MaxValue turns negative. uint.MaxValue becomes -1, which Thread.Sleep takes as an
        // infinite wait, and it rejects any other negative value with an exception.
        System.Threading.Thread.Sleep((int) milliseconds);
    }

    internal static System.Data.DataRow CopyRow(System.Data.DataRow @in, System.Data.DataTable table) {

        System.Data.DataTable source = null;
        System.Data.DataRow result = null;
        // Clone copies the columns, types and constraints but no rows, so NewRow gets the right
        // shape without touching table's data.
        source = table.Clone();
        result = source.NewRow();
        int column = 0;
        while (column < table.Columns.Count) {
            // Columns are matched by name rather than position, so @in may come from a table with
            // a different column order, but it must have every column of table or the indexer
            // throws.
            result[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
        return result;
    }

    internal static void CopyRow(System.Data.DataRow @in, System.Data.DataRow @out, System.Data.DataTable table) {

        int column = 0;
        while (column < table.Columns.Count) {
            @out[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
    }

    /// <summary>
    /// Returns the value in column str of the row with the highest ID, or 0 when the table has no
    /// current rows. For example, with IDs 3, 7 and 5 it reads str from the row whose ID is 7.
    /// Sorting is always on ID, whatever str names.
    /// </summary>
    internal static int GetLastId(System.Data.DataTable table, string str) {
        System.Data.DataRow[] rows = null;
        // An empty filter selects all current rows, and deleted rows are left out. The sort string
        // puts the largest ID first.
        rows = table.Select("", "ID DESC");
        int result;
        if (rows.Length != 0) {
            // The unboxing cast needs an Int32 value in that column; DBNull or another numeric
            // type throws InvalidCastException.
            result = (int)rows[0][str];
        } else {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// The return attribute only affects marshaling to unmanaged code; managed callers get an
    /// ordinary bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PlaySound(string file_name) {
        System.Media.SoundPlayer soundPlayer = null;

        bool result;
        try {
            // Any exception from constructing, loading or starting playback, such as a missing or
            // invalid wave file, is turned into a false result.
            soundPlayer = new System.Media.SoundPlayer((string) file_name);
            // Load reads the whole file synchronously, so a bad file fails here inside the try.
            // Play then returns at once while the sound plays on another thread, so true means
            // playback started, not that it finished.
            soundPlayer.Load();
            soundPlayer.Play();
        } catch (System.Exception) {
            result = false;
            return result;
        }
        result = true;
        return result;
    }

    /// <summary>
    /// pn is a comma-separated list of part numbers, and every stock row whose PartNumber contains
    /// any of them counts. The mode chooses the result: 0 takes the smallest Count, 1 the sum and 2
    /// the integer average. For example, Counts 10 and 4 give 4, 14 and 7. With adj_for_sell_q each
    /// Count is first divided by its SellQuantity with truncation, so 10 with SellQuantity 3 counts
    /// as 3.
    /// </summary>
    internal static int GetStockCount(string pn, System.Data.DataTable stock, int stock_count_check_method, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool adj_for_sell_q) {
        int result = 0;
        System.Data.DataRow[] rows = null;
        int count = 0;
        string filter = null;
        string[] partNumbers = null;
        // Spaces are removed before splitting, so "A1, B2" yields "A1" and "B2".
        partNumbers = pn.Replace(" ", "").Split(new char[] {
            ','
        });
        filter = "";
        int part = 0;
        while (part < partNumbers.Length) {
            if (part > 0) {
                filter = filter + " OR ";
            }
            // Each part becomes a contains-match, and single quotes are doubled to escape them in
            // the DataTable expression. "A1, B2" gives (PartNumber LIKE '*A1*') OR (PartNumber
            // LIKE '*B2*'), which also matches "A10".
            filter = string.Concat(new string[] {
                filter,
                "(PartNumber LIKE '*",
                partNumbers[part].Replace("'", "''"),
                "*')"
            });
            part++;
        }
        result = 0;
        rows = stock.Select(filter);
        if (rows.Length != 0) {
            // Only mode 0 seeds the running minimum from the first row. With any mode other than
            // 0, 1 or 2 the minimum branch below starts from 0, so the result stays 0 unless some
            // Count is negative.
            if (stock_count_check_method == 0) {
                result = (int)rows[0]["Count"];
                if (adj_for_sell_q) {
                    // Integer division, so a SellQuantity of 0 throws DivideByZeroException.
                    result = result / (int)rows[0]["SellQuantity"];
                }
            }
            int index = 0;
            while (index < rows.Length) {
                count = (int)rows[index]["Count"];
                if (adj_for_sell_q) {
                    count = count / (int)rows[index]["SellQuantity"];
                }
                if (stock_count_check_method == 1) {
                    result += count;
                } else if (stock_count_check_method == 2) {
                    result += count;
                } else if (count < result) {
                    result = count;
                }
                index++;
            }
            if (stock_count_check_method == 2) {
                // Integer division truncates, and rows.Length is at least 1 here, so the division
                // cannot be by zero.
                result /= rows.Length;
            }
        }
        return result;
    }

    /// <summary>
    /// Uses the same contains-match filter as GetStockCount, but over the Min column. Mode 0
    /// returns the smallest Min, and mode 2 the integer average. Every non-zero mode sums, so any
    /// mode other than 2, such as 1 or 3, returns the plain sum. No matching rows give 0.
    /// </summary>
    internal static int GetStockMinimum(string pn, System.Data.DataTable stock, int stock_count_check_method) {
        System.Data.DataRow[] rows = null;
        int result = 0;
        string expression = null;
        string[] partNumbers = null;
        partNumbers = pn.Replace(" ", "").Split(new char[] {
            ','
        });
        expression = "";
        int part = 0;
        while (part < partNumbers.Length) {
            if (part > 0) {
                expression = expression + " OR ";
            }
            expression = string.Concat(new string[] {
                expression,
                "(PartNumber LIKE '*",
                partNumbers[part].Replace("'", "''"),
                "*')"
            });
            part++;
        }
        result = 0;
        rows = stock.Select(expression);
        if (rows.Length != 0) {
            if (stock_count_check_method == 0) {
                result = (int)rows[0]["Min"];
            }
            int index = 0;
            while (index < rows.Length) {
                // In mode 0 the first row is compared again with itself, which leaves the seeded
                // value unchanged.
                if (stock_count_check_method == 0) {
                    if ((int)rows[index]["Min"] < result) {
                        result = (int)rows[index]["Min"];
                    }
                } else {
                    result += (int)rows[index]["Min"];
                }
                index++;
            }
            if (stock_count_check_method == 2) {
                result /= rows.Length;
            }
        }
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStockLow(string pn, System.Data.DataTable stock, int stock_count_check_method) {
        System.Data.DataRow[] rows = null;
        int total = 0;
        string filter = null;
        int minimum = 0;
        int minimumSum = 0;
        string[] partNumbers = null;
        partNumbers = pn.Replace(" ", "").Split(new char[] {
            ','
        });
        filter = "";
        int part = 0;
        while (part < partNumbers.Length) {
            if (part > 0) {
                filter = filter + " OR ";
            }
            // Exact equality here, unlike the LIKE filter inside GetStockMinimum. The two row sets
            // can therefore differ: "A1" matches only "A1" here, but also "A10" there.
            filter = filter + "(PartNumber = '" + partNumbers[part].Replace("'", "''") + "')";
            part++;
        }
        rows = stock.Select(filter);
        if (rows.Length != 0) {
            total = 0;
            // For mode 1 this is the summed Min of the contains-matched rows, which the loop then
            // lowers to any exact row's smaller Min. Take exact rows (Count 5, Min 3) and (Count
            // 1, Min 4), with the same rows found by LIKE. The minimum goes 7 then 3, the total is
            // 6, and 6 <= 3 is false. Mode 2 ignores this value.
            minimum = GetStockMinimum(pn, stock, stock_count_check_method);
            minimumSum = 0;
            int index = 0;
            while (index < rows.Length) {
                if (stock_count_check_method == 1) {
                    total += (int)rows[index]["Count"];
                    if ((int)rows[index]["Min"] < minimum) {
                        minimum = (int)rows[index]["Min"];
                    }
                } else if (stock_count_check_method == 2) {
                    total += (int)rows[index]["Count"];
                    minimumSum += (int)rows[index]["Min"];
                } else if ((int)rows[index]["Count"] <= (int)rows[index]["Min"]) {
                    return true;
                }
                index++;
            }
            if (stock_count_check_method == 1) {
                if (total <= minimum) {
                    return true;
                }
            } else if (stock_count_check_method == 2 && total <= minimumSum) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Expands placeholders in an upper-cased copy of the format. The date tokens come first, then
    /// [N]…[NNNNNNNNNN] for the day number, [R]… for random digits and [#]… for the sale id.
    /// Letters outside placeholders are upper-cased too. For example, "inv-[nnn]/[###]" with day
    /// number 7 and id 42 gives "INV-007/042".
    /// </summary>
    internal static string FormatInvoiceNumber(string invoice_format, System.DateTime date, int sale_id, int sale_day_number) {

        string result = null;
        // Upper-casing first lets lower-case placeholders such as "[yy]" match the upper-case
        // tokens below.
        result = invoice_format.ToUpper();
        // "[YY]" is not a substring of "[YYYY]" because of the closing bracket, so the order of
        // these replacements does not matter. The same holds for M/MM and D/DD.
        result = result.Replace("[YY]", string.Format("{0:yy}", date));
        result = result.Replace("[YYYY]", string.Format("{0:yyyy}", date));
        // The "%" makes M and d single custom specifiers, giving the month or day without a
        // leading zero, while MM and dd pad to two digits.
        result = result.Replace("[M]", string.Format("{0:%M}", date));
        result = result.Replace("[MM]", string.Format("{0:MM}", date));
        result = result.Replace("[D]", string.Format("{0:%d}", date));
        result = result.Replace("[DD]", string.Format("{0:dd}", date));
        string placeholder = null;
        placeholder = "";
        int dayDigits = 1;
        // Builds "[N]" up to ten N's. Dn pads with zeros to at least n digits but never truncates,
        // so 1234 in "[NN]" stays "1234". A placeholder with eleven or more letters is left as it
        // is.
        while (dayDigits < 11) {
            placeholder += "N";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + dayDigits + "}", sale_day_number));
            dayDigits++;
        }
        placeholder = "";
        int randomDigits = 1;
        while (randomDigits < 11) {
            placeholder += "R";
            // Every occurrence of one placeholder length gets the same random value, because
            // Replace inserts one string everywhere. Next(10^k) returns 0 to 10^k−1, padded to k
            // digits. For ten R's, 10^10 exceeds int.MaxValue, so the bound is capped at
            // int.MaxValue.
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + randomDigits + "}", new System.Random(unchecked((int)System.DateTime.Now.Ticks))
                .Next((int)System.Math.Min(System.Math.Pow(10, randomDigits), int.MaxValue))));
            randomDigits++;
        }
        placeholder = "";
        int idDigits = 1;
        while (idDigits < 11) {
            placeholder += "#";
            // A negative sale_id keeps its minus sign in front of the padded digits.
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + idDigits + "}", sale_id));
            idDigits++;
        }
        return result;
    }

    /// <summary>
    /// Expands "[#]" to ten "#" into the zero-padded card id in an upper-cased copy of the format.
    /// For example, "c[#####]" with 123 gives "C00123", and an id longer than the placeholder is
    /// kept whole.
    /// </summary>
    internal static string FormatCardId(string card_id_format, int card_id) {

        string result = null;
        string placeholder = null;
        result = card_id_format.ToUpper();
        placeholder = "";
        int digits = 1;
        while (digits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + digits + "}", card_id));
            digits++;
        }
        return result;
    }

    internal static string FormatComment(string comment_format, System.Data.DataRow sale, System.Data.DataRow card, string[] macros, System.Data.DataTable shipping_methods, System.Data.DataTable sale_sources) {
        // comment_format is the text that gets expanded, and no Options are passed.
        return ReplaceMacrosAndValues(macros, sale, card, shipping_methods, sale_sources, null, comment_format);
    }

    // Replaces each of the macros found in text by its value. A macro names a column of the sale or the
    // card it is handed, "[Sale.Total]", "[Card.FirstName]"; besides the columns, [Sale.ShippingMethod]
    // and [Sale.TrackingURL] come from the sale's shipping method, [Sale.Source] and [Sale.Status] are
    // shown as their labels. A macro with no row or no such column is left as it is.
    internal static string ReplaceMacrosAndValues(string[] macros, System.Data.DataRow sale, System.Data.DataRow card, System.Data.DataTable shipping_methods, System.Data.DataTable sale_sources, Options options, string text) {
        string result = text;
        string name = null;
        string value = null;
        System.Data.DataRow row = null;
        System.Data.DataRow[] rows = null;
        int index = 0;
        while (index < macros.Length) {
            // Trim strips brackets only at the ends, so "[Sale.Total]" becomes "Sale.Total". The
            // prefix tests after it are case-sensitive.
            name = macros[index].Trim(new char[] {
                '[',
                ']'
            });
            row = null;
            if (name.StartsWith("Sale.")) {
                row = sale;
            } else if (name.StartsWith("Card.")) {
                row = card;
            }
            // Keeps the part after the first dot, which is the column name. A name with no dot has
            // no row, so its value stays null.
            name = name.Substring(name.IndexOf('.') + 1);
            value = null;
            // Skips macros not present in the text. Because result is updated as the loop goes, an
            // inserted value that itself contains a later macro is expanded too.
            if (row != null && result.Contains(macros[index])) {
                // When shipping_methods or sale_sources is null, these names fall through to the
                // plain column lookup at the end of the chain.
                if ((name == "ShippingMethod" || name == "TrackingURL") && shipping_methods != null) {
                    // The row needs a ShippingMethodID column, whose value is pasted into the
                    // filter as an ID.
                    rows = shipping_methods.Select("ID = " + row["ShippingMethodID"]);
                    if (rows.Length != 0) {
                        // "<#>" in the method's TrackingURL is replaced by the row's
                        // TrackingNumber.
                        value = name == "ShippingMethod" ? "" + rows[0]["Label"] : ("" + rows[0]["TrackingURL"]).Replace("<#>", "" + row["TrackingNumber"]);
                    }
                } else if (name == "Source" && sale_sources != null) {
                    rows = sale_sources.Select("ID = " + row["Source"]);
                    if (rows.Length != 0) {
                        value = "" + rows[0]["Label"];
                    }
                } else if (name == "Status" && row.Table.Columns.Contains("Status")) {
                    // The unboxing cast needs Status to hold an Int32. Values outside the listed
                    // cases show the Unknown text.
                    switch ((int)row["Status"]) {
                        case global::Sale.Status.Pending: value = global::Sale.StatusText.Pending; break;
                        case global::Sale.Status.FundsReceived: value = global::Sale.StatusText.FundsReceived; break;
                        case global::Sale.Status.Shipped: value = global::Sale.StatusText.Shipped; break;
                        case global::Sale.Status.Complete: value = global::Sale.StatusText.Complete; break;
                        case global::Sale.Status.Cancelled: value = global::Sale.StatusText.Cancelled; break;
                        default: value = global::Sale.StatusText.Unknown; break;
                    }
                } else if (row.Table.Columns.Contains(name)) {
                    // The value's runtime type chooses the display form. DBNull reaches the last
                    // branch and becomes an empty string.
                    if (row[name] is decimal) {
                        value = Misc.Strings.Decimal2DollarString((decimal)row[name]);
                    } else if (row[name] is System.DateTime) {
                        // "d" is the current culture's short date pattern.
                        value = string.Format("{0:d}", row[name]);
                    } else if (row[name] is bool) {
                        value = (bool)row[name] ? "Yes" : "No";
                    } else {
                        value = "" + row[name];
                    }
                }
            }
            // An empty string still replaces the macro; only null leaves it in the text.
            if (value != null) {
                result = result.Replace(macros[index], value);
            }
            index++;
        }
        return result;
    }

    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features such
    /// as dialogs and the clipboard.
    /// </summary>
    [System.STAThread]
    internal static int Main(string[] args) 
    {
        // This method adds support for the Windows visual styles to an application.
        System.Windows.Forms.Application.EnableVisualStyles();

        // This must run before any window is created, or it throws InvalidOperationException.
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

        // Passing "restart" as the first argument raises the value handed to IsRunning from 1 to
        // 10000.
        int delay_on_restart = 1;
        if ((args.Length > 0) && (args[0] == "restart"))
        {
            delay_on_restart = 10000;
        }

        // The string key identifies this application to SingleInstance.
        SingleInstance application = new SingleInstance("{AuctionManagerApp}");

        if (application.IsRunning(delay_on_restart))
        {
            System.Windows.Forms.MessageBox.Show("An instance of Auction Manager is already running.\nThe application will now exit.", "Application Already Running");
            // Both paths exit with code 0, so a second instance cannot be told apart by its exit
            // code.
            return 0;
        }
        else
        {
            // Run blocks until the main form closes, and the command-line arguments are forwarded
            // to the form.
            System.Windows.Forms.Application.Run(new AuctionManager.Form1(args));
            // Keeps application reachable until Run returns, so the garbage collector cannot
            // reclaim it while the form is open.
            System.GC.KeepAlive(application);
        }
        return 0;
    }

    internal static System.Data.DataRow CopyRow2(System.Data.DataRow @in, System.Data.DataTable table) {

        System.Data.DataTable source = null;
        System.Data.DataRow result = null;
        source = table.Clone();
        result = source.NewRow();
        int column = 0;
        while (column < table.Columns.Count) {
            result[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
        return result;
    }

    internal static void CopyRow2(System.Data.DataRow @in, System.Data.DataRow @out, System.Data.DataTable table) {

        int column = 0;
        while (column < table.Columns.Count) {
            @out[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
    }

    /// <summary>
    /// Same steps as GetLastId: column str of the highest-ID current row, or 0 for an empty table.
    /// </summary>
    internal static int GetLastId2(System.Data.DataTable table, string str) {
        System.Data.DataRow[] rows = null;
        rows = table.Select("", "ID DESC");
        int result;
        if (rows.Length != 0) {
            result = (int)rows[0][str];
        } else {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Same steps as CopyRow; the row returned belongs to the clone, not to table.
    /// </summary>
    internal static System.Data.DataRow CopyRow4(System.Data.DataRow @in, System.Data.DataTable table) {

        System.Data.DataTable source = null;
        System.Data.DataRow result = null;
        source = table.Clone();
        result = source.NewRow();
        int column = 0;
        while (column < table.Columns.Count) {
            result[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
        return result;
    }
    /// <summary>
    /// Same behaviour as PlaySound: false on any exception, true once asynchronous playback has
    /// started.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PlaySound2(string file_name) {
        System.Media.SoundPlayer soundPlayer = null;

        bool result;
        try {
            soundPlayer = new System.Media.SoundPlayer((string) file_name);
            soundPlayer.Load();
            soundPlayer.Play();
        } catch (System.Exception) {
            result = false;
            return result;
        }
        result = true;
        return result;
    }

    /// <summary>
    /// Same expansion as FormatInvoiceNumber: date tokens, then padded day number, random digits
    /// and sale id, each for one to ten letters.
    /// </summary>
    internal static string FormatInvoiceNumber2(string invoice_format, System.DateTime date, int sale_id, int sale_day_number) {

        string result = null;
        result = invoice_format.ToUpper();
        result = result.Replace("[YY]", string.Format("{0:yy}", date));
        result = result.Replace("[YYYY]", string.Format("{0:yyyy}", date));
        result = result.Replace("[M]", string.Format("{0:%M}", date));
        result = result.Replace("[MM]", string.Format("{0:MM}", date));
        result = result.Replace("[D]", string.Format("{0:%d}", date));
        result = result.Replace("[DD]", string.Format("{0:dd}", date));
        string placeholder = null;
        placeholder = "";
        int dayDigits = 1;
        while (dayDigits < 11) {
            placeholder += "N";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + dayDigits + "}", sale_day_number));
            dayDigits++;
        }
        placeholder = "";
        int randomDigits = 1;
        while (randomDigits < 11) {
            placeholder += "R";
            // As in FormatInvoiceNumber, each length gets a fresh Random with the bound capped at
            // int.MaxValue for ten digits.
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + randomDigits + "}", new System.Random(unchecked((int)System.DateTime.Now.Ticks))
                .Next((int)System.Math.Min(System.Math.Pow(10, randomDigits), int.MaxValue))));
            randomDigits++;
        }
        placeholder = "";
        int idDigits = 1;
        while (idDigits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + idDigits + "}", sale_id));
            idDigits++;
        }
        return result;
    }

    /// <summary>
    /// Same expansion as FormatCardId: up to ten "#" are replaced by the zero-padded card id.
    /// </summary>
    internal static string FormatCardId2(string card_id_format, int card_id) {

        string result = null;
        string placeholder = null;
        result = card_id_format.ToUpper();
        placeholder = "";
        int digits = 1;
        while (digits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + digits + "}", card_id));
            digits++;
        }
        return result;
    }

    /// <summary>
    /// Expands comment_format through ReplaceMacrosAndValues, with no Options.
    /// </summary>
    internal static string FormatComment2(string comment_format, System.Data.DataRow sale, System.Data.DataRow card, string[] macros, System.Data.DataTable shipping_methods, System.Data.DataTable sale_sources) {
        return ReplaceMacrosAndValues(macros, sale, card, shipping_methods, sale_sources, null, comment_format);
    }
    /// <summary>
    /// Same behaviour as PlaySound: Load runs synchronously inside the try, and Play returns at
    /// once.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PlaySound3(string file_name) {
        System.Media.SoundPlayer soundPlayer = null;

        bool result;
        try {
            soundPlayer = new System.Media.SoundPlayer((string) file_name);
            soundPlayer.Load();
            soundPlayer.Play();
        } catch (System.Exception) {
            result = false;
            return result;
        }
        result = true;
        return result;
    }

    /// <summary>
    /// Same expansion as FormatInvoiceNumber; the format is upper-cased before any placeholder is
    /// matched.
    /// </summary>
    internal static string FormatInvoiceNumber3(string invoice_format, System.DateTime date, int sale_id, int sale_day_number) {

        string result = null;
        result = invoice_format.ToUpper();
        result = result.Replace("[YY]", string.Format("{0:yy}", date));
        result = result.Replace("[YYYY]", string.Format("{0:yyyy}", date));
        result = result.Replace("[M]", string.Format("{0:%M}", date));
        result = result.Replace("[MM]", string.Format("{0:MM}", date));
        result = result.Replace("[D]", string.Format("{0:%d}", date));
        result = result.Replace("[DD]", string.Format("{0:dd}", date));
        string placeholder = null;
        placeholder = "";
        int dayDigits = 1;
        while (dayDigits < 11) {
            placeholder += "N";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + dayDigits + "}", sale_day_number));
            dayDigits++;
        }
        placeholder = "";
        int randomDigits = 1;
        while (randomDigits < 11) {
            placeholder += "R";
            // Random digits for one placeholder length are generated once and inserted at every
            // occurrence.
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + randomDigits + "}", new System.Random(unchecked((int)System.DateTime.Now.Ticks))
                .Next((int)System.Math.Min(System.Math.Pow(10, randomDigits), int.MaxValue))));
            randomDigits++;
        }
        placeholder = "";
        int idDigits = 1;
        while (idDigits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + idDigits + "}", sale_id));
            idDigits++;
        }
        return result;
    }

    /// <summary>
    /// Same expansion as FormatCardId; placeholders longer than ten "#" stay in the text.
    /// </summary>
    internal static string FormatCardId3(string card_id_format, int card_id) {

        string result = null;
        string placeholder = null;
        result = card_id_format.ToUpper();
        placeholder = "";
        int digits = 1;
        while (digits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + digits + "}", card_id));
            digits++;
        }
        return result;
    }

    /// <summary>
    /// Expands comment_format through ReplaceMacrosAndValues, with no Options.
    /// </summary>
    internal static string FormatComment3(string comment_format, System.Data.DataRow sale, System.Data.DataRow card, string[] macros, System.Data.DataTable shipping_methods, System.Data.DataTable sale_sources) {
        return ReplaceMacrosAndValues(macros, sale, card, shipping_methods, sale_sources, null, comment_format);
    }

    internal static System.Data.DataRow CopyRow3(System.Data.DataRow @in, System.Data.DataTable table) {

        System.Data.DataTable source = null;
        System.Data.DataRow result = null;
        source = table.Clone();
        result = source.NewRow();
        int column = 0;
        while (column < table.Columns.Count) {
            result[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
        return result;
    }

    internal static void CopyRow3(System.Data.DataRow @in, System.Data.DataRow @out, System.Data.DataTable table) {

        int column = 0;
        while (column < table.Columns.Count) {
            @out[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
    }

    /// <summary>
    /// Same steps as GetLastId: the unboxing cast needs an Int32 in column str.
    /// </summary>
    internal static int GetLastId3(System.Data.DataTable table, string str) {
        System.Data.DataRow[] rows = null;
        rows = table.Select("", "ID DESC");
        int result;
        if (rows.Length != 0) {
            result = (int)rows[0][str];
        } else {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Same rules as GetStockMinimum: contains-match on the listed parts, the smallest Min for mode
    /// 0, the average for mode 2, and the sum for any other mode.
    /// </summary>
    internal static int GetStockMinimum2(string pn, System.Data.DataTable stock, int stock_count_check_method) {
        System.Data.DataRow[] rows = null;
        int result = 0;
        string expression = null;
        string[] partNumbers = null;
        partNumbers = pn.Replace(" ", "").Split(new char[] {
            ','
        });
        expression = "";
        int part = 0;
        while (part < partNumbers.Length) {
            if (part > 0) {
                expression = expression + " OR ";
            }
            expression = string.Concat(new string[] {
                expression,
                "(PartNumber LIKE '*",
                partNumbers[part].Replace("'", "''"),
                "*')"
            });
            part++;
        }
        result = 0;
        rows = stock.Select(expression);
        if (rows.Length != 0) {
            if (stock_count_check_method == 0) {
                result = (int)rows[0]["Min"];
            }
            int index = 0;
            while (index < rows.Length) {
                if (stock_count_check_method == 0) {
                    if ((int)rows[index]["Min"] < result) {
                        result = (int)rows[index]["Min"];
                    }
                } else {
                    result += (int)rows[index]["Min"];
                }
                index++;
            }
            if (stock_count_check_method == 2) {
                result /= rows.Length;
            }
        }
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStockLow2(string pn, System.Data.DataTable stock, int stock_count_check_method) {
        System.Data.DataRow[] rows = null;
        int total = 0;
        string filter = null;
        int minimum = 0;
        int minimumSum = 0;
        string[] partNumbers = null;
        partNumbers = pn.Replace(" ", "").Split(new char[] {
            ','
        });
        filter = "";
        int part = 0;
        while (part < partNumbers.Length) {
            if (part > 0) {
                filter = filter + " OR ";
            }
            filter = filter + "(PartNumber = '" + partNumbers[part].Replace("'", "''") + "')";
            part++;
        }
        rows = stock.Select(filter);
        if (rows.Length != 0) {
            total = 0;
            // For mode 1 this seeds the minimum that the loop lowers to any smaller exact-row Min.
            // Mode 2 compares against minimumSum instead.
            minimum = GetStockMinimum2(pn, stock, stock_count_check_method);
            minimumSum = 0;
            int index = 0;
            while (index < rows.Length) {
                if (stock_count_check_method == 1) {
                    total += (int)rows[index]["Count"];
                    if ((int)rows[index]["Min"] < minimum) {
                        minimum = (int)rows[index]["Min"];
                    }
                } else if (stock_count_check_method == 2) {
                    total += (int)rows[index]["Count"];
                    minimumSum += (int)rows[index]["Min"];
                } else if ((int)rows[index]["Count"] <= (int)rows[index]["Min"]) {
                    return true;
                }
                index++;
            }
            if (stock_count_check_method == 1) {
                if (total <= minimum) {
                    return true;
                }
            } else if (stock_count_check_method == 2 && total <= minimumSum) {
                return true;
            }
        }
        return false;
    }
}
