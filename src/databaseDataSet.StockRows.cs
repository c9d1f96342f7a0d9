#pragma warning disable 1591

namespace AuctionManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class databaseDataSet : global::System.Data.DataSet {
        
        public partial class ImagesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Stores a database null in the Image cell; Convert.DBNull is DBNull.Value, so
            /// DataRow.IsNull reports true for that column afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImageNull() {
                this[this.tableImages.ImageColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether the PhotoID cell holds DBNull rather than a value; the test is made
            /// against the column object held by tableImages, not a column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhotoIDNull() {
                return this.IsNull(this.tableImages.PhotoIDColumn);
            }
            
            /// <summary>
            /// Clears PhotoID by writing DBNull.Value, after which IsPhotoIDNull returns true until
            /// a real value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhotoIDNull() {
                this[this.tableImages.PhotoIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether the Filename cell holds DBNull, so callers can tell a missing
            /// filename apart from any stored string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFilenameNull() {
                return this.IsNull(this.tableImages.FilenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFilenameNull() {
                this[this.tableImages.FilenameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Typed view of one Stock row. ID is read with a bare cast, PartNumber and Description
        /// fall back to an empty string when null, and every other column throws
        /// StrongTypingException when its cell holds DBNull.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public class StockRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cached once by the constructor so each accessor can reach its
            /// DataColumn objects without recasting Table on every call.
            /// </summary>
            private StockDataTable tableStock;
            
            /// <summary>
            /// Internal, so rows can't be constructed outside this assembly; the DataRowBuilder
            /// carries the table that is creating the row, and the base constructor binds the row
            /// to it before the cast below runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casting Table to StockDataTable throws InvalidCastException if the builder
                // belonged to another table type; the field is not reassigned anywhere in this
                // class afterwards.
                this.tableStock = ((StockDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID is the only Stock column read without a try block: a DBNull here surfaces as a
            /// plain InvalidCastException rather than StrongTypingException, and this class has no
            /// IsIDNull or SetIDNull pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableStock.IDColumn]));
                }
                set {
                    this[this.tableStock.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// PartNumber hides DBNull behind an empty string, so reading it never throws for a
            /// null cell; a stored empty string and a null cell both read as "", and only
            /// IsPartNumberNull tells them apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartNumber {
                get {
                    // The null test must come first because casting DBNull.Value to string would
                    // throw InvalidCastException. Example: after SetPartNumberNull,
                    // IsPartNumberNull returns true and this getter returns "" instead of
                    // throwing.
                    if ((this.IsPartNumberNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.PartNumberColumn]));
                    }
                }
                set {
                    // Writing through the DataRow indexer raises the table's ColumnChanging and
                    // ColumnChanged events; assigning "" stores a real value, so IsPartNumberNull
                    // stays false after it.
                    this[this.tableStock.PartNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Same empty-string fallback as PartNumber: a null Description reads as "", and
            /// IsDescriptionNull is the way to detect a missing description.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if ((this.IsDescriptionNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableStock.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the cell as bool; if it holds DBNull the cast fails and the getter throws
            /// StrongTypingException naming the column and table, so check IsIsBuiltNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuilt {
                get {
                    try {
                        return ((bool)(this[this.tableStock.IsBuiltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The caught InvalidCastException is passed on as the InnerException, so
                        // the original cast failure stays visible to a caller that inspects it.
                        throw new global::System.Data.StrongTypingException("The value for column \'IsBuilt\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.IsBuiltColumn] = value;
                }
            }
            
            /// <summary>
            /// Count, like the other int columns below, should be guarded by its IsXNull method:
            /// for a null cell, unboxing DBNull.Value to int throws InvalidCastException, which
            /// this getter rethrows as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    try {
                        // Example: a new row given no Count, in a column with no default value,
                        // holds DBNull, so reading Count throws while IsCountNull returns true.
                        return ((int)(this[this.tableStock.CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Count\' in table \'Stock\' is DBNull.", e);
                    }
                }
                // Assigning an int boxes it into the cell; an int can't carry null, so
                // SetCountNull is the way to clear this column.
                set {
                    this[this.tableStock.CountColumn] = value;
                }
            }
            
            /// <summary>
            /// Min follows the same pattern: an unboxed int for a stored value,
            /// StrongTypingException for DBNull, with IsMinNull and SetMinNull as its null pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Min {
                get {
                    try {
                        return ((int)(this[this.tableStock.MinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Min\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.MinColumn] = value;
                }
            }
            
            /// <summary>
            /// SellQuantity throws StrongTypingException when its cell is DBNull; test
            /// IsSellQuantityNull before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SellQuantity {
                get {
                    try {
                        return ((int)(this[this.tableStock.SellQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellQuantity\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.SellQuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// MinOperating reads as an int and throws StrongTypingException for a null cell;
            /// IsMinOperatingNull is the matching test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinOperating {
                get {
                    try {
                        return ((int)(this[this.tableStock.MinOperatingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinOperating\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.MinOperatingColumn] = value;
                }
            }
            
            /// <summary>
            /// MOQ reads as an int; a DBNull cell makes this getter throw StrongTypingException
            /// rather than returning zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MOQ {
                get {
                    try {
                        return ((int)(this[this.tableStock.MOQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MOQ\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.MOQColumn] = value;
                }
            }
            
            /// <summary>
            /// LeadTime has no default fallback either: a null cell throws, so check IsLeadTimeNull
            /// when the value may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeadTime {
                get {
                    try {
                        return ((int)(this[this.tableStock.LeadTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeadTime\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.LeadTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// GroupID holds an int; this row has no typed parent accessor for it, so only the raw
            /// number is returned, and a null cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GroupID {
                get {
                    try {
                        return ((int)(this[this.tableStock.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.GroupIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Sales3Months, Sales6Months and Sales12Months are three separate int columns; each
            /// getter reads only its own cell, and none of the three is computed from the others
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sales3Months {
                get {
                    try {
                        return ((int)(this[this.tableStock.Sales3MonthsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sales3Months\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.Sales3MonthsColumn] = value;
                }
            }
            
            /// <summary>
            /// Sales6Months throws StrongTypingException for a null cell, independently of whether
            /// Sales3Months or Sales12Months hold values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sales6Months {
                get {
                    try {
                        return ((int)(this[this.tableStock.Sales6MonthsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sales6Months\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.Sales6MonthsColumn] = value;
                }
            }
            
            /// <summary>
            /// Sales12Months throws StrongTypingException when its cell holds DBNull;
            /// IsSales12MonthsNull is the test to call first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sales12Months {
                get {
                    try {
                        return ((int)(this[this.tableStock.Sales12MonthsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sales12Months\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.Sales12MonthsColumn] = value;
                }
            }
            
            /// <summary>
            /// SupplierID is returned as a stored int with no lookup of any supplier row; a null
            /// cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SupplierID {
                get {
                    try {
                        return ((int)(this[this.tableStock.SupplierIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierID\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.SupplierIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike PartNumber and Description, this string column has no empty-string fallback:
            /// a null cell makes the getter throw StrongTypingException, so call
            /// IsSupplierPartNumberNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierPartNumber {
                get {
                    try {
                        return ((string)(this[this.tableStock.SupplierPartNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierPartNumber\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.SupplierPartNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes straight to decimal, so the cell must hold a boxed decimal; a DBNull cell
            /// ends in StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SupplierPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableStock.SupplierPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierPrice\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.SupplierPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// AverageSalePrice is read as the stored decimal; nothing in this row computes it from
            /// other columns, and a null cell throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AverageSalePrice {
                get {
                    try {
                        return ((decimal)(this[this.tableStock.AverageSalePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AverageSalePrice\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.AverageSalePriceColumn] = value;
                }
            }
            
            /// <summary>
            /// AveragePurchasePrice is another stored decimal; check IsAveragePurchasePriceNull
            /// before reading, since DBNull causes a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AveragePurchasePrice {
                get {
                    try {
                        return ((decimal)(this[this.tableStock.AveragePurchasePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AveragePurchasePrice\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.AveragePurchasePriceColumn] = value;
                }
            }
            
            /// <summary>
            /// The PartNumber getter consults this method to choose between the cell value and an
            /// empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartNumberNull() {
                return this.IsNull(this.tableStock.PartNumberColumn);
            }
            
            /// <summary>
            /// Writes DBNull.Value, so IsPartNumberNull reports true afterwards and PartNumber
            /// reads as "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartNumberNull() {
                this[this.tableStock.PartNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Description getter uses this test for its empty-string fallback; call it
            /// directly to tell a null Description from a stored empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableStock.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableStock.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether the IsBuilt cell holds DBNull; it says nothing about whether a stored
            /// flag is true or false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsBuiltNull() {
                return this.IsNull(this.tableStock.IsBuiltColumn);
            }
            
            /// <summary>
            /// After this the IsBuilt getter throws StrongTypingException until a bool is assigned
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsBuiltNull() {
                this[this.tableStock.IsBuiltColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the Count cell holds DBNull, the case in which the Count getter
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountNull() {
                return this.IsNull(this.tableStock.CountColumn);
            }
            
            /// <summary>
            /// Clears Count to DBNull; use this rather than assigning zero when the count is
            /// unknown, since zero is a real stored value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountNull() {
                this[this.tableStock.CountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the Min getter, which throws for a null cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinNull() {
                return this.IsNull(this.tableStock.MinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinNull() {
                this[this.tableStock.MinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the SellQuantity getter; true means reading SellQuantity would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellQuantityNull() {
                return this.IsNull(this.tableStock.SellQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellQuantityNull() {
                this[this.tableStock.SellQuantityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the MinOperating getter against a null cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinOperatingNull() {
                return this.IsNull(this.tableStock.MinOperatingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinOperatingNull() {
                this[this.tableStock.MinOperatingColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the MOQ getter; a true result means no MOQ value is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMOQNull() {
                return this.IsNull(this.tableStock.MOQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMOQNull() {
                this[this.tableStock.MOQColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the LeadTime getter against DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeadTimeNull() {
                return this.IsNull(this.tableStock.LeadTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeadTimeNull() {
                this[this.tableStock.LeadTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when no GroupID is stored; the GroupID getter would throw in that case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupIDNull() {
                return this.IsNull(this.tableStock.GroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupIDNull() {
                this[this.tableStock.GroupIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each Sales period has its own null test; a null Sales3Months does not imply the
            /// others are null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSales3MonthsNull() {
                return this.IsNull(this.tableStock.Sales3MonthsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSales3MonthsNull() {
                this[this.tableStock.Sales3MonthsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSales6MonthsNull() {
                return this.IsNull(this.tableStock.Sales6MonthsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSales6MonthsNull() {
                this[this.tableStock.Sales6MonthsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSales12MonthsNull() {
                return this.IsNull(this.tableStock.Sales12MonthsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSales12MonthsNull() {
                this[this.tableStock.Sales12MonthsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when no SupplierID is stored, the case in which the SupplierID getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierIDNull() {
                return this.IsNull(this.tableStock.SupplierIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupplierIDNull() {
                this[this.tableStock.SupplierIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only safe way to detect a missing SupplierPartNumber, since its getter throws
            /// instead of returning an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierPartNumberNull() {
                return this.IsNull(this.tableStock.SupplierPartNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupplierPartNumberNull() {
                this[this.tableStock.SupplierPartNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the SupplierPrice getter against DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierPriceNull() {
                return this.IsNull(this.tableStock.SupplierPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupplierPriceNull() {
                this[this.tableStock.SupplierPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the AverageSalePrice getter against DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAverageSalePriceNull() {
                return this.IsNull(this.tableStock.AverageSalePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAverageSalePriceNull() {
                this[this.tableStock.AverageSalePriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the AveragePurchasePrice getter against DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAveragePurchasePriceNull() {
                return this.IsNull(this.tableStock.AveragePurchasePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAveragePurchasePriceNull() {
                this[this.tableStock.AveragePurchasePriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Typed view of one BuiltStock row with four int columns: ID read with a bare cast, and
        /// BuiltID, PartID and Quantity each wrapped in StrongTypingException handling and given an
        /// IsXNull and SetXNull pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public class BuiltStockRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning BuiltStockDataTable, cached so accessors can reach their DataColumn
            /// objects directly.
            /// </summary>
            private BuiltStockDataTable tableBuiltStock;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BuiltStockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the builder's table is not a BuiltStockDataTable.
                this.tableBuiltStock = ((BuiltStockDataTable)(this.Table));
            }
            
            /// <summary>
            /// No null guard here: a DBNull ID raises InvalidCastException directly, and there is
            /// no IsIDNull for this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableBuiltStock.IDColumn]));
                }
                set {
                    this[this.tableBuiltStock.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// BuiltID is returned as a stored int with no typed parent accessor; a null cell
            /// throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BuiltID {
                get {
                    try {
                        return ((int)(this[this.tableBuiltStock.BuiltIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuiltID\' in table \'BuiltStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBuiltStock.BuiltIDColumn] = value;
                }
            }
            
            /// <summary>
            /// PartID is a plain int in this row; a null cell throws, so test IsPartIDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PartID {
                get {
                    try {
                        return ((int)(this[this.tableBuiltStock.PartIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartID\' in table \'BuiltStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBuiltStock.PartIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Quantity throws StrongTypingException for DBNull rather than reading as zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.tableBuiltStock.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'BuiltStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBuiltStock.QuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// Guards the BuiltID getter; true means the getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuiltIDNull() {
                return this.IsNull(this.tableBuiltStock.BuiltIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuiltIDNull() {
                this[this.tableBuiltStock.BuiltIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartIDNull() {
                return this.IsNull(this.tableBuiltStock.PartIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartIDNull() {
                this[this.tableBuiltStock.PartIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableBuiltStock.QuantityColumn);
            }
            
            /// <summary>
            /// Clears Quantity to DBNull, after which IsQuantityNull is true and the Quantity
            /// getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tableBuiltStock.QuantityColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Typed view of one SaleParts row. Here Description has no empty-string fallback, unlike
        /// Stock's Description, so a null description throws when read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public class SalePartsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning SalePartsDataTable, cached so each accessor reaches its column objects
            /// without recasting.
            /// </summary>
            private SalePartsDataTable tableSaleParts;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SalePartsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the builder's table is not a SalePartsDataTable.
                this.tableSaleParts = ((SalePartsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Bare cast again: a DBNull ID gives InvalidCastException, not StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableSaleParts.IDColumn]));
                }
                set {
                    this[this.tableSaleParts.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// PartID is a stored int with no lookup of any Stock row; a null cell throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PartID {
                get {
                    try {
                        return ((int)(this[this.tableSaleParts.PartIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartID\' in table \'SaleParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleParts.PartIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.tableSaleParts.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'SaleParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleParts.QuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// SaleID throws StrongTypingException when the cell holds DBNull; check IsSaleIDNull
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleID {
                get {
                    try {
                        return ((int)(this[this.tableSaleParts.SaleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaleID\' in table \'SaleParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleParts.SaleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Price must hold a boxed decimal; a null cell throws StrongTypingException, so test
            /// IsPriceNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tableSaleParts.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'SaleParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleParts.PriceColumn] = value;
                }
            }
            
            /// <summary>
            /// This Description throws for a null cell instead of returning "", so callers that
            /// read both Stock and SaleParts descriptions must handle the two differently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableSaleParts.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'SaleParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleParts.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartIDNull() {
                return this.IsNull(this.tableSaleParts.PartIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartIDNull() {
                this[this.tableSaleParts.PartIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableSaleParts.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tableSaleParts.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaleIDNull() {
                return this.IsNull(this.tableSaleParts.SaleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaleIDNull() {
                this[this.tableSaleParts.SaleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableSaleParts.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableSaleParts.PriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to detect a missing SaleParts description without catching
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableSaleParts.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableSaleParts.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class ListingHistoryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning ListingHistoryDataTable, cached once by the constructor for the ID and
            /// Number accessors.
            /// </summary>
            private ListingHistoryDataTable tableListingHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ListingHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the builder's table is not a
                // ListingHistoryDataTable.
                this.tableListingHistory = ((ListingHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    // Bare cast: a DBNull ID raises InvalidCastException directly.
                    return ((int)(this[this.tableListingHistory.IDColumn]));
                }
                set {
                    this[this.tableListingHistory.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Number reads as "" when IsNumberNull is true, so comparing Number with an empty
            /// string can't tell a missing number from a stored empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get {
                    // The null test precedes the cast because unboxing DBNull.Value to string
                    // would throw InvalidCastException.
                    if ((this.IsNumberNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableListingHistory.NumberColumn]));
                    }
                }
                set {
                    // Assigning "" stores a real value, so IsNumberNull stays false even though
                    // the getter returns the same "" it gives for a null cell.
                    this[this.tableListingHistory.NumberColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
