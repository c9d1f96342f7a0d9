/*
 * Exercises the generated databaseDataSet and its table adapters against a real Access file, made
 * fresh for each test. The constructor picks a unique temp path, creates the file and builds a Jet
 * OLE DB connection string for it, and Dispose deletes it. Each database test builds the table it
 * needs with create_table from the typed DataTable's own columns. It then points the adapter's
 * connection at the file and fills, inserts, updates and deletes through it. The last test uses no
 * file and checks how a typed row reports a DBNull column.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using AuctionManager.databaseDataSetTableAdapters;
using Xunit;

namespace AuctionManager.Tests
{
    public class DataSetTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each test instance gets its own
        /// file name.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "am-dataset-" + Guid.NewGuid().ToString("N") + ".mdb");
        private readonly string connection_string;

        public DataSetTests()
        {
            connection_string = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + file + "\"";
            // File.Create returns an open stream; closing it at once releases the file before any
            // connection opens it.
            File.Create(file).Close();
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        // Makes the table in the new file the way repair_database does: the ID key first, then a column at a time.
        private void create_table(DataTable table)
        {
            OleDbConnection conn = new OleDbConnection(connection_string);
            conn.Open();
            // ID is made alone as the LONG primary key, which is why the loop below skips the ID
            // column.
            execute(conn, "CREATE TABLE [" + table.TableName + "] (ID LONG PRIMARY KEY)");
            foreach (DataColumn column in table.Columns)
            {
                if (column.ColumnName == "ID")
                {
                    continue;
                }
                // Maps each column's .NET type to a Jet SQL type: int to LONG, decimal to
                // CURRENCY, bool to BIT, DateTime to DATETIME; anything else is text, LONGTEXT
                // when MaxLength is over 255, otherwise VARCHAR of that length, so MaxLength 50
                // gives VARCHAR(50).
                string type = column.DataType == typeof(int) ? "LONG" : column.DataType == typeof(decimal) ? "CURRENCY"
                    : column.DataType == typeof(bool) ? "BIT" : column.DataType == typeof(DateTime) ? "DATETIME"
                    : column.MaxLength > 255 ? "LONGTEXT" : "VARCHAR(" + column.MaxLength + ")";
                execute(conn, "ALTER TABLE [" + table.TableName + "] ADD COLUMN [" + column.ColumnName + "] " + type);
            }
            conn.Close();
        }

        /// <summary>
        /// Runs one statement on an already open connection; the caller opens and closes it around
        /// a batch of calls.
        /// </summary>
        private static void execute(OleDbConnection conn, string sql)
        {
            OleDbCommand command = new OleDbCommand();
            command.CommandText = sql;
            command.Connection = conn;
            command.ExecuteNonQuery();
        }

        [Fact]
        public void A_sale_goes_through_the_SalesTableAdapter_and_comes_back_changed_then_deleted()
        {
            databaseDataSet ds = new databaseDataSet();
            create_table(ds.Sales);
            SalesTableAdapter adapter = new SalesTableAdapter();
            // With ClearBeforeFill set, every Fill first empties the table it fills, which the
            // re-fill of fresh.Sales further down depends on.
            adapter.ClearBeforeFill = true;
            // The generated adapter carries its own connection string; it is replaced so every
            // command goes to the temp file.
            adapter.Connection.ConnectionString = connection_string;
            adapter.Fill(ds.Sales);

            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)ds.Sales.NewRow();
            sale.CardID = 7;
            sale.Date = new DateTime(2024, 5, 1, 10, 30, 0);
            sale.Label = "Blue teapot";
            sale.Total = 12.50m;
            sale.Flag = true;
            ds.Sales.AddSalesRow(sale);
            // Updating the single new row inserts it; afterwards the row is Unchanged and sale.ID
            // holds the key that the later selects use.
            adapter.Update(sale);
            int id = sale.ID;
            Assert.Equal(DataRowState.Unchanged, sale.RowState);

            sale.Label = "Red teapot";
            // Update on the whole table sends only the changed row, here the one Label change.
            adapter.Update(ds.Sales);

            // A new dataset is filled from the file, so the checks see what was stored, not the
            // in-memory row.
            databaseDataSet fresh = new databaseDataSet();
            adapter.Fill(fresh.Sales);
            databaseDataSet.SalesRow read = (databaseDataSet.SalesRow)fresh.Sales.Select("ID = " + id)[0];
            Assert.Equal("Red teapot", read.Label);
            Assert.Equal(12.50m, read.Total);
            Assert.Equal(new DateTime(2024, 5, 1, 10, 30, 0), read.Date);
            Assert.True(read.Flag);
            // Note was never set, so it comes back as NULL and IsNoteNull reports it.
            Assert.True(read.IsNoteNull());

            // Delete only marks the row Deleted; the Update after it removes it from the file.
            sale.Delete();
            adapter.Update(sale);
            // Because ClearBeforeFill empties fresh.Sales first, an empty select shows the row is
            // gone from the file rather than left over from the earlier Fill.
            adapter.Fill(fresh.Sales);
            Assert.Empty(fresh.Sales.Select("ID = " + id));
        }

        [Fact]
        public void Two_new_rows_get_the_IDs_the_database_gave_them()
        {
            databaseDataSet ds = new databaseDataSet();
            create_table(ds.ProductGroups);
            ProductGroupsTableAdapter adapter = new ProductGroupsTableAdapter();
            adapter.Connection.ConnectionString = connection_string;
            adapter.Fill(ds.ProductGroups);

            // Rows are built through the untyped indexers, and both are added before a single
            // Update, so both inserts go out in one call.
            DataRow first = ds.ProductGroups.NewRow();
            first["Label"] = "Teapots";
            first["Order"] = 2;
            ds.ProductGroups.Rows.Add(first);
            DataRow second = ds.ProductGroups.NewRow();
            second["Label"] = "Cups";
            second["Order"] = 1;
            ds.ProductGroups.Rows.Add(second);
            adapter.Update(ds.ProductGroups);

            databaseDataSet fresh = new databaseDataSet();
            adapter.Fill(fresh.ProductGroups);
            // After Update, second["ID"] holds the key the database gave it; finding "Cups" there,
            // not "Teapots", shows each row kept its own ID.
            databaseDataSet.ProductGroupsRow cups = (databaseDataSet.ProductGroupsRow)fresh.ProductGroups.Select("ID = " + second["ID"])[0];
            Assert.Equal("Cups", cups.Label);
            Assert.Equal(1, cups.Order);
            // Exactly two rows come back, so neither insert was sent twice.
            Assert.Equal(2, fresh.ProductGroups.Rows.Count);
        }

        [Fact]
        public void A_DBNull_column_throws_StrongTypingException_from_its_typed_property()
        {
            databaseDataSet ds = new databaseDataSet();
            // This row lives only in memory; no adapter or file is involved.
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)ds.Sales.NewRow();
            ds.Sales.AddSalesRow(sale);

            Assert.True(sale.IsTotalNull());
            // Reading the typed property of a DBNull column throws StrongTypingException instead
            // of returning a default, so callers test IsTotalNull first.
            Assert.Throws<StrongTypingException>(() => sale.Total);
            sale.Total = 3m;
            Assert.False(sale.IsTotalNull());
        }
    }
}
