/*
 * Holds and restores a strongly typed DataSet of thirty-six named tables, from cards and auctions
 * through webshop orders, suppliers and crash reports. InitClass creates one typed table per name,
 * keeps it in a field and adds it to the collection. ReadXmlSerializable rebuilds the same set
 * from XML, and GetSchemaSerializable hands back the set's schema. After any step that replaces
 * tables, InitVars must run so that each table field points at the table the collection now holds.
 * The ShouldSerialize methods return false, which keeps their matching table properties out of
 * property-based serialization.
 */
namespace AuctionManager {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class databaseDataSet : global::System.Data.DataSet {
        
        /// <summary>
        /// Runs when the set is restored through XML serialization and takes one of two paths. If
        /// the incoming XML carries its schema, the set is cleared and rebuilt from a temporary
        /// untyped DataSet. Otherwise the XML is read straight into the typed tables already
        /// present. Both paths end with InitVars, so the table fields match the collection
        /// afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Reading into this temporary untyped set first lets the stream's own schema build
            // plain tables, which are then matched by name against the typed classes below.
            global::System.Data.DataSet ds = null;
            // DetermineSchemaSerializationMode checks whether the incoming XML was written with
            // its schema included, and that result picks the branch used to rebuild the set.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this set, tables included. From here until InitVars runs at the
                // end of this branch, the table fields still refer to tables that are no longer in
                // the collection.
                this.Reset();
                ds = new global::System.Data.DataSet();
                // ReadXml on the untyped set builds its tables and columns from the schema inside
                // the stream, without using any of the typed classes.
                ds.ReadXml(reader);
                // Each known name is checked on its own. A table absent from the stream is not
                // added, so its field ends up null after InitVars. Tables join the collection in
                // this fixed order, whatever their order in the XML.
                if ((ds.Tables["Cards"] != null)) {
                    // InitVars later looks up "Cards" and casts the result to CardsDataTable, so
                    // the table registered under that name has to be the typed class, not the
                    // plain table read from the stream.
                    base.Tables.Add(new CardsDataTable(ds.Tables["Cards"]));
                }
                if ((ds.Tables["EmailsSent"] != null)) {
                    base.Tables.Add(new EmailsSentDataTable(ds.Tables["EmailsSent"]));
                }
                if ((ds.Tables["EmailTemplates"] != null)) {
                    base.Tables.Add(new EmailTemplatesDataTable(ds.Tables["EmailTemplates"]));
                }
                if ((ds.Tables["Sales"] != null)) {
                    base.Tables.Add(new SalesDataTable(ds.Tables["Sales"]));
                }
                if ((ds.Tables["Auctions"] != null)) {
                    base.Tables.Add(new AuctionsDataTable(ds.Tables["Auctions"]));
                }
                if ((ds.Tables["ShippingMethods"] != null)) {
                    base.Tables.Add(new ShippingMethodsDataTable(ds.Tables["ShippingMethods"]));
                }
                if ((ds.Tables["TMFeedback"] != null)) {
                    base.Tables.Add(new TMFeedbackDataTable(ds.Tables["TMFeedback"]));
                }
                if ((ds.Tables["TMShippingOptions"] != null)) {
                    base.Tables.Add(new TMShippingOptionsDataTable(ds.Tables["TMShippingOptions"]));
                }
                if ((ds.Tables["AuctionScheduledTimes"] != null)) {
                    base.Tables.Add(new AuctionScheduledTimesDataTable(ds.Tables["AuctionScheduledTimes"]));
                }
                if ((ds.Tables["AuctionShippingOptions"] != null)) {
                    base.Tables.Add(new AuctionShippingOptionsDataTable(ds.Tables["AuctionShippingOptions"]));
                }
                // Images, and every table after it, follows the same pattern: a present table gets
                // its typed class, and an absent one is skipped without error.
                if ((ds.Tables["Images"] != null)) {
                    base.Tables.Add(new ImagesDataTable(ds.Tables["Images"]));
                }
                if ((ds.Tables["Stock"] != null)) {
                    base.Tables.Add(new StockDataTable(ds.Tables["Stock"]));
                }
                if ((ds.Tables["BuiltStock"] != null)) {
                    base.Tables.Add(new BuiltStockDataTable(ds.Tables["BuiltStock"]));
                }
                if ((ds.Tables["SaleParts"] != null)) {
                    base.Tables.Add(new SalePartsDataTable(ds.Tables["SaleParts"]));
                }
                if ((ds.Tables["ListingHistory"] != null)) {
                    base.Tables.Add(new ListingHistoryDataTable(ds.Tables["ListingHistory"]));
                }
                if ((ds.Tables["SaleHistory"] != null)) {
                    base.Tables.Add(new SaleHistoryDataTable(ds.Tables["SaleHistory"]));
                }
                if ((ds.Tables["TMCurrentListings"] != null)) {
                    base.Tables.Add(new TMCurrentListingsDataTable(ds.Tables["TMCurrentListings"]));
                }
                if ((ds.Tables["TMSoldListings"] != null)) {
                    base.Tables.Add(new TMSoldListingsDataTable(ds.Tables["TMSoldListings"]));
                }
                if ((ds.Tables["TMUnsoldListings"] != null)) {
                    base.Tables.Add(new TMUnsoldListingsDataTable(ds.Tables["TMUnsoldListings"]));
                }
                if ((ds.Tables["WebshopCustomers"] != null)) {
                    base.Tables.Add(new WebshopCustomersDataTable(ds.Tables["WebshopCustomers"]));
                }
                if ((ds.Tables["WebshopOrders"] != null)) {
                    base.Tables.Add(new WebshopOrdersDataTable(ds.Tables["WebshopOrders"]));
                }
                if ((ds.Tables["WebshopProducts"] != null)) {
                    base.Tables.Add(new WebshopProductsDataTable(ds.Tables["WebshopProducts"]));
                }
                if ((ds.Tables["WebshopOrderProducts"] != null)) {
                    base.Tables.Add(new WebshopOrderProductsDataTable(ds.Tables["WebshopOrderProducts"]));
                }
                if ((ds.Tables["TMCategories"] != null)) {
                    base.Tables.Add(new TMCategoriesDataTable(ds.Tables["TMCategories"]));
                }
                if ((ds.Tables["SaleSource"] != null)) {
                    base.Tables.Add(new SaleSourceDataTable(ds.Tables["SaleSource"]));
                }
                if ((ds.Tables["Reminders"] != null)) {
                    base.Tables.Add(new RemindersDataTable(ds.Tables["Reminders"]));
                }
                if ((ds.Tables["MailingLists"] != null)) {
                    base.Tables.Add(new MailingListsDataTable(ds.Tables["MailingLists"]));
                }
                if ((ds.Tables["ProductGroups"] != null)) {
                    base.Tables.Add(new ProductGroupsDataTable(ds.Tables["ProductGroups"]));
                }
                if ((ds.Tables["RuralDeliveryKeywords"] != null)) {
                    base.Tables.Add(new RuralDeliveryKeywordsDataTable(ds.Tables["RuralDeliveryKeywords"]));
                }
                if ((ds.Tables["WebshopOrderStatus"] != null)) {
                    base.Tables.Add(new WebshopOrderStatusDataTable(ds.Tables["WebshopOrderStatus"]));
                }
                if ((ds.Tables["Currencies"] != null)) {
                    base.Tables.Add(new CurrenciesDataTable(ds.Tables["Currencies"]));
                }
                if ((ds.Tables["Suppliers"] != null)) {
                    base.Tables.Add(new SuppliersDataTable(ds.Tables["Suppliers"]));
                }
                if ((ds.Tables["PurchaseOrders"] != null)) {
                    base.Tables.Add(new PurchaseOrdersDataTable(ds.Tables["PurchaseOrders"]));
                }
                if ((ds.Tables["PurchaseOrderParts"] != null)) {
                    base.Tables.Add(new PurchaseOrderPartsDataTable(ds.Tables["PurchaseOrderParts"]));
                }
                if ((ds.Tables["CrashReports"] != null)) {
                    base.Tables.Add(new CrashReportsDataTable(ds.Tables["CrashReports"]));
                }
                if ((ds.Tables["AttentionQueItems"] != null)) {
                    base.Tables.Add(new AttentionQueItemsDataTable(ds.Tables["AttentionQueItems"]));
                }
                // Set-level settings are copied from the temporary set before merging. The rebuilt
                // set therefore takes the name, prefix, namespace, locale and case rule found in
                // the XML, not the defaults InitClass assigned.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // The constraint setting also comes from the stream, replacing the true value that
                // InitClass sets.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge brings the rows from the temporary set into the matching tables. With
                // preserveChanges false the incoming values win, and MissingSchemaAction.Add adds
                // any table or column the typed schema lacks instead of rejecting it. For example,
                // a table in the XML whose name is not checked above arrives here as a plain
                // DataTable.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // This rebinds every table field to whatever the collection now holds and runs
                // each present table's own InitVars.
                this.InitVars();
            }
            else {
                // Without an embedded schema, the data is read into the typed tables that
                // InitClass already placed in the collection.
                this.ReadXml(reader);
                // InitVars still runs on this path, so the fields are re-read from the collection
                // after the XML has been taken in.
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Builds the XmlSchema used when this set takes part in XML serialization, by writing the
        /// set's own schema to memory and parsing it back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema makes a round trip through an in-memory stream because WriteXmlSchema
            // produces XML text, while the caller needs an XmlSchema object.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required here. After writing, the position sits at the end of the
            // stream, and reading from there would find nothing to parse.
            stream.Position = 0;
            // Passing null as the validation handler to XmlSchema.Read means schema errors are
            // raised as exceptions instead of being reported to a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// For each of the thirty-six names, looks the table up in the collection, casts it to its
        /// typed class and stores it in the matching field. When initTable is true, it also calls
        /// InitVars on every table it finds. A missing name leaves its field null. A table held
        /// under one of these names but of another type makes the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Looking a table up by a name that is not in the collection returns null, which is
            // why each InitVars call below sits behind a null check.
            this.tableCards = ((CardsDataTable)(base.Tables["Cards"]));
            // When initTable is false, only the set-level fields are refreshed and each table's
            // own InitVars is not called. The parameterless overload, which ReadXmlSerializable
            // uses, passes true.
            if ((initTable == true)) {
                if ((this.tableCards != null)) {
                    this.tableCards.InitVars();
                }
            }
            this.tableEmailsSent = ((EmailsSentDataTable)(base.Tables["EmailsSent"]));
            if ((initTable == true)) {
                if ((this.tableEmailsSent != null)) {
                    this.tableEmailsSent.InitVars();
                }
            }
            this.tableEmailTemplates = ((EmailTemplatesDataTable)(base.Tables["EmailTemplates"]));
            if ((initTable == true)) {
                if ((this.tableEmailTemplates != null)) {
                    this.tableEmailTemplates.InitVars();
                }
            }
            this.tableSales = ((SalesDataTable)(base.Tables["Sales"]));
            if ((initTable == true)) {
                if ((this.tableSales != null)) {
                    this.tableSales.InitVars();
                }
            }
            this.tableAuctions = ((AuctionsDataTable)(base.Tables["Auctions"]));
            if ((initTable == true)) {
                if ((this.tableAuctions != null)) {
                    this.tableAuctions.InitVars();
                }
            }
            this.tableShippingMethods = ((ShippingMethodsDataTable)(base.Tables["ShippingMethods"]));
            if ((initTable == true)) {
                if ((this.tableShippingMethods != null)) {
                    this.tableShippingMethods.InitVars();
                }
            }
            this.tableTMFeedback = ((TMFeedbackDataTable)(base.Tables["TMFeedback"]));
            if ((initTable == true)) {
                if ((this.tableTMFeedback != null)) {
                    this.tableTMFeedback.InitVars();
                }
            }
            this.tableTMShippingOptions = ((TMShippingOptionsDataTable)(base.Tables["TMShippingOptions"]));
            if ((initTable == true)) {
                if ((this.tableTMShippingOptions != null)) {
                    this.tableTMShippingOptions.InitVars();
                }
            }
            this.tableAuctionScheduledTimes = ((AuctionScheduledTimesDataTable)(base.Tables["AuctionScheduledTimes"]));
            if ((initTable == true)) {
                if ((this.tableAuctionScheduledTimes != null)) {
                    this.tableAuctionScheduledTimes.InitVars();
                }
            }
            this.tableAuctionShippingOptions = ((AuctionShippingOptionsDataTable)(base.Tables["AuctionShippingOptions"]));
            if ((initTable == true)) {
                if ((this.tableAuctionShippingOptions != null)) {
                    this.tableAuctionShippingOptions.InitVars();
                }
            }
            this.tableImages = ((ImagesDataTable)(base.Tables["Images"]));
            if ((initTable == true)) {
                if ((this.tableImages != null)) {
                    this.tableImages.InitVars();
                }
            }
            // Lookups go by name, not by position, so the order of these blocks does not change
            // which table each field receives.
            this.tableStock = ((StockDataTable)(base.Tables["Stock"]));
            if ((initTable == true)) {
                if ((this.tableStock != null)) {
                    this.tableStock.InitVars();
                }
            }
            this.tableBuiltStock = ((BuiltStockDataTable)(base.Tables["BuiltStock"]));
            if ((initTable == true)) {
                if ((this.tableBuiltStock != null)) {
                    this.tableBuiltStock.InitVars();
                }
            }
            this.tableSaleParts = ((SalePartsDataTable)(base.Tables["SaleParts"]));
            if ((initTable == true)) {
                if ((this.tableSaleParts != null)) {
                    this.tableSaleParts.InitVars();
                }
            }
            this.tableListingHistory = ((ListingHistoryDataTable)(base.Tables["ListingHistory"]));
            if ((initTable == true)) {
                if ((this.tableListingHistory != null)) {
                    this.tableListingHistory.InitVars();
                }
            }
            this.tableSaleHistory = ((SaleHistoryDataTable)(base.Tables["SaleHistory"]));
            if ((initTable == true)) {
                if ((this.tableSaleHistory != null)) {
                    this.tableSaleHistory.InitVars();
                }
            }
            this.tableTMCurrentListings = ((TMCurrentListingsDataTable)(base.Tables["TMCurrentListings"]));
            if ((initTable == true)) {
                if ((this.tableTMCurrentListings != null)) {
                    this.tableTMCurrentListings.InitVars();
                }
            }
            this.tableTMSoldListings = ((TMSoldListingsDataTable)(base.Tables["TMSoldListings"]));
            if ((initTable == true)) {
                if ((this.tableTMSoldListings != null)) {
                    this.tableTMSoldListings.InitVars();
                }
            }
            this.tableTMUnsoldListings = ((TMUnsoldListingsDataTable)(base.Tables["TMUnsoldListings"]));
            if ((initTable == true)) {
                if ((this.tableTMUnsoldListings != null)) {
                    this.tableTMUnsoldListings.InitVars();
                }
            }
            // Webshop tables are bound the same way. If a read left one out, its field becomes
            // null, so code using the field has to allow for null.
            this.tableWebshopCustomers = ((WebshopCustomersDataTable)(base.Tables["WebshopCustomers"]));
            if ((initTable == true)) {
                if ((this.tableWebshopCustomers != null)) {
                    this.tableWebshopCustomers.InitVars();
                }
            }
            this.tableWebshopOrders = ((WebshopOrdersDataTable)(base.Tables["WebshopOrders"]));
            if ((initTable == true)) {
                if ((this.tableWebshopOrders != null)) {
                    this.tableWebshopOrders.InitVars();
                }
            }
            this.tableWebshopProducts = ((WebshopProductsDataTable)(base.Tables["WebshopProducts"]));
            if ((initTable == true)) {
                if ((this.tableWebshopProducts != null)) {
                    this.tableWebshopProducts.InitVars();
                }
            }
            this.tableWebshopOrderProducts = ((WebshopOrderProductsDataTable)(base.Tables["WebshopOrderProducts"]));
            if ((initTable == true)) {
                if ((this.tableWebshopOrderProducts != null)) {
                    this.tableWebshopOrderProducts.InitVars();
                }
            }
            this.tableTMCategories = ((TMCategoriesDataTable)(base.Tables["TMCategories"]));
            if ((initTable == true)) {
                if ((this.tableTMCategories != null)) {
                    this.tableTMCategories.InitVars();
                }
            }
            this.tableSaleSource = ((SaleSourceDataTable)(base.Tables["SaleSource"]));
            if ((initTable == true)) {
                if ((this.tableSaleSource != null)) {
                    this.tableSaleSource.InitVars();
                }
            }
            this.tableReminders = ((RemindersDataTable)(base.Tables["Reminders"]));
            if ((initTable == true)) {
                if ((this.tableReminders != null)) {
                    this.tableReminders.InitVars();
                }
            }
            this.tableMailingLists = ((MailingListsDataTable)(base.Tables["MailingLists"]));
            if ((initTable == true)) {
                if ((this.tableMailingLists != null)) {
                    this.tableMailingLists.InitVars();
                }
            }
            this.tableProductGroups = ((ProductGroupsDataTable)(base.Tables["ProductGroups"]));
            if ((initTable == true)) {
                if ((this.tableProductGroups != null)) {
                    this.tableProductGroups.InitVars();
                }
            }
            this.tableRuralDeliveryKeywords = ((RuralDeliveryKeywordsDataTable)(base.Tables["RuralDeliveryKeywords"]));
            if ((initTable == true)) {
                if ((this.tableRuralDeliveryKeywords != null)) {
                    this.tableRuralDeliveryKeywords.InitVars();
                }
            }
            this.tableWebshopOrderStatus = ((WebshopOrderStatusDataTable)(base.Tables["WebshopOrderStatus"]));
            if ((initTable == true)) {
                if ((this.tableWebshopOrderStatus != null)) {
                    this.tableWebshopOrderStatus.InitVars();
                }
            }
            this.tableCurrencies = ((CurrenciesDataTable)(base.Tables["Currencies"]));
            if ((initTable == true)) {
                if ((this.tableCurrencies != null)) {
                    this.tableCurrencies.InitVars();
                }
            }
            this.tableSuppliers = ((SuppliersDataTable)(base.Tables["Suppliers"]));
            if ((initTable == true)) {
                if ((this.tableSuppliers != null)) {
                    this.tableSuppliers.InitVars();
                }
            }
            this.tablePurchaseOrders = ((PurchaseOrdersDataTable)(base.Tables["PurchaseOrders"]));
            if ((initTable == true)) {
                if ((this.tablePurchaseOrders != null)) {
                    this.tablePurchaseOrders.InitVars();
                }
            }
            this.tablePurchaseOrderParts = ((PurchaseOrderPartsDataTable)(base.Tables["PurchaseOrderParts"]));
            if ((initTable == true)) {
                if ((this.tablePurchaseOrderParts != null)) {
                    this.tablePurchaseOrderParts.InitVars();
                }
            }
            this.tableCrashReports = ((CrashReportsDataTable)(base.Tables["CrashReports"]));
            if ((initTable == true)) {
                if ((this.tableCrashReports != null)) {
                    this.tableCrashReports.InitVars();
                }
            }
            // This is the last name in the list. A table added to the schema needs a block here as
            // well as entries in InitClass and ReadXmlSerializable. Otherwise, after a rebuild,
            // its field would keep pointing at a table that Reset removed.
            this.tableAttentionQueItems = ((AttentionQueItemsDataTable)(base.Tables["AttentionQueItems"]));
            if ((initTable == true)) {
                if ((this.tableAttentionQueItems != null)) {
                    this.tableAttentionQueItems.InitVars();
                }
            }
        }
        
        /// <summary>
        /// This overload always requests the per-table InitVars as well, and it is the form both
        /// branches of ReadXmlSerializable call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Sets the set-level defaults, then creates one empty typed table for each of the
        /// thirty-six names. Each table is stored in its field before being added to the
        /// collection, so field and collection refer to the same object from the start.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "databaseDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/databaseDataSet.xsd";
            // Constraints are switched on by default, so any constraints the tables define are
            // enforced as rows arrive.
            this.EnforceConstraints = true;
            // IncludeSchema makes the set write its schema along with its data when serialized.
            // That is the mode ReadXmlSerializable tests for when it chooses its rebuild path.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCards = new CardsDataTable();
            base.Tables.Add(this.tableCards);
            this.tableEmailsSent = new EmailsSentDataTable();
            base.Tables.Add(this.tableEmailsSent);
            this.tableEmailTemplates = new EmailTemplatesDataTable();
            base.Tables.Add(this.tableEmailTemplates);
            this.tableSales = new SalesDataTable();
            base.Tables.Add(this.tableSales);
            this.tableAuctions = new AuctionsDataTable();
            base.Tables.Add(this.tableAuctions);
            this.tableShippingMethods = new ShippingMethodsDataTable();
            base.Tables.Add(this.tableShippingMethods);
            this.tableTMFeedback = new TMFeedbackDataTable();
            base.Tables.Add(this.tableTMFeedback);
            this.tableTMShippingOptions = new TMShippingOptionsDataTable();
            base.Tables.Add(this.tableTMShippingOptions);
            this.tableAuctionScheduledTimes = new AuctionScheduledTimesDataTable();
            base.Tables.Add(this.tableAuctionScheduledTimes);
            this.tableAuctionShippingOptions = new AuctionShippingOptionsDataTable();
            base.Tables.Add(this.tableAuctionShippingOptions);
            this.tableImages = new ImagesDataTable();
            base.Tables.Add(this.tableImages);
            // Stock and BuiltStock are created and added the same way. Each table gets its own new
            // instance, so no two fields share a table.
            this.tableStock = new StockDataTable();
            base.Tables.Add(this.tableStock);
            this.tableBuiltStock = new BuiltStockDataTable();
            base.Tables.Add(this.tableBuiltStock);
            this.tableSaleParts = new SalePartsDataTable();
            base.Tables.Add(this.tableSaleParts);
            this.tableListingHistory = new ListingHistoryDataTable();
            base.Tables.Add(this.tableListingHistory);
            this.tableSaleHistory = new SaleHistoryDataTable();
            base.Tables.Add(this.tableSaleHistory);
            this.tableTMCurrentListings = new TMCurrentListingsDataTable();
            base.Tables.Add(this.tableTMCurrentListings);
            this.tableTMSoldListings = new TMSoldListingsDataTable();
            base.Tables.Add(this.tableTMSoldListings);
            this.tableTMUnsoldListings = new TMUnsoldListingsDataTable();
            base.Tables.Add(this.tableTMUnsoldListings);
            this.tableWebshopCustomers = new WebshopCustomersDataTable();
            base.Tables.Add(this.tableWebshopCustomers);
            this.tableWebshopOrders = new WebshopOrdersDataTable();
            base.Tables.Add(this.tableWebshopOrders);
            this.tableWebshopProducts = new WebshopProductsDataTable();
            base.Tables.Add(this.tableWebshopProducts);
            this.tableWebshopOrderProducts = new WebshopOrderProductsDataTable();
            base.Tables.Add(this.tableWebshopOrderProducts);
            this.tableTMCategories = new TMCategoriesDataTable();
            base.Tables.Add(this.tableTMCategories);
            this.tableSaleSource = new SaleSourceDataTable();
            base.Tables.Add(this.tableSaleSource);
            this.tableReminders = new RemindersDataTable();
            base.Tables.Add(this.tableReminders);
            this.tableMailingLists = new MailingListsDataTable();
            base.Tables.Add(this.tableMailingLists);
            this.tableProductGroups = new ProductGroupsDataTable();
            base.Tables.Add(this.tableProductGroups);
            this.tableRuralDeliveryKeywords = new RuralDeliveryKeywordsDataTable();
            base.Tables.Add(this.tableRuralDeliveryKeywords);
            this.tableWebshopOrderStatus = new WebshopOrderStatusDataTable();
            base.Tables.Add(this.tableWebshopOrderStatus);
            this.tableCurrencies = new CurrenciesDataTable();
            base.Tables.Add(this.tableCurrencies);
            this.tableSuppliers = new SuppliersDataTable();
            base.Tables.Add(this.tableSuppliers);
            this.tablePurchaseOrders = new PurchaseOrdersDataTable();
            base.Tables.Add(this.tablePurchaseOrders);
            this.tablePurchaseOrderParts = new PurchaseOrderPartsDataTable();
            base.Tables.Add(this.tablePurchaseOrderParts);
            this.tableCrashReports = new CrashReportsDataTable();
            base.Tables.Add(this.tableCrashReports);
            // After this last add, every table field is non-null until a Reset or a read replaces
            // the collection.
            this.tableAttentionQueItems = new AttentionQueItemsDataTable();
            base.Tables.Add(this.tableAttentionQueItems);
        }
        
        /// <summary>
        /// Component-model serialization looks for a ShouldSerialize method named after a property.
        /// Returning false leaves the Cards table property out, and the tables travel through the
        /// set's XML methods above instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCards() {
            return false;
        }
        
        /// <summary>
        /// These methods are private and found by name, so renaming either the method or its
        /// property breaks the pairing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEmailsSent() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEmailTemplates() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSales() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAuctions() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeShippingMethods() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTMFeedback() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTMShippingOptions() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAuctionScheduledTimes() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAuctionShippingOptions() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeImages() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStock() {
            // Every one of these returns the constant false. No table property is written through
            // this pattern, whether its table is empty or full.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBuiltStock() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSaleParts() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeListingHistory() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSaleHistory() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTMCurrentListings() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTMSoldListings() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTMUnsoldListings() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeWebshopCustomers() {
            // WebshopCustomers follows the same rule. The result does not depend on how many rows
            // the table holds.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeWebshopOrders() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeWebshopProducts() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeWebshopOrderProducts() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTMCategories() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSaleSource() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeReminders() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMailingLists() {
            // MailingLists is likewise excluded, regardless of whether the table exists in the
            // collection at the time.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProductGroups() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRuralDeliveryKeywords() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeWebshopOrderStatus() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCurrencies() {
            // Currencies follows the same rule. Like the others, it takes no arguments and reads
            // no state, so its answer never depends on the set's contents.
            return false;
        }
    }
}
