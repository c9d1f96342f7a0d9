// holds data associated with the webshop customers table

class WebshopCustomerTableColumns : TableColumns {
  // i_id is last: the columns before it are the ones chosen in the options
  static public int i_first_name = 0,
    i_last_name = 1,
    i_email = 2,
    i_phone = 3,
    i_fax = 4,
    i_address = 5,
    i_city = 6,
    i_post_code = 7,
    i_country = 8,
    i_newsletter = 9,
    i_id = 10,
    num_columns = i_id + 1,
    sort_column = i_last_name;

  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Ascending;

  public WebshopCustomerTableColumns() : base(num_columns) { // init: index, title, type, default width
    column(i_first_name, "First Name", 2, 100);
    column(i_last_name, "Last Name", 2, 100);
    column(i_email, "Email", 2, 150);
    column(i_phone, "Phone", 2, 90);
    column(i_fax, "Fax", 2, 90);
    column(i_address, "Address", 2, 200);
    column(i_city, "City", 2, 90);
    column(i_post_code, "Post Code", 2, 60);
    column(i_country, "Country", 2, 90);
    column(i_newsletter, "Newsletter", 0, 60);
    column(i_id, "ID", 1, 26);
  }
};
