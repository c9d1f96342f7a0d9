/*
 * Gives typed, per-column access to the rows of four tables kept in the databaseDataSet: sale
 * history, current listings, listing history and sold listings. Each row class reads and writes
 * its values through the base DataRow indexer. The indexer is keyed by the column objects of the
 * row's owning typed table, which the row holds in a field that its accessors share. Getters unbox
 * the stored object to the column's type, and for most columns a DBNull value surfaces as a
 * StrongTypingException, while a few string columns return string.Empty instead. Callers that must
 * tell a missing value from a real one call the matching IsXNull method before reading, and clear
 * a value with the matching SetXNull method.
 */
namespace AuctionManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class databaseDataSet : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class SaleHistoryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, kept in its typed form so accessors can reach its column objects
            /// directly. It is assigned once in the constructor, and every property and null helper
            /// of this row reads it.
            /// </summary>
            private SaleHistoryDataTable tableSaleHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SaleHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // By the time the base constructor returns, the row is already attached to its
                // table, so this.Table can be read here. The cast throws InvalidCastException if
                // the builder comes from a table of any other type, so every later column lookup
                // in this class works against a SaleHistoryDataTable.
                this.tableSaleHistory = ((SaleHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    // Unlike the other columns of this row, ID is unboxed without a try block. A
                    // DBNull stored here would escape as a plain InvalidCastException rather than
                    // a StrongTypingException.
                    return ((int)(this[this.tableSaleHistory.IDColumn]));
                }
                set {
                    // The write goes through the base DataRow indexer. That lets DataRow check the
                    // value against the column definition and record the change on the row,
                    // instead of storing it directly.
                    this[this.tableSaleHistory.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleID {
                get {
                    try {
                        // Unboxing needs the stored object to be exactly an int, and a DBNull
                        // fails that cast. The catch turns the failure into a
                        // StrongTypingException that names the column and table, keeping the
                        // original exception as the inner exception.
                        return ((int)(this[this.tableSaleHistory.SaleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaleID\' in table \'SaleHistory\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning any int replaces a previous DBNull. Because an int cannot express
                    // a missing value, SetSaleIDNull is the only way shown here to store DBNull
                    // again.
                    this[this.tableSaleHistory.SaleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    try {
                        // Returns the DateTime exactly as it is stored; this getter applies no
                        // conversion or kind adjustment. A DBNull date throws rather than
                        // returning DateTime.MinValue.
                        return ((global::System.DateTime)(this[this.tableSaleHistory.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'SaleHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleHistory.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Label {
                get {
                    // Testing IsLabelNull first means a DBNull never reaches the cast, so this
                    // getter does not throw for a missing label. The cost is that a null label and
                    // a stored empty string read back the same. Example: after SetLabelNull, Label
                    // is "" and IsLabelNull is true; after Label = "", Label is still "" but
                    // IsLabelNull is false.
                    if (this.IsLabelNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableSaleHistory.LabelColumn]));
                    }
                }
                set {
                    // Writing string.Empty stores an empty string, not DBNull, so IsLabelNull
                    // reports false afterwards even though the getter returns the same "" it
                    // returns for a null.
                    this[this.tableSaleHistory.LabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmailsSentID {
                get {
                    try {
                        // Same pattern as SaleID: a column that can hold DBNull is exposed with a
                        // non-nullable int type. Callers reading rows that may lack this value
                        // test IsEmailsSentIDNull first or catch StrongTypingException.
                        return ((int)(this[this.tableSaleHistory.EmailsSentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmailsSentID\' in table \'SaleHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleHistory.EmailsSentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaleIDNull() {
                // Delegates to DataRow.IsNull on the cached column object. It does not read the
                // value, so it cannot throw on DBNull, and it is how callers avoid the exception
                // from the SaleID getter.
                return this.IsNull(this.tableSaleHistory.SaleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaleIDNull() {
                // Convert.DBNull is the DBNull.Value singleton. After this call, IsSaleIDNull
                // returns true and the SaleID getter throws until a new int is assigned.
                this[this.tableSaleHistory.SaleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                // Checking this is the only non-throwing way to learn whether Date holds a value,
                // since the Date getter throws on DBNull.
                return this.IsNull(this.tableSaleHistory.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                // Clears the date; reading Date afterwards raises StrongTypingException until a
                // DateTime is assigned again.
                this[this.tableSaleHistory.DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLabelNull() {
                // Distinguishes a missing label from an empty one, which the Label getter alone
                // cannot do because it returns string.Empty in both cases.
                return this.IsNull(this.tableSaleHistory.LabelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLabelNull() {
                // After this call, Label reads as string.Empty rather than throwing, so code that
                // only reads Label will not notice the clear.
                this[this.tableSaleHistory.LabelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailsSentIDNull() {
                // Needed before reading EmailsSentID on any row where that column may be empty,
                // because its getter throws on DBNull.
                return this.IsNull(this.tableSaleHistory.EmailsSentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailsSentIDNull() {
                // Stores DBNull in the column; assigning an int through the EmailsSentID setter
                // restores a value.
                this[this.tableSaleHistory.EmailsSentIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class TMCurrentListingsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table for a current-listings row, assigned in the constructor and used
            /// by every accessor in this class for its column lookups.
            /// </summary>
            private TMCurrentListingsDataTable tableTMCurrentListings;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TMCurrentListingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast ties the row to a TMCurrentListingsDataTable; a builder from a table of
                // another type makes it throw InvalidCastException here, before any accessor can
                // run.
                this.tableTMCurrentListings = ((TMCurrentListingsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    // As with SaleHistoryRow.ID, this ID is unboxed without a try block, so a
                    // DBNull would surface as InvalidCastException and not StrongTypingException.
                    return ((int)(this[this.tableTMCurrentListings.IDColumn]));
                }
                set {
                    this[this.tableTMCurrentListings.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get {
                    try {
                        // Although Number is text, it does not get the empty-string fallback that
                        // PartNumber has in this class. A DBNull here throws
                        // StrongTypingException, so a listing without a number must be checked
                        // with IsNumberNull first.
                        return ((string)(this[this.tableTMCurrentListings.NumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Number\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        // Title follows the throwing pattern too, so display code that reads Title
                        // for every row needs IsTitleNull on rows where the title may be missing.
                        return ((string)(this[this.tableTMCurrentListings.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Bid {
                get {
                    try {
                        // Bid unboxes to decimal, so the column must hold a boxed decimal. A
                        // DBNull raises StrongTypingException instead of reading as zero.
                        return ((decimal)(this[this.tableTMCurrentListings.BidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bid\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.BidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Start {
                get {
                    try {
                        // Start is unboxed exactly like Bid. A missing start value throws rather
                        // than defaulting, so arithmetic over several listings must skip or test
                        // rows with IsStartNull.
                        return ((decimal)(this[this.tableTMCurrentListings.StartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Start\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.StartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Reserve {
                get {
                    try {
                        // If Reserve is DBNull, reading it throws while IsReserveNull returns
                        // true. Code that compares Bid with Reserve should therefore test both
                        // IsBidNull and IsReserveNull before reading either.
                        return ((decimal)(this[this.tableTMCurrentListings.ReserveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reserve\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.ReserveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BuyNow {
                get {
                    try {
                        // BuyNow is another decimal column with no default. A DBNull surfaces as
                        // StrongTypingException, and IsBuyNowNull is the check that avoids it.
                        return ((decimal)(this[this.tableTMCurrentListings.BuyNowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyNow\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.BuyNowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Watchers {
                get {
                    try {
                        // Watchers is an int column. An empty count throws instead of reading as
                        // 0, so totals over many rows need IsWatchersNull.
                        return ((int)(this[this.tableTMCurrentListings.WatchersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Watchers\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.WatchersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Promotions {
                get {
                    try {
                        // Promotions is a string column without the string.Empty fallback, so a
                        // DBNull here throws; IsPromotionsNull tells an absent value from an empty
                        // one.
                        return ((string)(this[this.tableTMCurrentListings.PromotionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Promotions\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.PromotionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fees {
                get {
                    try {
                        // Fees is a decimal column like Bid. Summing Fees across rows throws at
                        // the first row holding DBNull unless IsFeesNull is checked.
                        return ((decimal)(this[this.tableTMCurrentListings.FeesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fees\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.FeesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Views {
                get {
                    try {
                        // Views is an int counter read with the same throwing unbox as Watchers
                        // and Questions.
                        return ((int)(this[this.tableTMCurrentListings.ViewsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Views\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.ViewsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    try {
                        // The DateTime is returned as stored, with no kind or zone change. A
                        // DBNull raises StrongTypingException.
                        return ((global::System.DateTime)(this[this.tableTMCurrentListings.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Questions {
                get {
                    try {
                        // Questions is an int column. A DBNull throws rather than reading as 0.
                        return ((int)(this[this.tableTMCurrentListings.QuestionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Questions\' in table \'TMCurrentListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMCurrentListings.QuestionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartNumber {
                get {
                    // PartNumber is the only string column in this row class with an empty-string
                    // fallback. A missing part number reads as "" without throwing, and only
                    // IsPartNumberNull can tell it apart from a stored empty string.
                    if (this.IsPartNumberNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableTMCurrentListings.PartNumberColumn]));
                    }
                }
                set {
                    // Assigning string.Empty stores an empty string, so IsPartNumberNull then
                    // returns false even though the getter output is unchanged from the null case.
                    this[this.tableTMCurrentListings.PartNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                // Reports whether Number holds DBNull without reading it. This is required before
                // reading Number on rows that may lack it, because that getter throws.
                return this.IsNull(this.tableTMCurrentListings.NumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                // Stores DBNull, after which the Number getter throws StrongTypingException until
                // a string is assigned.
                this[this.tableTMCurrentListings.NumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                // The guard to use before reading Title, which throws on DBNull.
                return this.IsNull(this.tableTMCurrentListings.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tableTMCurrentListings.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBidNull() {
                // Tests BidColumn directly, so it never throws. Use it together with IsReserveNull
                // or IsBuyNowNull when comparing those amounts.
                return this.IsNull(this.tableTMCurrentListings.BidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBidNull() {
                // After this call, Bid throws on read until a decimal is assigned through its
                // setter.
                this[this.tableTMCurrentListings.BidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartNull() {
                // Non-throwing check for the Start column, whose getter raises
                // StrongTypingException on DBNull.
                return this.IsNull(this.tableTMCurrentListings.StartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartNull() {
                this[this.tableTMCurrentListings.StartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserveNull() {
                // Non-throwing check for Reserve. A true result here means the Reserve getter
                // would throw.
                return this.IsNull(this.tableTMCurrentListings.ReserveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserveNull() {
                this[this.tableTMCurrentListings.ReserveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyNowNull() {
                // Non-throwing check for BuyNow, needed before reading that column on rows where
                // it may be empty.
                return this.IsNull(this.tableTMCurrentListings.BuyNowColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyNowNull() {
                this[this.tableTMCurrentListings.BuyNowColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWatchersNull() {
                // Non-throwing check for Watchers; the getter has no 0 default.
                return this.IsNull(this.tableTMCurrentListings.WatchersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWatchersNull() {
                this[this.tableTMCurrentListings.WatchersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPromotionsNull() {
                // The only way to tell an absent Promotions value apart, since that getter throws
                // rather than returning "".
                return this.IsNull(this.tableTMCurrentListings.PromotionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPromotionsNull() {
                this[this.tableTMCurrentListings.PromotionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeesNull() {
                // Non-throwing check for Fees, used before adding a row's fees into a total.
                return this.IsNull(this.tableTMCurrentListings.FeesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeesNull() {
                this[this.tableTMCurrentListings.FeesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsViewsNull() {
                // Non-throwing check for Views, whose getter throws on DBNull.
                return this.IsNull(this.tableTMCurrentListings.ViewsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetViewsNull() {
                this[this.tableTMCurrentListings.ViewsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                // Non-throwing check for Date in the current-listings table, kept separate from
                // SaleHistoryRow.IsDateNull, which tests another table's column.
                return this.IsNull(this.tableTMCurrentListings.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableTMCurrentListings.DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuestionsNull() {
                // Non-throwing check for Questions.
                return this.IsNull(this.tableTMCurrentListings.QuestionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuestionsNull() {
                this[this.tableTMCurrentListings.QuestionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartNumberNull() {
                // Distinguishes a missing part number from an empty one. The PartNumber getter
                // returns "" in both cases, so this is the only test shown here that separates
                // them.
                return this.IsNull(this.tableTMCurrentListings.PartNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartNumberNull() {
                // After this call, PartNumber reads as "" rather than throwing, unlike the
                // SetXNull helpers of the throwing columns above.
                this[this.tableTMCurrentListings.PartNumberColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class ListingHistoryRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuctionID {
                get {
                    try {
                        // Reads through tableListingHistory, the typed table reference this
                        // class's accessors share. A DBNull AuctionID is reported as
                        // StrongTypingException with the original InvalidCastException inside.
                        return ((int)(this[this.tableListingHistory.AuctionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuctionID\' in table \'ListingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingHistory.AuctionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        // StartDate and EndDate are independent columns. Nothing here checks their
                        // order, and either one can be DBNull while the other holds a value.
                        return ((global::System.DateTime)(this[this.tableListingHistory.StartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartDate\' in table \'ListingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingHistory.StartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        // Throws on DBNull like StartDate, so code that computes a listing's
                        // duration from EndDate minus StartDate needs both IsStartDateNull and
                        // IsEndDateNull to be false first.
                        return ((global::System.DateTime)(this[this.tableListingHistory.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndDate\' in table \'ListingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingHistory.EndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalePrice {
                get {
                    try {
                        // SalePrice unboxes to decimal. An unsold or unpriced row holding DBNull
                        // throws here instead of reading as zero.
                        return ((decimal)(this[this.tableListingHistory.SalePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalePrice\' in table \'ListingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingHistory.SalePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    // Status falls back to string.Empty when null, so a missing status and an
                    // empty status read the same; IsStatusNull separates them.
                    if (this.IsStatusNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableListingHistory.StatusColumn]));
                    }
                }
                set {
                    this[this.tableListingHistory.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Alias {
                get {
                    try {
                        // Alias uses the throwing pattern, unlike Status in the same row, so only
                        // Alias needs IsAliasNull before every read.
                        return ((string)(this[this.tableListingHistory.AliasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Alias\' in table \'ListingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingHistory.AliasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                // Tests the listing history table's NumberColumn without reading the value, so it
                // reports DBNull without throwing.
                return this.IsNull(this.tableListingHistory.NumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                // Stores DBNull in NumberColumn of the listing history table.
                this[this.tableListingHistory.NumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuctionIDNull() {
                // Required before reading AuctionID on rows that may lack it, since that getter
                // throws.
                return this.IsNull(this.tableListingHistory.AuctionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuctionIDNull() {
                this[this.tableListingHistory.AuctionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                // Non-throwing check for StartDate.
                return this.IsNull(this.tableListingHistory.StartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tableListingHistory.StartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                // Non-throwing check for EndDate; pair it with IsStartDateNull before any date
                // arithmetic.
                return this.IsNull(this.tableListingHistory.EndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tableListingHistory.EndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalePriceNull() {
                // Non-throwing check for SalePrice.
                return this.IsNull(this.tableListingHistory.SalePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalePriceNull() {
                this[this.tableListingHistory.SalePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                // Separates a missing status from an empty one, which the Status getter cannot do.
                return this.IsNull(this.tableListingHistory.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                // After this call, Status reads as "" rather than throwing.
                this[this.tableListingHistory.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAliasNull() {
                // Non-throwing check for Alias, whose getter raises StrongTypingException on
                // DBNull.
                return this.IsNull(this.tableListingHistory.AliasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAliasNull() {
                this[this.tableListingHistory.AliasColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class TMSoldListingsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table for a sold-listing row. It is assigned in the constructor and
            /// read by every accessor in this class.
            /// </summary>
            private TMSoldListingsDataTable tableTMSoldListings;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TMSoldListingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException if the row is built for any table other
                // than a TMSoldListingsDataTable.
                this.tableTMSoldListings = ((TMSoldListingsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    // ID is unboxed with no try block, so a DBNull here would escape as
                    // InvalidCastException.
                    return ((int)(this[this.tableTMSoldListings.IDColumn]));
                }
                set {
                    this[this.tableTMSoldListings.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get {
                    // Here Number falls back to string.Empty, whereas the same-named column of
                    // TMCurrentListingsRow throws on DBNull. Code moving values between those two
                    // row types has to handle a missing number differently for each.
                    if (this.IsNumberNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableTMSoldListings.NumberColumn]));
                    }
                }
                set {
                    this[this.tableTMSoldListings.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    // Title also falls back to "" in this class, unlike
                    // TMCurrentListingsRow.Title. A missing sold-listing title never throws, and
                    // IsTitleNull is the only way to detect it.
                    if (this.IsTitleNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableTMSoldListings.TitleColumn]));
                    }
                }
                set {
                    this[this.tableTMSoldListings.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        // Price unboxes to decimal. A DBNull raises StrongTypingException rather
                        // than reading as zero.
                        return ((decimal)(this[this.tableTMSoldListings.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    try {
                        // The sale date is returned as stored, and a DBNull throws rather than
                        // giving a default DateTime.
                        return ((global::System.DateTime)(this[this.tableTMSoldListings.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SoldBy {
                get {
                    try {
                        // SoldBy is a string column without the empty-string fallback that Number
                        // and Title have in this class, so a DBNull here throws.
                        return ((string)(this[this.tableTMSoldListings.SoldByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoldBy\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.SoldByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shipping {
                get {
                    try {
                        // Shipping throws on DBNull like SoldBy, unlike the fallback string
                        // columns of this row.
                        return ((string)(this[this.tableTMSoldListings.ShippingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Shipping\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.ShippingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FBPlaced {
                get {
                    try {
                        // The flag is stored as a boxed bool, and a DBNull is not read as false:
                        // it raises StrongTypingException. An unset flag therefore cannot be
                        // treated as false through this property.
                        return ((bool)(this[this.tableTMSoldListings.FBPlacedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FBPlaced\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.FBPlacedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FBReceived {
                get {
                    try {
                        // Same rule as FBPlaced. Reading an unset FBReceived throws, so code that
                        // counts received flags across rows must be ready for
                        // StrongTypingException.
                        return ((bool)(this[this.tableTMSoldListings.FBReceivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FBReceived\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.FBReceivedColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
