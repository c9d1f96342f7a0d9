/*
 * Gives each row of the Auctions table typed access to its columns by casting the boxed object
 * returned by the DataRow indexer, and writes values back through the same indexer using the
 * column objects held in tableAuctions. The decimal, bool, int and DateTime properties throw
 * StrongTypingException when the cell holds DBNull. The string properties return an empty string
 * instead of throwing. IsXNull and SetXNull method pairs let callers test for DBNull before
 * reading a value-type property, and write DBNull, which no typed setter can store. Every read and
 * write goes through the row's own storage, so edits follow the usual DataRow version and RowState
 * rules.
 */
namespace AuctionManager {
    
    
    public partial class databaseDataSet : global::System.Data.DataSet {
        public partial class AuctionsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// FixedPrice reads its cell by unboxing to decimal, and that works only when the
            /// stored object is a boxed decimal. A DBNull cell, or any other boxed type, raises
            /// InvalidCastException, which the catch rewraps as StrongTypingException. For example,
            /// after SetFixedPriceNull, IsFixedPriceNull returns true and reading FixedPrice
            /// throws. Callers that may meet a missing price should test IsFixedPriceNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FixedPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableAuctions.FixedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The caught InvalidCastException is passed as the inner exception, so its
                        // details stay reachable after rewrapping.
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedPrice\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the indexer stores the boxed decimal in the row, or in its
                    // proposed version inside BeginEdit. An Unchanged row becomes Modified. No
                    // decimal value can represent DBNull, so clearing the cell needs
                    // SetFixedPriceNull.
                    this[this.tableAuctions.FixedPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull cell is not read as false; the getter throws StrongTypingException. Code
            /// that wants a missing flag to count as off has to check IsFixedPriceEnabledNull
            /// itself before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FixedPriceEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.FixedPriceEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedPriceEnabled\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.FixedPriceEnabledColumn] = value;
                }
            }
            
            /// <summary>
            /// Promotions unboxes the cell to int, so the stored object must be a boxed Int32. A
            /// DBNull cell throws StrongTypingException rather than returning 0, which keeps a
            /// stored 0 distinct from an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Promotions {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.PromotionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Promotions\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.PromotionsColumn] = value;
                }
            }
            
            /// <summary>
            /// PaymentOptions returns the raw int from the cell with no decoding or range check. A
            /// DBNull cell throws StrongTypingException, so IsPaymentOptionsNull is the guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentOptions {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.PaymentOptionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaymentOptions\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.PaymentOptionsColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the value-type properties, this getter checks IsPaymentOtherNull before
            /// casting, so a DBNull cell never throws and reads as an empty string. As a result,
            /// DBNull and a stored "" both read as "", and only IsPaymentOtherNull tells them
            /// apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaymentOther {
                get {
                    if (this.IsPaymentOtherNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAuctions.PaymentOtherColumn]));
                    }
                }
                set {
                    // Assigning a string here stores it as given. Assigning "" leaves the cell
                    // non-null, so IsPaymentOtherNull then returns false even though the getter
                    // still returns "".
                    this[this.tableAuctions.PaymentOtherColumn] = value;
                }
            }
            
            /// <summary>
            /// SendBuyerEmail follows the same bool pattern as FixedPriceEnabled: a stored true or
            /// false is returned as is, and DBNull throws StrongTypingException instead of
            /// defaulting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SendBuyerEmail {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.SendBuyerEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SendBuyerEmail\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.SendBuyerEmailColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike every other value-type property in this class, the ID getter has no catch. A
            /// DBNull ID therefore reaches the caller as a plain InvalidCastException, not a
            /// StrongTypingException, and handlers written for the other properties will not catch
            /// it by type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableAuctions.IDColumn]));
                }
                set {
                    this[this.tableAuctions.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Name uses the empty-string fallback. For example, after SetNameNull, Name returns ""
            /// and IsNameNull is true. After Name = "", Name still returns "" but IsNameNull is
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    // The null test must come before the cast, because casting DBNull to string
                    // throws InvalidCastException. Removing this check would make a DBNull Name
                    // throw instead of returning "".
                    if (this.IsNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAuctions.NameColumn]));
                    }
                }
                set {
                    this[this.tableAuctions.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Title reads DBNull as an empty string through IsTitleNull, the same way as Name.
            /// Code that must know whether a title was ever set should call IsTitleNull rather than
            /// compare with "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    if (this.IsTitleNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAuctions.TitleColumn]));
                    }
                }
                set {
                    this[this.tableAuctions.TitleColumn] = value;
                }
            }
            
            /// <summary>
            /// Description applies the same null-to-empty rule, guarded by IsDescriptionNull. A
            /// stored empty string and a DBNull cell look identical through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if (this.IsDescriptionNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAuctions.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableAuctions.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// StartPrice unboxes to decimal and throws StrongTypingException on DBNull. This class
            /// does not relate StartPrice, ReservePrice and BuyNowPrice to one another, so any
            /// ordering between the three prices is up to the code that assigns them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StartPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableAuctions.StartPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartPrice\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.StartPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// ReservePrice is read on its own with the same decimal unboxing. A DBNull cell throws
            /// rather than reading as zero, so IsReservePriceNull is the only way to detect an
            /// unset reserve without catching.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ReservePrice {
                get {
                    try {
                        return ((decimal)(this[this.tableAuctions.ReservePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReservePrice\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.ReservePriceColumn] = value;
                }
            }
            
            /// <summary>
            /// BuyNowPrice follows the decimal pattern. Assigning 0m stores a real zero that
            /// IsBuyNowPriceNull reports as non-null, while SetBuyNowPriceNull makes the getter
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BuyNowPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableAuctions.BuyNowPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyNowPrice\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.BuyNowPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// BrandNew unboxes to bool. A DBNull cell throws StrongTypingException, so a missing
            /// value is never silently reported as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool BrandNew {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.BrandNewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrandNew\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.BrandNewColumn] = value;
                }
            }
            
            /// <summary>
            /// Duration returns the stored int unchanged, with no unit conversion or range check,
            /// so any value written through the setter, including negatives, reads back the same.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Duration {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.DurationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Duration\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.DurationColumn] = value;
                }
            }
            
            /// <summary>
            /// PickupOption is an int read by unboxing. The getter does no mapping of the number,
            /// and a DBNull cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PickupOption {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.PickupOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PickupOption\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.PickupOptionColumn] = value;
                }
            }
            
            /// <summary>
            /// ShippingOption behaves like PickupOption: it returns the raw int, and
            /// IsShippingOptionNull must be checked first if the cell can be DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingOption {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.ShippingOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShippingOption\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.ShippingOptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Category returns "" for a DBNull cell through IsCategoryNull, so an empty category
            /// and an unset one read the same here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    if (this.IsCategoryNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAuctions.CategoryColumn]));
                    }
                }
                set {
                    this[this.tableAuctions.CategoryColumn] = value;
                }
            }
            
            /// <summary>
            /// NextSchedule unboxes the cell to DateTime and returns the stored value as is, with
            /// no time-zone or Kind adjustment. A DBNull cell throws StrongTypingException, so
            /// callers that allow an empty schedule should test IsNextScheduleNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime NextSchedule {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAuctions.NextScheduleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NextSchedule\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning a DateTime stores that exact value, and reading it back returns
                    // the same ticks and Kind. SetNextScheduleNull is the only way shown here to
                    // clear the cell.
                    this[this.tableAuctions.NextScheduleColumn] = value;
                }
            }
            
            /// <summary>
            /// ListingCount is a plain int read. The property only reads and writes the stored
            /// number and does not count or increment anything itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ListingCount {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.ListingCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ListingCount\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.ListingCountColumn] = value;
                }
            }
            
            /// <summary>
            /// FixedPriceDuration returns the stored int with no link to Duration or to the
            /// fixed-price flags. A DBNull cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FixedPriceDuration {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.FixedPriceDurationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedPriceDuration\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.FixedPriceDurationColumn] = value;
                }
            }
            
            /// <summary>
            /// FixedPriceUnsoldOnly uses the bool unboxing pattern. DBNull throws instead of
            /// reading as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FixedPriceUnsoldOnly {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.FixedPriceUnsoldOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedPriceUnsoldOnly\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.FixedPriceUnsoldOnlyColumn] = value;
                }
            }
            
            /// <summary>
            /// PauseOnMinimum is a stored bool flag. The getter evaluates nothing and returns the
            /// cell, throwing StrongTypingException when it is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PauseOnMinimum {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.PauseOnMinimumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PauseOnMinimum\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.PauseOnMinimumColumn] = value;
                }
            }
            
            /// <summary>
            /// RelistWhenSold returns the stored bool and has no tie to RelistMaxListings here.
            /// Each column is read and written on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RelistWhenSold {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.RelistWhenSoldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RelistWhenSold\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.RelistWhenSoldColumn] = value;
                }
            }
            
            /// <summary>
            /// RelistMaxListings returns the raw stored int. Nothing here compares it with
            /// ListingCount or limits it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RelistMaxListings {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.RelistMaxListingsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RelistMaxListings\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.RelistMaxListingsColumn] = value;
                }
            }
            
            /// <summary>
            /// PartQuantity unboxes to int, and a DBNull cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PartQuantity {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.PartQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartQuantity\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.PartQuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// SellingAllParts is a bool read independently of PartQuantity. Setting one never
            /// changes the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SellingAllParts {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.SellingAllPartsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellingAllParts\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.SellingAllPartsColumn] = value;
                }
            }
            
            /// <summary>
            /// GroupID keeps 0 and DBNull distinct: a stored 0 reads back as 0, while DBNull throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GroupID {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.GroupIDColumn] = value;
                }
            }
            
            /// <summary>
            /// AllowBidsFrom returns the raw stored int with no interpretation. IsAllowBidsFromNull
            /// is not among the helpers in this class, so catching StrongTypingException is the
            /// only way shown here to handle a DBNull cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AllowBidsFrom {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.AllowBidsFromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllowBidsFrom\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.AllowBidsFromColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull(DataColumn) returns true only when the cell holds DBNull. An empty
            /// string or a default value counts as non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubtitleNull() {
                return this.IsNull(this.tableAuctions.SubtitleColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value. The write goes through the same
            /// indexer as the typed setters, so it is recorded as a change. If the column disallows
            /// nulls, the table rejects it with NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubtitleNull() {
                this[this.tableAuctions.SubtitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsSubtitleEnabledNull and SetSubtitleEnabledNull form the usual test-and-clear pair
            /// for their column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubtitleEnabledNull() {
                return this.IsNull(this.tableAuctions.SubtitleEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubtitleEnabledNull() {
                this[this.tableAuctions.SubtitleEnabledColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsPartNumberNull reports whether the PartNumber cell currently holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartNumberNull() {
                return this.IsNull(this.tableAuctions.PartNumberColumn);
            }
            
            /// <summary>
            /// After SetPartNumberNull, IsPartNumberNull returns true until a new value is written
            /// to that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartNumberNull() {
                this[this.tableAuctions.PartNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This is the guard for the FixedPrice getter. When it returns false, the cell holds a
            /// non-null value that the getter can unbox.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedPriceNull() {
                return this.IsNull(this.tableAuctions.FixedPriceColumn);
            }
            
            /// <summary>
            /// After this call the FixedPrice getter throws StrongTypingException until a decimal
            /// is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedPriceNull() {
                this[this.tableAuctions.FixedPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check IsFixedPriceEnabledNull before reading FixedPriceEnabled if the flag may never
            /// have been set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedPriceEnabledNull() {
                return this.IsNull(this.tableAuctions.FixedPriceEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedPriceEnabledNull() {
                this[this.tableAuctions.FixedPriceEnabledColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsPromotionsNull distinguishes an empty Promotions cell from a stored 0, which the
            /// getter alone cannot do without throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPromotionsNull() {
                return this.IsNull(this.tableAuctions.PromotionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPromotionsNull() {
                this[this.tableAuctions.PromotionsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsPaymentOptionsNull is the non-throwing check for the PaymentOptions cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentOptionsNull() {
                return this.IsNull(this.tableAuctions.PaymentOptionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentOptionsNull() {
                this[this.tableAuctions.PaymentOptionsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The PaymentOther getter calls this method to choose between returning "" and casting
            /// the cell. Changing this test changes what that getter returns for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentOtherNull() {
                return this.IsNull(this.tableAuctions.PaymentOtherColumn);
            }
            
            /// <summary>
            /// After SetPaymentOtherNull, PaymentOther reads as "" and IsPaymentOtherNull returns
            /// true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentOtherNull() {
                this[this.tableAuctions.PaymentOtherColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsSendBuyerEmailNull lets callers detect an unset flag without catching
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendBuyerEmailNull() {
                return this.IsNull(this.tableAuctions.SendBuyerEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendBuyerEmailNull() {
                this[this.tableAuctions.SendBuyerEmailColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Name getter depends on this test to return "" for DBNull rather than attempt a
            /// string cast that would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableAuctions.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableAuctions.NameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Title getter relies on this check in the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableAuctions.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tableAuctions.TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Description getter uses this test to fall back to "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAuctions.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAuctions.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsStartPriceNull is the guard to call before reading StartPrice when the cell may be
            /// empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartPriceNull() {
                return this.IsNull(this.tableAuctions.StartPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartPriceNull() {
                this[this.tableAuctions.StartPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsReservePriceNull tells an unset reserve from a stored zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReservePriceNull() {
                return this.IsNull(this.tableAuctions.ReservePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReservePriceNull() {
                this[this.tableAuctions.ReservePriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsBuyNowPriceNull returns true only for DBNull. A stored 0m returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyNowPriceNull() {
                return this.IsNull(this.tableAuctions.BuyNowPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyNowPriceNull() {
                this[this.tableAuctions.BuyNowPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsBrandNewNull reports an unset BrandNew flag that the getter would otherwise throw
            /// on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandNewNull() {
                return this.IsNull(this.tableAuctions.BrandNewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrandNewNull() {
                this[this.tableAuctions.BrandNewColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsDurationNull is the non-throwing check for the Duration cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDurationNull() {
                return this.IsNull(this.tableAuctions.DurationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDurationNull() {
                this[this.tableAuctions.DurationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsPickupOptionNull guards PickupOption reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPickupOptionNull() {
                return this.IsNull(this.tableAuctions.PickupOptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPickupOptionNull() {
                this[this.tableAuctions.PickupOptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsShippingOptionNull guards ShippingOption reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingOptionNull() {
                return this.IsNull(this.tableAuctions.ShippingOptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingOptionNull() {
                this[this.tableAuctions.ShippingOptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Category getter calls this to decide on its "" fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNull() {
                return this.IsNull(this.tableAuctions.CategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryNull() {
                this[this.tableAuctions.CategoryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsNextScheduleNull is the only way here to detect an empty schedule cell without
            /// catching StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNextScheduleNull() {
                return this.IsNull(this.tableAuctions.NextScheduleColumn);
            }
            
            /// <summary>
            /// After this call NextSchedule throws on read until a DateTime is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNextScheduleNull() {
                this[this.tableAuctions.NextScheduleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsListingCountNull distinguishes an empty ListingCount cell from a stored 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsListingCountNull() {
                return this.IsNull(this.tableAuctions.ListingCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetListingCountNull() {
                this[this.tableAuctions.ListingCountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsFixedPriceDurationNull guards FixedPriceDuration reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedPriceDurationNull() {
                return this.IsNull(this.tableAuctions.FixedPriceDurationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedPriceDurationNull() {
                this[this.tableAuctions.FixedPriceDurationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsFixedPriceUnsoldOnlyNull reports an unset FixedPriceUnsoldOnly flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedPriceUnsoldOnlyNull() {
                return this.IsNull(this.tableAuctions.FixedPriceUnsoldOnlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedPriceUnsoldOnlyNull() {
                this[this.tableAuctions.FixedPriceUnsoldOnlyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsPauseOnMinimumNull returns true only when that flag cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPauseOnMinimumNull() {
                return this.IsNull(this.tableAuctions.PauseOnMinimumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPauseOnMinimumNull() {
                this[this.tableAuctions.PauseOnMinimumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsRelistWhenSoldNull guards reads of RelistWhenSold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelistWhenSoldNull() {
                return this.IsNull(this.tableAuctions.RelistWhenSoldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRelistWhenSoldNull() {
                this[this.tableAuctions.RelistWhenSoldColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsRelistMaxListingsNull tells an unset limit from a stored number such as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelistMaxListingsNull() {
                return this.IsNull(this.tableAuctions.RelistMaxListingsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRelistMaxListingsNull() {
                this[this.tableAuctions.RelistMaxListingsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsPartQuantityNull is the non-throwing check for PartQuantity.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartQuantityNull() {
                return this.IsNull(this.tableAuctions.PartQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartQuantityNull() {
                this[this.tableAuctions.PartQuantityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsSellingAllPartsNull reports whether the SellingAllParts cell is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellingAllPartsNull() {
                return this.IsNull(this.tableAuctions.SellingAllPartsColumn);
            }
            
            /// <summary>
            /// After SetSellingAllPartsNull, the SellingAllParts getter throws
            /// StrongTypingException until a bool is written back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellingAllPartsNull() {
                this[this.tableAuctions.SellingAllPartsColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
