namespace AuctionManager {
    using System;
    using System.Data;

    public partial class databaseDataSet : DataSet {
        private CardsDataTable tableCards;
        private EmailsSentDataTable tableEmailsSent;
        private EmailTemplatesDataTable tableEmailTemplates;
        private SalesDataTable tableSales;
        private AuctionsDataTable tableAuctions;
        private ShippingMethodsDataTable tableShippingMethods;
        private TMFeedbackDataTable tableTMFeedback;
        private TMShippingOptionsDataTable tableTMShippingOptions;
        private AuctionScheduledTimesDataTable tableAuctionScheduledTimes;
        private AuctionShippingOptionsDataTable tableAuctionShippingOptions;
        private ImagesDataTable tableImages;
        private StockDataTable tableStock;
        private BuiltStockDataTable tableBuiltStock;
        private SalePartsDataTable tableSaleParts;
        private ListingHistoryDataTable tableListingHistory;
        private SaleHistoryDataTable tableSaleHistory;
        private TMCurrentListingsDataTable tableTMCurrentListings;
        private TMSoldListingsDataTable tableTMSoldListings;
        private TMUnsoldListingsDataTable tableTMUnsoldListings;
        private WebshopCustomersDataTable tableWebshopCustomers;
        private WebshopOrdersDataTable tableWebshopOrders;
        private WebshopProductsDataTable tableWebshopProducts;
        private WebshopOrderProductsDataTable tableWebshopOrderProducts;
        private TMCategoriesDataTable tableTMCategories;
        private SaleSourceDataTable tableSaleSource;
        private RemindersDataTable tableReminders;
        private MailingListsDataTable tableMailingLists;
        private ProductGroupsDataTable tableProductGroups;
        private RuralDeliveryKeywordsDataTable tableRuralDeliveryKeywords;
        private WebshopOrderStatusDataTable tableWebshopOrderStatus;
        private CurrenciesDataTable tableCurrencies;
        private SuppliersDataTable tableSuppliers;
        private PurchaseOrdersDataTable tablePurchaseOrders;
        private PurchaseOrderPartsDataTable tablePurchaseOrderParts;
        private CrashReportsDataTable tableCrashReports;
        private AttentionQueItemsDataTable tableAttentionQueItems;

        [System.Diagnostics.DebuggerNonUserCode()]
        public databaseDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CardsDataTable Cards {
            get {
                return this.tableCards;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmailsSentDataTable EmailsSent {
            get {
                return this.tableEmailsSent;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmailTemplatesDataTable EmailTemplates {
            get {
                return this.tableEmailTemplates;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SalesDataTable Sales {
            get {
                return this.tableSales;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AuctionsDataTable Auctions {
            get {
                return this.tableAuctions;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShippingMethodsDataTable ShippingMethods {
            get {
                return this.tableShippingMethods;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TMFeedbackDataTable TMFeedback {
            get {
                return this.tableTMFeedback;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TMShippingOptionsDataTable TMShippingOptions {
            get {
                return this.tableTMShippingOptions;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AuctionScheduledTimesDataTable AuctionScheduledTimes {
            get {
                return this.tableAuctionScheduledTimes;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AuctionShippingOptionsDataTable AuctionShippingOptions {
            get {
                return this.tableAuctionShippingOptions;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ImagesDataTable Images {
            get {
                return this.tableImages;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StockDataTable Stock {
            get {
                return this.tableStock;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BuiltStockDataTable BuiltStock {
            get {
                return this.tableBuiltStock;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SalePartsDataTable SaleParts {
            get {
                return this.tableSaleParts;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ListingHistoryDataTable ListingHistory {
            get {
                return this.tableListingHistory;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SaleHistoryDataTable SaleHistory {
            get {
                return this.tableSaleHistory;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TMCurrentListingsDataTable TMCurrentListings {
            get {
                return this.tableTMCurrentListings;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TMSoldListingsDataTable TMSoldListings {
            get {
                return this.tableTMSoldListings;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TMUnsoldListingsDataTable TMUnsoldListings {
            get {
                return this.tableTMUnsoldListings;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WebshopCustomersDataTable WebshopCustomers {
            get {
                return this.tableWebshopCustomers;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WebshopOrdersDataTable WebshopOrders {
            get {
                return this.tableWebshopOrders;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WebshopProductsDataTable WebshopProducts {
            get {
                return this.tableWebshopProducts;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WebshopOrderProductsDataTable WebshopOrderProducts {
            get {
                return this.tableWebshopOrderProducts;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TMCategoriesDataTable TMCategories {
            get {
                return this.tableTMCategories;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SaleSourceDataTable SaleSource {
            get {
                return this.tableSaleSource;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RemindersDataTable Reminders {
            get {
                return this.tableReminders;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MailingListsDataTable MailingLists {
            get {
                return this.tableMailingLists;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProductGroupsDataTable ProductGroups {
            get {
                return this.tableProductGroups;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RuralDeliveryKeywordsDataTable RuralDeliveryKeywords {
            get {
                return this.tableRuralDeliveryKeywords;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WebshopOrderStatusDataTable WebshopOrderStatus {
            get {
                return this.tableWebshopOrderStatus;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CurrenciesDataTable Currencies {
            get {
                return this.tableCurrencies;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SuppliersDataTable Suppliers {
            get {
                return this.tableSuppliers;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PurchaseOrdersDataTable PurchaseOrders {
            get {
                return this.tablePurchaseOrders;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PurchaseOrderPartsDataTable PurchaseOrderParts {
            get {
                return this.tablePurchaseOrderParts;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CrashReportsDataTable CrashReports {
            get {
                return this.tableCrashReports;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AttentionQueItemsDataTable AttentionQueItems {
            get {
                return this.tableAttentionQueItems;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CardsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnFirstName;
            private DataColumn columnLastName;
            private DataColumn columnContact;
            private DataColumn columnAlias;
            private DataColumn columnBusiness;
            private DataColumn columnAddress;
            private DataColumn columnCity;
            private DataColumn columnPostCode;
            private DataColumn columnCountry;
            private DataColumn columnRural;
            private DataColumn columnEmail;
            private DataColumn columnPhone;
            private DataColumn columnCellPhone;
            private DataColumn columnFax;
            private DataColumn columnNote;
            private DataColumn columnFlag;

            [System.Diagnostics.DebuggerNonUserCode()]
            public CardsDataTable() {
                this.TableName = "Cards";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal CardsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FirstNameColumn {
                get {
                    return this.columnFirstName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LastNameColumn {
                get {
                    return this.columnLastName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ContactColumn {
                get {
                    return this.columnContact;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AliasColumn {
                get {
                    return this.columnAlias;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BusinessColumn {
                get {
                    return this.columnBusiness;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CityColumn {
                get {
                    return this.columnCity;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PostCodeColumn {
                get {
                    return this.columnPostCode;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CountryColumn {
                get {
                    return this.columnCountry;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RuralColumn {
                get {
                    return this.columnRural;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PhoneColumn {
                get {
                    return this.columnPhone;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CellPhoneColumn {
                get {
                    return this.columnCellPhone;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FaxColumn {
                get {
                    return this.columnFax;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FlagColumn {
                get {
                    return this.columnFlag;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddCardsRow(CardsRow row) {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                CardsDataTable cln = ((CardsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new CardsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnLastName = base.Columns["LastName"];
                this.columnContact = base.Columns["Contact"];
                this.columnAlias = base.Columns["Alias"];
                this.columnBusiness = base.Columns["Business"];
                this.columnAddress = base.Columns["Address"];
                this.columnCity = base.Columns["City"];
                this.columnPostCode = base.Columns["PostCode"];
                this.columnCountry = base.Columns["Country"];
                this.columnRural = base.Columns["Rural"];
                this.columnEmail = base.Columns["Email"];
                this.columnPhone = base.Columns["Phone"];
                this.columnCellPhone = base.Columns["CellPhone"];
                this.columnFax = base.Columns["Fax"];
                this.columnNote = base.Columns["Note"];
                this.columnFlag = base.Columns["Flag"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnFirstName = new DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnFirstName.DefaultValue = "";
                this.columnLastName = new DataColumn("LastName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.columnContact = new DataColumn("Contact", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnContact);
                this.columnContact.DefaultValue = "";
                this.columnAlias = new DataColumn("Alias", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlias);
                this.columnBusiness = new DataColumn("Business", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness);
                this.columnBusiness.DefaultValue = false;
                this.columnAddress = new DataColumn("Address", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnCity = new DataColumn("City", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCity);
                this.columnPostCode = new DataColumn("PostCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostCode);
                this.columnCountry = new DataColumn("Country", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountry);
                this.columnRural = new DataColumn("Rural", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRural);
                this.columnEmail = new DataColumn("Email", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnPhone = new DataColumn("Phone", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnCellPhone = new DataColumn("CellPhone", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellPhone);
                this.columnFax = new DataColumn("Fax", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnNote = new DataColumn("Note", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnFlag = new DataColumn("Flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag);
                this.columnFlag.DefaultValue = false;
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnFirstName.MaxLength = 255;
                this.columnLastName.MaxLength = 255;
                this.columnContact.MaxLength = 255;
                this.columnAlias.MaxLength = 255;
                this.columnAddress.MaxLength = 536870910;
                this.columnCity.MaxLength = 255;
                this.columnPostCode.MaxLength = 255;
                this.columnCountry.MaxLength = 255;
                this.columnEmail.MaxLength = 255;
                this.columnPhone.MaxLength = 255;
                this.columnCellPhone.MaxLength = 255;
                this.columnFax.MaxLength = 255;
                this.columnNote.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CardsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(CardsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EmailsSentDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnDate;
            private DataColumn columnSubject;
            private DataColumn columnBody;
            private DataColumn columnToName;
            private DataColumn columnToEmail;

            [System.Diagnostics.DebuggerNonUserCode()]
            public EmailsSentDataTable() {
                this.TableName = "EmailsSent";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal EmailsSentDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SubjectColumn {
                get {
                    return this.columnSubject;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BodyColumn {
                get {
                    return this.columnBody;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ToNameColumn {
                get {
                    return this.columnToName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ToEmailColumn {
                get {
                    return this.columnToEmail;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                EmailsSentDataTable cln = ((EmailsSentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new EmailsSentDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDate = base.Columns["Date"];
                this.columnSubject = base.Columns["Subject"];
                this.columnBody = base.Columns["Body"];
                this.columnToName = base.Columns["ToName"];
                this.columnToEmail = base.Columns["ToEmail"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDate = new DataColumn("Date", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnSubject = new DataColumn("Subject", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubject);
                this.columnBody = new DataColumn("Body", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBody);
                this.columnToName = new DataColumn("ToName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnToName);
                this.columnToEmail = new DataColumn("ToEmail", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnToEmail);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnSubject.MaxLength = 255;
                this.columnBody.MaxLength = 536870910;
                this.columnToName.MaxLength = 255;
                this.columnToEmail.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EmailsSentRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(EmailsSentRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EmailTemplatesDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnSubject;
            private DataColumn columnLabel;
            private DataColumn columnToName;
            private DataColumn columnToEmail;
            private DataColumn columnBody;

            [System.Diagnostics.DebuggerNonUserCode()]
            public EmailTemplatesDataTable() {
                this.TableName = "EmailTemplates";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal EmailTemplatesDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SubjectColumn {
                get {
                    return this.columnSubject;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LabelColumn {
                get {
                    return this.columnLabel;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ToNameColumn {
                get {
                    return this.columnToName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ToEmailColumn {
                get {
                    return this.columnToEmail;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BodyColumn {
                get {
                    return this.columnBody;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                EmailTemplatesDataTable cln = ((EmailTemplatesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new EmailTemplatesDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnSubject = base.Columns["Subject"];
                this.columnLabel = base.Columns["Label"];
                this.columnToName = base.Columns["ToName"];
                this.columnToEmail = base.Columns["ToEmail"];
                this.columnBody = base.Columns["Body"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnSubject = new DataColumn("Subject", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubject);
                this.columnLabel = new DataColumn("Label", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabel);
                this.columnToName = new DataColumn("ToName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnToName);
                this.columnToEmail = new DataColumn("ToEmail", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnToEmail);
                this.columnBody = new DataColumn("Body", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBody);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnSubject.MaxLength = 255;
                this.columnLabel.MaxLength = 255;
                this.columnToName.MaxLength = 255;
                this.columnToEmail.MaxLength = 255;
                this.columnBody.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EmailTemplatesRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(EmailTemplatesRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SalesDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnCardID;
            private DataColumn columnDate;
            private DataColumn columnNumber;
            private DataColumn columnLabel;
            private DataColumn columnTrackingNumber;
            private DataColumn columnStatus;
            private DataColumn columnSource;
            private DataColumn columnNote;
            private DataColumn columnShippingMethodID;
            private DataColumn columnShippingCost;
            private DataColumn columnTotal;
            private DataColumn columnSubtotal;
            private DataColumn columnFlag;
            private DataColumn columnDayID;

            [System.Diagnostics.DebuggerNonUserCode()]
            public SalesDataTable() {
                this.TableName = "Sales";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal SalesDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CardIDColumn {
                get {
                    return this.columnCardID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LabelColumn {
                get {
                    return this.columnLabel;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TrackingNumberColumn {
                get {
                    return this.columnTrackingNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SourceColumn {
                get {
                    return this.columnSource;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ShippingMethodIDColumn {
                get {
                    return this.columnShippingMethodID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ShippingCostColumn {
                get {
                    return this.columnShippingCost;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SubtotalColumn {
                get {
                    return this.columnSubtotal;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FlagColumn {
                get {
                    return this.columnFlag;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DayIDColumn {
                get {
                    return this.columnDayID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddSalesRow(SalesRow row) {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                SalesDataTable cln = ((SalesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SalesDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCardID = base.Columns["CardID"];
                this.columnDate = base.Columns["Date"];
                this.columnNumber = base.Columns["Number"];
                this.columnLabel = base.Columns["Label"];
                this.columnTrackingNumber = base.Columns["TrackingNumber"];
                this.columnStatus = base.Columns["Status"];
                this.columnSource = base.Columns["Source"];
                this.columnNote = base.Columns["Note"];
                this.columnShippingMethodID = base.Columns["ShippingMethodID"];
                this.columnShippingCost = base.Columns["ShippingCost"];
                this.columnTotal = base.Columns["Total"];
                this.columnSubtotal = base.Columns["Subtotal"];
                this.columnFlag = base.Columns["Flag"];
                this.columnDayID = base.Columns["DayID"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCardID = new DataColumn("CardID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardID);
                this.columnDate = new DataColumn("Date", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnNumber = new DataColumn("Number", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnLabel = new DataColumn("Label", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabel);
                this.columnTrackingNumber = new DataColumn("TrackingNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrackingNumber);
                this.columnStatus = new DataColumn("Status", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnSource = new DataColumn("Source", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSource);
                this.columnNote = new DataColumn("Note", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnShippingMethodID = new DataColumn("ShippingMethodID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingMethodID);
                this.columnShippingCost = new DataColumn("ShippingCost", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingCost);
                this.columnTotal = new DataColumn("Total", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnSubtotal = new DataColumn("Subtotal", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubtotal);
                this.columnFlag = new DataColumn("Flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag);
                this.columnFlag.DefaultValue = false;
                this.columnDayID = new DataColumn("DayID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayID);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnNumber.MaxLength = 255;
                this.columnLabel.MaxLength = 255;
                this.columnTrackingNumber.MaxLength = 255;
                this.columnNote.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SalesRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(SalesRow);
            }
        }

        public partial class ShippingMethodsDataTable : DataTable, System.Collections.IEnumerable {

            [System.Diagnostics.DebuggerNonUserCode()]
            public ShippingMethodsDataTable() {
                this.TableName = "ShippingMethods";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal ShippingMethodsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LabelColumn {
                get {
                    return this.columnLabel;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EmailTemplateIDColumn {
                get {
                    return this.columnEmailTemplateID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TrackingURLColumn {
                get {
                    return this.columnTrackingURL;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn WebshopSearchTextColumn {
                get {
                    return this.columnWebshopSearchText;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TrackingPrefixColumn {
                get {
                    return this.columnTrackingPrefix;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn MYOBShipViaFieldColumn {
                get {
                    return this.columnMYOBShipViaField;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeliveredSearchTermColumn {
                get {
                    return this.columnDeliveredSearchTerm;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                ShippingMethodsDataTable cln = ((ShippingMethodsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new ShippingMethodsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnLabel = base.Columns["Label"];
                this.columnEmailTemplateID = base.Columns["EmailTemplateID"];
                this.columnTrackingURL = base.Columns["TrackingURL"];
                this.columnWebshopSearchText = base.Columns["WebshopSearchText"];
                this.columnTrackingPrefix = base.Columns["TrackingPrefix"];
                this.columnMYOBShipViaField = base.Columns["MYOBShipViaField"];
                this.columnDeliveredSearchTerm = base.Columns["DeliveredSearchTerm"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnLabel = new DataColumn("Label", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabel);
                this.columnEmailTemplateID = new DataColumn("EmailTemplateID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailTemplateID);
                this.columnTrackingURL = new DataColumn("TrackingURL", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrackingURL);
                this.columnWebshopSearchText = new DataColumn("WebshopSearchText", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebshopSearchText);
                this.columnTrackingPrefix = new DataColumn("TrackingPrefix", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrackingPrefix);
                this.columnMYOBShipViaField = new DataColumn("MYOBShipViaField", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMYOBShipViaField);
                this.columnDeliveredSearchTerm = new DataColumn("DeliveredSearchTerm", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveredSearchTerm);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnLabel.MaxLength = 255;
                this.columnTrackingURL.MaxLength = 255;
                this.columnWebshopSearchText.MaxLength = 255;
                this.columnTrackingPrefix.MaxLength = 255;
                this.columnMYOBShipViaField.MaxLength = 255;
                this.columnDeliveredSearchTerm.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ShippingMethodsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(ShippingMethodsRow);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.shippingMethodsRowChangingHandler != null)) {
                    this.shippingMethodsRowChangingHandler(this, new ShippingMethodsRowChangeEvent(((ShippingMethodsRow)(e.Row)), e.Action));
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TMFeedbackDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnText;
            private DataColumn columnType;

            [System.Diagnostics.DebuggerNonUserCode()]
            public TMFeedbackDataTable() {
                this.TableName = "TMFeedback";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal TMFeedbackDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                TMFeedbackDataTable cln = ((TMFeedbackDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new TMFeedbackDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnText = base.Columns["Text"];
                this.columnType = base.Columns["Type"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnText = new DataColumn("Text", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnText);
                this.columnType = new DataColumn("Type", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnText.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TMFeedbackRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(TMFeedbackRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TMShippingOptionsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnText;
            private DataColumn columnCost;
            private DataColumn columnShippingMethodID;
            private DataColumn columnDeleted;
            private DataColumn columnTimeDeleted;

            [System.Diagnostics.DebuggerNonUserCode()]
            public TMShippingOptionsDataTable() {
                this.TableName = "TMShippingOptions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal TMShippingOptionsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ShippingMethodIDColumn {
                get {
                    return this.columnShippingMethodID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeletedColumn {
                get {
                    return this.columnDeleted;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                TMShippingOptionsDataTable cln = ((TMShippingOptionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new TMShippingOptionsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnText = base.Columns["Text"];
                this.columnCost = base.Columns["Cost"];
                this.columnShippingMethodID = base.Columns["ShippingMethodID"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnTimeDeleted = base.Columns["TimeDeleted"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnText = new DataColumn("Text", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnText);
                this.columnCost = new DataColumn("Cost", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.columnShippingMethodID = new DataColumn("ShippingMethodID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingMethodID);
                this.columnDeleted = new DataColumn("Deleted", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnTimeDeleted = new DataColumn("TimeDeleted", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeDeleted);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnText.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TMShippingOptionsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(TMShippingOptionsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AuctionScheduledTimesDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnAuctionID;
            private DataColumn columnTime;
            private DataColumn columnEnabled;
            private DataColumn columnFrequency;

            [System.Diagnostics.DebuggerNonUserCode()]
            public AuctionScheduledTimesDataTable() {
                this.TableName = "AuctionScheduledTimes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal AuctionScheduledTimesDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AuctionIDColumn {
                get {
                    return this.columnAuctionID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EnabledColumn {
                get {
                    return this.columnEnabled;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FrequencyColumn {
                get {
                    return this.columnFrequency;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                AuctionScheduledTimesDataTable cln = ((AuctionScheduledTimesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new AuctionScheduledTimesDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnAuctionID = base.Columns["AuctionID"];
                this.columnTime = base.Columns["Time"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnFrequency = base.Columns["Frequency"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnAuctionID = new DataColumn("AuctionID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuctionID);
                this.columnTime = new DataColumn("Time", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnEnabled = new DataColumn("Enabled", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnFrequency = new DataColumn("Frequency", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrequency);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AuctionScheduledTimesRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(AuctionScheduledTimesRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AuctionShippingOptionsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnAuctionID;
            private DataColumn columnShippingOptionID;

            [System.Diagnostics.DebuggerNonUserCode()]
            public AuctionShippingOptionsDataTable() {
                this.TableName = "AuctionShippingOptions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal AuctionShippingOptionsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AuctionIDColumn {
                get {
                    return this.columnAuctionID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ShippingOptionIDColumn {
                get {
                    return this.columnShippingOptionID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                AuctionShippingOptionsDataTable cln = ((AuctionShippingOptionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new AuctionShippingOptionsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnAuctionID = base.Columns["AuctionID"];
                this.columnShippingOptionID = base.Columns["ShippingOptionID"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnAuctionID = new DataColumn("AuctionID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuctionID);
                this.columnShippingOptionID = new DataColumn("ShippingOptionID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingOptionID);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AuctionShippingOptionsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(AuctionShippingOptionsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ImagesDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnAuctionID;
            private DataColumn columnPhotoID;
            private DataColumn columnFilename;
            private DataColumn columnImage;

            [System.Diagnostics.DebuggerNonUserCode()]
            public ImagesDataTable() {
                this.TableName = "Images";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal ImagesDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AuctionIDColumn {
                get {
                    return this.columnAuctionID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PhotoIDColumn {
                get {
                    return this.columnPhotoID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FilenameColumn {
                get {
                    return this.columnFilename;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ImageColumn {
                get {
                    return this.columnImage;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                ImagesDataTable cln = ((ImagesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new ImagesDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnAuctionID = base.Columns["AuctionID"];
                this.columnPhotoID = base.Columns["PhotoID"];
                this.columnFilename = base.Columns["Filename"];
                this.columnImage = base.Columns["Image"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnAuctionID = new DataColumn("AuctionID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuctionID);
                this.columnPhotoID = new DataColumn("PhotoID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhotoID);
                this.columnFilename = new DataColumn("Filename", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilename);
                this.columnImage = new DataColumn("Image", typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnImage);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnFilename.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ImagesRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(ImagesRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StockDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnPartNumber;
            private DataColumn columnDescription;
            private DataColumn columnIsBuilt;
            private DataColumn columnCount;
            private DataColumn columnMin;
            private DataColumn columnSellQuantity;
            private DataColumn columnMinOperating;
            private DataColumn columnMOQ;
            private DataColumn columnLeadTime;
            private DataColumn columnGroupID;
            private DataColumn columnSales3Months;
            private DataColumn columnSales6Months;
            private DataColumn columnSales12Months;
            private DataColumn columnSupplierID;
            private DataColumn columnSupplierPartNumber;
            private DataColumn columnSupplierPrice;
            private DataColumn columnAverageSalePrice;
            private DataColumn columnAveragePurchasePrice;

            [System.Diagnostics.DebuggerNonUserCode()]
            public StockDataTable() {
                this.TableName = "Stock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal StockDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartNumberColumn {
                get {
                    return this.columnPartNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsBuiltColumn {
                get {
                    return this.columnIsBuilt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CountColumn {
                get {
                    return this.columnCount;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn MinColumn {
                get {
                    return this.columnMin;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SellQuantityColumn {
                get {
                    return this.columnSellQuantity;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn MinOperatingColumn {
                get {
                    return this.columnMinOperating;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn MOQColumn {
                get {
                    return this.columnMOQ;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LeadTimeColumn {
                get {
                    return this.columnLeadTime;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn Sales3MonthsColumn {
                get {
                    return this.columnSales3Months;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn Sales6MonthsColumn {
                get {
                    return this.columnSales6Months;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn Sales12MonthsColumn {
                get {
                    return this.columnSales12Months;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SupplierIDColumn {
                get {
                    return this.columnSupplierID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SupplierPartNumberColumn {
                get {
                    return this.columnSupplierPartNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SupplierPriceColumn {
                get {
                    return this.columnSupplierPrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AverageSalePriceColumn {
                get {
                    return this.columnAverageSalePrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AveragePurchasePriceColumn {
                get {
                    return this.columnAveragePurchasePrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                StockDataTable cln = ((StockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new StockDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnPartNumber = base.Columns["PartNumber"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsBuilt = base.Columns["IsBuilt"];
                this.columnCount = base.Columns["Count"];
                this.columnMin = base.Columns["Min"];
                this.columnSellQuantity = base.Columns["SellQuantity"];
                this.columnMinOperating = base.Columns["MinOperating"];
                this.columnMOQ = base.Columns["MOQ"];
                this.columnLeadTime = base.Columns["LeadTime"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnSales3Months = base.Columns["Sales3Months"];
                this.columnSales6Months = base.Columns["Sales6Months"];
                this.columnSales12Months = base.Columns["Sales12Months"];
                this.columnSupplierID = base.Columns["SupplierID"];
                this.columnSupplierPartNumber = base.Columns["SupplierPartNumber"];
                this.columnSupplierPrice = base.Columns["SupplierPrice"];
                this.columnAverageSalePrice = base.Columns["AverageSalePrice"];
                this.columnAveragePurchasePrice = base.Columns["AveragePurchasePrice"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPartNumber = new DataColumn("PartNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartNumber);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsBuilt = new DataColumn("IsBuilt", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBuilt);
                this.columnCount = new DataColumn("Count", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCount);
                this.columnMin = new DataColumn("Min", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMin);
                this.columnSellQuantity = new DataColumn("SellQuantity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellQuantity);
                this.columnMinOperating = new DataColumn("MinOperating", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinOperating);
                this.columnMOQ = new DataColumn("MOQ", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMOQ);
                this.columnLeadTime = new DataColumn("LeadTime", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadTime);
                this.columnGroupID = new DataColumn("GroupID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnGroupID.DefaultValue = -1;
                this.columnSales3Months = new DataColumn("Sales3Months", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSales3Months);
                this.columnSales6Months = new DataColumn("Sales6Months", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSales6Months);
                this.columnSales12Months = new DataColumn("Sales12Months", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSales12Months);
                this.columnSupplierID = new DataColumn("SupplierID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierID);
                this.columnSupplierPartNumber = new DataColumn("SupplierPartNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierPartNumber);
                this.columnSupplierPrice = new DataColumn("SupplierPrice", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierPrice);
                this.columnAverageSalePrice = new DataColumn("AverageSalePrice", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAverageSalePrice);
                this.columnAveragePurchasePrice = new DataColumn("AveragePurchasePrice", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAveragePurchasePrice);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnPartNumber.MaxLength = 255;
                this.columnDescription.MaxLength = 536870910;
                this.columnSupplierPartNumber.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new StockRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(StockRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BuiltStockDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnBuiltID;
            private DataColumn columnPartID;
            private DataColumn columnQuantity;

            [System.Diagnostics.DebuggerNonUserCode()]
            public BuiltStockDataTable() {
                this.TableName = "BuiltStock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal BuiltStockDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuiltIDColumn {
                get {
                    return this.columnBuiltID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartIDColumn {
                get {
                    return this.columnPartID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                BuiltStockDataTable cln = ((BuiltStockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new BuiltStockDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnBuiltID = base.Columns["BuiltID"];
                this.columnPartID = base.Columns["PartID"];
                this.columnQuantity = base.Columns["Quantity"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnBuiltID = new DataColumn("BuiltID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuiltID);
                this.columnPartID = new DataColumn("PartID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartID);
                this.columnQuantity = new DataColumn("Quantity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new BuiltStockRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(BuiltStockRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SalePartsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnPartID;
            private DataColumn columnQuantity;
            private DataColumn columnSaleID;
            private DataColumn columnPrice;
            private DataColumn columnDescription;

            [System.Diagnostics.DebuggerNonUserCode()]
            public SalePartsDataTable() {
                this.TableName = "SaleParts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal SalePartsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartIDColumn {
                get {
                    return this.columnPartID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SaleIDColumn {
                get {
                    return this.columnSaleID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                SalePartsDataTable cln = ((SalePartsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SalePartsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnPartID = base.Columns["PartID"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnSaleID = base.Columns["SaleID"];
                this.columnPrice = base.Columns["Price"];
                this.columnDescription = base.Columns["Description"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPartID = new DataColumn("PartID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartID);
                this.columnQuantity = new DataColumn("Quantity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnSaleID = new DataColumn("SaleID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleID);
                this.columnPrice = new DataColumn("Price", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnDescription.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SalePartsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(SalePartsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ListingHistoryDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnNumber;
            private DataColumn columnAuctionID;
            private DataColumn columnStartDate;
            private DataColumn columnEndDate;
            private DataColumn columnSalePrice;
            private DataColumn columnStatus;
            private DataColumn columnAlias;

            [System.Diagnostics.DebuggerNonUserCode()]
            public ListingHistoryDataTable() {
                this.TableName = "ListingHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal ListingHistoryDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AuctionIDColumn {
                get {
                    return this.columnAuctionID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn StartDateColumn {
                get {
                    return this.columnStartDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EndDateColumn {
                get {
                    return this.columnEndDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SalePriceColumn {
                get {
                    return this.columnSalePrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AliasColumn {
                get {
                    return this.columnAlias;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                ListingHistoryDataTable cln = ((ListingHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new ListingHistoryDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNumber = base.Columns["Number"];
                this.columnAuctionID = base.Columns["AuctionID"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnSalePrice = base.Columns["SalePrice"];
                this.columnStatus = base.Columns["Status"];
                this.columnAlias = base.Columns["Alias"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNumber = new DataColumn("Number", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnAuctionID = new DataColumn("AuctionID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuctionID);
                this.columnStartDate = new DataColumn("StartDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new DataColumn("EndDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnSalePrice = new DataColumn("SalePrice", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalePrice);
                this.columnStatus = new DataColumn("Status", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnAlias = new DataColumn("Alias", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlias);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnNumber.MaxLength = 255;
                this.columnStatus.MaxLength = 255;
                this.columnAlias.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ListingHistoryRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(ListingHistoryRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SaleHistoryDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnSaleID;
            private DataColumn columnDate;
            private DataColumn columnLabel;
            private DataColumn columnEmailsSentID;

            [System.Diagnostics.DebuggerNonUserCode()]
            public SaleHistoryDataTable() {
                this.TableName = "SaleHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal SaleHistoryDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SaleIDColumn {
                get {
                    return this.columnSaleID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LabelColumn {
                get {
                    return this.columnLabel;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EmailsSentIDColumn {
                get {
                    return this.columnEmailsSentID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                SaleHistoryDataTable cln = ((SaleHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SaleHistoryDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnSaleID = base.Columns["SaleID"];
                this.columnDate = base.Columns["Date"];
                this.columnLabel = base.Columns["Label"];
                this.columnEmailsSentID = base.Columns["EmailsSentID"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnSaleID = new DataColumn("SaleID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleID);
                this.columnDate = new DataColumn("Date", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnLabel = new DataColumn("Label", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabel);
                this.columnEmailsSentID = new DataColumn("EmailsSentID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailsSentID);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnLabel.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SaleHistoryRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(SaleHistoryRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TMCurrentListingsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnNumber;
            private DataColumn columnTitle;
            private DataColumn columnBid;
            private DataColumn columnStart;
            private DataColumn columnReserve;
            private DataColumn columnBuyNow;
            private DataColumn columnWatchers;
            private DataColumn columnPromotions;
            private DataColumn columnFees;
            private DataColumn columnViews;
            private DataColumn columnDate;
            private DataColumn columnQuestions;
            private DataColumn columnPartNumber;

            [System.Diagnostics.DebuggerNonUserCode()]
            public TMCurrentListingsDataTable() {
                this.TableName = "TMCurrentListings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal TMCurrentListingsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BidColumn {
                get {
                    return this.columnBid;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn StartColumn {
                get {
                    return this.columnStart;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ReserveColumn {
                get {
                    return this.columnReserve;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuyNowColumn {
                get {
                    return this.columnBuyNow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn WatchersColumn {
                get {
                    return this.columnWatchers;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PromotionsColumn {
                get {
                    return this.columnPromotions;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FeesColumn {
                get {
                    return this.columnFees;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ViewsColumn {
                get {
                    return this.columnViews;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn QuestionsColumn {
                get {
                    return this.columnQuestions;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartNumberColumn {
                get {
                    return this.columnPartNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                TMCurrentListingsDataTable cln = ((TMCurrentListingsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new TMCurrentListingsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNumber = base.Columns["Number"];
                this.columnTitle = base.Columns["Title"];
                this.columnBid = base.Columns["Bid"];
                this.columnStart = base.Columns["Start"];
                this.columnReserve = base.Columns["Reserve"];
                this.columnBuyNow = base.Columns["BuyNow"];
                this.columnWatchers = base.Columns["Watchers"];
                this.columnPromotions = base.Columns["Promotions"];
                this.columnFees = base.Columns["Fees"];
                this.columnViews = base.Columns["Views"];
                this.columnDate = base.Columns["Date"];
                this.columnQuestions = base.Columns["Questions"];
                this.columnPartNumber = base.Columns["PartNumber"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNumber = new DataColumn("Number", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnTitle = new DataColumn("Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnBid = new DataColumn("Bid", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBid);
                this.columnStart = new DataColumn("Start", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStart);
                this.columnReserve = new DataColumn("Reserve", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserve);
                this.columnBuyNow = new DataColumn("BuyNow", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyNow);
                this.columnWatchers = new DataColumn("Watchers", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatchers);
                this.columnPromotions = new DataColumn("Promotions", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromotions);
                this.columnFees = new DataColumn("Fees", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFees);
                this.columnViews = new DataColumn("Views", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnViews);
                this.columnDate = new DataColumn("Date", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnQuestions = new DataColumn("Questions", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestions);
                this.columnPartNumber = new DataColumn("PartNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartNumber);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnNumber.MaxLength = 255;
                this.columnTitle.MaxLength = 255;
                this.columnPromotions.MaxLength = 255;
                this.columnPartNumber.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TMCurrentListingsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(TMCurrentListingsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TMSoldListingsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnNumber;
            private DataColumn columnTitle;
            private DataColumn columnPrice;
            private DataColumn columnDate;
            private DataColumn columnSoldBy;
            private DataColumn columnShipping;
            private DataColumn columnFBPlaced;
            private DataColumn columnFBReceived;
            private DataColumn columnFBText;
            private DataColumn columnBuyerName;
            private DataColumn columnBuyerID;
            private DataColumn columnBuyerEmail;
            private DataColumn columnBuyerAddress;
            private DataColumn columnBuyerMessage;
            private DataColumn columnOnTrademe;
            private DataColumn columnOffered;
            private DataColumn columnProcessed;
            private DataColumn columnPartNumber;
            private DataColumn columnFundsReceived;
            private DataColumn columnFBType;

            [System.Diagnostics.DebuggerNonUserCode()]
            public TMSoldListingsDataTable() {
                this.TableName = "TMSoldListings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal TMSoldListingsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SoldByColumn {
                get {
                    return this.columnSoldBy;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ShippingColumn {
                get {
                    return this.columnShipping;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FBPlacedColumn {
                get {
                    return this.columnFBPlaced;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FBReceivedColumn {
                get {
                    return this.columnFBReceived;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FBTextColumn {
                get {
                    return this.columnFBText;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuyerNameColumn {
                get {
                    return this.columnBuyerName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuyerIDColumn {
                get {
                    return this.columnBuyerID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuyerEmailColumn {
                get {
                    return this.columnBuyerEmail;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuyerAddressColumn {
                get {
                    return this.columnBuyerAddress;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuyerMessageColumn {
                get {
                    return this.columnBuyerMessage;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn OnTrademeColumn {
                get {
                    return this.columnOnTrademe;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn OfferedColumn {
                get {
                    return this.columnOffered;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ProcessedColumn {
                get {
                    return this.columnProcessed;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartNumberColumn {
                get {
                    return this.columnPartNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FundsReceivedColumn {
                get {
                    return this.columnFundsReceived;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FBTypeColumn {
                get {
                    return this.columnFBType;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                TMSoldListingsDataTable cln = ((TMSoldListingsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new TMSoldListingsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNumber = base.Columns["Number"];
                this.columnTitle = base.Columns["Title"];
                this.columnPrice = base.Columns["Price"];
                this.columnDate = base.Columns["Date"];
                this.columnSoldBy = base.Columns["SoldBy"];
                this.columnShipping = base.Columns["Shipping"];
                this.columnFBPlaced = base.Columns["FBPlaced"];
                this.columnFBReceived = base.Columns["FBReceived"];
                this.columnFBText = base.Columns["FBText"];
                this.columnBuyerName = base.Columns["BuyerName"];
                this.columnBuyerID = base.Columns["BuyerID"];
                this.columnBuyerEmail = base.Columns["BuyerEmail"];
                this.columnBuyerAddress = base.Columns["BuyerAddress"];
                this.columnBuyerMessage = base.Columns["BuyerMessage"];
                this.columnOnTrademe = base.Columns["OnTrademe"];
                this.columnOffered = base.Columns["Offered"];
                this.columnProcessed = base.Columns["Processed"];
                this.columnPartNumber = base.Columns["PartNumber"];
                this.columnFundsReceived = base.Columns["FundsReceived"];
                this.columnFBType = base.Columns["FBType"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNumber = new DataColumn("Number", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnTitle = new DataColumn("Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnPrice = new DataColumn("Price", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnDate = new DataColumn("Date", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnSoldBy = new DataColumn("SoldBy", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSoldBy);
                this.columnShipping = new DataColumn("Shipping", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipping);
                this.columnFBPlaced = new DataColumn("FBPlaced", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFBPlaced);
                this.columnFBReceived = new DataColumn("FBReceived", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFBReceived);
                this.columnFBText = new DataColumn("FBText", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFBText);
                this.columnBuyerName = new DataColumn("BuyerName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerName);
                this.columnBuyerID = new DataColumn("BuyerID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerID);
                this.columnBuyerEmail = new DataColumn("BuyerEmail", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerEmail);
                this.columnBuyerAddress = new DataColumn("BuyerAddress", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerAddress);
                this.columnBuyerMessage = new DataColumn("BuyerMessage", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerMessage);
                this.columnOnTrademe = new DataColumn("OnTrademe", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnTrademe);
                this.columnOffered = new DataColumn("Offered", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffered);
                this.columnProcessed = new DataColumn("Processed", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessed);
                this.columnPartNumber = new DataColumn("PartNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartNumber);
                this.columnFundsReceived = new DataColumn("FundsReceived", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFundsReceived);
                this.columnFBType = new DataColumn("FBType", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFBType);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnNumber.MaxLength = 255;
                this.columnTitle.MaxLength = 255;
                this.columnSoldBy.MaxLength = 255;
                this.columnShipping.MaxLength = 255;
                this.columnFBText.MaxLength = 536870910;
                this.columnBuyerName.MaxLength = 255;
                this.columnBuyerID.MaxLength = 255;
                this.columnBuyerEmail.MaxLength = 255;
                this.columnBuyerAddress.MaxLength = 536870910;
                this.columnBuyerMessage.MaxLength = 536870910;
                this.columnPartNumber.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TMSoldListingsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(TMSoldListingsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TMUnsoldListingsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnNumber;
            private DataColumn columnTitle;
            private DataColumn columnReserve;
            private DataColumn columnOfferedPrice;
            private DataColumn columnTopBid;
            private DataColumn columnDate;
            private DataColumn columnHasWatchers;
            private DataColumn columnStatus;
            private DataColumn columnPartNumber;

            [System.Diagnostics.DebuggerNonUserCode()]
            public TMUnsoldListingsDataTable() {
                this.TableName = "TMUnsoldListings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal TMUnsoldListingsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ReserveColumn {
                get {
                    return this.columnReserve;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn OfferedPriceColumn {
                get {
                    return this.columnOfferedPrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TopBidColumn {
                get {
                    return this.columnTopBid;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn HasWatchersColumn {
                get {
                    return this.columnHasWatchers;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartNumberColumn {
                get {
                    return this.columnPartNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                TMUnsoldListingsDataTable cln = ((TMUnsoldListingsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new TMUnsoldListingsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNumber = base.Columns["Number"];
                this.columnTitle = base.Columns["Title"];
                this.columnReserve = base.Columns["Reserve"];
                this.columnOfferedPrice = base.Columns["OfferedPrice"];
                this.columnTopBid = base.Columns["TopBid"];
                this.columnDate = base.Columns["Date"];
                this.columnHasWatchers = base.Columns["HasWatchers"];
                this.columnStatus = base.Columns["Status"];
                this.columnPartNumber = base.Columns["PartNumber"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNumber = new DataColumn("Number", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnTitle = new DataColumn("Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnReserve = new DataColumn("Reserve", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserve);
                this.columnOfferedPrice = new DataColumn("OfferedPrice", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOfferedPrice);
                this.columnTopBid = new DataColumn("TopBid", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTopBid);
                this.columnDate = new DataColumn("Date", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnHasWatchers = new DataColumn("HasWatchers", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasWatchers);
                this.columnStatus = new DataColumn("Status", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnPartNumber = new DataColumn("PartNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartNumber);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnNumber.MaxLength = 255;
                this.columnTitle.MaxLength = 255;
                this.columnStatus.MaxLength = 255;
                this.columnPartNumber.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TMUnsoldListingsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(TMUnsoldListingsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WebshopCustomersDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnCardID;
            private DataColumn columnFirstName;
            private DataColumn columnLastName;
            private DataColumn columnEmail;
            private DataColumn columnPhone;
            private DataColumn columnFax;
            private DataColumn columnAddress;
            private DataColumn columnPostCode;
            private DataColumn columnCity;
            private DataColumn columnCountry;
            private DataColumn columnCompany;
            private DataColumn columnNewsletter;
            private DataColumn columnCustomerID;

            [System.Diagnostics.DebuggerNonUserCode()]
            public WebshopCustomersDataTable() {
                this.TableName = "WebshopCustomers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal WebshopCustomersDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CardIDColumn {
                get {
                    return this.columnCardID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FirstNameColumn {
                get {
                    return this.columnFirstName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LastNameColumn {
                get {
                    return this.columnLastName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PhoneColumn {
                get {
                    return this.columnPhone;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FaxColumn {
                get {
                    return this.columnFax;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PostCodeColumn {
                get {
                    return this.columnPostCode;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CityColumn {
                get {
                    return this.columnCity;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CountryColumn {
                get {
                    return this.columnCountry;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CompanyColumn {
                get {
                    return this.columnCompany;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NewsletterColumn {
                get {
                    return this.columnNewsletter;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                WebshopCustomersDataTable cln = ((WebshopCustomersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new WebshopCustomersDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCardID = base.Columns["CardID"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnLastName = base.Columns["LastName"];
                this.columnEmail = base.Columns["Email"];
                this.columnPhone = base.Columns["Phone"];
                this.columnFax = base.Columns["Fax"];
                this.columnAddress = base.Columns["Address"];
                this.columnPostCode = base.Columns["PostCode"];
                this.columnCity = base.Columns["City"];
                this.columnCountry = base.Columns["Country"];
                this.columnCompany = base.Columns["Company"];
                this.columnNewsletter = base.Columns["Newsletter"];
                this.columnCustomerID = base.Columns["CustomerID"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCardID = new DataColumn("CardID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardID);
                this.columnFirstName = new DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnLastName = new DataColumn("LastName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.columnEmail = new DataColumn("Email", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnPhone = new DataColumn("Phone", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnFax = new DataColumn("Fax", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnAddress = new DataColumn("Address", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnPostCode = new DataColumn("PostCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostCode);
                this.columnCity = new DataColumn("City", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCity);
                this.columnCountry = new DataColumn("Country", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountry);
                this.columnCompany = new DataColumn("Company", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnNewsletter = new DataColumn("Newsletter", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewsletter);
                this.columnCustomerID = new DataColumn("CustomerID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnFirstName.MaxLength = 255;
                this.columnLastName.MaxLength = 255;
                this.columnEmail.MaxLength = 255;
                this.columnPhone.MaxLength = 255;
                this.columnFax.MaxLength = 255;
                this.columnAddress.MaxLength = 536870910;
                this.columnPostCode.MaxLength = 255;
                this.columnCity.MaxLength = 255;
                this.columnCountry.MaxLength = 255;
                this.columnCompany.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new WebshopCustomersRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(WebshopCustomersRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WebshopOrdersDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnNumber;
            private DataColumn columnDate;
            private DataColumn columnTotal;
            private DataColumn columnStatus;
            private DataColumn columnPayment;
            private DataColumn columnCustomerID;
            private DataColumn columnIgnore;

            [System.Diagnostics.DebuggerNonUserCode()]
            public WebshopOrdersDataTable() {
                this.TableName = "WebshopOrders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal WebshopOrdersDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PaymentColumn {
                get {
                    return this.columnPayment;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IgnoreColumn {
                get {
                    return this.columnIgnore;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                WebshopOrdersDataTable cln = ((WebshopOrdersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new WebshopOrdersDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNumber = base.Columns["Number"];
                this.columnDate = base.Columns["Date"];
                this.columnTotal = base.Columns["Total"];
                this.columnStatus = base.Columns["Status"];
                this.columnPayment = base.Columns["Payment"];
                this.columnCustomerID = base.Columns["CustomerID"];
                this.columnIgnore = base.Columns["Ignore"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNumber = new DataColumn("Number", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnDate = new DataColumn("Date", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnTotal = new DataColumn("Total", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnStatus = new DataColumn("Status", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnPayment = new DataColumn("Payment", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayment);
                this.columnCustomerID = new DataColumn("CustomerID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnIgnore = new DataColumn("Ignore", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIgnore);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnNumber.MaxLength = 255;
                this.columnPayment.MaxLength = 255;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WebshopProductsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnPartNumber;
            private DataColumn columnName;
            private DataColumn columnDescription;
            private DataColumn columnQuantity;
            private DataColumn columnMatched;
            private DataColumn columnPartID;
            private DataColumn columnWeight;
            private DataColumn columnPrice;
            private DataColumn columnSold;
            private DataColumn columnActive;
            private DataColumn columnViewed;
            private DataColumn columnChanged;
            private DataColumn columnPrice2;
            private DataColumn columnBreak2;
            private DataColumn columnPrice3;
            private DataColumn columnBreak3;
            private DataColumn columnPrice4;
            private DataColumn columnBreak4;
            private DataColumn columnWholesalePrice;

            [System.Diagnostics.DebuggerNonUserCode()]
            public WebshopProductsDataTable() {
                this.TableName = "WebshopProducts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal WebshopProductsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartNumberColumn {
                get {
                    return this.columnPartNumber;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn MatchedColumn {
                get {
                    return this.columnMatched;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartIDColumn {
                get {
                    return this.columnPartID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn WeightColumn {
                get {
                    return this.columnWeight;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SoldColumn {
                get {
                    return this.columnSold;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ViewedColumn {
                get {
                    return this.columnViewed;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ChangedColumn {
                get {
                    return this.columnChanged;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn Price2Column {
                get {
                    return this.columnPrice2;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn Break2Column {
                get {
                    return this.columnBreak2;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn Price3Column {
                get {
                    return this.columnPrice3;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn Break3Column {
                get {
                    return this.columnBreak3;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn Price4Column {
                get {
                    return this.columnPrice4;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn Break4Column {
                get {
                    return this.columnBreak4;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn WholesalePriceColumn {
                get {
                    return this.columnWholesalePrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                WebshopProductsDataTable cln = ((WebshopProductsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new WebshopProductsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnPartNumber = base.Columns["PartNumber"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnMatched = base.Columns["Matched"];
                this.columnPartID = base.Columns["PartID"];
                this.columnWeight = base.Columns["Weight"];
                this.columnPrice = base.Columns["Price"];
                this.columnSold = base.Columns["Sold"];
                this.columnActive = base.Columns["Active"];
                this.columnViewed = base.Columns["Viewed"];
                this.columnChanged = base.Columns["Changed"];
                this.columnPrice2 = base.Columns["Price2"];
                this.columnBreak2 = base.Columns["Break2"];
                this.columnPrice3 = base.Columns["Price3"];
                this.columnBreak3 = base.Columns["Break3"];
                this.columnPrice4 = base.Columns["Price4"];
                this.columnBreak4 = base.Columns["Break4"];
                this.columnWholesalePrice = base.Columns["WholesalePrice"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPartNumber = new DataColumn("PartNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartNumber);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnQuantity = new DataColumn("Quantity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnMatched = new DataColumn("Matched", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatched);
                this.columnPartID = new DataColumn("PartID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartID);
                this.columnWeight = new DataColumn("Weight", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeight);
                this.columnPrice = new DataColumn("Price", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnSold = new DataColumn("Sold", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSold);
                this.columnActive = new DataColumn("Active", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnViewed = new DataColumn("Viewed", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnViewed);
                this.columnChanged = new DataColumn("Changed", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChanged);
                this.columnPrice2 = new DataColumn("Price2", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice2);
                this.columnBreak2 = new DataColumn("Break2", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBreak2);
                this.columnPrice3 = new DataColumn("Price3", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice3);
                this.columnBreak3 = new DataColumn("Break3", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBreak3);
                this.columnPrice4 = new DataColumn("Price4", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice4);
                this.columnBreak4 = new DataColumn("Break4", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBreak4);
                this.columnWholesalePrice = new DataColumn("WholesalePrice", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWholesalePrice);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnPartNumber.MaxLength = 255;
                this.columnName.MaxLength = 255;
                this.columnDescription.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new WebshopProductsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(WebshopProductsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WebshopOrderProductsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnOrderID;
            private DataColumn columnProductID;
            private DataColumn columnPrice;
            private DataColumn columnQuantity;
            private DataColumn columnOptions;

            [System.Diagnostics.DebuggerNonUserCode()]
            public WebshopOrderProductsDataTable() {
                this.TableName = "WebshopOrderProducts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal WebshopOrderProductsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ProductIDColumn {
                get {
                    return this.columnProductID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn OptionsColumn {
                get {
                    return this.columnOptions;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                WebshopOrderProductsDataTable cln = ((WebshopOrderProductsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new WebshopOrderProductsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnProductID = base.Columns["ProductID"];
                this.columnPrice = base.Columns["Price"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnOptions = base.Columns["Options"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnProductID = new DataColumn("ProductID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnPrice = new DataColumn("Price", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnQuantity = new DataColumn("Quantity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnOptions = new DataColumn("Options", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptions);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnOptions.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new WebshopOrderProductsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(WebshopOrderProductsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TMCategoriesDataTable : DataTable {
            private DataColumn columnIDKey;
            private DataColumn columnID;
            private DataColumn columnParentID;
            private DataColumn columnLabel;

            [System.Diagnostics.DebuggerNonUserCode()]
            public TMCategoriesDataTable() {
                this.TableName = "TMCategories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal TMCategoriesDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDKeyColumn {
                get {
                    return this.columnIDKey;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ParentIDColumn {
                get {
                    return this.columnParentID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LabelColumn {
                get {
                    return this.columnLabel;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                TMCategoriesDataTable cln = ((TMCategoriesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new TMCategoriesDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnIDKey = base.Columns["IDKey"];
                this.columnID = base.Columns["ID"];
                this.columnParentID = base.Columns["ParentID"];
                this.columnLabel = base.Columns["Label"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnIDKey = new DataColumn("IDKey", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDKey);
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnParentID = new DataColumn("ParentID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentID);
                this.columnLabel = new DataColumn("Label", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabel);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnIDKey}, true));
                this.columnIDKey.AutoIncrement = true;
                this.columnIDKey.AllowDBNull = false;
                this.columnIDKey.Unique = true;
                this.columnLabel.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TMCategoriesRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(TMCategoriesRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SaleSourceDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnLabel;

            [System.Diagnostics.DebuggerNonUserCode()]
            public SaleSourceDataTable() {
                this.TableName = "SaleSource";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal SaleSourceDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LabelColumn {
                get {
                    return this.columnLabel;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                SaleSourceDataTable cln = ((SaleSourceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SaleSourceDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnLabel = base.Columns["Label"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnLabel = new DataColumn("Label", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabel);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnLabel.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SaleSourceRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(SaleSourceRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RemindersDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnNextReminder;
            private DataColumn columnFrequency;
            private DataColumn columnReschedule;
            private DataColumn columnHighPriority;
            private DataColumn columnText;
            private DataColumn columnSaleID;
            private DataColumn columnPartID;
            private DataColumn columnAuctionID;

            [System.Diagnostics.DebuggerNonUserCode()]
            public RemindersDataTable() {
                this.TableName = "Reminders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal RemindersDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NextReminderColumn {
                get {
                    return this.columnNextReminder;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FrequencyColumn {
                get {
                    return this.columnFrequency;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RescheduleColumn {
                get {
                    return this.columnReschedule;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn HighPriorityColumn {
                get {
                    return this.columnHighPriority;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SaleIDColumn {
                get {
                    return this.columnSaleID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartIDColumn {
                get {
                    return this.columnPartID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AuctionIDColumn {
                get {
                    return this.columnAuctionID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                RemindersDataTable cln = ((RemindersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new RemindersDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNextReminder = base.Columns["NextReminder"];
                this.columnFrequency = base.Columns["Frequency"];
                this.columnReschedule = base.Columns["Reschedule"];
                this.columnHighPriority = base.Columns["HighPriority"];
                this.columnText = base.Columns["Text"];
                this.columnSaleID = base.Columns["SaleID"];
                this.columnPartID = base.Columns["PartID"];
                this.columnAuctionID = base.Columns["AuctionID"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNextReminder = new DataColumn("NextReminder", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextReminder);
                this.columnFrequency = new DataColumn("Frequency", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrequency);
                this.columnReschedule = new DataColumn("Reschedule", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReschedule);
                this.columnHighPriority = new DataColumn("HighPriority", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighPriority);
                this.columnText = new DataColumn("Text", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnText);
                this.columnSaleID = new DataColumn("SaleID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleID);
                this.columnPartID = new DataColumn("PartID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartID);
                this.columnAuctionID = new DataColumn("AuctionID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuctionID);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnText.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RemindersRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(RemindersRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MailingListsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnLabel;
            private DataColumn columnCards;
            private DataColumn columnLastTemplate;

            [System.Diagnostics.DebuggerNonUserCode()]
            public MailingListsDataTable() {
                this.TableName = "MailingLists";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal MailingListsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LabelColumn {
                get {
                    return this.columnLabel;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CardsColumn {
                get {
                    return this.columnCards;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LastTemplateColumn {
                get {
                    return this.columnLastTemplate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                MailingListsDataTable cln = ((MailingListsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new MailingListsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnLabel = base.Columns["Label"];
                this.columnCards = base.Columns["Cards"];
                this.columnLastTemplate = base.Columns["LastTemplate"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnLabel = new DataColumn("Label", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabel);
                this.columnCards = new DataColumn("Cards", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCards);
                this.columnLastTemplate = new DataColumn("LastTemplate", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTemplate);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnLabel.MaxLength = 255;
                this.columnCards.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new MailingListsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(MailingListsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProductGroupsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnLabel;
            private DataColumn columnOrder;

            [System.Diagnostics.DebuggerNonUserCode()]
            public ProductGroupsDataTable() {
                this.TableName = "ProductGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal ProductGroupsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LabelColumn {
                get {
                    return this.columnLabel;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn OrderColumn {
                get {
                    return this.columnOrder;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                ProductGroupsDataTable cln = ((ProductGroupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new ProductGroupsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnLabel = base.Columns["Label"];
                this.columnOrder = base.Columns["Order"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnLabel = new DataColumn("Label", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabel);
                this.columnOrder = new DataColumn("Order", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrder);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnLabel.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ProductGroupsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(ProductGroupsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RuralDeliveryKeywordsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnKeyword;

            [System.Diagnostics.DebuggerNonUserCode()]
            public RuralDeliveryKeywordsDataTable() {
                this.TableName = "RuralDeliveryKeywords";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal RuralDeliveryKeywordsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn KeywordColumn {
                get {
                    return this.columnKeyword;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                RuralDeliveryKeywordsDataTable cln = ((RuralDeliveryKeywordsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new RuralDeliveryKeywordsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnKeyword = base.Columns["Keyword"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnKeyword = new DataColumn("Keyword", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeyword);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnKeyword.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RuralDeliveryKeywordsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(RuralDeliveryKeywordsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WebshopOrderStatusDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnLanguageID;
            private DataColumn columnName;
            private DataColumn columnSaleStatusID;

            [System.Diagnostics.DebuggerNonUserCode()]
            public WebshopOrderStatusDataTable() {
                this.TableName = "WebshopOrderStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal WebshopOrderStatusDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LanguageIDColumn {
                get {
                    return this.columnLanguageID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SaleStatusIDColumn {
                get {
                    return this.columnSaleStatusID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                WebshopOrderStatusDataTable cln = ((WebshopOrderStatusDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new WebshopOrderStatusDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnLanguageID = base.Columns["LanguageID"];
                this.columnName = base.Columns["Name"];
                this.columnSaleStatusID = base.Columns["SaleStatusID"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnLanguageID = new DataColumn("LanguageID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageID);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnSaleStatusID = new DataColumn("SaleStatusID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleStatusID);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnName.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new WebshopOrderStatusRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(WebshopOrderStatusRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CurrenciesDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnName;
            private DataColumn columnExchangeRate;

            [System.Diagnostics.DebuggerNonUserCode()]
            public CurrenciesDataTable() {
                this.TableName = "Currencies";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal CurrenciesDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ExchangeRateColumn {
                get {
                    return this.columnExchangeRate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                CurrenciesDataTable cln = ((CurrenciesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new CurrenciesDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnExchangeRate = base.Columns["ExchangeRate"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnExchangeRate = new DataColumn("ExchangeRate", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExchangeRate);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnName.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CurrenciesRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(CurrenciesRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SuppliersDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnName;
            private DataColumn columnAddress;
            private DataColumn columnCurrencyID;
            private DataColumn columnNote;
            private DataColumn columnBankDetails;
            private DataColumn columnWebsite;

            [System.Diagnostics.DebuggerNonUserCode()]
            public SuppliersDataTable() {
                this.TableName = "Suppliers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal SuppliersDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CurrencyIDColumn {
                get {
                    return this.columnCurrencyID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BankDetailsColumn {
                get {
                    return this.columnBankDetails;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn WebsiteColumn {
                get {
                    return this.columnWebsite;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                SuppliersDataTable cln = ((SuppliersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SuppliersDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnAddress = base.Columns["Address"];
                this.columnCurrencyID = base.Columns["CurrencyID"];
                this.columnNote = base.Columns["Note"];
                this.columnBankDetails = base.Columns["BankDetails"];
                this.columnWebsite = base.Columns["Website"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAddress = new DataColumn("Address", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnCurrencyID = new DataColumn("CurrencyID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyID);
                this.columnNote = new DataColumn("Note", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnBankDetails = new DataColumn("BankDetails", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankDetails);
                this.columnWebsite = new DataColumn("Website", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebsite);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnName.MaxLength = 255;
                this.columnAddress.MaxLength = 536870910;
                this.columnNote.MaxLength = 536870910;
                this.columnBankDetails.MaxLength = 536870910;
                this.columnWebsite.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SuppliersRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(SuppliersRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PurchaseOrdersDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnDate;
            private DataColumn columnSupplierID;
            private DataColumn columnSupplierInvoiceNo;
            private DataColumn columnCurrencyID;
            private DataColumn columnExchangeRate;
            private DataColumn columnSubtotal;
            private DataColumn columnNote;
            private DataColumn columnTotal;
            private DataColumn columnShipping;
            private DataColumn columnStatus;
            private DataColumn columnPurchaseNo;
            private DataColumn columnGST;

            [System.Diagnostics.DebuggerNonUserCode()]
            public PurchaseOrdersDataTable() {
                this.TableName = "PurchaseOrders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal PurchaseOrdersDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SupplierIDColumn {
                get {
                    return this.columnSupplierID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SupplierInvoiceNoColumn {
                get {
                    return this.columnSupplierInvoiceNo;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CurrencyIDColumn {
                get {
                    return this.columnCurrencyID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ExchangeRateColumn {
                get {
                    return this.columnExchangeRate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SubtotalColumn {
                get {
                    return this.columnSubtotal;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ShippingColumn {
                get {
                    return this.columnShipping;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PurchaseNoColumn {
                get {
                    return this.columnPurchaseNo;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn GSTColumn {
                get {
                    return this.columnGST;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                PurchaseOrdersDataTable cln = ((PurchaseOrdersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new PurchaseOrdersDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDate = base.Columns["Date"];
                this.columnSupplierID = base.Columns["SupplierID"];
                this.columnSupplierInvoiceNo = base.Columns["SupplierInvoiceNo"];
                this.columnCurrencyID = base.Columns["CurrencyID"];
                this.columnExchangeRate = base.Columns["ExchangeRate"];
                this.columnSubtotal = base.Columns["Subtotal"];
                this.columnNote = base.Columns["Note"];
                this.columnTotal = base.Columns["Total"];
                this.columnShipping = base.Columns["Shipping"];
                this.columnStatus = base.Columns["Status"];
                this.columnPurchaseNo = base.Columns["PurchaseNo"];
                this.columnGST = base.Columns["GST"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDate = new DataColumn("Date", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnSupplierID = new DataColumn("SupplierID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierID);
                this.columnSupplierInvoiceNo = new DataColumn("SupplierInvoiceNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierInvoiceNo);
                this.columnCurrencyID = new DataColumn("CurrencyID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyID);
                this.columnExchangeRate = new DataColumn("ExchangeRate", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExchangeRate);
                this.columnSubtotal = new DataColumn("Subtotal", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubtotal);
                this.columnNote = new DataColumn("Note", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnTotal = new DataColumn("Total", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnShipping = new DataColumn("Shipping", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipping);
                this.columnStatus = new DataColumn("Status", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnPurchaseNo = new DataColumn("PurchaseNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchaseNo);
                this.columnPurchaseNo.DefaultValue = "";
                this.columnGST = new DataColumn("GST", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST);
                this.columnGST.DefaultValue = false;
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnSupplierInvoiceNo.MaxLength = 255;
                this.columnNote.MaxLength = 536870910;
                this.columnPurchaseNo.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PurchaseOrdersRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(PurchaseOrdersRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PurchaseOrderPartsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnPurchaseOrderID;
            private DataColumn columnPartID;
            private DataColumn columnDescription;
            private DataColumn columnPrice;
            private DataColumn columnQuantity;

            [System.Diagnostics.DebuggerNonUserCode()]
            public PurchaseOrderPartsDataTable() {
                this.TableName = "PurchaseOrderParts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal PurchaseOrderPartsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PurchaseOrderIDColumn {
                get {
                    return this.columnPurchaseOrderID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PartIDColumn {
                get {
                    return this.columnPartID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                PurchaseOrderPartsDataTable cln = ((PurchaseOrderPartsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new PurchaseOrderPartsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnPurchaseOrderID = base.Columns["PurchaseOrderID"];
                this.columnPartID = base.Columns["PartID"];
                this.columnDescription = base.Columns["Description"];
                this.columnPrice = base.Columns["Price"];
                this.columnQuantity = base.Columns["Quantity"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPurchaseOrderID = new DataColumn("PurchaseOrderID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchaseOrderID);
                this.columnPartID = new DataColumn("PartID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartID);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnPrice = new DataColumn("Price", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnQuantity = new DataColumn("Quantity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnDescription.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PurchaseOrderPartsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(PurchaseOrderPartsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CrashReportsDataTable : DataTable {
            private DataColumn columnID;
            private DataColumn columnDate;
            private DataColumn columnMessage;
            private DataColumn columnException;
            private DataColumn columnActivityLog;
            private DataColumn columnErrorLog;
            private DataColumn columnSent;

            [System.Diagnostics.DebuggerNonUserCode()]
            public CrashReportsDataTable() {
                this.TableName = "CrashReports";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal CrashReportsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn MessageColumn {
                get {
                    return this.columnMessage;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ExceptionColumn {
                get {
                    return this.columnException;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ActivityLogColumn {
                get {
                    return this.columnActivityLog;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ErrorLogColumn {
                get {
                    return this.columnErrorLog;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SentColumn {
                get {
                    return this.columnSent;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                CrashReportsDataTable cln = ((CrashReportsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new CrashReportsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDate = base.Columns["Date"];
                this.columnMessage = base.Columns["Message"];
                this.columnException = base.Columns["Exception"];
                this.columnActivityLog = base.Columns["ActivityLog"];
                this.columnErrorLog = base.Columns["ErrorLog"];
                this.columnSent = base.Columns["Sent"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDate = new DataColumn("Date", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnMessage = new DataColumn("Message", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessage);
                this.columnException = new DataColumn("Exception", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnException);
                this.columnActivityLog = new DataColumn("ActivityLog", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivityLog);
                this.columnErrorLog = new DataColumn("ErrorLog", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorLog);
                this.columnSent = new DataColumn("Sent", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSent);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnMessage.MaxLength = 536870910;
                this.columnException.MaxLength = 536870910;
                this.columnActivityLog.MaxLength = 536870910;
                this.columnErrorLog.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CrashReportsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(CrashReportsRow);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AttentionQueItemsDataTable : DataTable {
            private DataColumn columnQueID;
            private DataColumn columnID;
            private DataColumn columnTargetID;
            private DataColumn columnText;

            [System.Diagnostics.DebuggerNonUserCode()]
            public AttentionQueItemsDataTable() {
                this.TableName = "AttentionQueItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal AttentionQueItemsDataTable(DataTable table) {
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
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn QueIDColumn {
                get {
                    return this.columnQueID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TargetIDColumn {
                get {
                    return this.columnTargetID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                AttentionQueItemsDataTable cln = ((AttentionQueItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new AttentionQueItemsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnQueID = base.Columns["QueID"];
                this.columnID = base.Columns["ID"];
                this.columnTargetID = base.Columns["TargetID"];
                this.columnText = base.Columns["Text"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnQueID = new DataColumn("QueID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueID);
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTargetID = new DataColumn("TargetID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetID);
                this.columnText = new DataColumn("Text", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnText);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnText.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AttentionQueItemsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(AttentionQueItemsRow);
            }
        }

        public partial class AuctionsDataTable {
            private DataColumn columnSubtitle;
            private DataColumn columnSubtitleEnabled;
            private DataColumn columnPartNumber;
            private DataColumn columnFixedPrice;
            private DataColumn columnFixedPriceEnabled;
            private DataColumn columnPromotions;
            private DataColumn columnPaymentOptions;
            private DataColumn columnPaymentOther;
            private DataColumn columnSendBuyerEmail;
            private DataColumn columnID;
            private DataColumn columnName;
            private DataColumn columnTitle;
            private DataColumn columnDescription;
            private DataColumn columnStartPrice;
            private DataColumn columnReservePrice;
            private DataColumn columnBuyNowPrice;
            private DataColumn columnBrandNew;
            private DataColumn columnDuration;
            private DataColumn columnPickupOption;
            private DataColumn columnShippingOption;
            private DataColumn columnCategory;
            private DataColumn columnNextSchedule;
            private DataColumn columnListingCount;
            private DataColumn columnFixedPriceDuration;
            private DataColumn columnFixedPriceUnsoldOnly;
            private DataColumn columnPauseOnMinimum;
            private DataColumn columnRelistWhenSold;
            private DataColumn columnRelistMaxListings;
            private DataColumn columnPartQuantity;
            private DataColumn columnSellingAllParts;
            private DataColumn columnGroupID;
            private DataColumn columnAllowBidsFrom;
            private AuctionsRowChangeEventHandler afn;
            private AuctionsRowChangeEventHandler afo;
            private AuctionsRowChangeEventHandler afp;
            private AuctionsRowChangeEventHandler afq;

            public event AuctionsRowChangeEventHandler AuctionsRowChanging {
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.afn = ((AuctionsRowChangeEventHandler)(System.Delegate.Combine(this.afn, value)));
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.afn = ((AuctionsRowChangeEventHandler)(System.Delegate.Remove(this.afn, value)));
                }
            }

            public event AuctionsRowChangeEventHandler AuctionsRowChanged {
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.afo = ((AuctionsRowChangeEventHandler)(System.Delegate.Combine(this.afo, value)));
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.afo = ((AuctionsRowChangeEventHandler)(System.Delegate.Remove(this.afo, value)));
                }
            }

            public event AuctionsRowChangeEventHandler AuctionsRowDeleting {
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.afp = ((AuctionsRowChangeEventHandler)(System.Delegate.Combine(this.afp, value)));
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.afp = ((AuctionsRowChangeEventHandler)(System.Delegate.Remove(this.afp, value)));
                }
            }

            protected void raise_AuctionsRowChanging(object value0, AuctionsRowChangeEvent value1) {
                AuctionsRowChangeEventHandler handler = null;
                handler = afn;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }

            protected void raise_AuctionsRowChanged(object value0, AuctionsRowChangeEvent value1) {
                AuctionsRowChangeEventHandler handler = null;
                handler = afo;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }
        }

        public delegate void AuctionsRowChangeEventHandler(object sender, AuctionsRowChangeEvent e);

        public delegate void ShippingMethodsRowChangeEventHandler(object sender, ShippingMethodsRowChangeEvent e);

        public partial class CardsRow : DataRow {

            private CardsDataTable tableCards;

            [System.Diagnostics.DebuggerNonUserCode()]
            internal CardsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableCards = ((CardsDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    return ((int)(this[this.tableCards.IDColumn]));
                }
                set {
                    this[this.tableCards.IDColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableCards.FirstNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FirstName\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.FirstNameColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string LastName {
                get {
                    try {
                        return ((string)(this[this.tableCards.LastNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LastName\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.LastNameColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Contact {
                get {
                    try {
                        return ((string)(this[this.tableCards.ContactColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Contact\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.ContactColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Alias {
                get {
                    try {
                        return ((string)(this[this.tableCards.AliasColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Alias\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.AliasColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Business {
                get {
                    try {
                        return ((bool)(this[this.tableCards.BusinessColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Business\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.BusinessColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableCards.AddressColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Address\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.AddressColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string City {
                get {
                    try {
                        return ((string)(this[this.tableCards.CityColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'City\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.CityColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string PostCode {
                get {
                    try {
                        return ((string)(this[this.tableCards.PostCodeColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PostCode\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.PostCodeColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableCards.CountryColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Country\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.CountryColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Rural {
                get {
                    try {
                        return ((bool)(this[this.tableCards.RuralColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Rural\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.RuralColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableCards.EmailColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Email\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.EmailColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableCards.PhoneColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Phone\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.PhoneColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string CellPhone {
                get {
                    try {
                        return ((string)(this[this.tableCards.CellPhoneColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CellPhone\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.CellPhoneColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Fax {
                get {
                    try {
                        return ((string)(this[this.tableCards.FaxColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Fax\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.FaxColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Note {
                get {
                    try {
                        return ((string)(this[this.tableCards.NoteColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Note\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.NoteColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Flag {
                get {
                    try {
                        return ((bool)(this[this.tableCards.FlagColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Flag\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.FlagColumn] = value;
                }
            }
        }

        public partial class ImagesRow : DataRow {

            private ImagesDataTable tableImages;

            [System.Diagnostics.DebuggerNonUserCode()]
            internal ImagesRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableImages = ((ImagesDataTable)(this.Table));
            }
        }

        public partial class WebshopProductsRow : DataRow {

            private WebshopProductsDataTable tableWebshopProducts;

            [System.Diagnostics.DebuggerNonUserCode()]
            internal WebshopProductsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableWebshopProducts = ((WebshopProductsDataTable)(this.Table));
            }
        }

        public partial class WebshopCustomersRow : DataRow {

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableWebshopCustomers.FirstNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLastNameNull() {
                return this.IsNull(this.tableWebshopCustomers.LastNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableWebshopCustomers.EmailColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPhoneNull() {
                return this.IsNull(this.tableWebshopCustomers.PhoneColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFaxNull() {
                return this.IsNull(this.tableWebshopCustomers.FaxColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableWebshopCustomers.AddressColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPostCodeNull() {
                return this.IsNull(this.tableWebshopCustomers.PostCodeColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCityNull() {
                return this.IsNull(this.tableWebshopCustomers.CityColumn);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ShippingMethodsRow : DataRow {

            [System.Diagnostics.DebuggerNonUserCode()]
            internal ShippingMethodsRow(DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TMFeedbackRow : DataRow {

            [System.Diagnostics.DebuggerNonUserCode()]
            internal TMFeedbackRow(DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TMShippingOptionsRow : DataRow {

            [System.Diagnostics.DebuggerNonUserCode()]
            internal TMShippingOptionsRow(DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AuctionScheduledTimesRow : DataRow {

            [System.Diagnostics.DebuggerNonUserCode()]
            internal AuctionScheduledTimesRow(DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AuctionShippingOptionsRow : DataRow {

            [System.Diagnostics.DebuggerNonUserCode()]
            internal AuctionShippingOptionsRow(DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
