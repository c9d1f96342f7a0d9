// holds data associated with the suppliers table

class SuppliersTableColumns : TableColumns {
  static public int i_name = 0,
    i_address = 1,
    i_currency = 2,
    i_note = 3,
    i_id = 4,
    num_columns = i_id + 1,
    sort_column = i_name;

  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Ascending;

  public SuppliersTableColumns() : base(num_columns) { // init: index, title, type, default width
    column(i_name, "Name", 2, 150);
    column(i_address, "Address", 2, 250);
    column(i_currency, "Currency", 2, 70);
    column(i_note, "Note", 2, 250);
    column(i_id, "ID", 1, 26);
  }
};
