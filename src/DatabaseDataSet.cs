/*
 * Holds typed row wrappers for seven tables of the in-memory data set: PurchaseOrders, Currencies,
 * Suppliers, RuralDeliveryKeywords, WebshopOrderStatus, MailingLists and ProductGroups. Each row
 * class reads and writes its fields through the base DataRow indexer, keyed by the DataColumn
 * objects of its own typed table. That table is captured once when the row is built. A getter
 * casts the stored object to its property type. Most getters turn the InvalidCastException raised
 * by a DBNull value into a StrongTypingException, so callers should test the matching Is...Null
 * method before reading a column that may be empty. The Set...Null methods write Convert.DBNull
 * back into the column.
 */
namespace AuctionManager {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class databaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PurchaseOrdersRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed table that owns this row, kept so every accessor can reach its DataColumn
            /// objects (IDColumn, DateColumn and so on) without casting Table again on each access.
            /// </summary>
            private PurchaseOrdersDataTable tablePurchaseOrders;

            /// <summary>
            /// Rows are built only through a DataRowBuilder from the owning table, not constructed
            /// directly by callers, which is why this constructor is internal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal PurchaseOrdersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // base(rb) has already attached the row to its table, so Table is set here; if the
                // row belonged to a table of another type, this cast would throw
                // InvalidCastException and no row would be created.
                this.tablePurchaseOrders = ((PurchaseOrdersDataTable)(this.Table));
            }

            /// <summary>
            /// Key column accessor with no DBNull handling, unlike the other columns of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    // Has no try/catch, so a DBNull in the ID column surfaces as a raw
                    // InvalidCastException rather than a StrongTypingException.
                    return ((int)(this[this.tablePurchaseOrders.IDColumn]));
                }
                set {
                    // Writes through the DataRow indexer, so the table's column type and
                    // constraints are checked there, and ColumnChanging and ColumnChanged events
                    // fire for this write.
                    this[this.tablePurchaseOrders.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime Date {
                get {
                    // Unboxes the stored object; a DBNull value cannot be cast to DateTime, so the
                    // cast throws and the catch below takes over.
                    try {
                        return ((global::System.DateTime)(this[this.tablePurchaseOrders.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure and keeps the original exception as the inner
                        // exception; only InvalidCastException is caught, so any other error from
                        // the indexer passes through unchanged.
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning a DateTime always stores a real value; to clear the column, call
                    // SetDateNull instead, because a DateTime cannot hold DBNull.
                    this[this.tablePurchaseOrders.DateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int SupplierID {
                get {
                    // For example, a purchase order saved without a supplier holds DBNull here, so
                    // reading SupplierID throws StrongTypingException; check IsSupplierIDNull
                    // first.
                    try {
                        return ((int)(this[this.tablePurchaseOrders.SupplierIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierID\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    // Writes only the supplier key; no check against the Suppliers table happens
                    // in this setter, so any such rule is left to the data set's own constraints.
                    this[this.tablePurchaseOrders.SupplierIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SupplierInvoiceNo {
                get {
                    // Casting DBNull to string also fails, so this getter never returns null for
                    // an empty column; it throws StrongTypingException instead.
                    try {
                        return ((string)(this[this.tablePurchaseOrders.SupplierInvoiceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierInvoiceNo\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrders.SupplierInvoiceNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int CurrencyID {
                get {
                    try {
                        // Same unbox-and-wrap pattern as SupplierID: an int column holding DBNull
                        // gives a StrongTypingException, not zero.
                        return ((int)(this[this.tablePurchaseOrders.CurrencyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyID\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrders.CurrencyIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal ExchangeRate {
                get {
                    try {
                        // Reads the rate stored on this purchase order row itself; nothing here
                        // looks it up from the Currencies row named by CurrencyID.
                        return ((decimal)(this[this.tablePurchaseOrders.ExchangeRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExchangeRate\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    // Setting the rate does not touch Subtotal, Total or Shipping; each setter in
                    // this row writes only its own column.
                    this[this.tablePurchaseOrders.ExchangeRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal Subtotal {
                get {
                    try {
                        // Subtotal, Total and Shipping are separate stored columns, and reading
                        // one never derives it from the others.
                        return ((decimal)(this[this.tablePurchaseOrders.SubtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subtotal\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    // Changing Subtotal leaves Total as it was, so code that keeps them consistent
                    // must set both.
                    this[this.tablePurchaseOrders.SubtotalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Note {
                get {
                    try {
                        // An empty Note throws rather than returning an empty string, unlike the
                        // Keyword and Label getters further down that swap DBNull for
                        // string.Empty.
                        return ((string)(this[this.tablePurchaseOrders.NoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Note\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrders.NoteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal Total {
                get {
                    try {
                        // Returns whatever decimal was last stored; it is not recomputed from
                        // Subtotal and Shipping at read time.
                        return ((decimal)(this[this.tablePurchaseOrders.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrders.TotalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal Shipping {
                get {
                    try {
                        // Unboxes to decimal; a DBNull value raises StrongTypingException through
                        // the catch below.
                        return ((decimal)(this[this.tablePurchaseOrders.ShippingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Shipping\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrders.ShippingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Status {
                get {
                    try {
                        // Returns the raw integer stored in the column; no mapping to named values
                        // happens here.
                        return ((int)(this[this.tablePurchaseOrders.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrders.StatusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string PurchaseNo {
                get {
                    try {
                        // A DBNull PurchaseNo raises StrongTypingException rather than giving null
                        // or an empty string.
                        return ((string)(this[this.tablePurchaseOrders.PurchaseNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurchaseNo\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrders.PurchaseNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool GST {
                get {
                    try {
                        // A DBNull value throws rather than reading as false, so an unset column
                        // is distinct from a stored false.
                        return ((bool)(this[this.tablePurchaseOrders.GSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GST\' in table \'PurchaseOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrders.GSTColumn] = value;
                }
            }

            /// <summary>
            /// Lets callers test the Date column before reading Date, which would otherwise throw
            /// on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDateNull() {
                // DataRow.IsNull compares the column value with DBNull, so no cast happens and
                // this call never throws a cast error.
                return this.IsNull(this.tablePurchaseOrders.DateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDateNull() {
                // Convert.DBNull is the same object as DBNull.Value; after this write IsDateNull
                // returns true and reading Date throws.
                this[this.tablePurchaseOrders.DateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSupplierIDNull() {
                // Check before reading SupplierID: true means the getter would throw
                // StrongTypingException.
                return this.IsNull(this.tablePurchaseOrders.SupplierIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSupplierIDNull() {
                // Clears the supplier key by storing DBNull, the only way to empty an int column
                // through this row.
                this[this.tablePurchaseOrders.SupplierIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CurrenciesRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed Currencies table this row belongs to, cached so the accessors can index by its
            /// columns.
            /// </summary>
            private CurrenciesDataTable tableCurrencies;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal CurrenciesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Runs after base(rb) has linked the row to its table; a table of another type
                // would make this cast throw.
                this.tableCurrencies = ((CurrenciesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    // Like the other ID getters, this has no catch block, so DBNull here gives an
                    // InvalidCastException.
                    return ((int)(this[this.tableCurrencies.IDColumn]));
                }
                set {
                    this[this.tableCurrencies.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    try {
                        // A currency row with no Name throws StrongTypingException here; use
                        // IsNameNull to test first.
                        return ((string)(this[this.tableCurrencies.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Currencies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurrencies.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal ExchangeRate {
                get {
                    try {
                        // Rate stored on the currency row; a DBNull value reaches the catch below
                        // as a failed unbox to decimal.
                        return ((decimal)(this[this.tableCurrencies.ExchangeRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExchangeRate\' in table \'Currencies\' is DBNull.", e);
                    }
                }
                set {
                    // Writes only this currency's rate; nothing in this setter updates the
                    // ExchangeRate stored on PurchaseOrders rows.
                    this[this.tableCurrencies.ExchangeRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNameNull() {
                // True when Name holds DBNull, which is exactly when the Name getter would throw.
                return this.IsNull(this.tableCurrencies.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNameNull() {
                // Storing DBNull makes later reads of Name throw until a string is assigned again.
                this[this.tableCurrencies.NameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsExchangeRateNull() {
                // Read this before ExchangeRate: a true result means the decimal getter would
                // fail.
                return this.IsNull(this.tableCurrencies.ExchangeRateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetExchangeRateNull() {
                // Clears the rate; reading ExchangeRate afterward throws StrongTypingException
                // until a new value is set.
                this[this.tableCurrencies.ExchangeRateColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SuppliersRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed Suppliers table for this row, set once in the constructor and used by every
            /// accessor below.
            /// </summary>
            private SuppliersDataTable tableSuppliers;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SuppliersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts the owning table to its typed form so each column accessor can reach the
                // Suppliers DataColumn objects.
                this.tableSuppliers = ((SuppliersDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    // No DBNull guard on the key, so an empty ID gives InvalidCastException from
                    // the unbox.
                    return ((int)(this[this.tableSuppliers.IDColumn]));
                }
                set {
                    this[this.tableSuppliers.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    try {
                        // Each string getter in this row throws on DBNull; none of them falls back
                        // to an empty string.
                        return ((string)(this[this.tableSuppliers.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Suppliers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSuppliers.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Address {
                get {
                    try {
                        // Empty addresses throw StrongTypingException; test with IsAddressNull
                        // before reading.
                        return ((string)(this[this.tableSuppliers.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'Suppliers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSuppliers.AddressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int CurrencyID {
                get {
                    try {
                        // Reads the supplier's own currency key; it is separate from the
                        // CurrencyID stored on each purchase order row.
                        return ((int)(this[this.tableSuppliers.CurrencyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyID\' in table \'Suppliers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSuppliers.CurrencyIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Note {
                get {
                    try {
                        // DBNull in Note becomes a StrongTypingException carrying the table and
                        // column names.
                        return ((string)(this[this.tableSuppliers.NoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Note\' in table \'Suppliers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSuppliers.NoteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BankDetails {
                get {
                    try {
                        // Casts the stored text to string; a DBNull value takes the catch path
                        // below.
                        return ((string)(this[this.tableSuppliers.BankDetailsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BankDetails\' in table \'Suppliers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSuppliers.BankDetailsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Website {
                get {
                    try {
                        // Same pattern: any non-string value, DBNull included, fails the cast and
                        // is rethrown as StrongTypingException.
                        return ((string)(this[this.tableSuppliers.WebsiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Website\' in table \'Suppliers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSuppliers.WebsiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNameNull() {
                // Lets callers test Name without triggering the getter's exception.
                return this.IsNull(this.tableSuppliers.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNameNull() {
                // Stores DBNull; IsNameNull then returns true.
                this[this.tableSuppliers.NameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAddressNull() {
                // True means the Address getter would throw for this row.
                return this.IsNull(this.tableSuppliers.AddressColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAddressNull() {
                // Clears Address by storing DBNull rather than an empty string, so IsAddressNull
                // reports true afterward.
                this[this.tableSuppliers.AddressColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCurrencyIDNull() {
                // Needed before reading CurrencyID, since an int property cannot return a null
                // value.
                return this.IsNull(this.tableSuppliers.CurrencyIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCurrencyIDNull() {
                // The only way to empty the int CurrencyID column through this row.
                this[this.tableSuppliers.CurrencyIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNoteNull() {
                // Tests Note for DBNull without a cast.
                return this.IsNull(this.tableSuppliers.NoteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNoteNull() {
                // After this write, reading Note throws until a string is assigned.
                this[this.tableSuppliers.NoteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBankDetailsNull() {
                // Checks BankDetails for DBNull without calling the throwing getter.
                return this.IsNull(this.tableSuppliers.BankDetailsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBankDetailsNull() {
                // Stores DBNull, so IsBankDetailsNull returns true and the getter throws.
                this[this.tableSuppliers.BankDetailsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWebsiteNull() {
                // True when Website holds DBNull.
                return this.IsNull(this.tableSuppliers.WebsiteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWebsiteNull() {
                // Clears Website; an empty string assigned through the setter would instead count
                // as a value, not as null.
                this[this.tableSuppliers.WebsiteColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RuralDeliveryKeywordsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed RuralDeliveryKeywords table, cached by the constructor for column lookups.
            /// </summary>
            private RuralDeliveryKeywordsDataTable tableRuralDeliveryKeywords;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal RuralDeliveryKeywordsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Runs after the base constructor has attached the row, so Table is already set
                // when it is cast.
                this.tableRuralDeliveryKeywords = ((RuralDeliveryKeywordsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    // Key getter without a catch; DBNull here raises InvalidCastException
                    // directly.
                    return ((int)(this[this.tableRuralDeliveryKeywords.IDColumn]));
                }
                set {
                    this[this.tableRuralDeliveryKeywords.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Keyword {
                get {
                    // Unlike most getters in this file, Keyword checks for DBNull first instead of
                    // catching a failed cast.
                    if (this.IsKeywordNull()) {
                        // Returns string.Empty for a null keyword, so this getter cannot tell an
                        // empty stored string from DBNull; use IsKeywordNull when the difference
                        // matters.
                        return string.Empty;
                    }
                    else {
                        // Reached only when the column is not DBNull, so the cast to string
                        // succeeds for any string value.
                        return ((string)(this[this.tableRuralDeliveryKeywords.KeywordColumn]));
                    }
                }
                set {
                    // Assigning string.Empty stores an empty string, not DBNull; use
                    // SetKeywordNull to make the column null.
                    this[this.tableRuralDeliveryKeywords.KeywordColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsKeywordNull() {
                // The only way to tell a null keyword apart from an empty one, since the Keyword
                // getter returns string.Empty for both.
                return this.IsNull(this.tableRuralDeliveryKeywords.KeywordColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetKeywordNull() {
                // Makes the Keyword getter return string.Empty and IsKeywordNull return true.
                this[this.tableRuralDeliveryKeywords.KeywordColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WebshopOrderStatusRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed WebshopOrderStatus table, cached so each accessor can index by its columns.
            /// </summary>
            private WebshopOrderStatusDataTable tableWebshopOrderStatus;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal WebshopOrderStatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts the attached table to its typed form; a table of another type would make
                // construction throw.
                this.tableWebshopOrderStatus = ((WebshopOrderStatusDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    // Key getter without DBNull handling, so a null ID throws
                    // InvalidCastException.
                    return ((int)(this[this.tableWebshopOrderStatus.IDColumn]));
                }
                set {
                    this[this.tableWebshopOrderStatus.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LanguageID {
                get {
                    try {
                        // An unset LanguageID raises StrongTypingException rather than returning
                        // zero; check IsLanguageIDNull first.
                        return ((int)(this[this.tableWebshopOrderStatus.LanguageIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LanguageID\' in table \'WebshopOrderStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWebshopOrderStatus.LanguageIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    try {
                        // DBNull in Name fails the string cast and is rethrown with the column and
                        // table named.
                        return ((string)(this[this.tableWebshopOrderStatus.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'WebshopOrderStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWebshopOrderStatus.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int SaleStatusID {
                get {
                    try {
                        // Returns the stored integer as is; it is not resolved into any other row
                        // here.
                        return ((int)(this[this.tableWebshopOrderStatus.SaleStatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaleStatusID\' in table \'WebshopOrderStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWebshopOrderStatus.SaleStatusIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLanguageIDNull() {
                // True means the LanguageID getter would throw.
                return this.IsNull(this.tableWebshopOrderStatus.LanguageIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLanguageIDNull() {
                // Stores DBNull in LanguageID, the only way to empty this int column through the
                // row.
                this[this.tableWebshopOrderStatus.LanguageIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNameNull() {
                // Checks Name for DBNull without a cast.
                return this.IsNull(this.tableWebshopOrderStatus.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNameNull() {
                // After this write the Name getter throws until a new string is set.
                this[this.tableWebshopOrderStatus.NameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSaleStatusIDNull() {
                // Read this before SaleStatusID, since the int getter cannot return null.
                return this.IsNull(this.tableWebshopOrderStatus.SaleStatusIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSaleStatusIDNull() {
                // Clears SaleStatusID by storing DBNull.
                this[this.tableWebshopOrderStatus.SaleStatusIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MailingListsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed MailingLists table for this row, set once in the constructor.
            /// </summary>
            private MailingListsDataTable tableMailingLists;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal MailingListsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Runs after base(rb), so Table is already set; the cast gives typed access to the
                // MailingLists columns.
                this.tableMailingLists = ((MailingListsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    // Key getter with no catch; DBNull here surfaces as InvalidCastException.
                    return ((int)(this[this.tableMailingLists.IDColumn]));
                }
                set {
                    this[this.tableMailingLists.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Label {
                get {
                    // Label tests for DBNull first and returns string.Empty instead of throwing,
                    // the same approach as Keyword.
                    if (this.IsLabelNull()) {
                        // Callers therefore see string.Empty for both a null and an empty label;
                        // IsLabelNull tells the two apart.
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableMailingLists.LabelColumn]));
                    }
                }
                set {
                    this[this.tableMailingLists.LabelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Cards {
                get {
                    try {
                        // Cards gets no empty-string fallback: DBNull here throws
                        // StrongTypingException, unlike Label in the same row.
                        return ((string)(this[this.tableMailingLists.CardsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cards\' in table \'MailingLists\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMailingLists.CardsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LastTemplate {
                get {
                    try {
                        // An unset LastTemplate throws rather than reading as zero, so test
                        // IsLastTemplateNull first.
                        return ((int)(this[this.tableMailingLists.LastTemplateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastTemplate\' in table \'MailingLists\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMailingLists.LastTemplateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLabelNull() {
                // Distinguishes a DBNull label from an empty string, which the Label getter cannot
                // do.
                return this.IsNull(this.tableMailingLists.LabelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLabelNull() {
                // Afterward Label reads as string.Empty and IsLabelNull returns true.
                this[this.tableMailingLists.LabelColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCardsNull() {
                // True when Cards holds DBNull, which is exactly when the Cards getter would
                // throw.
                return this.IsNull(this.tableMailingLists.CardsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCardsNull() {
                // Clears Cards by storing DBNull; the Cards getter throws after this write.
                this[this.tableMailingLists.CardsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLastTemplateNull() {
                // Check before reading LastTemplate, since the int getter cannot return null.
                return this.IsNull(this.tableMailingLists.LastTemplateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLastTemplateNull() {
                // The only way to empty the int LastTemplate column through this row.
                this[this.tableMailingLists.LastTemplateColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProductGroupsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed ProductGroups table, cached so the accessors can index by its columns.
            /// </summary>
            private ProductGroupsDataTable tableProductGroups;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ProductGroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts the table the builder attached; the typed reference serves every accessor
                // below.
                this.tableProductGroups = ((ProductGroupsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    // Key getter with no DBNull handling, so an empty ID throws
                    // InvalidCastException.
                    return ((int)(this[this.tableProductGroups.IDColumn]));
                }
                set {
                    this[this.tableProductGroups.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Label {
                get {
                    try {
                        // This Label throws on DBNull, unlike MailingListsRow.Label, which returns
                        // string.Empty.
                        return ((string)(this[this.tableProductGroups.LabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Label\' in table \'ProductGroups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductGroups.LabelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Order {
                get {
                    try {
                        // Returns the stored integer as is; nothing here sorts rows or keeps these
                        // values unique across groups.
                        return ((int)(this[this.tableProductGroups.OrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Order\' in table \'ProductGroups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductGroups.OrderColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLabelNull() {
                // True means the Label getter of this row would throw StrongTypingException.
                return this.IsNull(this.tableProductGroups.LabelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLabelNull() {
                this[this.tableProductGroups.LabelColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderNull() {
                // True when Order holds DBNull; reading Order would then throw.
                return this.IsNull(this.tableProductGroups.OrderColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderNull() {
                // Clears Order by storing DBNull, the only way to empty this int column through
                // the row.
                this[this.tableProductGroups.OrderColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
