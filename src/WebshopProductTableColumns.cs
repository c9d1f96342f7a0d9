// holds data associated with the webshop products table

class WebshopProductTableColumns : TableColumns {
  // i_id is last: the columns before it are the ones chosen in the options
  static public int i_pn = 0,
    i_name = 1,
    i_desc = 2,
    i_price = 3,
    i_weight = 4,
    i_remote_q = 5,
    i_local_q = 6,
    i_sold = 7,
    i_viewed = 8,
    i_active = 9,
    i_matched = 10,
    i_id = 11,
    num_columns = i_id + 1,
    sort_column = i_pn;

  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Ascending;

  public WebshopProductTableColumns() : base(num_columns) { // init: index, title, type, default width
    column(i_pn, "Part Number", 2, 125);
    column(i_name, "Name", 2, 200);
    column(i_desc, "Description", 2, 250);
    column(i_price, "Price", 3, 80);
    column(i_weight, "Weight", 2, 60);
    column(i_remote_q, "Webshop Quantity", 1, 70);
    column(i_local_q, "Stock Quantity", 1, 70);
    column(i_sold, "Sold", 1, 50);
    column(i_viewed, "Viewed", 1, 50);
    column(i_active, "Active", 0, 50);
    column(i_matched, "Matched", 0, 50);
    column(i_id, "ID", 1, 26);
  }
};
