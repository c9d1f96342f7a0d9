// holds data associated with the purchase orders table

class PurchaseOrdersTableColumns : TableColumns {
  /// <summary>
  /// Column indices 0 to 6; num_columns is derived from i_id (6 + 1 = 7), so a column added after
  /// i_id needs num_columns to follow it, and sort_column starts on the date column.
  /// </summary>
  static public int i_date = 0,
    i_invoice_no = 1,
    i_currency = 2,
    i_exchange_rate = 3,
    i_total = 4,
    i_note = 5,
    i_id = 6,
    num_columns = i_id + 1,
    sort_column = i_date;

  /// <summary>
  /// Newest first by default.
  /// </summary>
  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Descending;

  public PurchaseOrdersTableColumns() : base(num_columns) { // init: index, title, type, default width
    column(i_date, "Date", 4, 100);
    column(i_invoice_no, "Supplier Invoice No", 2, 120);
    column(i_currency, "Currency", 2, 70);
    column(i_exchange_rate, "Exchange Rate", 2, 80);
    column(i_total, "Total", 3, 80);
    column(i_note, "Note", 2, 250);
    column(i_id, "ID", 1, 26);
  }
};
