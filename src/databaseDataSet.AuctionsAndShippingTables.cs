namespace AuctionManager {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    
    public partial class databaseDataSet : DataSet {
        public partial class AuctionsDataTable : DataTable, System.Collections.IEnumerable {

            protected void raise_AuctionsRowDeleting(object value0, AuctionsRowChangeEvent value1) {
                AuctionsRowChangeEventHandler handler = null;
                handler = afp;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }

            /// <summary>
            ///Occurs when a row of type Auctions is deleted
            ///</summary>
            public event AuctionsRowChangeEventHandler AuctionsRowDeleted {
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.afq = ((AuctionsRowChangeEventHandler)(System.Delegate.Combine(this.afq, value)));
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.afq = ((AuctionsRowChangeEventHandler)(System.Delegate.Remove(this.afq, value)));
                }
            }

            /// <summary>
            ///Raises the AuctionsRowDeleted event.
            ///</summary>
            protected void raise_AuctionsRowDeleted(object value0, AuctionsRowChangeEvent value1) {
                AuctionsRowChangeEventHandler handler = null;
                handler = afq;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected AuctionsDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                bool initialized = false;
                try {
                    this.InitVars();
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        this.Dispose(true);
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal AuctionsDataTable(DataTable table) {
                bool initialized = false;
                try {
                    this.TableName = table.TableName;
                    if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                        this.CaseSensitive = table.CaseSensitive;
                    }
                    if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                        this.Locale = table.Locale;
                    }
                    if ((table.Namespace != table.DataSet.Namespace)) {
                        this.Namespace = table.Namespace;
                    }
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        this.Dispose(true);
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public AuctionsDataTable() {
                bool initialized = false;
                try {
                    this.TableName = "Auctions";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        this.Dispose(true);
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SubtitleColumn {
                get {
                    DataColumn column = this.columnSubtitle;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SubtitleEnabledColumn {
                get {
                    DataColumn column = this.columnSubtitleEnabled;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartNumberColumn {
                get {
                    DataColumn column = this.columnPartNumber;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FixedPriceColumn {
                get {
                    DataColumn column = this.columnFixedPrice;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FixedPriceEnabledColumn {
                get {
                    DataColumn column = this.columnFixedPriceEnabled;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PromotionsColumn {
                get {
                    DataColumn column = this.columnPromotions;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PaymentOptionsColumn {
                get {
                    DataColumn column = this.columnPaymentOptions;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PaymentOtherColumn {
                get {
                    DataColumn column = this.columnPaymentOther;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SendBuyerEmailColumn {
                get {
                    DataColumn column = this.columnSendBuyerEmail;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    DataColumn column = this.columnID;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NameColumn {
                get {
                    DataColumn column = this.columnName;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TitleColumn {
                get {
                    DataColumn column = this.columnTitle;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DescriptionColumn {
                get {
                    DataColumn column = this.columnDescription;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn StartPriceColumn {
                get {
                    DataColumn column = this.columnStartPrice;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ReservePriceColumn {
                get {
                    DataColumn column = this.columnReservePrice;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuyNowPriceColumn {
                get {
                    DataColumn column = this.columnBuyNowPrice;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BrandNewColumn {
                get {
                    DataColumn column = this.columnBrandNew;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DurationColumn {
                get {
                    DataColumn column = this.columnDuration;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PickupOptionColumn {
                get {
                    DataColumn column = this.columnPickupOption;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ShippingOptionColumn {
                get {
                    DataColumn column = this.columnShippingOption;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CategoryColumn {
                get {
                    DataColumn column = this.columnCategory;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NextScheduleColumn {
                get {
                    DataColumn column = this.columnNextSchedule;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ListingCountColumn {
                get {
                    DataColumn column = this.columnListingCount;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FixedPriceDurationColumn {
                get {
                    DataColumn column = this.columnFixedPriceDuration;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FixedPriceUnsoldOnlyColumn {
                get {
                    DataColumn column = this.columnFixedPriceUnsoldOnly;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PauseOnMinimumColumn {
                get {
                    DataColumn column = this.columnPauseOnMinimum;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RelistWhenSoldColumn {
                get {
                    DataColumn column = this.columnRelistWhenSold;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RelistMaxListingsColumn {
                get {
                    DataColumn column = this.columnRelistMaxListings;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartQuantityColumn {
                get {
                    DataColumn column = this.columnPartQuantity;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SellingAllPartsColumn {
                get {
                    DataColumn column = this.columnSellingAllParts;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn GroupIDColumn {
                get {
                    DataColumn column = this.columnGroupID;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AllowBidsFromColumn {
                get {
                    DataColumn column = this.columnAllowBidsFrom;
                    return column;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    int count = this.Rows.Count;
                    return count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public AuctionsRow this[int index] {
                get {
                    AuctionsRow row = ((AuctionsRow)(this.Rows[index]));
                    return row;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public AuctionsRow AddAuctionsRow(string Subtitle, bool SubtitleEnabled, string PartNumber, decimal FixedPrice, bool FixedPriceEnabled, int Promotions, int PaymentOptions, string PaymentOther, bool SendBuyerEmail, string Name, string Title, string Description, decimal StartPrice, decimal ReservePrice, decimal BuyNowPrice, bool BrandNew, int Duration, int PickupOption, int ShippingOption, string Category, System.DateTime NextSchedule, int ListingCount, int FixedPriceDuration, bool FixedPriceUnsoldOnly, bool PauseOnMinimum, bool RelistWhenSold, int RelistMaxListings, int PartQuantity, bool SellingAllParts, int GroupID, int AllowBidsFrom) {
                AuctionsRow rowAuctionsRow = ((AuctionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Subtitle,
                        SubtitleEnabled,
                        PartNumber,
                        FixedPrice,
                        FixedPriceEnabled,
                        Promotions,
                        PaymentOptions,
                        PaymentOther,
                        SendBuyerEmail,
                        null,
                        Name,
                        Title,
                        Description,
                        StartPrice,
                        ReservePrice,
                        BuyNowPrice,
                        BrandNew,
                        Duration,
                        PickupOption,
                        ShippingOption,
                        Category,
                        NextSchedule,
                        ListingCount,
                        FixedPriceDuration,
                        FixedPriceUnsoldOnly,
                        PauseOnMinimum,
                        RelistWhenSold,
                        RelistMaxListings,
                        PartQuantity,
                        SellingAllParts,
                        GroupID,
                        AllowBidsFrom};
                rowAuctionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAuctionsRow);
                AuctionsRow result = rowAuctionsRow;
                return result;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddAuctionsRow(AuctionsRow row) {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public AuctionsRow FindByID(int ID) {
                AuctionsRow row = ((AuctionsRow)(this.Rows.Find(new object[] {
                            ID})));
                return row;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                System.Collections.IEnumerator enumerator = this.Rows.GetEnumerator();
                return enumerator;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                AuctionsDataTable cln = ((AuctionsDataTable)(base.Clone()));
                cln.InitVars();
                DataTable table = cln;
                return table;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                DataTable table = new AuctionsDataTable();
                return table;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnSubtitle = base.Columns["Subtitle"];
                this.columnSubtitleEnabled = base.Columns["SubtitleEnabled"];
                this.columnPartNumber = base.Columns["PartNumber"];
                this.columnFixedPrice = base.Columns["FixedPrice"];
                this.columnFixedPriceEnabled = base.Columns["FixedPriceEnabled"];
                this.columnPromotions = base.Columns["Promotions"];
                this.columnPaymentOptions = base.Columns["PaymentOptions"];
                this.columnPaymentOther = base.Columns["PaymentOther"];
                this.columnSendBuyerEmail = base.Columns["SendBuyerEmail"];
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnTitle = base.Columns["Title"];
                this.columnDescription = base.Columns["Description"];
                this.columnStartPrice = base.Columns["StartPrice"];
                this.columnReservePrice = base.Columns["ReservePrice"];
                this.columnBuyNowPrice = base.Columns["BuyNowPrice"];
                this.columnBrandNew = base.Columns["BrandNew"];
                this.columnDuration = base.Columns["Duration"];
                this.columnPickupOption = base.Columns["PickupOption"];
                this.columnShippingOption = base.Columns["ShippingOption"];
                this.columnCategory = base.Columns["Category"];
                this.columnNextSchedule = base.Columns["NextSchedule"];
                this.columnListingCount = base.Columns["ListingCount"];
                this.columnFixedPriceDuration = base.Columns["FixedPriceDuration"];
                this.columnFixedPriceUnsoldOnly = base.Columns["FixedPriceUnsoldOnly"];
                this.columnPauseOnMinimum = base.Columns["PauseOnMinimum"];
                this.columnRelistWhenSold = base.Columns["RelistWhenSold"];
                this.columnRelistMaxListings = base.Columns["RelistMaxListings"];
                this.columnPartQuantity = base.Columns["PartQuantity"];
                this.columnSellingAllParts = base.Columns["SellingAllParts"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnAllowBidsFrom = base.Columns["AllowBidsFrom"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnSubtitle = new DataColumn("Subtitle", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubtitle);
                this.columnSubtitleEnabled = new DataColumn("SubtitleEnabled", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubtitleEnabled);
                this.columnPartNumber = new DataColumn("PartNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartNumber);
                this.columnFixedPrice = new DataColumn("FixedPrice", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedPrice);
                this.columnFixedPriceEnabled = new DataColumn("FixedPriceEnabled", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedPriceEnabled);
                this.columnPromotions = new DataColumn("Promotions", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromotions);
                this.columnPaymentOptions = new DataColumn("PaymentOptions", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaymentOptions);
                this.columnPaymentOther = new DataColumn("PaymentOther", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaymentOther);
                this.columnSendBuyerEmail = new DataColumn("SendBuyerEmail", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSendBuyerEmail);
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTitle = new DataColumn("Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnStartPrice = new DataColumn("StartPrice", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartPrice);
                this.columnReservePrice = new DataColumn("ReservePrice", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReservePrice);
                this.columnBuyNowPrice = new DataColumn("BuyNowPrice", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyNowPrice);
                this.columnBrandNew = new DataColumn("BrandNew", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandNew);
                this.columnDuration = new DataColumn("Duration", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDuration);
                this.columnPickupOption = new DataColumn("PickupOption", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPickupOption);
                this.columnShippingOption = new DataColumn("ShippingOption", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingOption);
                this.columnCategory = new DataColumn("Category", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnNextSchedule = new DataColumn("NextSchedule", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextSchedule);
                this.columnListingCount = new DataColumn("ListingCount", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnListingCount);
                this.columnFixedPriceDuration = new DataColumn("FixedPriceDuration", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedPriceDuration);
                this.columnFixedPriceUnsoldOnly = new DataColumn("FixedPriceUnsoldOnly", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedPriceUnsoldOnly);
                this.columnPauseOnMinimum = new DataColumn("PauseOnMinimum", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPauseOnMinimum);
                this.columnRelistWhenSold = new DataColumn("RelistWhenSold", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelistWhenSold);
                this.columnRelistMaxListings = new DataColumn("RelistMaxListings", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelistMaxListings);
                this.columnPartQuantity = new DataColumn("PartQuantity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartQuantity);
                this.columnSellingAllParts = new DataColumn("SellingAllParts", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellingAllParts);
                this.columnGroupID = new DataColumn("GroupID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnAllowBidsFrom = new DataColumn("AllowBidsFrom", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowBidsFrom);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnSubtitle.DefaultValue = "";
                this.columnSubtitle.MaxLength = 50;
                this.columnPartNumber.DefaultValue = "";
                this.columnPartNumber.MaxLength = 500;
                this.columnPaymentOther.DefaultValue = "";
                this.columnPaymentOther.MaxLength = 50;
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnName.DefaultValue = "";
                this.columnName.MaxLength = 50;
                this.columnTitle.DefaultValue = "";
                this.columnTitle.MaxLength = 50;
                this.columnDescription.DefaultValue = "";
                this.columnDescription.MaxLength = 2000;
                this.columnCategory.DefaultValue = "";
                this.columnCategory.MaxLength = 50;
                this.columnSellingAllParts.DefaultValue = false;
                this.columnGroupID.DefaultValue = -1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public AuctionsRow NewAuctionsRow() {
                AuctionsRow row = ((AuctionsRow)(this.NewRow()));
                return row;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                DataRow row = new AuctionsRow(builder);
                return row;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                System.Type rowType = typeof(AuctionsRow);
                return rowType;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_AuctionsRowChanged(this, new AuctionsRowChangeEvent(((AuctionsRow)(e.Row)), e.Action));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_AuctionsRowChanging(this, new AuctionsRowChangeEvent(((AuctionsRow)(e.Row)), e.Action));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_AuctionsRowDeleted(this, new AuctionsRowChangeEvent(((AuctionsRow)(e.Row)), e.Action));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_AuctionsRowDeleting(this, new AuctionsRowChangeEvent(((AuctionsRow)(e.Row)), e.Action));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveAuctionsRow(AuctionsRow row) {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                databaseDataSet ds = new databaseDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AuctionsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    XmlSchemaComplexType matchedType = type;
                                    return matchedType;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                XmlSchemaComplexType schemaType = type;
                return schemaType;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [Serializable()]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShippingMethodsDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnID;
            
            private DataColumn columnLabel;
            
            private DataColumn columnEmailTemplateID;
            
            private DataColumn columnTrackingURL;
            
            private DataColumn columnWebshopSearchText;
            
            private DataColumn columnTrackingPrefix;
            
            private DataColumn columnMYOBShipViaField;
            
            private DataColumn columnDeliveredSearchTerm;
            
            private ShippingMethodsRowChangeEventHandler shippingMethodsRowChangingHandler;
            
            private ShippingMethodsRowChangeEventHandler shippingMethodsRowChangedHandler;
            
            private ShippingMethodsRowChangeEventHandler shippingMethodsRowDeletingHandler;
            
            private ShippingMethodsRowChangeEventHandler shippingMethodsRowDeletedHandler;
            
            /// <summary>
            ///Occurs when a row of type ShippingMethods is changing
            ///</summary>
            public event ShippingMethodsRowChangeEventHandler ShippingMethodsRowChanging {
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.shippingMethodsRowChangingHandler = ((ShippingMethodsRowChangeEventHandler)(System.Delegate.Combine(this.shippingMethodsRowChangingHandler, value)));
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.shippingMethodsRowChangingHandler = ((ShippingMethodsRowChangeEventHandler)(System.Delegate.Remove(this.shippingMethodsRowChangingHandler, value)));
                }
            }
        }
    }
}
