using System;
using System.Data;
using System.Data.OleDb;

namespace AuctionManager.databaseDataSetTableAdapters {

    /// <summary>
    ///Reads a table of databaseDataSet from the database file with "SELECT * FROM [Table]" and writes its
    ///inserts, changes and deletions back; an inserted row gets its new ID from the database.
    ///</summary>
    public class TableAdapter<TTable> : System.ComponentModel.Component where TTable : DataTable, new() {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private bool _clearBeforeFill;

        public TableAdapter() {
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

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        private void InitAdapter() {
            TTable table = new TTable();
            DataColumn key = table.PrimaryKey[0];
            string names = "";
            string values = "";
            string sets = "";
            this._adapter = new OleDbDataAdapter();
            this._adapter.SelectCommand = this.NewCommand("SELECT * FROM [" + table.TableName + "]");
            this._adapter.InsertCommand = this.NewCommand("");
            this._adapter.UpdateCommand = this.NewCommand("");
            foreach (DataColumn column in table.Columns) {
                if (!column.AutoIncrement) {
                    names = names + ((names.Length == 0) ? "" : ", ") + "[" + column.ColumnName + "]";
                    values = values + ((values.Length == 0) ? "?" : ", ?");
                    this._adapter.InsertCommand.Parameters.Add(NewParameter(column, DataRowVersion.Current));
                }
                if ((column != key)) {
                    sets = sets + ((sets.Length == 0) ? "" : ", ") + "[" + column.ColumnName + "] = ?";
                    this._adapter.UpdateCommand.Parameters.Add(NewParameter(column, DataRowVersion.Current));
                }
            }
            this._adapter.InsertCommand.CommandText = "INSERT INTO [" + table.TableName + "] (" + names + ") VALUES (" + values + ")";
            this._adapter.UpdateCommand.CommandText = "UPDATE [" + table.TableName + "] SET " + sets + " WHERE ([" + key.ColumnName + "] = ?)";
            this._adapter.UpdateCommand.Parameters.Add(NewParameter(key, DataRowVersion.Original));
            this._adapter.DeleteCommand = this.NewCommand("DELETE FROM [" + table.TableName + "] WHERE ([" + key.ColumnName + "] = ?)");
            this._adapter.DeleteCommand.Parameters.Add(NewParameter(key, DataRowVersion.Original));
            this._adapter.RowUpdated += new OleDbRowUpdatedEventHandler(this.Adapter_RowUpdated);
        }

        private OleDbCommand NewCommand(string commandText) {
            OleDbCommand command = new OleDbCommand();
            command.Connection = this.Connection;
            command.CommandText = commandText;
            return command;
        }

        private static OleDbParameter NewParameter(DataColumn column, DataRowVersion version) {
            OleDbType type = OleDbType.Integer;
            if ((column.DataType == typeof(string))) {
                type = ((column.MaxLength > 255) ? OleDbType.LongVarWChar : OleDbType.VarWChar);
            }
            else if ((column.DataType == typeof(bool))) {
                type = OleDbType.Boolean;
            }
            else if ((column.DataType == typeof(System.DateTime))) {
                type = OleDbType.Date;
            }
            else if ((column.DataType == typeof(decimal))) {
                type = OleDbType.Currency;
            }
            else if ((column.DataType == typeof(double))) {
                type = OleDbType.Double;
            }
            else if ((column.DataType == typeof(byte[]))) {
                type = OleDbType.LongVarBinary;
            }
            OleDbParameter parameter = new OleDbParameter(((version == DataRowVersion.Original) ? "Original_" : "") + column.ColumnName, type);
            parameter.SourceColumn = column.ColumnName;
            parameter.SourceVersion = version;
            return parameter;
        }

        private void Adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e) {
            if (((e.Status == UpdateStatus.Continue) && (e.StatementType == StatementType.Insert))) {
                foreach (DataColumn column in e.Row.Table.Columns) {
                    if (column.AutoIncrement) {
                        OleDbCommand identity = this.NewCommand("SELECT @@IDENTITY");
                        e.Row[column] = Convert.ToInt32(identity.ExecuteScalar());
                    }
                }
            }
        }

        public virtual int Fill(TTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(TTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }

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
