/*
 * Gives typed, null-aware access to the cells of purchase order, purchase order part, crash report
 * and attention queue rows, and defines event argument classes that pair a typed row with the
 * DataRowAction applied to it. Each row class casts its owning table to the typed table in its
 * constructor, then reads and writes cells through that table's column objects using the base
 * DataRow indexer. Getters unbox the stored object to the column's CLR type, and most of them
 * rethrow the failed cast on a DBNull cell as StrongTypingException. The ID getters skip that
 * wrapping, and the crash report text getters return an empty string instead. Callers check
 * IsXNull before reading a nullable column and call SetXNull to clear one.
 */
namespace AuctionManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class databaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PurchaseOrdersRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Returns true when the SupplierInvoiceNo cell holds DBNull, which is how a DataRow
            /// stores a missing value. Check it before any typed read, because casting a DBNull
            /// cell to a CLR type fails. The U1 return attribute marshals the bool as a single byte
            /// when it crosses an interop boundary, and it has the same effect on every IsXNull
            /// method in this file.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSupplierInvoiceNoNull() {
                return this.IsNull(this.tablePurchaseOrders.SupplierInvoiceNoColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, not null, because DBNull is the DataRow marker for a missing
            /// value. The write goes through the normal indexer path, so it raises the table's
            /// column and row change events and turns an Unchanged row into a Modified one. If the
            /// column disallows nulls, the assignment throws instead of clearing the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupplierInvoiceNoNull() {
                this[this.tablePurchaseOrders.SupplierInvoiceNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use this before reading CurrencyID as a number; a true result means no currency has
            /// been recorded for this order row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsCurrencyIDNull() {
                return this.IsNull(this.tablePurchaseOrders.CurrencyIDColumn);
            }
            
            /// <summary>
            /// Clears only the CurrencyID cell. ExchangeRate is left as it was, so a caller who
            /// removes the currency also decides separately whether to clear the rate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyIDNull() {
                this[this.tablePurchaseOrders.CurrencyIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ExchangeRate holds DBNull. A null rate is different from a stored zero:
            /// zero reads back as a number, while DBNull makes a typed cast fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsExchangeRateNull() {
                return this.IsNull(this.tablePurchaseOrders.ExchangeRateColumn);
            }
            
            /// <summary>
            /// Writes DBNull into ExchangeRate through the indexer, which raises the same change
            /// events as an ordinary value assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExchangeRateNull() {
                this[this.tablePurchaseOrders.ExchangeRateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes a Subtotal that was never set from one that is zero. IsNull returns
            /// false for a stored zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSubtotalNull() {
                return this.IsNull(this.tablePurchaseOrders.SubtotalColumn);
            }
            
            /// <summary>
            /// Only the Subtotal column is written here; Total and GST keep their current cells,
            /// and nothing in this row recomputes them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubtotalNull() {
                this[this.tablePurchaseOrders.SubtotalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Note is text, so this test is the only way to tell a missing note from a stored
            /// empty string. IsNull returns false for an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNoteNull() {
                return this.IsNull(this.tablePurchaseOrders.NoteColumn);
            }
            
            /// <summary>
            /// Sets Note to DBNull rather than to an empty string. Afterwards IsNoteNull returns
            /// true, which it would not after storing an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoteNull() {
                this[this.tablePurchaseOrders.NoteColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Total is DBNull. Test it before summing totals across rows,
            /// because one null cell would make a typed cast fail partway through the loop.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTotalNull() {
                return this.IsNull(this.tablePurchaseOrders.TotalColumn);
            }
            
            /// <summary>
            /// Clears Total alone, independent of Subtotal, Shipping and GST, which each have their
            /// own clearing method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tablePurchaseOrders.TotalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells whether a Shipping amount is recorded for this order. DBNull means no value,
            /// while zero is a real stored amount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsShippingNull() {
                return this.IsNull(this.tablePurchaseOrders.ShippingColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Shipping. The row state and change events follow the same rules
            /// as for any other assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingNull() {
                this[this.tablePurchaseOrders.ShippingColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Status holds DBNull, so a caller can choose a default before
            /// interpreting the status.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsStatusNull() {
                return this.IsNull(this.tablePurchaseOrders.StatusColumn);
            }
            
            /// <summary>
            /// Leaves the row with no Status at all, which is not the same as any stored status
            /// value; code reading Status should check IsStatusNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tablePurchaseOrders.StatusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when PurchaseNo is DBNull. Use it to detect rows that have not yet been given a
            /// purchase number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPurchaseNoNull() {
                return this.IsNull(this.tablePurchaseOrders.PurchaseNoColumn);
            }
            
            /// <summary>
            /// Clears PurchaseNo by storing DBNull. The other identifying columns of the row are
            /// not touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseNoNull() {
                this[this.tablePurchaseOrders.PurchaseNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the GST cell for DBNull. A row can hold a Subtotal and a Total while GST is
            /// still missing, because each column is tested independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsGSTNull() {
                return this.IsNull(this.tablePurchaseOrders.GSTColumn);
            }
            
            /// <summary>
            /// Stores DBNull into GST only; Subtotal and Total keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGSTNull() {
                this[this.tablePurchaseOrders.GSTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class PurchaseOrderPartsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table, set once in the constructor so that every accessor can reach its
            /// column objects without casting Table again. All indexer calls in this class depend
            /// on it being assigned.
            /// </summary>
            private PurchaseOrderPartsDataTable tablePurchaseOrderParts;
            
            /// <summary>
            /// Takes a DataRowBuilder, which a DataTable supplies when it creates a new row.
            /// base(rb) attaches the row to that table before the cast below reads Table; if the
            /// table is not a PurchaseOrderPartsDataTable, the cast throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PurchaseOrderPartsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePurchaseOrderParts = ((PurchaseOrderPartsDataTable)(this.Table));
            }
            
            /// <summary>
            /// This getter has no try/catch, unlike the other getters in this class. If ID holds
            /// DBNull, the caller receives a plain InvalidCastException rather than a
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tablePurchaseOrderParts.IDColumn]));
                }
                set {
                    this[this.tablePurchaseOrderParts.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the cell to int. On a DBNull cell the cast throws InvalidCastException,
            /// which is rethrown as StrongTypingException with the original as its inner exception.
            /// Call IsPurchaseOrderIDNull first to avoid it. The setter boxes the int and hands it
            /// to the indexer, which raises the change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PurchaseOrderID {
                get {
                    try {
                        return ((int)(this[this.tablePurchaseOrderParts.PurchaseOrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurchaseOrderID\' in table \'PurchaseOrderParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderParts.PurchaseOrderIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Same rule as PurchaseOrderID: a DBNull PartID throws StrongTypingException on read,
            /// so check IsPartIDNull first. Any int can be assigned, and nothing here checks that
            /// it matches an existing part.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PartID {
                get {
                    try {
                        return ((int)(this[this.tablePurchaseOrderParts.PartIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartID\' in table \'PurchaseOrderParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderParts.PartIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Even though string is a reference type, a DBNull cell still fails the string cast,
            /// so this property throws rather than returning null. A stored empty string, by
            /// contrast, reads back as empty without error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseOrderParts.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'PurchaseOrderParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderParts.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads Price as decimal, which keeps base-10 amounts exact. A DBNull cell throws
            /// StrongTypingException, so check IsPriceNull before using the price in arithmetic.
            /// Nothing here multiplies Price by Quantity.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tablePurchaseOrderParts.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'PurchaseOrderParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderParts.PriceColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes Quantity to int and wraps a DBNull cast failure in StrongTypingException. No
            /// range is enforced: a zero or negative quantity is stored and read back unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.tablePurchaseOrderParts.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'PurchaseOrderParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderParts.QuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true when the part row has no PurchaseOrderID, meaning the part is not
            /// linked to an order cell value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPurchaseOrderIDNull() {
                return this.IsNull(this.tablePurchaseOrderParts.PurchaseOrderIDColumn);
            }
            
            /// <summary>
            /// Unlinks the part row from its order by storing DBNull. Reading PurchaseOrderID
            /// afterwards throws until a new value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseOrderIDNull() {
                this[this.tablePurchaseOrderParts.PurchaseOrderIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when PartID is DBNull. Test it before reading PartID to avoid
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPartIDNull() {
                return this.IsNull(this.tablePurchaseOrderParts.PartIDColumn);
            }
            
            /// <summary>
            /// Clears PartID with DBNull. The Description and Price cells of this row are left as
            /// they were.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartIDNull() {
                this[this.tablePurchaseOrderParts.PartIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Separates a missing Description from an empty one; only DBNull makes this return
            /// true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tablePurchaseOrderParts.DescriptionColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Description. The Description getter then throws until text is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tablePurchaseOrderParts.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when no Price is stored. A price of zero still returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPriceNull() {
                return this.IsNull(this.tablePurchaseOrderParts.PriceColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Price. Any total that a caller computes from this row must skip
            /// or default the value afterwards, because reading Price will throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tablePurchaseOrderParts.PriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells whether Quantity is DBNull before it is read as an int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsQuantityNull() {
                return this.IsNull(this.tablePurchaseOrderParts.QuantityColumn);
            }
            
            /// <summary>
            /// Clears Quantity. Reading it again before assigning a value throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tablePurchaseOrderParts.QuantityColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class CrashReportsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table, cached in the constructor and used by every accessor below to
            /// find its column objects.
            /// </summary>
            private CrashReportsDataTable tableCrashReports;
            
            /// <summary>
            /// Receives the DataRowBuilder from the table that creates the row, then casts the
            /// attached Table to CrashReportsDataTable. A table of any other type makes that cast
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CrashReportsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCrashReports = ((CrashReportsDataTable)(this.Table));
            }
            
            /// <summary>
            /// No DBNull handling here: a DBNull ID surfaces as InvalidCastException, not as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableCrashReports.IDColumn]));
                }
                set {
                    this[this.tableCrashReports.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes Date to DateTime. There is no fallback value, so a DBNull date throws
            /// StrongTypingException; call IsDateNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCrashReports.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'CrashReports\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrashReports.DateColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the throwing getters, this one returns an empty string when Message is
            /// DBNull, so reading it cannot tell a missing message from an empty stored one. For
            /// example, after SetMessageNull, Message reads as empty while IsMessageNull returns
            /// true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Message {
                get {
                    if (this.IsMessageNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableCrashReports.MessageColumn]));
                    }
                }
                set {
                    this[this.tableCrashReports.MessageColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the same pattern as Message: a DBNull cell reads as an empty string instead
            /// of throwing. Use IsExceptionNull to find out whether any exception text was stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Exception {
                get {
                    if (this.IsExceptionNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableCrashReports.ExceptionColumn]));
                    }
                }
                set {
                    this[this.tableCrashReports.ExceptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns an empty string for a DBNull ActivityLog, so callers can append to or
            /// display the log without a null check. Only the setter stores a real value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActivityLog {
                get {
                    if (this.IsActivityLogNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableCrashReports.ActivityLogColumn]));
                    }
                }
                set {
                    this[this.tableCrashReports.ActivityLogColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns an empty string when ErrorLog is DBNull. Assigning an empty string through
            /// the setter stores an actual value, so IsErrorLogNull then returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ErrorLog {
                get {
                    if (this.IsErrorLogNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableCrashReports.ErrorLogColumn]));
                    }
                }
                set {
                    this[this.tableCrashReports.ErrorLogColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes Sent to bool and throws StrongTypingException on DBNull. A false value and a
            /// missing value therefore behave differently: false reads back normally, while DBNull
            /// throws. The U1 attributes on the getter and setter marshal the bool as one byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Sent {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tableCrashReports.SentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sent\' in table \'CrashReports\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tableCrashReports.SentColumn] = value;
                }
            }
            
            /// <summary>
            /// True when the report has no Date. Check it before reading Date, whose getter throws
            /// on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDateNull() {
                return this.IsNull(this.tableCrashReports.DateColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Date; the row keeps its other cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableCrashReports.DateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to tell whether Message is truly missing, because the Message getter
            /// returns an empty string in both cases.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMessageNull() {
                return this.IsNull(this.tableCrashReports.MessageColumn);
            }
            
            /// <summary>
            /// Clears Message with DBNull. The getter then returns an empty string instead of
            /// throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMessageNull() {
                this[this.tableCrashReports.MessageColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a missing Exception cell apart from one holding an empty string, which the
            /// getter cannot do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsExceptionNull() {
                return this.IsNull(this.tableCrashReports.ExceptionColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Exception through the indexer, which raises the usual change
            /// events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExceptionNull() {
                this[this.tableCrashReports.ExceptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ActivityLog is DBNull, even though reading the property would return an
            /// empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsActivityLogNull() {
                return this.IsNull(this.tableCrashReports.ActivityLogColumn);
            }
            
            /// <summary>
            /// Clears ActivityLog. The getter returns an empty string afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActivityLogNull() {
                this[this.tableCrashReports.ActivityLogColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks ErrorLog for DBNull, since the getter hides that state behind an empty
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsErrorLogNull() {
                return this.IsNull(this.tableCrashReports.ErrorLogColumn);
            }
            
            /// <summary>
            /// Stores DBNull into ErrorLog; IsErrorLogNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErrorLogNull() {
                this[this.tableCrashReports.ErrorLogColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Sent holds DBNull, which is a third state beside true and false. Test it
            /// before reading Sent, whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSentNull() {
                return this.IsNull(this.tableCrashReports.SentColumn);
            }
            
            /// <summary>
            /// Puts Sent into that third state by storing DBNull. The Sent getter throws
            /// StrongTypingException until a bool is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSentNull() {
                this[this.tableCrashReports.SentColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class AttentionQueItemsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table, set once in the constructor and used to look up the QueID, ID,
            /// TargetID and Text columns.
            /// </summary>
            private AttentionQueItemsDataTable tableAttentionQueItems;
            
            /// <summary>
            /// Receives the DataRowBuilder from the creating table and casts the attached Table to
            /// AttentionQueItemsDataTable. The cast throws InvalidCastException for any other table
            /// type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttentionQueItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttentionQueItems = ((AttentionQueItemsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes QueID to int and rethrows a DBNull cast failure as StrongTypingException.
            /// Check IsQueIDNull first when the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QueID {
                get {
                    try {
                        return ((int)(this[this.tableAttentionQueItems.QueIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QueID\' in table \'AttentionQueItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttentionQueItems.QueIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike QueID, this getter does not wrap a DBNull cast failure, so a DBNull ID raises
            /// InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableAttentionQueItems.IDColumn]));
                }
                set {
                    this[this.tableAttentionQueItems.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads TargetID as int, throwing StrongTypingException on DBNull. The value is stored
            /// as given, and nothing here checks that it refers to an existing row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TargetID {
                get {
                    try {
                        return ((int)(this[this.tableAttentionQueItems.TargetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetID\' in table \'AttentionQueItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttentionQueItems.TargetIDColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull Text throws StrongTypingException rather than returning null or empty. This
            /// differs from the crash report text getters, which return an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Text {
                get {
                    try {
                        return ((string)(this[this.tableAttentionQueItems.TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Text\' in table \'AttentionQueItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttentionQueItems.TextColumn] = value;
                }
            }
            
            /// <summary>
            /// True when QueID is DBNull. Use it before reading QueID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsQueIDNull() {
                return this.IsNull(this.tableAttentionQueItems.QueIDColumn);
            }
            
            /// <summary>
            /// Clears QueID by storing DBNull; reading QueID afterwards throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQueIDNull() {
                this[this.tableAttentionQueItems.QueIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells whether TargetID is missing before it is read as an int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTargetIDNull() {
                return this.IsNull(this.tableAttentionQueItems.TargetIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull in TargetID. The QueID and Text cells of this row keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetIDNull() {
                this[this.tableAttentionQueItems.TargetIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true for a DBNull Text and false for any stored string, including an empty
            /// one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTextNull() {
                return this.IsNull(this.tableAttentionQueItems.TextColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Text. The Text getter throws until new text is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTextNull() {
                this[this.tableAttentionQueItems.TextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CardsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row that the action applied to. It is set only in the constructor and is
            /// read-only afterwards.
            /// </summary>
            private CardsRow eventRow;
            
            /// <summary>
            /// What happened to the row, such as Add, Change, Delete, Commit or Rollback, taken
            /// from DataRowAction.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and the action exactly as passed, with no null check, so Row can be
            /// null if the caller passes null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CardsRowChangeEvent(CardsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the typed CardsRow, so a handler can read its columns without casting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CardsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action captured at construction. For example, a handler can skip Delete
            /// actions before it reads any cells of the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EmailsSentRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Typed row carried by the event. It is assigned once in the constructor and never
            /// replaced.
            /// </summary>
            private EmailsSentRow eventRow;
            
            /// <summary>
            /// The DataRowAction recorded with the row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Copies both arguments into the read-only fields. No validation is done on either
            /// one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmailsSentRowChangeEvent(EmailsSentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Exposes the typed EmailsSentRow for handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmailsSentRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action passed to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EmailTemplatesRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Typed EmailTemplatesRow carried by the event; read-only after construction.
            /// </summary>
            private EmailTemplatesRow eventRow;
            
            /// <summary>
            /// Action paired with the row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores row and action as given; the object does not change after this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmailTemplatesRowChangeEvent(EmailTemplatesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmailTemplatesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SalesRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// SalesRow that the action concerns, fixed at construction.
            /// </summary>
            private SalesRow eventRow;
            
            /// <summary>
            /// DataRowAction describing the change to the sales row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Captures the row and action; both getters return these values unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesRowChangeEvent(SalesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AuctionsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// AuctionsRow the event refers to.
            /// </summary>
            private AuctionsRow eventRow;
            
            /// <summary>
            /// Action applied to the auction row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both arguments without checks. The pair cannot be changed afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuctionsRowChangeEvent(AuctionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuctionsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ShippingMethodsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// ShippingMethodsRow carried by the event.
            /// </summary>
            private ShippingMethodsRow eventRow;
            
            /// <summary>
            /// Action recorded with the shipping method row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Copies the row and action into the fields that back Row and Action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShippingMethodsRowChangeEvent(ShippingMethodsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShippingMethodsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TMFeedbackRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// TMFeedbackRow carried by the event.
            /// </summary>
            private TMFeedbackRow eventRow;
            
            /// <summary>
            /// Action recorded for that row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and the action; neither is validated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMFeedbackRowChangeEvent(TMFeedbackRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMFeedbackRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TMShippingOptionsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// TMShippingOptionsRow carried by the event.
            /// </summary>
            private TMShippingOptionsRow eventRow;
            
            /// <summary>
            /// Action applied to the shipping option row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Captures both values for the read-only properties below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMShippingOptionsRowChangeEvent(TMShippingOptionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMShippingOptionsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AuctionScheduledTimesRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// AuctionScheduledTimesRow carried by the event.
            /// </summary>
            private AuctionScheduledTimesRow eventRow;
            
            /// <summary>
            /// Action recorded for the scheduled time row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and the action as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuctionScheduledTimesRowChangeEvent(AuctionScheduledTimesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuctionScheduledTimesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AuctionShippingOptionsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// AuctionShippingOptionsRow carried by the event, set once in the constructor.
            /// </summary>
            private AuctionShippingOptionsRow eventRow;
            
            /// <summary>
            /// Action passed to the constructor. No property in this class returns it, so handlers
            /// can read only the row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Copies the row and the action into the fields. Only the row is readable afterwards,
            /// through Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuctionShippingOptionsRowChangeEvent(AuctionShippingOptionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuctionShippingOptionsRow Row {
                // Returns the row passed to the constructor, which may be null if the caller
                // passed null.
                get {
                    return this.eventRow;
                }
            }
        }
    }
}
#pragma warning restore 1591
