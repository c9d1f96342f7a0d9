using System;
using System.Data;

// holds data associated with unsold auctions

class UnsoldAuction : IDisposable {
    /// <summary>
    /// Copies every field one by one. All fields are strings, decimals, a bool or a DateTime, so
    /// the copy shares nothing mutable with the source. A field added to the class must also be
    /// added here, or the copy keeps its default.
    /// </summary>
    public UnsoldAuction(UnsoldAuction a) {
        number = a.number;
        title = a.title;
        date = a.date;
        reserve = a.reserve;
        fpo = a.fpo;
        haswatchers = a.haswatchers;
        topbid = a.topbid;
        status = a.status;
    }
    /// <summary>
    /// Strings start empty rather than null, so callers can read any field without a null check.
    /// The date is taken when the object is built, so two new instances usually hold different
    /// dates.
    /// </summary>
    public UnsoldAuction(){
        number = "";
        title = "";
        date = System.DateTime.Now;
        reserve= 0;
        fpo = 0;
        haswatchers = false;
        topbid = 0;
        status = "";
    }
  public string number, title;
    public System.DateTime date;
  public decimal reserve, fpo;
  public bool haswatchers;
  public decimal topbid;
  public string status;

    private void fixed_cleanup() {
    }
    protected virtual void Dispose(bool in_disposing) {
        if (in_disposing)
            fixed_cleanup();
    }
    /// <summary>
    /// Dispose(true) runs fixed_cleanup, which does no work here. SuppressFinalize then tells the
    /// runtime not to finalize this instance.
    /// </summary>
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

class UpdateAuctionStruct : IDisposable {
    /// <summary>
    /// auction starts as null, so a DataRow must be assigned before its columns are read.
    /// </summary>
    public UpdateAuctionStruct(){
        auction = null;
        number = "";
    }
    
  public DataRow auction;
  public string number;

    private void fixed_cleanup() {
    }
    protected virtual void Dispose(bool in_disposing) {
        if (in_disposing)
            fixed_cleanup();
    }
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

// holds data accociated with all Current Auctions in the database

class CurrentAuctionTableColumns : IDisposable {
  // the placing of i_pn is important, it is first
  // because the first listed column is used when
  // there is only one column, by get_column_by_name
  static public int i_pn = 0,
    i_number = 1,
    i_title = 2,
    i_bid = 3,
    i_start = 4,
    i_reserve = 5,
    i_buynow = 6,
    i_watchers = 7,
    i_promotions = 8,
    i_fees = 9,
    i_views = 10,
    i_date = 11,
    i_questions = 12,
    i_id = 13,
    num_columns = i_id + 1,
    sort_column = i_date;

  /// <summary>
  /// These settings and the index constants above are static and not readonly. A change made
  /// through any class or instance therefore affects every grid built from this table afterwards.
  /// num_columns is i_id + 1, here 13 + 1 = 14, and every per-column array below is sized from it.
  /// </summary>
  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Descending;

  /// <summary>
  /// Each entry is set through its index constant, so the order of assignment does not matter, but
  /// every index must be set. An index left out keeps null in title, 0 in default_width and 0 in
  /// type, and 0 is the code for bool.
  /// </summary>
  public CurrentAuctionTableColumns(){ // init
    System.Array.Resize(ref title, num_columns);
    title[i_pn] = "Part Number";
    title[i_number] = "Listing Number";
    title[i_title] = "Listing Title";
    title[i_bid] = "Current Bid";
    title[i_start] = "Start Price";
    title[i_reserve] = "Reserve Price";
    title[i_buynow] = "Buy Now Price";
    title[i_watchers] = "Watchers";
    title[i_views] = "Views";
    title[i_date] = "Closing Date";
    title[i_promotions] = "Promotions";
    title[i_fees] = "Fees";
    title[i_questions] = "Questions";
    title[i_id] = "ID";
    
    // Each value is the column's position in a csv row. -1 marks a column with no csv source, and
    // it cannot be used to index a row.
    System.Array.Resize(ref csv_index, num_columns);
    csv_index[i_pn] = 100;
    csv_index[i_number] = 0;
    csv_index[i_title] = 1;
    csv_index[i_bid] = 21;
    csv_index[i_start] = 6;
    csv_index[i_reserve] = 7;
    csv_index[i_buynow] = 8;
    csv_index[i_watchers] = 20;
    csv_index[i_views] = 102;
    csv_index[i_promotions] = 103;
    csv_index[i_fees] = 4;
    csv_index[i_date] = 10;
    csv_index[i_questions] = 104;
    csv_index[i_id] = -1; // this means N/A

    // The type codes are 0 bool, 1 int, 2 string, 3 decimal and 4 DateTime, as read by
    // get_data_type and default_value. Changing a code here changes both the column's data type
    // and its default value.
    System.Array.Resize(ref type, num_columns);
    type[i_pn] = 2; // stored as a string
    type[i_number] = 2; // stored as a string
    type[i_title] = 2; // stored as a string
    type[i_bid] = 3; // stored as a decimal
    type[i_start] = 3; // stored as a decimal
    type[i_reserve] = 3; // stored as a decimal
    type[i_buynow] = 3; // stored as a decimal
    type[i_watchers] = 1; // stored as an int
    type[i_views] = 1; // stored as an int
    type[i_promotions] = 2; // stored as a string
    type[i_fees] = 3; // stored as a decimal
    type[i_date] = 4; // stored as a datetime
    type[i_questions] = 1; // stored as an int
    type[i_id] = 1; // stored as an int
    
    System.Array.Resize(ref default_width, num_columns);
    default_width[i_pn] = 125;
    default_width[i_number] = 90;
    default_width[i_title] = 250;
    default_width[i_bid] = 80;
    default_width[i_start] = 80;
    default_width[i_reserve] = 80;
    default_width[i_buynow] = 80;
    default_width[i_watchers] = 70;
    default_width[i_views] = 45;
    default_width[i_promotions] = 70;
    default_width[i_fees] = 80;
    default_width[i_date] = 100;
    default_width[i_questions] = 70;
    default_width[i_id] = 26;
  }

    private void fixed_cleanup() {
    }
    protected virtual void Dispose(bool in_disposing) {
        if (in_disposing)
            fixed_cleanup();
    }
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
  public string[] title;
  public int[] csv_index; // column number in the csv file
  public int[] type;
  public int[] default_width;

    /// <summary>
    /// Maps a type code to the column's .NET type. Codes it does not list fall back to string
    /// rather than failing. i must lie in 0..num_columns-1, or the array access throws.
    /// </summary>
    public Type get_data_type(int i) {
        if (type[i] == 1)
            return typeof(int);
        else if (type[i] == 2)
            return typeof(string);
        else if (type[i] == 3)
            return typeof(decimal);
        else if (type[i] == 0)
            return typeof(bool);
        else if (type[i] == 4)
            return typeof(DateTime);
        else
            return typeof(string); // default
    }

  /// <summary>
  /// Joins a prefix and the title, so label(i_title) gives "dataSetListing Title", with the space
  /// kept. An index at or past num_columns gives an empty string. A negative index is not checked
  /// and throws IndexOutOfRangeException. The sold and unsold tables use the same "dataSet" prefix,
  /// so equal titles such as "Part Number" give equal labels in all three tables.
  /// </summary>
  public string label(int index){
    if(index >= num_columns)
      return "";
    return "dataSet" + title[index];
  }

    // simplifies my code, maps from column type to a default value
    // for that particular type
    public object default_value(int i) {
        // Codes 3 and 5 both give decimal zero. The int is cast first so that the boxed value is a
        // decimal, which matches a decimal column, where a boxed int would not. Code 4 gives the
        // current time on each call, not a fixed date. Unknown codes give an empty string, in step
        // with get_data_type's fallback to string.
        int zero = 0;
        if (type[i] == 1)
            return (object)0;
        else if (type[i] == 2)
            return (object)"";
        else if (type[i] == 3)
            return (object)(decimal)zero;
        else if (type[i] == 5)
            return (object)(decimal)zero;
        else if (type[i] == 0)
            return (object)false;
        else if (type[i] == 4)
            return (object)DateTime.Now;
        else return (object)"";
    }
};

// holds data accociated with all Sold Auctions in the database

class SoldAuctionTableColumns : IDisposable {
  // the placing of i_pn is important, it is first
  // because the first listed column is used when
  // there is only one column, by get_column_by_name
  static public int i_pn = 0,
    i_number = 1,
    i_title = 2,
    i_price = 3,
    i_date = 4,
    i_type = 5,
    i_shipping = 6,
    i_fb_placed = 7,
    i_fb_received = 8,
    i_fb_text = 9,
    i_fb_type = 10,
    i_name = 11,
    i_email = 12,
    i_address = 13,
    i_message = 14,
    i_on_website = 15,
    i_buyerid = 16,
    i_offered = 17,
    i_processed = 18,
    i_id = 19,
    num_columns = i_id + 1,
    sort_column = i_date;
  
  /// <summary>
  /// These are shared static settings as in CurrentAuctionTableColumns. Here num_columns is 19 + 1
  /// = 20.
  /// </summary>
  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Descending;

  /// <summary>
  /// Each array must have an entry for every index from 0 to 19. A type left unset would read as 0,
  /// which is bool.
  /// </summary>
  public SoldAuctionTableColumns(){ // init
    System.Array.Resize(ref title, num_columns);
    title[i_pn] = "Part Number";
    title[i_number] = "Listing Number";
    title[i_title] = "Listing Title";
    title[i_price] = "Sale Price";
    title[i_date] = "Sold Date";
    title[i_type] = "Sold By";

    title[i_shipping] = "Shipping Method";
    title[i_name] = "Buyer Name";
    title[i_buyerid] = "Buyer ID";
    title[i_email] = "Buyer Email";
    title[i_address] = "Buyer Address";
    title[i_message] = "Buyer Message";
    title[i_fb_placed] = "Feedback Placed";
    title[i_fb_received] = "Feedback Received";
    title[i_fb_text] = "Feedback Text";
    title[i_fb_type] = "Feedback Type";
    title[i_on_website] = "Still On Trademe";
    title[i_offered] = "Offered Fixed Price";
    title[i_processed] = "Processed";
    title[i_id] = "ID";
    
    System.Array.Resize(ref csv_index, num_columns);
    csv_index[i_pn] = 100;
    csv_index[i_number] = 0;
    csv_index[i_title] = 1;
    csv_index[i_price] = 5;
    csv_index[i_date] = 3;
    csv_index[i_type] = 4;
    csv_index[i_shipping] = 7;
    csv_index[i_name] = 8;
    csv_index[i_buyerid] = 104;
    csv_index[i_email] = 11;
    csv_index[i_address] = 9;
    csv_index[i_message] = 10;
    csv_index[i_fb_placed] = 101;
    csv_index[i_fb_received] = 102;
    csv_index[i_fb_text] = 103;
    csv_index[i_fb_type] = 104;
    csv_index[i_on_website] = 105;
    csv_index[i_offered] = 106;
    csv_index[i_processed] = 107;
    csv_index[i_id] = -1; // this means N/A

    System.Array.Resize(ref type, num_columns);
    type[i_pn] = 2; // stored as a string
    type[i_number] = 2; // stored as a string
    type[i_title] = 2; // stored as a string
    type[i_price] = 3; // stored as a decimal
    type[i_date] = 4; // stored as a datetime
    type[i_type] = 2; // stored as a string
    type[i_shipping] = 2; // stored as a string
    type[i_name] = 2; // stored as a string
    type[i_buyerid] = 2; // stored as a string
    type[i_email] = 2; // stored as a string
    type[i_address] = 2; // stored as a string
    type[i_message] = 2; // stored as a string
    // Code 0 makes these columns bool, so get_data_type gives bool and default_value gives false.
    // The same holds for the website, offered and processed columns below, which have no comment.
    type[i_fb_placed] = 0; // stored as a bool
    type[i_fb_received] = 0; // stored as a bool
    type[i_fb_text] = 2;
    type[i_fb_type] = 1;
    type[i_on_website] = 0;
    type[i_offered] = 0;
    type[i_processed] = 0;
    type[i_id] = 1; // stored as int
    
    System.Array.Resize(ref default_width, num_columns);
    default_width[i_pn] = 125;
    default_width[i_number] = 90;
    default_width[i_title] = 250;
    default_width[i_price] = 85;
    default_width[i_date] = 90;
    default_width[i_type] = 85;
    default_width[i_shipping] = 120;
    default_width[i_name] = 95;
    default_width[i_buyerid] = 100;
    default_width[i_email] = 110;
    default_width[i_address] = 110;
    default_width[i_message] = 125;
    default_width[i_fb_placed] = 58;
    default_width[i_fb_received] = 58;
    default_width[i_fb_text] = 170;
    default_width[i_fb_type] = 70;
    default_width[i_on_website] = 50;
    default_width[i_offered] = 100;
    default_width[i_processed] = 80;
    default_width[i_id] = 26;
  }

    private void fixed_cleanup() {
    }
    protected virtual void Dispose(bool in_disposing) {
        if (in_disposing)
            fixed_cleanup();
    }
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
  public string[] title;
  public int[] csv_index; // column number in the csv file
  public int[] type;
  public int[] default_width;

    /// <summary>
    /// Each table class keeps its own copy of this mapping, so changing a code's meaning here does
    /// not change it in the other classes.
    /// </summary>
    public Type get_data_type(int i) {
        if (type[i] == 1)
            return typeof(int);
        else if (type[i] == 2)
            return typeof(string);
        else if (type[i] == 3)
            return typeof(decimal);
        else if (type[i] == 0)
            return typeof(bool);
        else if (type[i] == 4)
            return typeof(DateTime);
        else
            return typeof(string); // default
    }

  public string label(int index){
    if(index >= num_columns)
      return "";
    return "dataSet" + title[index];
  }

    // simplifies my code, maps from column type to a default value
    // for that particular type
    public object default_value(int i) {
        int zero = 0;
        if (type[i] == 1)
            return (object)0;
        else if (type[i] == 2)
            return (object)"";
        else if (type[i] == 3)
            return (object)(decimal)zero;
        else if (type[i] == 5)
            return (object)(decimal)zero;
        else if (type[i] == 0)
            return (object)false;
        else if (type[i] == 4)
            return (object)DateTime.Now;
        else return (object)"";
    }
};

// holds data accociated with all Finished Auctions in the database

class UnsoldAuctionTableColumns : IDisposable {
  // the placing of i_pn is important, it is first
  // because the first listed column is used when
  // there is only one column, by get_column_by_name
  static public int i_pn = 0,
    i_number = 1,
    i_title = 2,
    i_reserve = 3,
    i_fpo = 4,
    i_date = 5,
    i_haswatchers = 6,
    i_topbid = 7,
    i_status = 8,
    i_id = 9,
    num_columns = i_id + 1,
    sort_column = i_date;
  
  /// <summary>
  /// Here num_columns is 9 + 1 = 10. Unlike the current and sold tables, this class has no
  /// csv_index array.
  /// </summary>
  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Descending;

  public UnsoldAuctionTableColumns(){ // init
    System.Array.Resize(ref title, num_columns);
    title[i_pn] = "Part Number";
    title[i_number] = "Listing Number";
    title[i_title] = "Listing Title";
    title[i_reserve] = "Reserve Price";
    title[i_fpo] = "Offered Price";
    title[i_date] = "Closed Date";
    title[i_haswatchers] = "Has Watchers";
    title[i_topbid] = "Top Bid";
    title[i_status] = "Status";
    title[i_id] = "ID";
    
    // These codes match the field types of UnsoldAuction: reserve, fpo and topbid are decimal,
    // date is DateTime, and haswatchers is bool. If one side changes type, the other must change
    // with it.
    System.Array.Resize(ref type, num_columns);
    type[i_pn] = 2; // stored as a string
    type[i_number] = 2; // stored as a string
    type[i_title] = 2; // stored as a string
    type[i_reserve] = 3; // stored as a decimal
    type[i_fpo] = 3; // stored as a decimal
    type[i_date] = 4; // stored as a datetime
    type[i_haswatchers] = 0; // stored as bool
    type[i_topbid] = 3; // stored as a decimal
    type[i_status] = 2; // stored as a string
    type[i_id] = 1; // stored as an int
    
    System.Array.Resize(ref default_width, num_columns);
    default_width[i_pn] = 125;
    default_width[i_number] = 90;
    default_width[i_title] = 250;
    default_width[i_reserve] = 80;
    default_width[i_fpo] = 80;
    default_width[i_date] = 100;
    default_width[i_haswatchers] = 60;
    default_width[i_topbid] = 85;
    default_width[i_status] = 100;
    default_width[i_id] = 26;
  }

    private void fixed_cleanup() {
    }
    protected virtual void Dispose(bool in_disposing) {
        if (in_disposing)
            fixed_cleanup();
    }
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
  public string[] title;
  public int[] type;
  public int[] default_width;

    public Type get_data_type(int i) {
        if (type[i] == 1)
            return typeof(int);
        else if (type[i] == 2)
            return typeof(string);
        else if (type[i] == 3)
            return typeof(decimal);
        else if (type[i] == 0)
            return typeof(bool);
        else if (type[i] == 4)
            return typeof(DateTime);
        else
            return typeof(string); // default
    }

  public string label(int index){
    if(index >= num_columns)
      return "";
    return "dataSet" + title[index];
  }

    // simplifies my code, maps from column type to a default value
    // for that particular type
    public object default_value(int i) {
        int zero = 0;
        if (type[i] == 1)
            return (object)0;
        else if (type[i] == 2)
            return (object)"";
        else if (type[i] == 3)
            return (object)(decimal)zero;
        else if (type[i] == 5)
            return (object)(decimal)zero;
        else if (type[i] == 0)
            return (object)false;
        else if (type[i] == 4)
            return (object)DateTime.Now;
        else return (object)"";
    }
};

class SaleTableColumns : System.IDisposable {
  // the placing of i_flag is important, it is first
  // because the first listed column is used when
  // there is only one column, by get_column_by_name
  static public int i_flag = 0,
    i_date = 1,
    i_label = 2,
    i_amount = 3,
    i_status = 4,
    i_firstname = 5,
    i_lastname = 6,
    i_alias = 7,
    i_email = 8,
    i_tracking_num = 9,
    i_source = 10,
    i_shipping = 11,
    i_id = 12,
    num_columns = i_id + 1,
    sort_column = i_date;

  /// <summary>
  /// Sales sort newest first by date unless a caller changes this shared static.
  /// </summary>
  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Descending;

  /// <summary>
  /// i_flag is index 0 even though its title is assigned further down. The order of the assignments
  /// has no effect on the arrays.
  /// </summary>
  public SaleTableColumns(){ // init
    System.Array.Resize(ref title, num_columns);
    title[i_date] = "Date";
    title[i_label] = "Label";
    title[i_amount] = "Sale Total";
    title[i_status] = "Status";
    title[i_firstname] = "First Name";
    title[i_lastname] = "Last Name";
    title[i_alias] = "Alias";
    title[i_email] = "Email";
    title[i_tracking_num] = "Tracking Number";
    title[i_flag] = "Flag";
    title[i_source] = "Source";
    title[i_shipping] = "Shipping Method";
    title[i_id] = "ID";
    
    System.Array.Resize(ref type, num_columns);
    type[i_date] = 4; // stored as a datetime
    type[i_label] = 2; // stored as a string
    type[i_amount] = 3; // stored as a decimal
    type[i_status] = 2; // stored as a string
    type[i_firstname] = 2; // stored as a string
    type[i_lastname] = 2; // stored as a string
    type[i_alias] = 2; // stored as a string
    type[i_email] = 2; // stored as a string
    type[i_tracking_num] = 2; // stored as a string
    // Code 7 is handled only by this class's get_data_type, which maps it to object. Most other
    // table classes map 7 to string through their fallback, and AuctionTableColumns maps it to
    // byte. The same code therefore means different things in different classes.
    type[i_flag] = 7; // stored as a int representded by an image
    type[i_source] = 2; // stored as a string
    type[i_shipping] = 2; // stored as a string
    type[i_id] = 1; // stored as int
    
    System.Array.Resize(ref default_width, num_columns);
    default_width[i_date] = 70;
    default_width[i_label] = 220;
    default_width[i_amount] = 65;
    default_width[i_status] = 80;
    default_width[i_firstname] = 110;
    default_width[i_lastname] = 130;
    default_width[i_alias] = 80;
    default_width[i_email] = 135;
    default_width[i_tracking_num] = 100;
    default_width[i_flag] = 30;
    default_width[i_source] = 90;
    default_width[i_shipping] = 100;
    default_width[i_id] = 26;
  }

    private void fixed_cleanup() {
    }
    protected virtual void Dispose(bool in_disposing) {
        if (in_disposing)
            fixed_cleanup();
    }
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
  public string[] title;
  public int[] type;
  public int[] default_width;

    /// <summary>
    /// This is the only mapping with a branch for code 7. It returns object so the column can hold
    /// a value that is shown as an image.
    /// </summary>
    public Type get_data_type(int i) {
        if (type[i] == 1)
            return typeof(int);
        else if (type[i] == 2)
            return typeof(string);
        else if (type[i] == 3)
            return typeof(decimal);
        else if (type[i] == 0)
            return typeof(bool);
        else if (type[i] == 4)
            return typeof(DateTime);
        else if (type[i] == 7)
            return typeof(object);
        else
            return typeof(string); // default
    }

  /// <summary>
  /// For example, label(i_date) gives "SaleDate". An index at or past num_columns gives an empty
  /// string.
  /// </summary>
  public string label(int index){
    if(index >= num_columns)
      return "";
    return "Sale" + title[index];
  }
};

/// <summary>
/// This table has no default_width, sort_column or sort_direction, so code that needs these must
/// not expect them here. num_columns is 5 + 1 = 6.
/// </summary>
class SalePartsTableColumns : System.IDisposable {
  // the placing of i_pn is important, it is first
  // because the first listed column is used when
  // there is only one column, by get_column_by_name
  static public int i_pn = 0,
    i_desc = 1,
    i_quantity = 2,
    i_price = 3,
    i_subtotal = 4,
    i_id = 5,
    num_columns = i_id + 1;

  /// <summary>
  /// Only title and type are built. Every index from 0 to 5 must be set, because an unset type
  /// would read as 0, which is bool.
  /// </summary>
  public SalePartsTableColumns() { // init
    System.Array.Resize(ref title, num_columns);
    title[i_pn] = "Part Number";
    title[i_desc] = "Description";
    title[i_quantity] = "Quantity";
    title[i_price] = "Price";
    title[i_subtotal] = "Subtotal";
    title[i_id] = "ID";

    System.Array.Resize(ref type, num_columns);
    type[i_pn] = 2; // stored as a string
    type[i_desc] = 2; // stored as a string
    type[i_quantity] = 1; // stored as an int
    type[i_price] = 3; // stored as a decimal
    type[i_subtotal] = 3; // stored as a decimal
    type[i_id] = 1; // stored as int
  }

    private void fixed_cleanup() {
    }
    protected virtual void Dispose(bool in_disposing) {
        if (in_disposing)
            fixed_cleanup();
    }
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
  public string[] title;
  public int[] type;

    public Type get_data_type(int i) {
        if (type[i] == 1)
            return typeof(int);
        else if (type[i] == 2)
            return typeof(string);
        else if (type[i] == 3)
            return typeof(decimal);
        else if (type[i] == 0)
            return typeof(bool);
        else if (type[i] == 4)
            return typeof(DateTime);
        else
            return typeof(string); // default
    }

  /// <summary>
  /// For example, label(i_pn) gives "SalePartsPart Number".
  /// </summary>
  public string label(int index) {
      if (index >= num_columns)
          return "";
      return "SaleParts" + title[index];
  }
};

// holds data associated with a single card in the database

class CardTableColumns : IDisposable {
  // the placing of i_firstname is important, it is first
  // because the first listed column is used when
  // there is only one column, by get_column_by_name
  static public int i_firstname = 0,
    i_lastname = 1,
    i_contact = 2,
    i_alias = 3,
    i_email = 4,
    i_phone = 5,
    i_cell = 6,
    i_fax = 7,
    i_address = 8,
    i_city = 9,
    i_rural = 10,
    i_note = 11,
    i_id = 12,
    num_columns = i_id + 1,
    sort_column = i_lastname;

  /// <summary>
  /// Cards sort by last name, A to Z, unlike the auction and sale tables, which start newest first.
  /// </summary>
  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Ascending;

  public CardTableColumns(){ // init
    System.Array.Resize(ref title, num_columns);
    title[i_firstname] = "First Name";
    title[i_lastname] = "Last Name";
    title[i_contact] = "Contact";
    title[i_alias] = "Alias";
    title[i_email] = "Email Address";
    title[i_phone] = "Phone Number";
    title[i_cell] = "Cell Number";
    title[i_fax] = "Fax Number";
    title[i_address] = "Address";
    title[i_city] = "City";
    title[i_rural] = "Rural";
    title[i_note] = "Note";
    title[i_id] = "ID";
    
    System.Array.Resize(ref type, num_columns);
    type[i_firstname] = 2; // stored as a string
    type[i_lastname] = 2; // stored as a string
    type[i_contact] = 2; // stored as a string
    type[i_alias] = 2; // stored as a string
    type[i_email] = 2; // stored as a string
    type[i_phone] = 2; // stored as a string
    type[i_cell] = 2; // stored as a string
    type[i_fax] = 2; // stored as a string
    type[i_address] = 2; // stored as a string
    type[i_city] = 2; // stored as a string
    // Code 0 makes rural a bool, so its default value is false.
    type[i_rural] = 0; // stored as a BOOL
    type[i_note] = 2; // stored as a string
    type[i_id] = 1; // stored as an int
    
    System.Array.Resize(ref default_width, num_columns);
    default_width[i_firstname] = 125;
    default_width[i_lastname] = 140;
    default_width[i_contact] = 90;
    default_width[i_alias] = 80;
    default_width[i_email] = 140;
    default_width[i_phone] = 100;
    default_width[i_cell] = 100;
    default_width[i_fax] = 100;
    default_width[i_address] = 160;
    default_width[i_city] = 90;
    default_width[i_rural] = 35;
    default_width[i_note] = 200;
    default_width[i_id] = 26;
  }
    private void fixed_cleanup() {
    }
    protected virtual void Dispose(bool in_disposing) {
        if (in_disposing)
            fixed_cleanup();
    }
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
  public string[] title;
  public int[] type;
  public int[] default_width;

    public Type get_data_type(int i) {
        if (type[i] == 1)
            return typeof(int);
        else if (type[i] == 2)
            return typeof(string);
        else if (type[i] == 3)
            return typeof(decimal);
        else if (type[i] == 0)
            return typeof(bool);
        else if (type[i] == 4)
            return typeof(DateTime);
        else
            return typeof(string); // default
    }

  public string label(int index){
    if(index >= num_columns)
      return "";
    return "Card" + title[index];
  }
};


// holds auction data associated with a part

class AuctionTableColumns : IDisposable {
  /// <summary>
  /// i_image is first at index 0, so it is the first listed column here, unlike the tables that put
  /// the part number first. num_columns is 14 + 1 = 15.
  /// </summary>
  static public int i_image = 0,
    i_pn = 1,
    i_group = 2,
    i_title = 3,
    i_start = 4,
    i_reserve = 5,
    i_buynow = 6,
    i_fpo = 7,
    i_listings = 8,
    i_length = 9,
    i_next_schedule = 10,
    i_stock = 11,
    i_stockmin = 12,
    i_images = 13,
    i_id = 14,
    num_columns = i_id + 1,
    sort_column = i_next_schedule;

  /// <summary>
  /// By default auctions sort on the next schedule date, latest first.
  /// </summary>
  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Descending;
  
  public AuctionTableColumns(){ // init
    System.Array.Resize(ref title, num_columns);
    title[i_image] = "Image";
    title[i_pn] = "Part Number";
    title[i_group] = "Product Group";
    title[i_title] = "Title";
    title[i_start] = "Start Price";
    title[i_reserve] = "Reserve Price";
    title[i_buynow] = "Buy Now Price";
    title[i_fpo] = "Fixed Price Offer";
    title[i_listings] = "Current Listings";
    title[i_length] = "Auction Length";
    title[i_next_schedule] = "Next Schedule";
    title[i_stock] = "Stock Sum";
    title[i_stockmin] = "Stock Min";
    title[i_images] = "Images";
    title[i_id] = "ID";
    
    System.Array.Resize(ref type, num_columns);
    // The image column uses code 1, so get_data_type gives int for it, not the byte of code 7.
    type[i_image] = 1; // stored as a image index (0-n)
    type[i_pn] = 2; // stored as a string
    type[i_group] = 2; // stored as a string
    type[i_title] = 2; // stored as a string
    type[i_start] = 3; // stored as a decimal
    type[i_reserve] = 3; // stored as a decimal
    type[i_buynow] = 3; // stored as a decimal
    type[i_fpo] = 3; // stored as a decimal
    type[i_listings] = 1; // stored as an int
    type[i_length] = 1; // stored as an int
    type[i_next_schedule] = 4; // stored as a datetime
    type[i_stock] = 1; // stored as an int
    type[i_stockmin] = 1; // stored as an int
    type[i_images] = 1; // stored as an int
    type[i_id] = 1; // stored as int
    
    System.Array.Resize(ref default_width, num_columns);
    default_width[i_image] = 35;
    default_width[i_pn] = 110;
    default_width[i_group] = 110;
    default_width[i_title] = 280;
    default_width[i_start] = 75;
    default_width[i_reserve] = 75;
    default_width[i_buynow] = 75;
    default_width[i_fpo] = 75;
    default_width[i_listings] = 50;
    default_width[i_length] = 65;
    default_width[i_next_schedule] = 100;
    default_width[i_stock] = 50;
    default_width[i_stockmin] = 50;
    default_width[i_images] = 45;
    default_width[i_id] = 26;
  }
    private void fixed_cleanup() {
    }
    protected virtual void Dispose(bool in_disposing) {
        if (in_disposing)
            fixed_cleanup();
    }
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
  public string[] title;
  public int[] type;
  public int[] default_width;

    /// <summary>
    /// Here code 7 maps to byte, while in SaleTableColumns it maps to object.
    /// </summary>
    public Type get_data_type(int i) {
        if (type[i] == 1)
            return typeof(int);
        else if (type[i] == 2)
            return typeof(string);
        else if (type[i] == 3)
            return typeof(decimal);
        else if (type[i] == 0)
            return typeof(bool);
        else if (type[i] == 4)
            return typeof(DateTime);
        else if (type[i] == 7)
            return typeof(byte);
        else
            return typeof(string); // default
    }

  /// <summary>
  /// For example, label(i_fpo) gives "AuctionFixed Price Offer".
  /// </summary>
  public string label(int index){
    if(index >= num_columns)
      return "";
    return "Auction" + title[index];
  }
};

// holds data accociated with all Parts in the database

class StockTableColumns : IDisposable {
  // the placing of i_pn is important, it is first
  // because the first listed column is used when
  // there is only one column, by get_column_by_name
  static public int i_pn = 0,
    i_desc = 1,
    i_group = 2,
    i_built = 3,
    i_count = 4,
    i_operating = 5,
    i_min = 6,
    i_moq = 7,
    i_leadtime = 8,
    i_sell_quantity = 9,
    i_sales12 = 10,
    i_sales6 = 11,
    i_sales3 = 12,
    i_avg_sale_price = 13,
    i_avg_purchase_price = 14,
    i_avg_profit = 15,
    i_avg_profit_percent =16,
    i_total_value = 17,
    i_id = 18,
    num_columns = i_id + 1,
    sort_column = i_pn;

  /// <summary>
  /// Parts sort by part number, A to Z. num_columns is 18 + 1 = 19.
  /// </summary>
  static public System.ComponentModel.ListSortDirection sort_direction = System.ComponentModel.ListSortDirection.Ascending;

  public StockTableColumns(){ // init
    System.Array.Resize(ref title, num_columns);
    title[i_pn] = "Part Number";
    title[i_desc] = "Description";
    title[i_group] = "Product Group";
    title[i_built] = "Is Built";
    title[i_count] = "Current Stock";
    title[i_operating] = "Operating Count";
    title[i_min] = "Min Level";
    title[i_moq] = "MOQ";
    title[i_leadtime] = "Lead Time";
    title[i_sell_quantity] = "Sell Quantity";
    title[i_sales12] = "12 Month Sales";
    title[i_sales6] = "6 Month Sales";
    title[i_sales3] = "3 Month Sales";
    title[i_avg_sale_price] = "Avg Sale Price";
    title[i_avg_purchase_price] = "Avg Purchase Price";
    title[i_avg_profit] = "Avg Profit";
    title[i_avg_profit_percent] = "Avg Margin";
    title[i_total_value] = "Total Value";
    title[i_id] = "ID";
    
    System.Array.Resize(ref type, num_columns);
    type[i_pn] = 2; // stored as a string
    type[i_desc] = 2; // stored as a string
    type[i_group] = 2; // stored as a string
    type[i_built] = 0; // stored as a bool
    type[i_count] = 1; // stored as an int
    type[i_operating] = 1; // stored as an int
    type[i_min] = 1; // stored as an int
    type[i_moq] = 1; // stored as an int
    type[i_leadtime] = 1; // stored as an int
    type[i_sell_quantity] = 1; // stored as an int
    type[i_sales12] = 1; // stored as an int
    type[i_sales6] = 1; // stored as an int
    type[i_sales3] = 1; // stored as an int
    type[i_avg_sale_price] = 3; // stored as an decimal
    type[i_avg_purchase_price] = 3; // stored as an decimal
    type[i_avg_profit] = 3; // stored as an decimal
    // Code 2 makes the margin a string, so sorting on it compares text character by character. For
    // example, "9" sorts after "10".
    type[i_avg_profit_percent] = 2; // stored as a string
    type[i_total_value] = 3; // stored as an decimal
    type[i_id] = 1; // stored as an int
    
    // Widths are assigned out of index order, which is harmless because each one is set through
    // its index constant. All 19 indexes must still be covered.
    System.Array.Resize(ref default_width, num_columns);
    default_width[i_pn] = 110;
    default_width[i_desc] = 220;
    default_width[i_group] = 100;
    default_width[i_built] = 40;
    default_width[i_count] = 60;
    default_width[i_min] = 60;
    default_width[i_moq] = 55;
    default_width[i_operating] = 60;
    default_width[i_leadtime] = 60;
    default_width[i_sell_quantity] = 60;
    default_width[i_sales12] = 65;
    default_width[i_sales6] = 65;
    default_width[i_sales3] = 65;
    default_width[i_avg_purchase_price] = 80;
    default_width[i_avg_sale_price] = 80;
    default_width[i_avg_profit] = 80;
    default_width[i_avg_profit_percent] = 100;
    default_width[i_total_value] = 100;
    default_width[i_id] = 26;
  }

    private void fixed_cleanup() {
    }
    protected virtual void Dispose(bool in_disposing) {
        if (in_disposing)
            fixed_cleanup();
    }
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
  public string[] title;
  public int[] type;
  public int[] default_width;

    public Type get_data_type(int i) {
        if (type[i] == 1)
            return typeof(int);
        else if (type[i] == 2)
            return typeof(string);
        else if (type[i] == 3)
            return typeof(decimal);
        else if (type[i] == 0)
            return typeof(bool);
        else if (type[i] == 4)
            return typeof(DateTime);
        else
            return typeof(string); // default
    }

  /// <summary>
  /// For example, label(i_moq) gives "StockMOQ". An index at or past num_columns gives an empty
  /// string, and a negative index throws.
  /// </summary>
  public string label(int index){
    if(index >= num_columns)
      return "";
    return "Stock" + title[index];
  }
};
