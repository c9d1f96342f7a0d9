// holds data associated with the webshop orders table

class WebshopOrderTableColumns : TableColumns {
  // the columns from i_sale_id on are hidden and can't be chosen in the options
  static public int i_order_id = 0,
    i_date = 1,
    i_customer = 2,
    i_total = 3,
    i_payment = 4,
    i_status = 5,
    i_sale_id = 6,
    i_id = 7,
    num_columns = i_id + 1,
    sort_column = i_date;

  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Descending;

  public WebshopOrderTableColumns() : base(num_columns) { // init: index, title, type, default width
    column(i_order_id, "Order Number", 1, 90);
    column(i_date, "Date", 4, 100);
    column(i_customer, "Customer", 2, 150);
    column(i_total, "Total", 3, 80);
    column(i_payment, "Payment Method", 2, 120);
    column(i_status, "Status", 2, 100);
    column(i_sale_id, "Sale ID", 1, 26);
    column(i_id, "ID", 1, 26);
  }
};
