/*
 * Gives typed access to rows of three tables by reading and writing the DataRow indexer through
 * column objects held by each row's owning table. Each row constructor casts and caches that table
 * once, and every property and null helper goes through the cached table. String getters, except
 * BuyerID, turn DBNull into an empty string. Other getters rethrow the cast failure on DBNull as
 * StrongTypingException, while the ID getters let it surface as a plain InvalidCastException.
 * IsXNull and SetXNull pairs let callers test a column before reading it, or clear it.
 */
namespace AuctionManager {
    
    
    public partial class databaseDataSet : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class WebshopCustomersRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cast to its specific type once in the constructor so that each
            /// accessor can reach IDColumn, CardIDColumn and the rest without casting Table again
            /// on every read. It refers to the same object as the base Table property, because a
            /// DataRow's table does not change.
            /// </summary>
            private WebshopCustomersDataTable tableWebshopCustomers;

            /// <summary>
            /// Only a DataRowBuilder, which DataTable supplies when it creates rows, can build this
            /// row, so rows come from the table and not from new in caller code. The
            /// DebuggerNonUserCode attribute here and on every accessor makes the debugger step
            /// over these members.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WebshopCustomersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast depends on the row having been built by a WebshopCustomersDataTable. A
                // row built by any other table type would throw InvalidCastException here, before
                // any column is read.
                this.tableWebshopCustomers = ((WebshopCustomersDataTable)(this.Table));
            }
            
            /// <summary>
            /// There is no try/catch here. Reading ID while the cell holds DBNull fails while
            /// unboxing to int and surfaces as a plain InvalidCastException, not the
            /// StrongTypingException that the other value columns give.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    // This is an unboxing cast, so the stored object must be a boxed int of
                    // exactly that type.
                    return ((int)(this[this.tableWebshopCustomers.IDColumn]));
                }
                set {
                    // Writes go through the DataRow indexer, which converts the value to the
                    // column's type and raises the table's column-change events. For an Unchanged
                    // row, the write also moves RowState to Modified.
                    this[this.tableWebshopCustomers.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// CardID has no empty default. Reading it while the cell holds DBNull throws, so
            /// callers must know the cell holds a value before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CardID {
                get {
                    // Unboxing DBNull to int raises InvalidCastException, and that is the only
                    // case the catch below turns into a typed-data error.
                    try {
                        return ((int)(this[this.tableWebshopCustomers.CardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is passed as the inner exception, so
                        // the underlying cast failure stays visible when the StrongTypingException
                        // is logged or debugged.
                        throw new global::System.Data.StrongTypingException("The value for column \'CardID\' in table \'WebshopCustomers\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning an int always stores a value. Clearing the cell back to DBNull
                    // needs a DBNull write through the indexer.
                    this[this.tableWebshopCustomers.CardIDColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull reads as "" here, so this getter never returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    // The null test runs before the cast because casting DBNull to string would
                    // throw InvalidCastException. Testing first turns the null case into an
                    // ordinary return.
                    if (this.IsFirstNameNull()) {
                        // Through this getter, callers cannot tell a DBNull cell from a stored
                        // empty string. For example, copying FirstName from a row holding DBNull
                        // into another row writes "" there, so the target no longer reports null.
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableWebshopCustomers.FirstNameColumn]));
                    }
                }
                set {
                    // Assigning "" stores an empty string, not DBNull. After a read-then-write
                    // round trip, the cell therefore stops counting as null.
                    this[this.tableWebshopCustomers.FirstNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Same null-to-empty rule as FirstName. A missing last name and a blank one look
            /// identical through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    if (this.IsLastNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableWebshopCustomers.LastNameColumn]));
                    }
                }
                set {
                    this[this.tableWebshopCustomers.LastNameColumn] = value;
                }
            }
            
            /// <summary>
            /// The text comes back exactly as stored. Nothing here checks its format, trims it or
            /// lowercases it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    if (this.IsEmailNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableWebshopCustomers.EmailColumn]));
                    }
                }
                set {
                    this[this.tableWebshopCustomers.EmailColumn] = value;
                }
            }
            
            /// <summary>
            /// Phone is held as text and returned unchanged, so any spaces, punctuation or leading
            /// zeros survive a read and write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    if (this.IsPhoneNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableWebshopCustomers.PhoneColumn]));
                    }
                }
                set {
                    this[this.tableWebshopCustomers.PhoneColumn] = value;
                }
            }
            
            /// <summary>
            /// Like the other contact strings, a DBNull Fax reads as "". Writing that value back
            /// replaces the null with an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    if (this.IsFaxNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableWebshopCustomers.FaxColumn]));
                    }
                }
                set {
                    this[this.tableWebshopCustomers.FaxColumn] = value;
                }
            }
            
            /// <summary>
            /// A multi-line address, if stored, is returned as one string with its line breaks
            /// untouched. No splitting happens here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    if (this.IsAddressNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableWebshopCustomers.AddressColumn]));
                    }
                }
                set {
                    this[this.tableWebshopCustomers.AddressColumn] = value;
                }
            }
            
            /// <summary>
            /// Because PostCode is a string, a stored value such as 0612 keeps its leading zero. No
            /// numeric conversion takes place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PostCode {
                get {
                    if (this.IsPostCodeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableWebshopCustomers.PostCodeColumn]));
                    }
                }
                set {
                    this[this.tableWebshopCustomers.PostCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// City follows the same DBNull-to-"" rule as the other contact strings of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string City {
                get {
                    if (this.IsCityNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableWebshopCustomers.CityColumn]));
                    }
                }
                set {
                    this[this.tableWebshopCustomers.CityColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Row type for TMUnsoldListingsDataTable. Unlike the other two row classes it is not
        /// partial and declares its own IsXNull/SetXNull helpers in this class. The DefaultMember
        /// attribute names Item, the indexer that every property body uses, as the row's default
        /// member.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public class TMUnsoldListingsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, set once in the constructor. Every property and helper below
            /// reads its column objects from here.
            /// </summary>
            private TMUnsoldListingsDataTable tableTMUnsoldListings;

            /// <summary>
            /// Built only through the DataRowBuilder that a DataTable passes when creating rows, so
            /// rows come from the table's own row-creation path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TMUnsoldListingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if a table of another type built this row. All later
                // column access depends on this cast having succeeded.
                this.tableTMUnsoldListings = ((TMUnsoldListingsDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID is the one column here without an IsIDNull/SetIDNull pair. A DBNull ID surfaces
            /// as a raw InvalidCastException from the unboxing below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableTMUnsoldListings.IDColumn]));
                }
                set {
                    this[this.tableTMUnsoldListings.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Number is text, so values with letters or leading zeros pass through unchanged.
            /// DBNull reads as "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get {
                    // Checked before the cast because a string cast of DBNull throws.
                    if (this.IsNumberNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTMUnsoldListings.NumberColumn]));
                    }
                }
                set {
                    this[this.tableTMUnsoldListings.NumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Title uses the same null-to-empty rule. An untitled listing and a listing with an
            /// empty title read the same way here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    if (this.IsTitleNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTMUnsoldListings.TitleColumn]));
                    }
                }
                set {
                    this[this.tableTMUnsoldListings.TitleColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull Reserve throws on read, so any code comparing prices must test the null
            /// helpers first. For example, a row with Reserve 50.00 and TopBid DBNull reads Reserve
            /// fine but throws on TopBid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Reserve {
                get {
                    try {
                        // Unboxing requires the stored object to be a boxed decimal. A DBNull cell
                        // is the case the catch below handles.
                        return ((decimal)(this[this.tableTMUnsoldListings.ReserveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The thrown StrongTypingException wraps the original cast failure as its
                        // inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'Reserve\' in table \'TMUnsoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMUnsoldListings.ReserveColumn] = value;
                }
            }
            
            /// <summary>
            /// OfferedPrice follows the same rule as Reserve: it throws on DBNull instead of
            /// returning 0. Test IsOfferedPriceNull first when the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OfferedPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableTMUnsoldListings.OfferedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfferedPrice\' in table \'TMUnsoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMUnsoldListings.OfferedPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// TopBid throws on DBNull. A listing whose cell holds DBNull differs from one holding
            /// 0, and only IsTopBidNull tells them apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TopBid {
                get {
                    try {
                        return ((decimal)(this[this.tableTMUnsoldListings.TopBidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopBid\' in table \'TMUnsoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMUnsoldListings.TopBidColumn] = value;
                }
            }
            
            /// <summary>
            /// The DateTime is returned exactly as stored, with no time-zone or Kind adjustment in
            /// this getter. A DBNull cell throws instead of giving DateTime.MinValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTMUnsoldListings.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'TMUnsoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMUnsoldListings.DateColumn] = value;
                }
            }
            
            /// <summary>
            /// A bool column that can also hold DBNull, so it has three states. The getter covers
            /// true and false, and only IsHasWatchersNull detects the third, because reading that
            /// state throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasWatchers {
                get {
                    try {
                        return ((bool)(this[this.tableTMUnsoldListings.HasWatchersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasWatchers\' in table \'TMUnsoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMUnsoldListings.HasWatchersColumn] = value;
                }
            }
            
            /// <summary>
            /// Status is free text. The getter does not check it against any set of values, and
            /// DBNull reads as "", the same as an empty status.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    if (this.IsStatusNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTMUnsoldListings.StatusColumn]));
                    }
                }
                set {
                    this[this.tableTMUnsoldListings.StatusColumn] = value;
                }
            }
            
            /// <summary>
            /// PartNumber reads DBNull as "". It is text, so values with dashes or leading zeros
            /// are kept as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartNumber {
                get {
                    if (this.IsPartNumberNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTMUnsoldListings.PartNumberColumn]));
                    }
                }
                set {
                    this[this.tableTMUnsoldListings.PartNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true only when the cell holds DBNull. An empty string stored through the
            /// setter counts as not null, even though both read as "" through Number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                return this.IsNull(this.tableTMUnsoldListings.NumberColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same value as DBNull.Value. Writing it through the indexer
            /// marks the row changed like any other write. If the column disallows nulls, the
            /// indexer rejects it with NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                this[this.tableTMUnsoldListings.NumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes a missing title from a stored empty one, which the Title getter cannot
            /// do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableTMUnsoldListings.TitleColumn);
            }
            
            /// <summary>
            /// After this call, Title reads "" and IsTitleNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tableTMUnsoldListings.TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test with this before reading Reserve, whose getter throws instead of returning a
            /// default for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserveNull() {
                return this.IsNull(this.tableTMUnsoldListings.ReserveColumn);
            }
            
            /// <summary>
            /// Clears the cell to DBNull. From then on, reading Reserve throws until a decimal is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserveNull() {
                this[this.tableTMUnsoldListings.ReserveColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test with this before reading OfferedPrice, since a DBNull cell makes that getter
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfferedPriceNull() {
                return this.IsNull(this.tableTMUnsoldListings.OfferedPriceColumn);
            }
            
            /// <summary>
            /// After this call, OfferedPrice throws on read until a new decimal is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfferedPriceNull() {
                this[this.tableTMUnsoldListings.OfferedPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when no top bid value is stored, as opposed to a stored 0. Check it before
            /// reading TopBid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopBidNull() {
                return this.IsNull(this.tableTMUnsoldListings.TopBidColumn);
            }
            
            /// <summary>
            /// Puts DBNull into the cell, which makes the next TopBid read throw
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopBidNull() {
                this[this.tableTMUnsoldListings.TopBidColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Date getter has no fallback value, so this check is the way to detect a missing
            /// date before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tableTMUnsoldListings.DateColumn);
            }
            
            /// <summary>
            /// After clearing, Date throws on read. DateTime.MinValue is not substituted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableTMUnsoldListings.DateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Detects the third, null state of HasWatchers, which the bool getter cannot return.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasWatchersNull() {
                return this.IsNull(this.tableTMUnsoldListings.HasWatchersColumn);
            }
            
            /// <summary>
            /// Sets HasWatchers to neither true nor false. A later read of HasWatchers throws until
            /// a bool is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasWatchersNull() {
                this[this.tableTMUnsoldListings.HasWatchersColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only for DBNull. A stored empty Status returns false here even though both read
            /// as "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableTMUnsoldListings.StatusColumn);
            }
            
            /// <summary>
            /// Clears Status to DBNull. The getter then returns "" again, so only IsStatusNull can
            /// see the difference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableTMUnsoldListings.StatusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Separates a missing part number from an empty string, which the PartNumber getter
            /// merges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartNumberNull() {
                return this.IsNull(this.tableTMUnsoldListings.PartNumberColumn);
            }
            
            /// <summary>
            /// After this call, PartNumber reads "" and IsPartNumberNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartNumberNull() {
                this[this.tableTMUnsoldListings.PartNumberColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class TMSoldListingsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The sold-row accessors read their column objects from tableTMSoldListings, the row's
            /// cached owning table. FBText uses the same null-to-empty rule as the other text
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FBText {
                get {
                    if (this.IsFBTextNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTMSoldListings.FBTextColumn]));
                    }
                }
                set {
                    this[this.tableTMSoldListings.FBTextColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull reads as "", so an unknown buyer name and a blank one look the same here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerName {
                get {
                    if (this.IsBuyerNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTMSoldListings.BuyerNameColumn]));
                    }
                }
                set {
                    this[this.tableTMSoldListings.BuyerNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the other string columns, BuyerID does not test for null first. A DBNull cell
            /// makes the string cast throw, and the catch rethrows it as StrongTypingException, so
            /// check IsBuyerIDNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerID {
                get {
                    try {
                        // The catch below depends on casting DBNull to string failing with
                        // InvalidCastException.
                        return ((string)(this[this.tableTMSoldListings.BuyerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyerID\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.BuyerIDColumn] = value;
                }
            }
            
            /// <summary>
            /// BuyerEmail returns stored text unchanged, or "" for DBNull. Nothing here validates
            /// the address.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerEmail {
                get {
                    if (this.IsBuyerEmailNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTMSoldListings.BuyerEmailColumn]));
                    }
                }
                set {
                    this[this.tableTMSoldListings.BuyerEmailColumn] = value;
                }
            }
            
            /// <summary>
            /// BuyerAddress follows the same null-to-empty rule, so writing the value it returns
            /// back into the row replaces DBNull with "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerAddress {
                get {
                    if (this.IsBuyerAddressNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTMSoldListings.BuyerAddressColumn]));
                    }
                }
                set {
                    this[this.tableTMSoldListings.BuyerAddressColumn] = value;
                }
            }
            
            /// <summary>
            /// BuyerMessage returns "" when no message is stored. Use IsBuyerMessageNull to tell
            /// that apart from an empty message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerMessage {
                get {
                    if (this.IsBuyerMessageNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTMSoldListings.BuyerMessageColumn]));
                    }
                }
                set {
                    this[this.tableTMSoldListings.BuyerMessageColumn] = value;
                }
            }
            
            /// <summary>
            /// OnTrademe is one of several bool flags on this row that also accept DBNull. For each
            /// of them, reading a DBNull cell throws, and only the matching IsXNull helper detects
            /// that state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OnTrademe {
                get {
                    try {
                        return ((bool)(this[this.tableTMSoldListings.OnTrademeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnTrademe\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.OnTrademeColumn] = value;
                }
            }
            
            /// <summary>
            /// Offered throws StrongTypingException on DBNull. It never treats a missing value as
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Offered {
                get {
                    try {
                        return ((bool)(this[this.tableTMSoldListings.OfferedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Offered\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.OfferedColumn] = value;
                }
            }
            
            /// <summary>
            /// Processed has three states, true, false and DBNull. Code that filters on it must
            /// test IsProcessedNull first or it will throw on rows where the flag was never set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Processed {
                get {
                    try {
                        return ((bool)(this[this.tableTMSoldListings.ProcessedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Processed\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.ProcessedColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull-to-"" rule as the PartNumber column of the unsold rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartNumber {
                get {
                    if (this.IsPartNumberNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTMSoldListings.PartNumberColumn]));
                    }
                }
                set {
                    this[this.tableTMSoldListings.PartNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// FundsReceived throws on DBNull rather than reporting false. A row whose flag was
            /// never written is therefore not readable as unpaid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FundsReceived {
                get {
                    try {
                        return ((bool)(this[this.tableTMSoldListings.FundsReceivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FundsReceived\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.FundsReceivedColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as a plain int. The getter does not map it to named values or check its
            /// range, and a DBNull cell throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FBType {
                get {
                    try {
                        return ((int)(this[this.tableTMSoldListings.FBTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FBType\' in table \'TMSoldListings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTMSoldListings.FBTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true only for DBNull in Number. It is a plain IsNull check on the cached
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                return this.IsNull(this.tableTMSoldListings.NumberColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Number. The write is rejected with NoNullAllowedException if the
            /// column disallows nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                this[this.tableTMSoldListings.NumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableTMSoldListings.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tableTMSoldListings.TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when no price is stored, as opposed to a stored 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableTMSoldListings.PriceColumn);
            }
            
            /// <summary>
            /// Clears Price to DBNull through the indexer, which marks the row changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableTMSoldListings.PriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Detects a missing date. A stored DateTime value, even DateTime.MinValue, returns
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tableTMSoldListings.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableTMSoldListings.DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSoldByNull() {
                return this.IsNull(this.tableTMSoldListings.SoldByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSoldByNull() {
                this[this.tableTMSoldListings.SoldByColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only when Shipping holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingNull() {
                return this.IsNull(this.tableTMSoldListings.ShippingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingNull() {
                this[this.tableTMSoldListings.ShippingColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports DBNull in FBPlaced, a different state from a stored false value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFBPlacedNull() {
                return this.IsNull(this.tableTMSoldListings.FBPlacedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFBPlacedNull() {
                this[this.tableTMSoldListings.FBPlacedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports DBNull in FBReceived, in the same way as IsFBPlacedNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFBReceivedNull() {
                return this.IsNull(this.tableTMSoldListings.FBReceivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFBReceivedNull() {
                this[this.tableTMSoldListings.FBReceivedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True for DBNull only. A stored empty FBText returns false, though both read as ""
            /// through FBText.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFBTextNull() {
                return this.IsNull(this.tableTMSoldListings.FBTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFBTextNull() {
                this[this.tableTMSoldListings.FBTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerNameNull() {
                return this.IsNull(this.tableTMSoldListings.BuyerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerNameNull() {
                this[this.tableTMSoldListings.BuyerNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The way to detect a missing BuyerID before reading it, since that getter throws
            /// instead of returning "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerIDNull() {
                return this.IsNull(this.tableTMSoldListings.BuyerIDColumn);
            }
            
            /// <summary>
            /// After clearing, BuyerID throws StrongTypingException on read until a string is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerIDNull() {
                this[this.tableTMSoldListings.BuyerIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Separates a missing buyer email from an empty one. The BuyerEmail getter returns ""
            /// for both.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerEmailNull() {
                return this.IsNull(this.tableTMSoldListings.BuyerEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerEmailNull() {
                this[this.tableTMSoldListings.BuyerEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerAddressNull() {
                return this.IsNull(this.tableTMSoldListings.BuyerAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerAddressNull() {
                this[this.tableTMSoldListings.BuyerAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerMessageNull() {
                return this.IsNull(this.tableTMSoldListings.BuyerMessageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerMessageNull() {
                this[this.tableTMSoldListings.BuyerMessageColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Needed before reading OnTrademe whenever the flag may never have been written,
            /// because that getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnTrademeNull() {
                return this.IsNull(this.tableTMSoldListings.OnTrademeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnTrademeNull() {
                this[this.tableTMSoldListings.OnTrademeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfferedNull() {
                return this.IsNull(this.tableTMSoldListings.OfferedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfferedNull() {
                this[this.tableTMSoldListings.OfferedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true for rows whose Processed flag was never set or was cleared by
            /// SetProcessedNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProcessedNull() {
                return this.IsNull(this.tableTMSoldListings.ProcessedColumn);
            }
            
            /// <summary>
            /// Moves Processed into its third, null state. A later read of Processed throws until a
            /// bool is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProcessedNull() {
                this[this.tableTMSoldListings.ProcessedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartNumberNull() {
                return this.IsNull(this.tableTMSoldListings.PartNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartNumberNull() {
                this[this.tableTMSoldListings.PartNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Detects a FundsReceived cell holding DBNull, which the bool getter reports by
            /// throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFundsReceivedNull() {
                return this.IsNull(this.tableTMSoldListings.FundsReceivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFundsReceivedNull() {
                this[this.tableTMSoldListings.FundsReceivedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A stored 0 is different from DBNull: 0 makes this return false, and FBType then
            /// reads back as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFBTypeNull() {
                return this.IsNull(this.tableTMSoldListings.FBTypeColumn);
            }
            
            /// <summary>
            /// After this call, FBType throws StrongTypingException on read until an int is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFBTypeNull() {
                this[this.tableTMSoldListings.FBTypeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
