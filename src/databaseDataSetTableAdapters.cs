/*
 * Loads each table of databaseDataSet from the database by selecting every column of the table
 * named by the table type's TableName, and writes that table's added, changed and deleted rows
 * back. The generic TableAdapter holds one OleDbConnection and one OleDbDataAdapter, each created
 * on first use, and the adapter's select command runs on that same connection. Fill and both
 * Update overloads go through that one adapter. The connection is created without a connection
 * string, so callers set it through Connection before the first Fill.
 */
using System.Data;
using System.Data.OleDb;

namespace AuctionManager.databaseDataSetTableAdapters {

    /// <summary>
    ///Reads a table of databaseDataSet from the database file with "SELECT * FROM [Table]" and writes its
    ///inserts, changes and deletions back through the same adapter.
    ///</summary>
    public class TableAdapter<TTable> : System.ComponentModel.Component where TTable : DataTable, new() {

        /// <summary>
        /// Created on first read of Adapter and then reused, so every Fill and Update of this
        /// component shares one adapter and its commands.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Created on first read of Connection; the adapter's select command is bound to this same
        /// instance, so settings made through Connection apply to every later Fill.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// When true, Fill empties the table before loading, so the table mirrors the database
        /// rather than accumulating rows.
        /// </summary>
        private bool _clearBeforeFill;

        public TableAdapter() {
            // Defaults to replacing rows on Fill; set it to false to keep existing rows when
            // filling again.
            this.ClearBeforeFill = true;
        }

        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new OleDbConnection();
                }
                return this._connection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Builds the adapter the first time it is needed; only a select command is set up here.
        /// </summary>
        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new OleDbDataAdapter();
                    this._adapter.SelectCommand = new OleDbCommand();
                    this._adapter.SelectCommand.Connection = this.Connection;
                    // The table name comes from a throwaway new TTable(), which is why TTable
                    // needs a parameterless constructor; a table whose TableName is Cards gives
                    // SELECT * FROM [Cards], and the brackets let names with spaces or reserved
                    // words parse.
                    this._adapter.SelectCommand.CommandText = "SELECT * FROM [" + new TTable().TableName + "]";
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Returns the number of rows DataAdapter.Fill added or refreshed. With ClearBeforeFill
        /// false, rows that match on the table's primary key are refreshed, and rows without a key
        /// match are appended, which can duplicate rows in a table that has no key.
        /// </summary>
        public virtual int Fill(TTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                // Clearing first drops rows that were deleted in the database since the last Fill.
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Sends every added, modified and deleted row of the table and returns how many rows were
        /// written; rows written successfully become Unchanged.
        /// </summary>
        public virtual int Update(TTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Wraps the row in a one-element array so only that row's pending change is sent, leaving
        /// the table's other changes pending.
        /// </summary>
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }

    /// <summary>
    /// Each subclass below only fixes TTable to one table type, and all of its behaviour comes from
    /// TableAdapter.
    /// </summary>
    public class CardsTableAdapter : TableAdapter<databaseDataSet.CardsDataTable> {
    }

    public class EmailsSentTableAdapter : TableAdapter<databaseDataSet.EmailsSentDataTable> {
    }

    public class EmailTemplatesTableAdapter : TableAdapter<databaseDataSet.EmailTemplatesDataTable> {
    }

    public class SalesTableAdapter : TableAdapter<databaseDataSet.SalesDataTable> {
    }

    public class AuctionsTableAdapter : TableAdapter<databaseDataSet.AuctionsDataTable> {
    }

    public class ShippingMethodsTableAdapter : TableAdapter<databaseDataSet.ShippingMethodsDataTable> {
    }

    public class TMFeedbackTableAdapter : TableAdapter<databaseDataSet.TMFeedbackDataTable> {
    }

    public class TMShippingOptionsTableAdapter : TableAdapter<databaseDataSet.TMShippingOptionsDataTable> {
    }

    public class AuctionScheduledTimesTableAdapter : TableAdapter<databaseDataSet.AuctionScheduledTimesDataTable> {
    }

    public class AuctionShippingOptionsTableAdapter : TableAdapter<databaseDataSet.AuctionShippingOptionsDataTable> {
    }

    public class ImagesTableAdapter : TableAdapter<databaseDataSet.ImagesDataTable> {
    }

    public class StockTableAdapter : TableAdapter<databaseDataSet.StockDataTable> {
    }

    public class BuiltStockTableAdapter : TableAdapter<databaseDataSet.BuiltStockDataTable> {
    }

    public class SalePartsTableAdapter : TableAdapter<databaseDataSet.SalePartsDataTable> {
    }

    public class ListingHistoryTableAdapter : TableAdapter<databaseDataSet.ListingHistoryDataTable> {
    }

    public class SaleHistoryTableAdapter : TableAdapter<databaseDataSet.SaleHistoryDataTable> {
    }

    public class TMCurrentListingsTableAdapter : TableAdapter<databaseDataSet.TMCurrentListingsDataTable> {
    }

    public class TMSoldListingsTableAdapter : TableAdapter<databaseDataSet.TMSoldListingsDataTable> {
    }

    public class TMUnsoldListingsTableAdapter : TableAdapter<databaseDataSet.TMUnsoldListingsDataTable> {
    }

    public class WebshopCustomersTableAdapter : TableAdapter<databaseDataSet.WebshopCustomersDataTable> {
    }

    public class WebshopOrdersTableAdapter : TableAdapter<databaseDataSet.WebshopOrdersDataTable> {
    }

    public class WebshopProductsTableAdapter : TableAdapter<databaseDataSet.WebshopProductsDataTable> {
    }

    public class WebshopOrderProductsTableAdapter : TableAdapter<databaseDataSet.WebshopOrderProductsDataTable> {
    }

    public class TMCategoriesTableAdapter : TableAdapter<databaseDataSet.TMCategoriesDataTable> {
    }

    public class SaleSourceTableAdapter : TableAdapter<databaseDataSet.SaleSourceDataTable> {
    }

    public class RemindersTableAdapter : TableAdapter<databaseDataSet.RemindersDataTable> {
    }

    public class MailingListsTableAdapter : TableAdapter<databaseDataSet.MailingListsDataTable> {
    }

    public class ProductGroupsTableAdapter : TableAdapter<databaseDataSet.ProductGroupsDataTable> {
    }

    public class RuralDeliveryKeywordsTableAdapter : TableAdapter<databaseDataSet.RuralDeliveryKeywordsDataTable> {
    }

    public class WebshopOrderStatusTableAdapter : TableAdapter<databaseDataSet.WebshopOrderStatusDataTable> {
    }

    public class CurrenciesTableAdapter : TableAdapter<databaseDataSet.CurrenciesDataTable> {
    }

    public class SuppliersTableAdapter : TableAdapter<databaseDataSet.SuppliersDataTable> {
    }

    public class PurchaseOrdersTableAdapter : TableAdapter<databaseDataSet.PurchaseOrdersDataTable> {
    }

    public class PurchaseOrderPartsTableAdapter : TableAdapter<databaseDataSet.PurchaseOrderPartsDataTable> {
    }

    public class CrashReportsTableAdapter : TableAdapter<databaseDataSet.CrashReportsDataTable> {
    }

    public class AttentionQueItemsTableAdapter : TableAdapter<databaseDataSet.AttentionQueItemsDataTable> {
    }
}
