/*
 * Static helpers for DataRow and DataTable work: reading a cell with DBNull or a wrong type
 * replaced by a fixed fallback, writing by column type, filling a row's DBNull cells with per-type
 * defaults, choosing a negative temporary ID, and joining a child table to a parent table into a
 * new flat table. The typed getters unbox directly, so the stored value must already be boxed as
 * the requested type; GetInt alone converts.
 */
using System;
using System.Data;
using System.Linq;

namespace Misc
{
    public class Ddb
    {
        /// <summary>
        /// A missing column returns null. A DBNull cell is overwritten in the row itself with a
        /// default for int, decimal, string, DateTime (the current time), bool or byte, and that
        /// value is returned; other types stay DBNull.
        /// </summary>
        public static object GetValue(DataRow row, String column, DataTable table)
        {
            int dec0 = 0;
            object value = null;

            try
            {
                value = row[column];
            }
            catch (Exception)
            {
                return null;
            }

            if (row[column] == System.DBNull.Value)
            {
                Type t = table.Columns[column].DataType;

                if ((t == typeof(int)))
                    row[column] = 0;
                else if ((t == typeof(decimal)))
                {
                    decimal dec0_ = dec0;
                    row[column] = dec0_;
                }
                else if ((t == typeof(String)))
                    row[column] = "";
                else if ((t == typeof(DateTime)))
                {
                    DateTime dt = DateTime.Now;
                    row[column] = dt;
                }
                else if ((t == typeof(bool)))
                    row[column] = false;
                else if ((t == typeof(byte)))
                    row[column] = (byte)0;
            }

            return row[column];
        }

        /// <summary>
        /// DBNull gives "", and a value that is not a string gives null.
        /// </summary>
        public static String GetStrValue(DataRow row, String column)
        {
            String result = null;

            result = "";

            if (row[column] != System.DBNull.Value)
                try
                {
                    result = (String)row[column];
                }
                catch (Exception)
                {
                    return null;
                }

            return result;
        }

        /// <summary>
        /// DBNull gives 0; a value not boxed as Int32, such as a long 5 from an Int64 column, fails
        /// to unbox and gives -1.
        /// </summary>
        public static Int32 GetIntValue(DataRow row, String column)
        {
            Int32 result = 0;

            if (row[column] != System.DBNull.Value)
                try
                {
                    result = (Int32)row[column];
                }
                catch (Exception)
                {
                    return -1;
                }

            return result;
        }

        /// <summary>
        /// DBNull and non-bool values both give false.
        /// </summary>
        public static bool GetBoolValue(DataRow row, String column)
        {
            bool result = false;

            if (row[column] != System.DBNull.Value)
                try
                {
                    result = (bool)row[column];
                }
                catch (Exception)
                {
                    return false;
                }

            return result;
        }

        /// <summary>
        /// DBNull gives 0; a value not boxed as decimal, such as a double, gives -1.
        /// </summary>
        public static decimal GetDecimalValue(DataRow row, String column)
        {
            int dec0 = 0;
            int dec1 = -1;

            decimal result = dec0;

            if (row[column] != System.DBNull.Value)
                try
                {
                    result = (decimal)row[column];
                }
                catch (Exception)
                {
                    return dec1;
                }

            return result;
        }

        /// <summary>
        /// Only string columns are changed on the way in: DBNull becomes "", and other values are
        /// cast to string and cut by Misc.Strings.CapLength to the column's MaxLength. Listed types
        /// are stored as given, and a column of any other type, such as long, is not written.
        /// </summary>
        public static void SetValue(DataRow row, String column, object value, DataTable table)
        {
            Type t = null;

            t = table.Columns[column].DataType;

            if ((t == typeof(int)))
                row[column] = value;
            else if ((t == typeof(decimal)))
                row[column] = value;
            else if ((t == typeof(String)))
            {
                if ((value == System.DBNull.Value))
                    row[column] = "";
                else
                    row[column] = Misc.Strings.CapLength((String)value, table.Columns[column].MaxLength);
            }
            else if ((t == typeof(DateTime)))
                row[column] = value;
            else if ((t == typeof(bool)))
                row[column] = value;
            else if ((t == typeof(byte)))
                row[column] = value;
            else if ((t == typeof(double)) || (t == typeof(byte[])))
                row[column] = value;
        }

        /// <summary>
        /// Unlike GetValue, dates get DateTime.MinValue and double and byte[] columns are covered,
        /// but byte columns are not. Returns true when at least one cell was filled.
        /// </summary>
        public static bool ClearNullValues(DataTable table, DataRow row)
        {
            int dec0 = 0;
            bool result = false;

            result = false;

            for (int i = 0; i < table.Columns.Count; i++)
            {
                if (row[i] == System.DBNull.Value)
                {
                    Type t = table.Columns[i].DataType;

                    if ((t == typeof(int)))
                    {
                        row[i] = 0;
                        result = true;
                    }
                    else if ((t == typeof(decimal)))
                    {
                        decimal dec0_ = dec0;
                        row[i] = dec0_;
                        result = true;
                    }
                    else if ((t == typeof(String)))
                    {
                        row[i] = "";
                        result = true;
                    }
                    else if ((t == typeof(DateTime)))
                    {
                        row[i] = DateTime.MinValue;

                        result = true;
                    }
                    else if ((t == typeof(bool)))
                    {
                        row[i] = false;

                        result = true;
                    }
                    else if ((t == typeof(double)))
                    {
                        row[i] = 0.0;

                        result = true;
                    }
                    else if ((t == typeof(byte[])))
                    {
                        row[i] = new byte[0];

                        result = true;
                    }
                }
            }

            return result;
        }

        // An ID below every ID in use in the table, for a new row that has no ID of its own until it is saved
        public static int GetTempId(DataTable table)
        {
            // The candidate starts at -1 and drops to one below any ID at or under it, ending at
            // min(-1, lowest ID - 1): IDs 5, -1, -3 give -2, then -4. Deleted rows are outside
            // CurrentRows and are not counted.
            int id = -1;
            foreach (DataRow row in table.Select("", "", DataViewRowState.CurrentRows))
            {
                if (Convert.ToInt32(row["ID"]) <= id)
                    id = Convert.ToInt32(row["ID"]) - 1;
            }
            return id;
        }

        /// <summary>
        /// DBNull or a non-string value counts as length 0.
        /// </summary>
        public static int StrLen(DataRow row, String column)
        {
            String str = null;

            str = "";

            if (row[column] != System.DBNull.Value)
                try
                {
                    str = (String)row[column];
                }
                catch (Exception)
                {
                }

            return str.Length;
        }

        /// <summary>
        /// Convert.ToInt64 accepts numeric types and numeric strings, so "42" gives 42 while "abc"
        /// gives default_value; a null value converts to 0.
        /// </summary>
        public static int GetInt(Object value, int default_value)
        {
            int num = 0;

            if ((value == System.DBNull.Value))
                return default_value;

            try
            {
                num = (int)Convert.ToInt64(value);
            }
            catch (Exception)
            {
                return default_value;
            }

            return num;
        }

        /// <summary>
        /// Unboxing needs an exact decimal here and an exact double in GetDouble, so a boxed int 5
        /// or a null returns default_value.
        /// </summary>
        public static decimal GetDecimal(Object value, decimal default_value)
        {
            decimal result = 0.0m;

            if ((value == System.DBNull.Value))
                return default_value;

            try
            {
                result = (decimal)value;
            }
            catch (Exception)
            {
                return default_value;
            }

            return result;
        }

        public static double GetDouble(Object value, double default_value)
        {
            double result = 0.0;

            if ((value == System.DBNull.Value))
                return default_value;

            try
            {
                result = (double)value;
            }
            catch (Exception)
            {
                return default_value;
            }

            return result;
        }

        /// <summary>
        /// Result columns are the child's, then the parent's, each named "Table.Column". Each child
        /// row passing cExp (an empty cExp selects all) gets one result row; its parent columns
        /// come from the pTable row whose pCol equals the child's cCol, and stay DBNull when zero
        /// or several rows match.
        /// </summary>
        public static DataTable JoinTables(DataTable pTable, DataTable cTable, String pCol, String cCol, String cExp)
        {
            DataTable result = null;

            //eg JoinTables(supplierTable, invTable, 'supplierID', 'supplierID')
            result = null;

            DataColumn c = null;
            DataColumn c2 = null;
            DataRow[] rows = null;
            DataRow r = null;
            DataRow[] p_row = null;

            rows = null;
            r = null;

            result = new DataTable();
            result.TableName = "Results";

            for (int i = 0; i < cTable.Columns.Count; i++)
            {
                c2 = new DataColumn();
                c2.ColumnName = cTable.TableName + "." + cTable.Columns[i].ColumnName;
                c2.DataType = cTable.Columns[i].DataType;
                result.Columns.Add(c2);
            }

            for (int i = 0; i < pTable.Columns.Count; i++)
            {
                c = new DataColumn();
                c.ColumnName = pTable.TableName + "." + pTable.Columns[i].ColumnName;
                c.DataType = pTable.Columns[i].DataType;
                result.Columns.Add(c);
            }

            rows = cTable.Select(cExp);

            for (int i = 0; i < rows.Length; i++)
            {
                r = result.NewRow();

                for (int j = 0; j < cTable.Columns.Count; j++)
                {
                    r[cTable.TableName + "." + cTable.Columns[j].ColumnName] = rows[i][cTable.Columns[j].ColumnName];
                }

                // String keys are quoted with inner quotes doubled, so O'Neil becomes 'O''Neil';
                // other types enter the filter as their ToString text.
                p_row = pTable.Select(pCol + " = " + (pTable.Columns[pCol].DataType == typeof(String) ? "'" + rows[i][cCol].ToString().Replace("'", "''") + "'" : rows[i][cCol]));

                if (p_row.Length == 1)
                {
                    for (int j = 0; j < pTable.Columns.Count; j++)
                    {
                        r[pTable.TableName + "." + pTable.Columns[j].ColumnName] = p_row[0][pTable.Columns[j].ColumnName];
                    }
                }

                result.Rows.Add(r);
            }

            return result;
        }

        /// <summary>
        /// Joins every child row by passing an empty filter.
        /// </summary>
        public static DataTable JoinTables(DataTable pTable, DataTable cTable, String pCol, String cCol)
        {
            return JoinTables(pTable, cTable, pCol, cCol, "");
        }
    }
}
