namespace AuctionManager
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadDatabaseaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importBankStatementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webshopProductDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportCustomersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedCardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedPurchaseOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailTemplatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trademeFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trademeShippingOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ruralDeliveryNotificationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currenciesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findOpenSalesWithFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAuctionsWithOpenSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateTrademeCategoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remindersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addReminderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewRemindersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankAccountDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addressDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailingListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cleanDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activityLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.softwareUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.walkthroughToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resumeWalkthroughToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetWalkthroughToStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceExceptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.SystemStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.CountStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.MenuStrip_Cards = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.findSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewWebshopCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToMailingListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideCardColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Auctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editAuctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateSelectedWithChangesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findPartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findCurrentListingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableAllSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableSchedulesInAuctionoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableSchedulesInAuctionoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableFixedPriceOfferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableFPOInAuctionoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableFPOInAuctionoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideAuctionColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_WebshopOrders = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_ViewOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DownloadOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoreThisOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideWebshopOrdersColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setWebshopOrderStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_WebshopProducts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_ViewDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.updateQuantitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DownloadProducts = new System.Windows.Forms.ToolStripMenuItem();
            this.updateChangesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStockFromWebshopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideWebshopProductsColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceUploadOfSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_WebshopCustomers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadCustomersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCustomerSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCustomerCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createCustomerCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideWebshopCustomersColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Stock = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editPartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findAuctionsFromPartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findCurrentListingsFromPartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewWebshopPartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewPurchaseOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setSelectedParametersToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sellQuantityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minOperatingCountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setSelectedMinimimumsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderQuantityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leadTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideStockColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sales = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewSoldListingsFromSaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStockToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewWebshopOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flagForFollowupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCardToMailingListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideSaleColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel15 = new System.Windows.Forms.Panel();
            this.LinkLabel_Track = new System.Windows.Forms.LinkLabel();
            this.MenuStrip_SoldTMAuctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewSoldAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSaleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCardForSoldListingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAuctionToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStockToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.forceSoldUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offerFixedPriceOnSelectedSoldListingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.placeFeedbackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neutralFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.badFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleFeedbackPlacedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleFeedbackReceivedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromTrademeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSoldAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideSoldTMColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_CurrentTMAuctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewCurrentAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceCurrentUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.promoteListingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.promoteTMListingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.promoteTMListingToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.promoteTMListingToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.promoteTMListingToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.promoteTMListingToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideCurrentTMColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_UnsoldTMAuctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewUnsoldAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStockToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAuctionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.offerFixedPriceOnSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.forceUnsoldUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeDeadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeUnsoldAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideUnsoldTMColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_Main = new System.Windows.Forms.Panel();
            this.Panel_Left = new System.Windows.Forms.Panel();
            this.ProcessList_Attention = new CustomControls.ProcessList.ProcessList();
            this.ProcessList_Downloading = new CustomControls.ProcessList.ProcessList();
            this.MainMenu = new CustomControls.OutlookStyleMenu.OutlookStyleMenu();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.webBrowser_Status = new System.Windows.Forms.WebBrowser();
            this.Button_Info = new System.Windows.Forms.Button();
            this.SplitContainer_Main = new System.Windows.Forms.SplitContainer();
            this.leftToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_TMFeedback = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ShippingOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_EmailTemplates = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_GoBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_ViewSales = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ViewCards = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ViewAuctions = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ViewTMListings = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ViewWebshopOrders = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ViewSuppliers = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ViewStock = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ViewWebPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ViewReports = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox_Search = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton_SearchGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyHideWhenMinimizedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyEnableOfflineModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel24 = new System.Windows.Forms.Panel();
            this.Panel_FormMain = new System.Windows.Forms.Panel();
            this.Panel_FormTop = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.Button_NetConnection = new System.Windows.Forms.Button();
            this.panel25 = new System.Windows.Forms.Panel();
            this.MenuStrip_Suppliers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewSupplierStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_StockAlert = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createPurchaseOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_PurchaseOrders = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updatePartSupplierPricesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseDataSet = new AuctionManager.databaseDataSet();
            this.CardsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.CardsTableAdapter();
            this.EmailTemplatesTableAdapter = new AuctionManager.databaseDataSetTableAdapters.EmailTemplatesTableAdapter();
            this.EmailsSentTableAdapter = new AuctionManager.databaseDataSetTableAdapters.EmailsSentTableAdapter();
            this.SalesTableAdapter = new AuctionManager.databaseDataSetTableAdapters.SalesTableAdapter();
            this.SaleHistoryTableAdapter = new AuctionManager.databaseDataSetTableAdapters.SaleHistoryTableAdapter();
            this.ShippingMethodsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.ShippingMethodsTableAdapter();
            this.AuctionsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.AuctionsTableAdapter();
            this.TMFeedbackTableAdapter = new AuctionManager.databaseDataSetTableAdapters.TMFeedbackTableAdapter();
            this.TMShippingOptionsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.TMShippingOptionsTableAdapter();
            this.AuctionShippingOptionsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.AuctionShippingOptionsTableAdapter();
            this.AuctionScheduledTimesTableAdapter = new AuctionManager.databaseDataSetTableAdapters.AuctionScheduledTimesTableAdapter();
            this.ImagesTableAdapter = new AuctionManager.databaseDataSetTableAdapters.ImagesTableAdapter();
            this.StockTableAdapter = new AuctionManager.databaseDataSetTableAdapters.StockTableAdapter();
            this.BuiltStockTableAdapter = new AuctionManager.databaseDataSetTableAdapters.BuiltStockTableAdapter();
            this.SalePartsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.SalePartsTableAdapter();
            this.ListingHistoryTableAdapter = new AuctionManager.databaseDataSetTableAdapters.ListingHistoryTableAdapter();
            this.TMCurrentListingsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.TMCurrentListingsTableAdapter();
            this.TMSoldListingsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.TMSoldListingsTableAdapter();
            this.TMUnsoldListingsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.TMUnsoldListingsTableAdapter();
            this.WebshopCustomersTableAdapter = new AuctionManager.databaseDataSetTableAdapters.WebshopCustomersTableAdapter();
            this.WebshopOrdersTableAdapter = new AuctionManager.databaseDataSetTableAdapters.WebshopOrdersTableAdapter();
            this.WebshopProductsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.WebshopProductsTableAdapter();
            this.WebshopOrderProductsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.WebshopOrderProductsTableAdapter();
            this.TMCategoriesTableAdapter = new AuctionManager.databaseDataSetTableAdapters.TMCategoriesTableAdapter();
            this.SaleSourceTableAdapter = new AuctionManager.databaseDataSetTableAdapters.SaleSourceTableAdapter();
            this.RemindersTableAdapter = new AuctionManager.databaseDataSetTableAdapters.RemindersTableAdapter();
            this.MailingListsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.MailingListsTableAdapter();
            this.ProductGroupsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.ProductGroupsTableAdapter();
            this.RuralDeliveryKeywordsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.RuralDeliveryKeywordsTableAdapter();
            this.WebshopOrderStatusTableAdapter = new AuctionManager.databaseDataSetTableAdapters.WebshopOrderStatusTableAdapter();
            this.SuppliersTableAdapter = new AuctionManager.databaseDataSetTableAdapters.SuppliersTableAdapter();
            this.CurrenciesTableAdapter = new AuctionManager.databaseDataSetTableAdapters.CurrenciesTableAdapter();
            this.PurchaseOrdersTableAdapter = new AuctionManager.databaseDataSetTableAdapters.PurchaseOrdersTableAdapter();
            this.PurchaseOrderPartsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.PurchaseOrderPartsTableAdapter();
            this.CrashReportsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.CrashReportsTableAdapter();
            this.AttentionQueItemsTableAdapter = new AuctionManager.databaseDataSetTableAdapters.AttentionQueItemsTableAdapter();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.MenuStrip_Cards.SuspendLayout();
            this.MenuStrip_Auctions.SuspendLayout();
            this.MenuStrip_WebshopOrders.SuspendLayout();
            this.MenuStrip_WebshopProducts.SuspendLayout();
            this.MenuStrip_WebshopCustomers.SuspendLayout();
            this.MenuStrip_Stock.SuspendLayout();
            this.MenuStrip_Sales.SuspendLayout();
            this.MenuStrip_SoldTMAuctions.SuspendLayout();
            this.MenuStrip_CurrentTMAuctions.SuspendLayout();
            this.MenuStrip_UnsoldTMAuctions.SuspendLayout();
            this.Panel_Left.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SplitContainer_Main.Panel1.SuspendLayout();
            this.SplitContainer_Main.Panel2.SuspendLayout();
            this.SplitContainer_Main.SuspendLayout();
            this.leftToolStrip.SuspendLayout();
            this.notifyIconMenu.SuspendLayout();
            this.panel24.SuspendLayout();
            this.Panel_FormMain.SuspendLayout();
            this.Panel_FormTop.SuspendLayout();
            this.panel26.SuspendLayout();
            this.MenuStrip_Suppliers.SuspendLayout();
            this.MenuStrip_StockAlert.SuspendLayout();
            this.MenuStrip_PurchaseOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databaseDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(767, 23);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator2,
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProfileToolStripMenuItem,
            this.newDatabaseToolStripMenuItem});
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.newToolStripMenuItem.Text = "New";
            // 
            // newProfileToolStripMenuItem
            // 
            this.newProfileToolStripMenuItem.Name = "newProfileToolStripMenuItem";
            this.newProfileToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.newProfileToolStripMenuItem.Text = "Profile";
            this.newProfileToolStripMenuItem.Click += new System.EventHandler(this.newProfileToolStripMenuItem_Click);
            // 
            // newDatabaseToolStripMenuItem
            // 
            this.newDatabaseToolStripMenuItem.Name = "newDatabaseToolStripMenuItem";
            this.newDatabaseToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.newDatabaseToolStripMenuItem.Text = "Database";
            this.newDatabaseToolStripMenuItem.Click += new System.EventHandler(this.newDatabaseToolStripMenuItem_Clicked);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadProfileToolStripMenuItem,
            this.loadDatabaseaToolStripMenuItem});
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.openToolStripMenuItem.Text = "Load";
            // 
            // loadProfileToolStripMenuItem
            // 
            this.loadProfileToolStripMenuItem.Name = "loadProfileToolStripMenuItem";
            this.loadProfileToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.loadProfileToolStripMenuItem.Text = "Profile...";
            this.loadProfileToolStripMenuItem.Click += new System.EventHandler(this.loadProfileToolStripMenuItem_Click);
            // 
            // loadDatabaseaToolStripMenuItem
            // 
            this.loadDatabaseaToolStripMenuItem.Name = "loadDatabaseaToolStripMenuItem";
            this.loadDatabaseaToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.loadDatabaseaToolStripMenuItem.Text = "Database...";
            this.loadDatabaseaToolStripMenuItem.Click += new System.EventHandler(this.loadDatabaseaToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(135, 6);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stockItemsToolStripMenuItem,
            this.importDatabaseToolStripMenuItem,
            this.importBankStatementToolStripMenuItem,
            this.webshopProductDataToolStripMenuItem});
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.importToolStripMenuItem.Text = "Import";
            // 
            // stockItemsToolStripMenuItem
            // 
            this.stockItemsToolStripMenuItem.Name = "stockItemsToolStripMenuItem";
            this.stockItemsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.stockItemsToolStripMenuItem.Text = "Stock Items";
            this.stockItemsToolStripMenuItem.ToolTipText = "Import stock items from an exported MYOB Inventory file";
            this.stockItemsToolStripMenuItem.Click += new System.EventHandler(this.stockItemsToolStripMenuItem_Click);
            // 
            // importDatabaseToolStripMenuItem
            // 
            this.importDatabaseToolStripMenuItem.Name = "importDatabaseToolStripMenuItem";
            this.importDatabaseToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.importDatabaseToolStripMenuItem.Text = "Old Database";
            this.importDatabaseToolStripMenuItem.Click += new System.EventHandler(this.importDatabaseToolStripMenuItem_Click);
            // 
            // importBankStatementToolStripMenuItem
            // 
            this.importBankStatementToolStripMenuItem.Name = "importBankStatementToolStripMenuItem";
            this.importBankStatementToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.importBankStatementToolStripMenuItem.Text = "Bank Statement";
            this.importBankStatementToolStripMenuItem.Click += new System.EventHandler(this.importBankStatementToolStripMenuItem_Click);
            // 
            // webshopProductDataToolStripMenuItem
            // 
            this.webshopProductDataToolStripMenuItem.Name = "webshopProductDataToolStripMenuItem";
            this.webshopProductDataToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.webshopProductDataToolStripMenuItem.Text = "Webshop Product Data";
            this.webshopProductDataToolStripMenuItem.Click += new System.EventHandler(this.webshopProductDataToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportCustomersToolStripMenuItem,
            this.selectedCardsToolStripMenuItem,
            this.selectedSalesToolStripMenuItem,
            this.selectedPurchaseOrdersToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // exportCustomersToolStripMenuItem
            // 
            this.exportCustomersToolStripMenuItem.Name = "exportCustomersToolStripMenuItem";
            this.exportCustomersToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.exportCustomersToolStripMenuItem.Text = "All Cards";
            this.exportCustomersToolStripMenuItem.ToolTipText = "Export all cards to file";
            this.exportCustomersToolStripMenuItem.Click += new System.EventHandler(this.exportCustomersToolStripMenuItem_Click);
            // 
            // selectedCardsToolStripMenuItem
            // 
            this.selectedCardsToolStripMenuItem.Name = "selectedCardsToolStripMenuItem";
            this.selectedCardsToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.selectedCardsToolStripMenuItem.Text = "Selected Cards";
            this.selectedCardsToolStripMenuItem.ToolTipText = "Export selected cards to file";
            this.selectedCardsToolStripMenuItem.Click += new System.EventHandler(this.selectedCardsToolStripMenuItem_Click);
            // 
            // selectedSalesToolStripMenuItem
            // 
            this.selectedSalesToolStripMenuItem.Name = "selectedSalesToolStripMenuItem";
            this.selectedSalesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.selectedSalesToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.selectedSalesToolStripMenuItem.Text = "Selected Sales";
            this.selectedSalesToolStripMenuItem.ToolTipText = "Export selected sales to file";
            this.selectedSalesToolStripMenuItem.Click += new System.EventHandler(this.selectedSalesToolStripMenuItem_Click);
            // 
            // selectedPurchaseOrdersToolStripMenuItem
            // 
            this.selectedPurchaseOrdersToolStripMenuItem.Name = "selectedPurchaseOrdersToolStripMenuItem";
            this.selectedPurchaseOrdersToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.selectedPurchaseOrdersToolStripMenuItem.Text = "Selected Purchase Orders";
            this.selectedPurchaseOrdersToolStripMenuItem.Click += new System.EventHandler(this.selectedPurchaseOrdersToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(135, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ToolTipText = "Exit Auction Manager";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.Exit_Clicked);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.emailTemplatesToolStripMenuItem,
            this.trademeFeedbackToolStripMenuItem,
            this.trademeShippingOptionsToolStripMenuItem,
            this.ruralDeliveryNotificationsToolStripMenuItem,
            this.currenciesToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.optionsToolStripMenuItem.Text = "Edit";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.settingsToolStripMenuItem.Text = "Settings...";
            this.settingsToolStripMenuItem.ToolTipText = "Show the Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.Options_Clicked);
            // 
            // emailTemplatesToolStripMenuItem
            // 
            this.emailTemplatesToolStripMenuItem.Name = "emailTemplatesToolStripMenuItem";
            this.emailTemplatesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.emailTemplatesToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.emailTemplatesToolStripMenuItem.Text = "Email Templates...";
            this.emailTemplatesToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton_EmailTemplates_Click);
            // 
            // trademeFeedbackToolStripMenuItem
            // 
            this.trademeFeedbackToolStripMenuItem.Name = "trademeFeedbackToolStripMenuItem";
            this.trademeFeedbackToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.trademeFeedbackToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.trademeFeedbackToolStripMenuItem.Text = "Trade Me Feedback...";
            this.trademeFeedbackToolStripMenuItem.ToolTipText = "Show the Trade Me feedback window";
            this.trademeFeedbackToolStripMenuItem.Click += new System.EventHandler(this.trademeFeedbackToolStripMenuItem_Click);
            // 
            // trademeShippingOptionsToolStripMenuItem
            // 
            this.trademeShippingOptionsToolStripMenuItem.Name = "trademeShippingOptionsToolStripMenuItem";
            this.trademeShippingOptionsToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.trademeShippingOptionsToolStripMenuItem.Text = "Trade Me Shipping Options...";
            this.trademeShippingOptionsToolStripMenuItem.ToolTipText = "Show the Trade Me Shipping Options window";
            this.trademeShippingOptionsToolStripMenuItem.Click += new System.EventHandler(this.trademeShippingOptionsToolStripMenuItem_Click);
            // 
            // ruralDeliveryNotificationsToolStripMenuItem
            // 
            this.ruralDeliveryNotificationsToolStripMenuItem.Name = "ruralDeliveryNotificationsToolStripMenuItem";
            this.ruralDeliveryNotificationsToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.ruralDeliveryNotificationsToolStripMenuItem.Text = "Rural Delivery Notifications...";
            this.ruralDeliveryNotificationsToolStripMenuItem.Click += new System.EventHandler(this.ruralDeliveryNotificationsToolStripMenuItem_Click);
            // 
            // currenciesToolStripMenuItem
            // 
            this.currenciesToolStripMenuItem.Name = "currenciesToolStripMenuItem";
            this.currenciesToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.currenciesToolStripMenuItem.Text = "Currencies...";
            this.currenciesToolStripMenuItem.Click += new System.EventHandler(this.currenciesToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findOpenSalesWithFeedbackToolStripMenuItem,
            this.selectAuctionsWithOpenSalesToolStripMenuItem,
            this.selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem,
            this.updateTrademeCategoriesToolStripMenuItem,
            this.remindersToolStripMenuItem,
            this.informationToolStripMenuItem,
            this.mailingListsToolStripMenuItem,
            this.databaseToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // findOpenSalesWithFeedbackToolStripMenuItem
            // 
            this.findOpenSalesWithFeedbackToolStripMenuItem.Name = "findOpenSalesWithFeedbackToolStripMenuItem";
            this.findOpenSalesWithFeedbackToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.findOpenSalesWithFeedbackToolStripMenuItem.Text = "Find Open Sales With Feedback...";
            this.findOpenSalesWithFeedbackToolStripMenuItem.ToolTipText = "Find all open sales where the matching listings have feedback";
            this.findOpenSalesWithFeedbackToolStripMenuItem.Click += new System.EventHandler(this.findOpenSalesWithFeedbackToolStripMenuItem_Click);
            // 
            // selectAuctionsWithOpenSalesToolStripMenuItem
            // 
            this.selectAuctionsWithOpenSalesToolStripMenuItem.Name = "selectAuctionsWithOpenSalesToolStripMenuItem";
            this.selectAuctionsWithOpenSalesToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.selectAuctionsWithOpenSalesToolStripMenuItem.Text = "Select Listings With Open Sales...";
            this.selectAuctionsWithOpenSalesToolStripMenuItem.ToolTipText = "Select all Trade Me listings that are assigned to open sales";
            this.selectAuctionsWithOpenSalesToolStripMenuItem.Click += new System.EventHandler(this.selectAuctionsWithOpenSalesToolStripMenuItem_Click);
            // 
            // selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem
            // 
            this.selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem.Name = "selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem";
            this.selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem.Text = "Select Sales Requiring Placed Feedback...";
            this.selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem.ToolTipText = "Select all sales requiring feedback to be placed";
            this.selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem.Click += new System.EventHandler(this.selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem_Click);
            // 
            // updateTrademeCategoriesToolStripMenuItem
            // 
            this.updateTrademeCategoriesToolStripMenuItem.Name = "updateTrademeCategoriesToolStripMenuItem";
            this.updateTrademeCategoriesToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.updateTrademeCategoriesToolStripMenuItem.Text = "Update Trade Me Categories";
            this.updateTrademeCategoriesToolStripMenuItem.ToolTipText = "Re-download and update the Trade Me categories";
            this.updateTrademeCategoriesToolStripMenuItem.Click += new System.EventHandler(this.updateTrademeCategoriesToolStripMenuItem_Click);
            // 
            // remindersToolStripMenuItem
            // 
            this.remindersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addReminderToolStripMenuItem,
            this.viewRemindersToolStripMenuItem});
            this.remindersToolStripMenuItem.Name = "remindersToolStripMenuItem";
            this.remindersToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.remindersToolStripMenuItem.Text = "Reminders";
            // 
            // addReminderToolStripMenuItem
            // 
            this.addReminderToolStripMenuItem.Name = "addReminderToolStripMenuItem";
            this.addReminderToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.addReminderToolStripMenuItem.Text = "Add";
            this.addReminderToolStripMenuItem.Click += new System.EventHandler(this.addReminderToolStripMenuItem_Click);
            // 
            // viewRemindersToolStripMenuItem
            // 
            this.viewRemindersToolStripMenuItem.Name = "viewRemindersToolStripMenuItem";
            this.viewRemindersToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.viewRemindersToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.viewRemindersToolStripMenuItem.Text = "View/Edit";
            this.viewRemindersToolStripMenuItem.Click += new System.EventHandler(this.viewRemindersToolStripMenuItem_Click);
            // 
            // informationToolStripMenuItem
            // 
            this.informationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bankAccountDetailsToolStripMenuItem,
            this.addressDetailsToolStripMenuItem});
            this.informationToolStripMenuItem.Name = "informationToolStripMenuItem";
            this.informationToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.informationToolStripMenuItem.Text = "Information";
            // 
            // bankAccountDetailsToolStripMenuItem
            // 
            this.bankAccountDetailsToolStripMenuItem.Name = "bankAccountDetailsToolStripMenuItem";
            this.bankAccountDetailsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.bankAccountDetailsToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.bankAccountDetailsToolStripMenuItem.Text = "Bank Account Details";
            this.bankAccountDetailsToolStripMenuItem.Click += new System.EventHandler(this.bankAccountDetailsToolStripMenuItem_Click);
            // 
            // addressDetailsToolStripMenuItem
            // 
            this.addressDetailsToolStripMenuItem.Name = "addressDetailsToolStripMenuItem";
            this.addressDetailsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.addressDetailsToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.addressDetailsToolStripMenuItem.Text = "My Address Details";
            this.addressDetailsToolStripMenuItem.Click += new System.EventHandler(this.addressDetailsToolStripMenuItem_Click);
            // 
            // mailingListsToolStripMenuItem
            // 
            this.mailingListsToolStripMenuItem.Name = "mailingListsToolStripMenuItem";
            this.mailingListsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mailingListsToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.mailingListsToolStripMenuItem.Text = "Mailing Lists...";
            this.mailingListsToolStripMenuItem.Click += new System.EventHandler(this.mailingListsToolStripMenuItem_Click);
            // 
            // databaseToolStripMenuItem
            // 
            this.databaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkDatabaseToolStripMenuItem,
            this.cleanDatabaseToolStripMenuItem});
            this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            this.databaseToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.databaseToolStripMenuItem.Text = "Database";
            // 
            // checkDatabaseToolStripMenuItem
            // 
            this.checkDatabaseToolStripMenuItem.Name = "checkDatabaseToolStripMenuItem";
            this.checkDatabaseToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.checkDatabaseToolStripMenuItem.Text = "Verify";
            this.checkDatabaseToolStripMenuItem.Click += new System.EventHandler(this.checkDatabaseToolStripMenuItem_Click);
            // 
            // cleanDatabaseToolStripMenuItem
            // 
            this.cleanDatabaseToolStripMenuItem.Name = "cleanDatabaseToolStripMenuItem";
            this.cleanDatabaseToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.cleanDatabaseToolStripMenuItem.Text = "Clean";
            this.cleanDatabaseToolStripMenuItem.Click += new System.EventHandler(this.cleanDatabaseToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activityLogToolStripMenuItem,
            this.errorLogToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // activityLogToolStripMenuItem
            // 
            this.activityLogToolStripMenuItem.Name = "activityLogToolStripMenuItem";
            this.activityLogToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.activityLogToolStripMenuItem.Text = "Activity Log";
            this.activityLogToolStripMenuItem.Click += new System.EventHandler(this.activityLogToolStripMenuItem_Click);
            // 
            // errorLogToolStripMenuItem
            // 
            this.errorLogToolStripMenuItem.Name = "errorLogToolStripMenuItem";
            this.errorLogToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.errorLogToolStripMenuItem.Text = "Error Log";
            this.errorLogToolStripMenuItem.Click += new System.EventHandler(this.errorLogToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.softwareUpdateToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.customerFeedbackToolStripMenuItem,
            this.walkthroughToolStripMenuItem,
            this.forceExceptionToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.ToolTipText = "About Auction Manager";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // softwareUpdateToolStripMenuItem
            // 
            this.softwareUpdateToolStripMenuItem.Name = "softwareUpdateToolStripMenuItem";
            this.softwareUpdateToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.softwareUpdateToolStripMenuItem.Text = "Check For Update";
            this.softwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.softwareUpdateToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.registerToolStripMenuItem.Text = "Register";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // customerFeedbackToolStripMenuItem
            // 
            this.customerFeedbackToolStripMenuItem.Name = "customerFeedbackToolStripMenuItem";
            this.customerFeedbackToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.customerFeedbackToolStripMenuItem.Text = "Customer Feedback";
            this.customerFeedbackToolStripMenuItem.Click += new System.EventHandler(this.customerFeedbackToolStripMenuItem_Click);
            // 
            // walkthroughToolStripMenuItem
            // 
            this.walkthroughToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resumeWalkthroughToolStripMenuItem,
            this.resetWalkthroughToStartToolStripMenuItem});
            this.walkthroughToolStripMenuItem.Name = "walkthroughToolStripMenuItem";
            this.walkthroughToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.walkthroughToolStripMenuItem.Text = "Walkthrough";
            // 
            // resumeWalkthroughToolStripMenuItem
            // 
            this.resumeWalkthroughToolStripMenuItem.Name = "resumeWalkthroughToolStripMenuItem";
            this.resumeWalkthroughToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.resumeWalkthroughToolStripMenuItem.Text = "Resume";
            this.resumeWalkthroughToolStripMenuItem.Click += new System.EventHandler(this.resumeWalkthroughToolStripMenuItem_Click);
            // 
            // resetWalkthroughToStartToolStripMenuItem
            // 
            this.resetWalkthroughToStartToolStripMenuItem.Name = "resetWalkthroughToStartToolStripMenuItem";
            this.resetWalkthroughToStartToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.resetWalkthroughToStartToolStripMenuItem.Text = "Reset to Start";
            this.resetWalkthroughToStartToolStripMenuItem.Click += new System.EventHandler(this.resetWalkthroughToolStripMenuItem_Click);
            // 
            // forceExceptionToolStripMenuItem
            // 
            this.forceExceptionToolStripMenuItem.Name = "forceExceptionToolStripMenuItem";
            this.forceExceptionToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.forceExceptionToolStripMenuItem.Text = "Force Exception";
            this.forceExceptionToolStripMenuItem.Visible = false;
            this.forceExceptionToolStripMenuItem.Click += new System.EventHandler(this.forceExceptionToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgressBar,
            this.SystemStatus,
            this.toolStripStatusLabel1,
            this.CountStatus,
            this.toolStripStatusLabel2,
            this.Status});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 740);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ProgressBar
            // 
            this.ProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ProgressBar.AutoSize = false;
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(200, 14);
            this.ProgressBar.Step = 1;
            this.ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // SystemStatus
            // 
            this.SystemStatus.AutoSize = false;
            this.SystemStatus.Name = "SystemStatus";
            this.SystemStatus.Size = new System.Drawing.Size(160, 17);
            this.SystemStatus.Text = "Profile";
            this.SystemStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // CountStatus
            // 
            this.CountStatus.AutoSize = false;
            this.CountStatus.Name = "CountStatus";
            this.CountStatus.Size = new System.Drawing.Size(250, 17);
            this.CountStatus.Text = "999 Current Listings (999 Selected)";
            this.CountStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(99, 17);
            this.Status.Text = "Auction Manager";
            this.Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MenuStrip_Cards
            // 
            this.MenuStrip_Cards.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findSalesToolStripMenuItem,
            this.viewWebshopCardToolStripMenuItem,
            this.addToMailingListToolStripMenuItem,
            this.showHideCardColumnsToolStripMenuItem});
            this.MenuStrip_Cards.Name = "MenuStrip_CurrentTMAuctions";
            this.MenuStrip_Cards.Size = new System.Drawing.Size(213, 92);
            // 
            // findSalesToolStripMenuItem
            // 
            this.findSalesToolStripMenuItem.Name = "findSalesToolStripMenuItem";
            this.findSalesToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.findSalesToolStripMenuItem.Text = "View Sales";
            this.findSalesToolStripMenuItem.Click += new System.EventHandler(this.findSalesToolStripMenuItem_Click);
            // 
            // viewWebshopCardToolStripMenuItem
            // 
            this.viewWebshopCardToolStripMenuItem.Name = "viewWebshopCardToolStripMenuItem";
            this.viewWebshopCardToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.viewWebshopCardToolStripMenuItem.Text = "View Webshop Customers";
            this.viewWebshopCardToolStripMenuItem.Click += new System.EventHandler(this.viewWebshopCardToolStripMenuItem_Click);
            // 
            // addToMailingListToolStripMenuItem
            // 
            this.addToMailingListToolStripMenuItem.Name = "addToMailingListToolStripMenuItem";
            this.addToMailingListToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.addToMailingListToolStripMenuItem.Text = "Add to Mailing List";
            // 
            // showHideCardColumnsToolStripMenuItem
            // 
            this.showHideCardColumnsToolStripMenuItem.Name = "showHideCardColumnsToolStripMenuItem";
            this.showHideCardColumnsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.showHideCardColumnsToolStripMenuItem.Text = "Show/Hide Columns";
            this.showHideCardColumnsToolStripMenuItem.Click += new System.EventHandler(this.showHideColumnsToolStripMenuItem_Click);
            // 
            // MenuStrip_Auctions
            // 
            this.MenuStrip_Auctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editAuctionToolStripMenuItem,
            this.editAuctionsToolStripMenuItem,
            this.loadAuctionToolStripMenuItem,
            this.updateSelectedWithChangesToolStripMenuItem,
            this.findPartToolStripMenuItem,
            this.findCurrentListingsToolStripMenuItem,
            this.enableAllSchedulesToolStripMenuItem,
            this.enableFixedPriceOfferToolStripMenuItem,
            this.showHideAuctionColumnsToolStripMenuItem});
            this.MenuStrip_Auctions.Name = "MenuStrip_CurrentTMAuctions";
            this.MenuStrip_Auctions.Size = new System.Drawing.Size(235, 202);
            // 
            // editAuctionToolStripMenuItem
            // 
            this.editAuctionToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editAuctionToolStripMenuItem.Name = "editAuctionToolStripMenuItem";
            this.editAuctionToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.editAuctionToolStripMenuItem.Text = "Edit Auction";
            this.editAuctionToolStripMenuItem.Click += new System.EventHandler(this.Button_EditAuction_Click);
            // 
            // editAuctionsToolStripMenuItem
            // 
            this.editAuctionsToolStripMenuItem.Name = "editAuctionsToolStripMenuItem";
            this.editAuctionsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.editAuctionsToolStripMenuItem.Text = "Edit Selected Auctions";
            this.editAuctionsToolStripMenuItem.Click += new System.EventHandler(this.editAuctionsToolStripMenuItem_Click);
            // 
            // loadAuctionToolStripMenuItem
            // 
            this.loadAuctionToolStripMenuItem.Name = "loadAuctionToolStripMenuItem";
            this.loadAuctionToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.loadAuctionToolStripMenuItem.Text = "Load Selected Now";
            this.loadAuctionToolStripMenuItem.Click += new System.EventHandler(this.loadAuctionToolStripMenuItem_Click);
            // 
            // updateSelectedWithChangesToolStripMenuItem
            // 
            this.updateSelectedWithChangesToolStripMenuItem.Name = "updateSelectedWithChangesToolStripMenuItem";
            this.updateSelectedWithChangesToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.updateSelectedWithChangesToolStripMenuItem.Text = "Update Selected with Changes";
            this.updateSelectedWithChangesToolStripMenuItem.Click += new System.EventHandler(this.updateSelectedWithChangesToolStripMenuItem_Click);
            // 
            // findPartToolStripMenuItem
            // 
            this.findPartToolStripMenuItem.Name = "findPartToolStripMenuItem";
            this.findPartToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.findPartToolStripMenuItem.Text = "View Stock";
            this.findPartToolStripMenuItem.Click += new System.EventHandler(this.findPartToolStripMenuItem_Click);
            // 
            // findCurrentListingsToolStripMenuItem
            // 
            this.findCurrentListingsToolStripMenuItem.Name = "findCurrentListingsToolStripMenuItem";
            this.findCurrentListingsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.findCurrentListingsToolStripMenuItem.Text = "View Current Listings";
            this.findCurrentListingsToolStripMenuItem.Click += new System.EventHandler(this.findCurrentListingsToolStripMenuItem_Click);
            // 
            // enableAllSchedulesToolStripMenuItem
            // 
            this.enableAllSchedulesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateSchedulesToolStripMenuItem,
            this.enableSchedulesInAuctionoolStripMenuItem,
            this.disableSchedulesInAuctionoolStripMenuItem});
            this.enableAllSchedulesToolStripMenuItem.Name = "enableAllSchedulesToolStripMenuItem";
            this.enableAllSchedulesToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.enableAllSchedulesToolStripMenuItem.Text = "Auction Schedules";
            // 
            // updateSchedulesToolStripMenuItem
            // 
            this.updateSchedulesToolStripMenuItem.Name = "updateSchedulesToolStripMenuItem";
            this.updateSchedulesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.updateSchedulesToolStripMenuItem.Text = "Update Schedules";
            this.updateSchedulesToolStripMenuItem.Click += new System.EventHandler(this.updateSchedulesToolStripMenuItem_Click);
            // 
            // enableSchedulesInAuctionoolStripMenuItem
            // 
            this.enableSchedulesInAuctionoolStripMenuItem.Name = "enableSchedulesInAuctionoolStripMenuItem";
            this.enableSchedulesInAuctionoolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.enableSchedulesInAuctionoolStripMenuItem.Text = "Enable all in Selected";
            this.enableSchedulesInAuctionoolStripMenuItem.Click += new System.EventHandler(this.enableSchedulesInAuctionoolStripMenuItem_Click);
            // 
            // disableSchedulesInAuctionoolStripMenuItem
            // 
            this.disableSchedulesInAuctionoolStripMenuItem.Name = "disableSchedulesInAuctionoolStripMenuItem";
            this.disableSchedulesInAuctionoolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.disableSchedulesInAuctionoolStripMenuItem.Text = "Disable all in Selected";
            this.disableSchedulesInAuctionoolStripMenuItem.Click += new System.EventHandler(this.disableSchedulesInAuctionoolStripMenuItem_Click);
            // 
            // enableFixedPriceOfferToolStripMenuItem
            // 
            this.enableFixedPriceOfferToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableFPOInAuctionoolStripMenuItem,
            this.disableFPOInAuctionoolStripMenuItem});
            this.enableFixedPriceOfferToolStripMenuItem.Name = "enableFixedPriceOfferToolStripMenuItem";
            this.enableFixedPriceOfferToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.enableFixedPriceOfferToolStripMenuItem.Text = "Fixed Price Offer";
            // 
            // enableFPOInAuctionoolStripMenuItem
            // 
            this.enableFPOInAuctionoolStripMenuItem.Name = "enableFPOInAuctionoolStripMenuItem";
            this.enableFPOInAuctionoolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.enableFPOInAuctionoolStripMenuItem.Text = "Enable in Selected";
            this.enableFPOInAuctionoolStripMenuItem.Click += new System.EventHandler(this.enableFPOInAuctionoolStripMenuItem_Click);
            // 
            // disableFPOInAuctionoolStripMenuItem
            // 
            this.disableFPOInAuctionoolStripMenuItem.Name = "disableFPOInAuctionoolStripMenuItem";
            this.disableFPOInAuctionoolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.disableFPOInAuctionoolStripMenuItem.Text = "Disable in Selected";
            this.disableFPOInAuctionoolStripMenuItem.Click += new System.EventHandler(this.disableFPOInAuctionoolStripMenuItem_Click);
            // 
            // showHideAuctionColumnsToolStripMenuItem
            // 
            this.showHideAuctionColumnsToolStripMenuItem.Name = "showHideAuctionColumnsToolStripMenuItem";
            this.showHideAuctionColumnsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.showHideAuctionColumnsToolStripMenuItem.Text = "Show/Hide Columns";
            this.showHideAuctionColumnsToolStripMenuItem.Click += new System.EventHandler(this.showHideColumnsToolStripMenuItem_Click);
            // 
            // MenuStrip_WebshopOrders
            // 
            this.MenuStrip_WebshopOrders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ViewOrder,
            this.toolStripMenuItem_DownloadOrders,
            this.ignoreThisOrderToolStripMenuItem,
            this.deleteOrderToolStripMenuItem,
            this.viewSaleToolStripMenuItem,
            this.showHideWebshopOrdersColumnsToolStripMenuItem,
            this.setWebshopOrderStatusToolStripMenuItem});
            this.MenuStrip_WebshopOrders.Name = "MenuStrip_CurrentTMAuctions";
            this.MenuStrip_WebshopOrders.Size = new System.Drawing.Size(185, 158);
            // 
            // toolStripMenuItem_ViewOrder
            // 
            this.toolStripMenuItem_ViewOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem_ViewOrder.Name = "toolStripMenuItem_ViewOrder";
            this.toolStripMenuItem_ViewOrder.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem_ViewOrder.Text = "View Details";
            // 
            // toolStripMenuItem_DownloadOrders
            // 
            this.toolStripMenuItem_DownloadOrders.Name = "toolStripMenuItem_DownloadOrders";
            this.toolStripMenuItem_DownloadOrders.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem_DownloadOrders.Text = "Download Orders";
            this.toolStripMenuItem_DownloadOrders.Click += new System.EventHandler(this.toolStripMenuItem_DownloadOrders_Click);
            // 
            // ignoreThisOrderToolStripMenuItem
            // 
            this.ignoreThisOrderToolStripMenuItem.Name = "ignoreThisOrderToolStripMenuItem";
            this.ignoreThisOrderToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.ignoreThisOrderToolStripMenuItem.Text = "Ignore This Order";
            this.ignoreThisOrderToolStripMenuItem.Click += new System.EventHandler(this.ignoreThisOrderToolStripMenuItem_Click);
            // 
            // deleteOrderToolStripMenuItem
            // 
            this.deleteOrderToolStripMenuItem.Name = "deleteOrderToolStripMenuItem";
            this.deleteOrderToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.deleteOrderToolStripMenuItem.Text = "Delete Order";
            this.deleteOrderToolStripMenuItem.Click += new System.EventHandler(this.deleteOrderToolStripMenuItem_Click);
            // 
            // viewSaleToolStripMenuItem
            // 
            this.viewSaleToolStripMenuItem.Name = "viewSaleToolStripMenuItem";
            this.viewSaleToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.viewSaleToolStripMenuItem.Text = "View Sale";
            this.viewSaleToolStripMenuItem.Click += new System.EventHandler(this.viewSaleToolStripMenuItem_Click_1);
            // 
            // showHideWebshopOrdersColumnsToolStripMenuItem
            // 
            this.showHideWebshopOrdersColumnsToolStripMenuItem.Name = "showHideWebshopOrdersColumnsToolStripMenuItem";
            this.showHideWebshopOrdersColumnsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.showHideWebshopOrdersColumnsToolStripMenuItem.Text = "Show/Hide Columns";
            this.showHideWebshopOrdersColumnsToolStripMenuItem.Click += new System.EventHandler(this.showHideColumnsToolStripMenuItem_Click);
            // 
            // setWebshopOrderStatusToolStripMenuItem
            // 
            this.setWebshopOrderStatusToolStripMenuItem.Name = "setWebshopOrderStatusToolStripMenuItem";
            this.setWebshopOrderStatusToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.setWebshopOrderStatusToolStripMenuItem.Text = "Set Status";
            // 
            // MenuStrip_WebshopProducts
            // 
            this.MenuStrip_WebshopProducts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ViewDetails,
            this.updateQuantitiesToolStripMenuItem,
            this.toolStripMenuItem_DownloadProducts,
            this.updateChangesToolStripMenuItem,
            this.viewStockFromWebshopToolStripMenuItem,
            this.showHideWebshopProductsColumnsToolStripMenuItem,
            this.findReplaceToolStripMenuItem,
            this.forceUploadOfSelectedToolStripMenuItem});
            this.MenuStrip_WebshopProducts.Name = "MenuStrip_CurrentTMAuctions";
            this.MenuStrip_WebshopProducts.Size = new System.Drawing.Size(214, 180);
            // 
            // toolStripMenuItem_ViewDetails
            // 
            this.toolStripMenuItem_ViewDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem_ViewDetails.Name = "toolStripMenuItem_ViewDetails";
            this.toolStripMenuItem_ViewDetails.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem_ViewDetails.Text = "View Details";
            this.toolStripMenuItem_ViewDetails.Click += new System.EventHandler(this.toolStripMenuItem_ViewDetails_Click);
            // 
            // updateQuantitiesToolStripMenuItem
            // 
            this.updateQuantitiesToolStripMenuItem.Name = "updateQuantitiesToolStripMenuItem";
            this.updateQuantitiesToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.updateQuantitiesToolStripMenuItem.Text = "Update Remote Quantities";
            this.updateQuantitiesToolStripMenuItem.Click += new System.EventHandler(this.updateQuantitiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_DownloadProducts
            // 
            this.toolStripMenuItem_DownloadProducts.Name = "toolStripMenuItem_DownloadProducts";
            this.toolStripMenuItem_DownloadProducts.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem_DownloadProducts.Text = "Download Products";
            this.toolStripMenuItem_DownloadProducts.Click += new System.EventHandler(this.toolStripMenuItem_DownloadProducts_Click);
            // 
            // updateChangesToolStripMenuItem
            // 
            this.updateChangesToolStripMenuItem.Name = "updateChangesToolStripMenuItem";
            this.updateChangesToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.updateChangesToolStripMenuItem.Text = "Update Changes";
            this.updateChangesToolStripMenuItem.Click += new System.EventHandler(this.updateChangesToolStripMenuItem_Click);
            // 
            // viewStockFromWebshopToolStripMenuItem
            // 
            this.viewStockFromWebshopToolStripMenuItem.Name = "viewStockFromWebshopToolStripMenuItem";
            this.viewStockFromWebshopToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.viewStockFromWebshopToolStripMenuItem.Text = "View Stock";
            this.viewStockFromWebshopToolStripMenuItem.Click += new System.EventHandler(this.viewStockFromWebshopToolStripMenuItem_Click);
            // 
            // showHideWebshopProductsColumnsToolStripMenuItem
            // 
            this.showHideWebshopProductsColumnsToolStripMenuItem.Name = "showHideWebshopProductsColumnsToolStripMenuItem";
            this.showHideWebshopProductsColumnsToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.showHideWebshopProductsColumnsToolStripMenuItem.Text = "Show/Hide Columns";
            this.showHideWebshopProductsColumnsToolStripMenuItem.Click += new System.EventHandler(this.showHideColumnsToolStripMenuItem_Click);
            // 
            // findReplaceToolStripMenuItem
            // 
            this.findReplaceToolStripMenuItem.Name = "findReplaceToolStripMenuItem";
            this.findReplaceToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.findReplaceToolStripMenuItem.Text = "Find && Replace...";
            this.findReplaceToolStripMenuItem.Click += new System.EventHandler(this.findReplaceToolStripMenuItem_Click);
            // 
            // forceUploadOfSelectedToolStripMenuItem
            // 
            this.forceUploadOfSelectedToolStripMenuItem.Name = "forceUploadOfSelectedToolStripMenuItem";
            this.forceUploadOfSelectedToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.forceUploadOfSelectedToolStripMenuItem.Text = "Force Upload of Selected";
            this.forceUploadOfSelectedToolStripMenuItem.Click += new System.EventHandler(this.forceUploadOfSelectedToolStripMenuItem_Click);
            // 
            // MenuStrip_WebshopCustomers
            // 
            this.MenuStrip_WebshopCustomers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.downloadCustomersToolStripMenuItem,
            this.viewCustomerSalesToolStripMenuItem,
            this.viewCustomerCardToolStripMenuItem,
            this.createCustomerCardToolStripMenuItem,
            this.deleteCustomerToolStripMenuItem,
            this.showHideWebshopCustomersColumnsToolStripMenuItem});
            this.MenuStrip_WebshopCustomers.Name = "MenuStrip_CurrentTMAuctions";
            this.MenuStrip_WebshopCustomers.Size = new System.Drawing.Size(192, 158);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenuItem1.Text = "View Customer";
            // 
            // downloadCustomersToolStripMenuItem
            // 
            this.downloadCustomersToolStripMenuItem.Name = "downloadCustomersToolStripMenuItem";
            this.downloadCustomersToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.downloadCustomersToolStripMenuItem.Text = "Download Customers";
            this.downloadCustomersToolStripMenuItem.Click += new System.EventHandler(this.downloadCustomersToolStripMenuItem_Click);
            // 
            // viewCustomerSalesToolStripMenuItem
            // 
            this.viewCustomerSalesToolStripMenuItem.Name = "viewCustomerSalesToolStripMenuItem";
            this.viewCustomerSalesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.viewCustomerSalesToolStripMenuItem.Text = "View Customer Sales";
            this.viewCustomerSalesToolStripMenuItem.Click += new System.EventHandler(this.viewCustomerSalesToolStripMenuItem_Click);
            // 
            // viewCustomerCardToolStripMenuItem
            // 
            this.viewCustomerCardToolStripMenuItem.Name = "viewCustomerCardToolStripMenuItem";
            this.viewCustomerCardToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.viewCustomerCardToolStripMenuItem.Text = "View Customer Card";
            this.viewCustomerCardToolStripMenuItem.Click += new System.EventHandler(this.viewCustomerCardToolStripMenuItem_Click);
            // 
            // createCustomerCardToolStripMenuItem
            // 
            this.createCustomerCardToolStripMenuItem.Name = "createCustomerCardToolStripMenuItem";
            this.createCustomerCardToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.createCustomerCardToolStripMenuItem.Text = "Create Customer Card";
            this.createCustomerCardToolStripMenuItem.Click += new System.EventHandler(this.createCustomerCardToolStripMenuItem_Click);
            // 
            // deleteCustomerToolStripMenuItem
            // 
            this.deleteCustomerToolStripMenuItem.Name = "deleteCustomerToolStripMenuItem";
            this.deleteCustomerToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.deleteCustomerToolStripMenuItem.Text = "Delete Customer";
            this.deleteCustomerToolStripMenuItem.Click += new System.EventHandler(this.deleteCustomerToolStripMenuItem_Click);
            // 
            // showHideWebshopCustomersColumnsToolStripMenuItem
            // 
            this.showHideWebshopCustomersColumnsToolStripMenuItem.Name = "showHideWebshopCustomersColumnsToolStripMenuItem";
            this.showHideWebshopCustomersColumnsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.showHideWebshopCustomersColumnsToolStripMenuItem.Text = "Show/Hide Columns";
            this.showHideWebshopCustomersColumnsToolStripMenuItem.Click += new System.EventHandler(this.showHideColumnsToolStripMenuItem_Click);
            // 
            // MenuStrip_Stock
            // 
            this.MenuStrip_Stock.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editPartToolStripMenuItem,
            this.findAuctionsFromPartToolStripMenuItem,
            this.findCurrentListingsFromPartToolStripMenuItem,
            this.viewSalesToolStripMenuItem,
            this.viewWebshopPartToolStripMenuItem,
            this.viewPurchaseOrdersToolStripMenuItem,
            this.setSelectedParametersToolStripMenuItem2,
            this.showHideStockColumnsToolStripMenuItem});
            this.MenuStrip_Stock.Name = "MenuStrip_CurrentTMAuctions";
            this.MenuStrip_Stock.Size = new System.Drawing.Size(203, 180);
            // 
            // editPartToolStripMenuItem
            // 
            this.editPartToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editPartToolStripMenuItem.Name = "editPartToolStripMenuItem";
            this.editPartToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.editPartToolStripMenuItem.Text = "Edit Part";
            this.editPartToolStripMenuItem.Click += new System.EventHandler(this.editPartToolStripMenuItem_Click);
            // 
            // findAuctionsFromPartToolStripMenuItem
            // 
            this.findAuctionsFromPartToolStripMenuItem.Name = "findAuctionsFromPartToolStripMenuItem";
            this.findAuctionsFromPartToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.findAuctionsFromPartToolStripMenuItem.Text = "View Auction Templates";
            this.findAuctionsFromPartToolStripMenuItem.Click += new System.EventHandler(this.findAuctionsFromPartToolStripMenuItem_Click);
            // 
            // findCurrentListingsFromPartToolStripMenuItem
            // 
            this.findCurrentListingsFromPartToolStripMenuItem.Name = "findCurrentListingsFromPartToolStripMenuItem";
            this.findCurrentListingsFromPartToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.findCurrentListingsFromPartToolStripMenuItem.Text = "View Current Listings";
            // 
            // viewSalesToolStripMenuItem
            // 
            this.viewSalesToolStripMenuItem.Name = "viewSalesToolStripMenuItem";
            this.viewSalesToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.viewSalesToolStripMenuItem.Text = "View Sales";
            this.viewSalesToolStripMenuItem.Click += new System.EventHandler(this.viewSalesToolStripMenuItem_Click);
            // 
            // viewWebshopPartToolStripMenuItem
            // 
            this.viewWebshopPartToolStripMenuItem.Name = "viewWebshopPartToolStripMenuItem";
            this.viewWebshopPartToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.viewWebshopPartToolStripMenuItem.Text = "View Webshop Part";
            this.viewWebshopPartToolStripMenuItem.Click += new System.EventHandler(this.viewWebshopPartToolStripMenuItem_Click);
            // 
            // viewPurchaseOrdersToolStripMenuItem
            // 
            this.viewPurchaseOrdersToolStripMenuItem.Name = "viewPurchaseOrdersToolStripMenuItem";
            this.viewPurchaseOrdersToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.viewPurchaseOrdersToolStripMenuItem.Text = "View Purchase Orders";
            this.viewPurchaseOrdersToolStripMenuItem.Click += new System.EventHandler(this.viewPurchaseOrdersToolStripMenuItem_Click);
            // 
            // setSelectedParametersToolStripMenuItem2
            // 
            this.setSelectedParametersToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sellQuantityToolStripMenuItem,
            this.minOperatingCountToolStripMenuItem,
            this.setSelectedMinimimumsToolStripMenuItem,
            this.orderQuantityToolStripMenuItem,
            this.leadTimeToolStripMenuItem,
            this.groupToolStripMenuItem});
            this.setSelectedParametersToolStripMenuItem2.Name = "setSelectedParametersToolStripMenuItem2";
            this.setSelectedParametersToolStripMenuItem2.Size = new System.Drawing.Size(202, 22);
            this.setSelectedParametersToolStripMenuItem2.Text = "Edit Selected";
            // 
            // sellQuantityToolStripMenuItem
            // 
            this.sellQuantityToolStripMenuItem.Name = "sellQuantityToolStripMenuItem";
            this.sellQuantityToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.sellQuantityToolStripMenuItem.Text = "Sell Quantity";
            this.sellQuantityToolStripMenuItem.Click += new System.EventHandler(this.sellQuantityToolStripMenuItem_Click);
            // 
            // minOperatingCountToolStripMenuItem
            // 
            this.minOperatingCountToolStripMenuItem.Name = "minOperatingCountToolStripMenuItem";
            this.minOperatingCountToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.minOperatingCountToolStripMenuItem.Text = "Min Operating Count";
            this.minOperatingCountToolStripMenuItem.Click += new System.EventHandler(this.minOperatingCountToolStripMenuItem_Click);
            // 
            // setSelectedMinimimumsToolStripMenuItem
            // 
            this.setSelectedMinimimumsToolStripMenuItem.Name = "setSelectedMinimimumsToolStripMenuItem";
            this.setSelectedMinimimumsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.setSelectedMinimimumsToolStripMenuItem.Text = "Minimum Count";
            this.setSelectedMinimimumsToolStripMenuItem.Click += new System.EventHandler(this.setSelectedMinimimumsToolStripMenuItem_Click);
            // 
            // orderQuantityToolStripMenuItem
            // 
            this.orderQuantityToolStripMenuItem.Name = "orderQuantityToolStripMenuItem";
            this.orderQuantityToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.orderQuantityToolStripMenuItem.Text = "Order Quantity";
            this.orderQuantityToolStripMenuItem.Click += new System.EventHandler(this.orderQuantityToolStripMenuItem_Click);
            // 
            // leadTimeToolStripMenuItem
            // 
            this.leadTimeToolStripMenuItem.Name = "leadTimeToolStripMenuItem";
            this.leadTimeToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.leadTimeToolStripMenuItem.Text = "Lead Time";
            this.leadTimeToolStripMenuItem.Click += new System.EventHandler(this.leadTimeToolStripMenuItem_Click);
            // 
            // groupToolStripMenuItem
            // 
            this.groupToolStripMenuItem.Name = "groupToolStripMenuItem";
            this.groupToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.groupToolStripMenuItem.Text = "Product Group";
            this.groupToolStripMenuItem.Click += new System.EventHandler(this.groupToolStripMenuItem_Click);
            // 
            // showHideStockColumnsToolStripMenuItem
            // 
            this.showHideStockColumnsToolStripMenuItem.Name = "showHideStockColumnsToolStripMenuItem";
            this.showHideStockColumnsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.showHideStockColumnsToolStripMenuItem.Text = "Show/Hide Columns";
            this.showHideStockColumnsToolStripMenuItem.Click += new System.EventHandler(this.showHideColumnsToolStripMenuItem_Click);
            // 
            // MenuStrip_Sales
            // 
            this.MenuStrip_Sales.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewSoldListingsFromSaleToolStripMenuItem,
            this.viewStockToolStripMenuItem3,
            this.viewCardToolStripMenuItem,
            this.viewWebshopOrdersToolStripMenuItem,
            this.flagForFollowupToolStripMenuItem,
            this.addCardToMailingListToolStripMenuItem,
            this.showHideSaleColumnsToolStripMenuItem});
            this.MenuStrip_Sales.Name = "MenuStrip_CurrentTMAuctions";
            this.MenuStrip_Sales.Size = new System.Drawing.Size(203, 158);
            // 
            // viewSoldListingsFromSaleToolStripMenuItem
            // 
            this.viewSoldListingsFromSaleToolStripMenuItem.Name = "viewSoldListingsFromSaleToolStripMenuItem";
            this.viewSoldListingsFromSaleToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.viewSoldListingsFromSaleToolStripMenuItem.Text = "View Sold Listings";
            this.viewSoldListingsFromSaleToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton_ViewTMListings_Click);
            // 
            // viewStockToolStripMenuItem3
            // 
            this.viewStockToolStripMenuItem3.Name = "viewStockToolStripMenuItem3";
            this.viewStockToolStripMenuItem3.Size = new System.Drawing.Size(202, 22);
            this.viewStockToolStripMenuItem3.Text = "View Stock";
            this.viewStockToolStripMenuItem3.Click += new System.EventHandler(this.viewStockToolStripMenuItem3_Click);
            // 
            // viewCardToolStripMenuItem
            // 
            this.viewCardToolStripMenuItem.Name = "viewCardToolStripMenuItem";
            this.viewCardToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.viewCardToolStripMenuItem.Text = "View Card";
            this.viewCardToolStripMenuItem.Click += new System.EventHandler(this.viewCardToolStripMenuItem_Click);
            // 
            // viewWebshopOrdersToolStripMenuItem
            // 
            this.viewWebshopOrdersToolStripMenuItem.Name = "viewWebshopOrdersToolStripMenuItem";
            this.viewWebshopOrdersToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.viewWebshopOrdersToolStripMenuItem.Text = "View Webshop Orders";
            this.viewWebshopOrdersToolStripMenuItem.Click += new System.EventHandler(this.viewWebshopOrdersToolStripMenuItem_Click);
            // 
            // flagForFollowupToolStripMenuItem
            // 
            this.flagForFollowupToolStripMenuItem.Name = "flagForFollowupToolStripMenuItem";
            this.flagForFollowupToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.flagForFollowupToolStripMenuItem.Text = "Flag For Follow-up";
            this.flagForFollowupToolStripMenuItem.Click += new System.EventHandler(this.flagForFollowupToolStripMenuItem_Click);
            // 
            // addCardToMailingListToolStripMenuItem
            // 
            this.addCardToMailingListToolStripMenuItem.Name = "addCardToMailingListToolStripMenuItem";
            this.addCardToMailingListToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.addCardToMailingListToolStripMenuItem.Text = "Add Card to Mailing List";
            // 
            // showHideSaleColumnsToolStripMenuItem
            // 
            this.showHideSaleColumnsToolStripMenuItem.Name = "showHideSaleColumnsToolStripMenuItem";
            this.showHideSaleColumnsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.showHideSaleColumnsToolStripMenuItem.Text = "Show/Hide Columns";
            this.showHideSaleColumnsToolStripMenuItem.Click += new System.EventHandler(this.showHideColumnsToolStripMenuItem_Click);
            // 
            // panel15
            // 
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(200, 100);
            this.panel15.TabIndex = 0;
            // 
            // LinkLabel_Track
            // 
            this.LinkLabel_Track.Location = new System.Drawing.Point(0, 0);
            this.LinkLabel_Track.Name = "LinkLabel_Track";
            this.LinkLabel_Track.Size = new System.Drawing.Size(100, 23);
            this.LinkLabel_Track.TabIndex = 0;
            // 
            // MenuStrip_SoldTMAuctions
            // 
            this.MenuStrip_SoldTMAuctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewDetailsToolStripMenuItem,
            this.ViewSoldAuctionToolStripMenuItem,
            this.viewSaleToolStripMenuItem1,
            this.viewCardForSoldListingToolStripMenuItem,
            this.viewAuctionToolStripMenuItem2,
            this.viewStockToolStripMenuItem2,
            this.forceSoldUpdateToolStripMenuItem,
            this.offerFixedPriceOnSelectedSoldListingsToolStripMenuItem,
            this.placeFeedbackMenuItem,
            this.toggleFeedbackPlacedToolStripMenuItem,
            this.toggleFeedbackReceivedToolStripMenuItem,
            this.removeFromTrademeToolStripMenuItem,
            this.deleteSoldAuctionToolStripMenuItem,
            this.showHideSoldTMColumnsToolStripMenuItem});
            this.MenuStrip_SoldTMAuctions.Name = "MenuStrip_SoldTMAuctions";
            this.MenuStrip_SoldTMAuctions.Size = new System.Drawing.Size(251, 312);
            // 
            // viewDetailsToolStripMenuItem
            // 
            this.viewDetailsToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewDetailsToolStripMenuItem.Name = "viewDetailsToolStripMenuItem";
            this.viewDetailsToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.viewDetailsToolStripMenuItem.Text = "View Details";
            this.viewDetailsToolStripMenuItem.Click += new System.EventHandler(this.viewDetailsToolStripMenuItem_Click);
            // 
            // ViewSoldAuctionToolStripMenuItem
            // 
            this.ViewSoldAuctionToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ViewSoldAuctionToolStripMenuItem.Name = "ViewSoldAuctionToolStripMenuItem";
            this.ViewSoldAuctionToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.ViewSoldAuctionToolStripMenuItem.Text = "View Listing...";
            this.ViewSoldAuctionToolStripMenuItem.Click += new System.EventHandler(this.ViewSoldAuctionToolStripMenuItem_Click);
            // 
            // viewSaleToolStripMenuItem1
            // 
            this.viewSaleToolStripMenuItem1.Name = "viewSaleToolStripMenuItem1";
            this.viewSaleToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.viewSaleToolStripMenuItem1.Text = "View Sale";
            this.viewSaleToolStripMenuItem1.Click += new System.EventHandler(this.ViewSaleToolStripMenuItem_Click);
            // 
            // viewCardForSoldListingToolStripMenuItem
            // 
            this.viewCardForSoldListingToolStripMenuItem.Name = "viewCardForSoldListingToolStripMenuItem";
            this.viewCardForSoldListingToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.viewCardForSoldListingToolStripMenuItem.Text = "View Card";
            this.viewCardForSoldListingToolStripMenuItem.Click += new System.EventHandler(this.viewCardForSoldListingToolStripMenuItem_Click);
            // 
            // viewAuctionToolStripMenuItem2
            // 
            this.viewAuctionToolStripMenuItem2.Name = "viewAuctionToolStripMenuItem2";
            this.viewAuctionToolStripMenuItem2.Size = new System.Drawing.Size(250, 22);
            this.viewAuctionToolStripMenuItem2.Text = "View Auction";
            this.viewAuctionToolStripMenuItem2.Click += new System.EventHandler(this.viewAuctionToolStripMenuItem2_Click);
            // 
            // viewStockToolStripMenuItem2
            // 
            this.viewStockToolStripMenuItem2.Name = "viewStockToolStripMenuItem2";
            this.viewStockToolStripMenuItem2.Size = new System.Drawing.Size(250, 22);
            this.viewStockToolStripMenuItem2.Text = "View Stock";
            this.viewStockToolStripMenuItem2.Click += new System.EventHandler(this.viewStockToolStripMenuItem2_Click);
            // 
            // forceSoldUpdateToolStripMenuItem
            // 
            this.forceSoldUpdateToolStripMenuItem.Name = "forceSoldUpdateToolStripMenuItem";
            this.forceSoldUpdateToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.forceSoldUpdateToolStripMenuItem.Text = "Force Update";
            this.forceSoldUpdateToolStripMenuItem.Click += new System.EventHandler(this.forceSoldUpdateToolStripMenuItem_Click);
            // 
            // offerFixedPriceOnSelectedSoldListingsToolStripMenuItem
            // 
            this.offerFixedPriceOnSelectedSoldListingsToolStripMenuItem.Name = "offerFixedPriceOnSelectedSoldListingsToolStripMenuItem";
            this.offerFixedPriceOnSelectedSoldListingsToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.offerFixedPriceOnSelectedSoldListingsToolStripMenuItem.Text = "Offer Fixed Price on Selected";
            this.offerFixedPriceOnSelectedSoldListingsToolStripMenuItem.Click += new System.EventHandler(this.offerFixedPriceOnSelectedSoldListingsToolStripMenuItem_Click);
            // 
            // placeFeedbackMenuItem
            // 
            this.placeFeedbackMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.goodFeedbackToolStripMenuItem,
            this.neutralFeedbackToolStripMenuItem,
            this.badFeedbackToolStripMenuItem});
            this.placeFeedbackMenuItem.Name = "placeFeedbackMenuItem";
            this.placeFeedbackMenuItem.Size = new System.Drawing.Size(250, 22);
            this.placeFeedbackMenuItem.Text = "Place Feedback";
            // 
            // goodFeedbackToolStripMenuItem
            // 
            this.goodFeedbackToolStripMenuItem.Name = "goodFeedbackToolStripMenuItem";
            this.goodFeedbackToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.goodFeedbackToolStripMenuItem.Text = "Good Feedback";
            // 
            // neutralFeedbackToolStripMenuItem
            // 
            this.neutralFeedbackToolStripMenuItem.Name = "neutralFeedbackToolStripMenuItem";
            this.neutralFeedbackToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.neutralFeedbackToolStripMenuItem.Text = "Neutral Feedback";
            // 
            // badFeedbackToolStripMenuItem
            // 
            this.badFeedbackToolStripMenuItem.Name = "badFeedbackToolStripMenuItem";
            this.badFeedbackToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.badFeedbackToolStripMenuItem.Text = "Bad Feedback";
            // 
            // toggleFeedbackPlacedToolStripMenuItem
            // 
            this.toggleFeedbackPlacedToolStripMenuItem.Name = "toggleFeedbackPlacedToolStripMenuItem";
            this.toggleFeedbackPlacedToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.toggleFeedbackPlacedToolStripMenuItem.Text = "Toggle Feedback Placed";
            this.toggleFeedbackPlacedToolStripMenuItem.Click += new System.EventHandler(this.toggleFeedbackPlacedToolStripMenuItem_Click);
            // 
            // toggleFeedbackReceivedToolStripMenuItem
            // 
            this.toggleFeedbackReceivedToolStripMenuItem.Name = "toggleFeedbackReceivedToolStripMenuItem";
            this.toggleFeedbackReceivedToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.toggleFeedbackReceivedToolStripMenuItem.Text = "Toggle Feedback Received";
            this.toggleFeedbackReceivedToolStripMenuItem.Click += new System.EventHandler(this.toggleFeedbackReceivedToolStripMenuItem_Click);
            // 
            // removeFromTrademeToolStripMenuItem
            // 
            this.removeFromTrademeToolStripMenuItem.Name = "removeFromTrademeToolStripMenuItem";
            this.removeFromTrademeToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.removeFromTrademeToolStripMenuItem.Text = "Remove From Trade Me";
            this.removeFromTrademeToolStripMenuItem.Click += new System.EventHandler(this.removeFromTrademeToolStripMenuItem_Click);
            // 
            // deleteSoldAuctionToolStripMenuItem
            // 
            this.deleteSoldAuctionToolStripMenuItem.Name = "deleteSoldAuctionToolStripMenuItem";
            this.deleteSoldAuctionToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.deleteSoldAuctionToolStripMenuItem.Text = "Delete && Remove From Trade Me";
            this.deleteSoldAuctionToolStripMenuItem.Click += new System.EventHandler(this.deleteSoldAuctionToolStripMenuItem_Click);
            // 
            // showHideSoldTMColumnsToolStripMenuItem
            // 
            this.showHideSoldTMColumnsToolStripMenuItem.Name = "showHideSoldTMColumnsToolStripMenuItem";
            this.showHideSoldTMColumnsToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.showHideSoldTMColumnsToolStripMenuItem.Text = "Show/Hide Columns";
            this.showHideSoldTMColumnsToolStripMenuItem.Click += new System.EventHandler(this.showHideColumnsToolStripMenuItem_Click);
            // 
            // MenuStrip_CurrentTMAuctions
            // 
            this.MenuStrip_CurrentTMAuctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewCurrentAuctionToolStripMenuItem,
            this.viewStockToolStripMenuItem,
            this.viewAuctionToolStripMenuItem,
            this.forceCurrentUpdateToolStripMenuItem,
            this.promoteListingToolStripMenuItem,
            this.showHideCurrentTMColumnsToolStripMenuItem});
            this.MenuStrip_CurrentTMAuctions.Name = "MenuStrip_CurrentTMAuctions";
            this.MenuStrip_CurrentTMAuctions.Size = new System.Drawing.Size(185, 136);
            // 
            // viewCurrentAuctionToolStripMenuItem
            // 
            this.viewCurrentAuctionToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewCurrentAuctionToolStripMenuItem.Name = "viewCurrentAuctionToolStripMenuItem";
            this.viewCurrentAuctionToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.viewCurrentAuctionToolStripMenuItem.Text = "View Listing...";
            this.viewCurrentAuctionToolStripMenuItem.Click += new System.EventHandler(this.ViewCurrentAuctionToolStripMenuItem_Click);
            // 
            // viewStockToolStripMenuItem
            // 
            this.viewStockToolStripMenuItem.Name = "viewStockToolStripMenuItem";
            this.viewStockToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.viewStockToolStripMenuItem.Text = "View Stock";
            this.viewStockToolStripMenuItem.Click += new System.EventHandler(this.viewStockToolStripMenuItem_Click);
            // 
            // viewAuctionToolStripMenuItem
            // 
            this.viewAuctionToolStripMenuItem.Name = "viewAuctionToolStripMenuItem";
            this.viewAuctionToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.viewAuctionToolStripMenuItem.Text = "View Auction";
            this.viewAuctionToolStripMenuItem.Click += new System.EventHandler(this.viewAuctionToolStripMenuItem_Click);
            // 
            // forceCurrentUpdateToolStripMenuItem
            // 
            this.forceCurrentUpdateToolStripMenuItem.Name = "forceCurrentUpdateToolStripMenuItem";
            this.forceCurrentUpdateToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.forceCurrentUpdateToolStripMenuItem.Text = "Force Update";
            this.forceCurrentUpdateToolStripMenuItem.Click += new System.EventHandler(this.forceCurrentUpdateToolStripMenuItem_Click);
            // 
            // promoteListingToolStripMenuItem
            // 
            this.promoteListingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.promoteTMListingToolStripMenuItem1,
            this.promoteTMListingToolStripMenuItem2,
            this.promoteTMListingToolStripMenuItem3,
            this.promoteTMListingToolStripMenuItem4,
            this.promoteTMListingToolStripMenuItem5});
            this.promoteListingToolStripMenuItem.Name = "promoteListingToolStripMenuItem";
            this.promoteListingToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.promoteListingToolStripMenuItem.Text = "Promote Listing";
            // 
            // promoteTMListingToolStripMenuItem1
            // 
            this.promoteTMListingToolStripMenuItem1.Name = "promoteTMListingToolStripMenuItem1";
            this.promoteTMListingToolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
            this.promoteTMListingToolStripMenuItem1.Text = "Gallery";
            this.promoteTMListingToolStripMenuItem1.Click += new System.EventHandler(this.promoteTMListingToolStripMenuItem_Click);
            // 
            // promoteTMListingToolStripMenuItem2
            // 
            this.promoteTMListingToolStripMenuItem2.Name = "promoteTMListingToolStripMenuItem2";
            this.promoteTMListingToolStripMenuItem2.Size = new System.Drawing.Size(156, 22);
            this.promoteTMListingToolStripMenuItem2.Text = "Bold";
            this.promoteTMListingToolStripMenuItem2.Click += new System.EventHandler(this.promoteTMListingToolStripMenuItem_Click);
            // 
            // promoteTMListingToolStripMenuItem3
            // 
            this.promoteTMListingToolStripMenuItem3.Name = "promoteTMListingToolStripMenuItem3";
            this.promoteTMListingToolStripMenuItem3.Size = new System.Drawing.Size(156, 22);
            this.promoteTMListingToolStripMenuItem3.Text = "Feature";
            this.promoteTMListingToolStripMenuItem3.Click += new System.EventHandler(this.promoteTMListingToolStripMenuItem_Click);
            // 
            // promoteTMListingToolStripMenuItem4
            // 
            this.promoteTMListingToolStripMenuItem4.Name = "promoteTMListingToolStripMenuItem4";
            this.promoteTMListingToolStripMenuItem4.Size = new System.Drawing.Size(156, 22);
            this.promoteTMListingToolStripMenuItem4.Text = "Feature Combo";
            this.promoteTMListingToolStripMenuItem4.Click += new System.EventHandler(this.promoteTMListingToolStripMenuItem_Click);
            // 
            // promoteTMListingToolStripMenuItem5
            // 
            this.promoteTMListingToolStripMenuItem5.Name = "promoteTMListingToolStripMenuItem5";
            this.promoteTMListingToolStripMenuItem5.Size = new System.Drawing.Size(156, 22);
            this.promoteTMListingToolStripMenuItem5.Text = "Home Page";
            this.promoteTMListingToolStripMenuItem5.Click += new System.EventHandler(this.promoteTMListingToolStripMenuItem_Click);
            // 
            // showHideCurrentTMColumnsToolStripMenuItem
            // 
            this.showHideCurrentTMColumnsToolStripMenuItem.Name = "showHideCurrentTMColumnsToolStripMenuItem";
            this.showHideCurrentTMColumnsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.showHideCurrentTMColumnsToolStripMenuItem.Text = "Show/Hide Columns";
            this.showHideCurrentTMColumnsToolStripMenuItem.Click += new System.EventHandler(this.showHideColumnsToolStripMenuItem_Click);
            // 
            // MenuStrip_UnsoldTMAuctions
            // 
            this.MenuStrip_UnsoldTMAuctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewUnsoldAuctionToolStripMenuItem,
            this.viewStockToolStripMenuItem1,
            this.viewAuctionToolStripMenuItem1,
            this.offerFixedPriceOnSelectedToolStripMenuItem,
            this.toolStripMenuItem4,
            this.forceUnsoldUpdateToolStripMenuItem,
            this.removeDeadToolStripMenuItem,
            this.removeUnsoldAuctionToolStripMenuItem,
            this.showHideUnsoldTMColumnsToolStripMenuItem});
            this.MenuStrip_UnsoldTMAuctions.Name = "MenuStrip_SoldTMAuctions";
            this.MenuStrip_UnsoldTMAuctions.Size = new System.Drawing.Size(225, 202);
            // 
            // viewUnsoldAuctionToolStripMenuItem
            // 
            this.viewUnsoldAuctionToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewUnsoldAuctionToolStripMenuItem.Name = "viewUnsoldAuctionToolStripMenuItem";
            this.viewUnsoldAuctionToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.viewUnsoldAuctionToolStripMenuItem.Text = "View Listing...";
            this.viewUnsoldAuctionToolStripMenuItem.Click += new System.EventHandler(this.viewUnsoldAuctionToolStripMenuItem_Click);
            // 
            // viewStockToolStripMenuItem1
            // 
            this.viewStockToolStripMenuItem1.Name = "viewStockToolStripMenuItem1";
            this.viewStockToolStripMenuItem1.Size = new System.Drawing.Size(224, 22);
            this.viewStockToolStripMenuItem1.Text = "View Stock";
            this.viewStockToolStripMenuItem1.Click += new System.EventHandler(this.viewStockToolStripMenuItem1_Click);
            // 
            // viewAuctionToolStripMenuItem1
            // 
            this.viewAuctionToolStripMenuItem1.Name = "viewAuctionToolStripMenuItem1";
            this.viewAuctionToolStripMenuItem1.Size = new System.Drawing.Size(224, 22);
            this.viewAuctionToolStripMenuItem1.Text = "View Auction";
            this.viewAuctionToolStripMenuItem1.Click += new System.EventHandler(this.viewAuctionToolStripMenuItem1_Click);
            // 
            // offerFixedPriceOnSelectedToolStripMenuItem
            // 
            this.offerFixedPriceOnSelectedToolStripMenuItem.Name = "offerFixedPriceOnSelectedToolStripMenuItem";
            this.offerFixedPriceOnSelectedToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.offerFixedPriceOnSelectedToolStripMenuItem.Text = "Offer Fixed Price on Selected";
            this.offerFixedPriceOnSelectedToolStripMenuItem.Click += new System.EventHandler(this.offerFixedPriceOnSelectedToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(224, 22);
            this.toolStripMenuItem4.Text = "Withdraw Offer";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // forceUnsoldUpdateToolStripMenuItem
            // 
            this.forceUnsoldUpdateToolStripMenuItem.Name = "forceUnsoldUpdateToolStripMenuItem";
            this.forceUnsoldUpdateToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.forceUnsoldUpdateToolStripMenuItem.Text = "Force Update";
            this.forceUnsoldUpdateToolStripMenuItem.Click += new System.EventHandler(this.forceUnsoldUpdateToolStripMenuItem_Click);
            // 
            // removeDeadToolStripMenuItem
            // 
            this.removeDeadToolStripMenuItem.Name = "removeDeadToolStripMenuItem";
            this.removeDeadToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.removeDeadToolStripMenuItem.Text = "Clean Up Listings";
            this.removeDeadToolStripMenuItem.Click += new System.EventHandler(this.removeDeadToolStripMenuItem_Click);
            // 
            // removeUnsoldAuctionToolStripMenuItem
            // 
            this.removeUnsoldAuctionToolStripMenuItem.Name = "removeUnsoldAuctionToolStripMenuItem";
            this.removeUnsoldAuctionToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.removeUnsoldAuctionToolStripMenuItem.Text = "Delete";
            this.removeUnsoldAuctionToolStripMenuItem.Click += new System.EventHandler(this.removeUnsoldAuctionToolStripMenuItem_Click);
            // 
            // showHideUnsoldTMColumnsToolStripMenuItem
            // 
            this.showHideUnsoldTMColumnsToolStripMenuItem.Name = "showHideUnsoldTMColumnsToolStripMenuItem";
            this.showHideUnsoldTMColumnsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.showHideUnsoldTMColumnsToolStripMenuItem.Text = "Show/Hide Columns";
            this.showHideUnsoldTMColumnsToolStripMenuItem.Click += new System.EventHandler(this.showHideColumnsToolStripMenuItem_Click);
            // 
            // Panel_Main
            // 
            this.Panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Main.Location = new System.Drawing.Point(0, 0);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.Size = new System.Drawing.Size(980, 690);
            this.Panel_Main.TabIndex = 15;
            // 
            // Panel_Left
            // 
            this.Panel_Left.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_Left.Controls.Add(this.ProcessList_Attention);
            this.Panel_Left.Controls.Add(this.ProcessList_Downloading);
            this.Panel_Left.Controls.Add(this.MainMenu);
            this.Panel_Left.Controls.Add(this.groupBox5);
            this.Panel_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Left.Location = new System.Drawing.Point(0, 0);
            this.Panel_Left.Name = "Panel_Left";
            this.Panel_Left.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.Panel_Left.Size = new System.Drawing.Size(200, 690);
            this.Panel_Left.TabIndex = 16;
            // 
            // ProcessList_Attention
            // 
            this.ProcessList_Attention.BorderColor = System.Drawing.Color.Empty;
            this.ProcessList_Attention.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessList_Attention.DropDownIcon = ((System.Drawing.Icon)(resources.GetObject("ProcessList_Attention.DropDownIcon")));
            this.ProcessList_Attention.GripIcon = ((System.Drawing.Icon)(resources.GetObject("ProcessList_Attention.GripIcon")));
            this.ProcessList_Attention.HeaderColorHover1 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.HeaderColorHover2 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.HeaderColorHover3 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.HeaderColorHover4 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.HeaderColorPassive1 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.HeaderColorPassive2 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.HeaderColorPassive3 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.HeaderColorPassive4 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.HeaderFont = null;
            this.ProcessList_Attention.HeaderHeight = 22;
            this.ProcessList_Attention.HeaderText = "Attention Que";
            this.ProcessList_Attention.InfoImage = ((System.Drawing.Image)(resources.GetObject("ProcessList_Attention.InfoImage")));
            this.ProcessList_Attention.ItemButtonColorPassive1 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemButtonColorPassive2 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemButtonColorPassive3 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemButtonColorPassive4 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemColorHover1 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemColorHover2 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemColorHover3 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemColorHover4 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemColorPassive1 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemColorPassive2 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemColorPassive3 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemColorPassive4 = System.Drawing.Color.Empty;
            this.ProcessList_Attention.ItemFont = null;
            this.ProcessList_Attention.LineColor = System.Drawing.Color.Empty;
            this.ProcessList_Attention.Location = new System.Drawing.Point(1, 151);
            this.ProcessList_Attention.Name = "ProcessList_Attention";
            this.ProcessList_Attention.PauseEnable = false;
            this.ProcessList_Attention.PauseImage = ((System.Drawing.Image)(resources.GetObject("ProcessList_Attention.PauseImage")));
            this.ProcessList_Attention.RemoveImage = ((System.Drawing.Image)(resources.GetObject("ProcessList_Attention.RemoveImage")));
            this.ProcessList_Attention.RetryImage = ((System.Drawing.Image)(resources.GetObject("ProcessList_Attention.RetryImage")));
            this.ProcessList_Attention.ShowGrip = false;
            this.ProcessList_Attention.Size = new System.Drawing.Size(199, 294);
            this.ProcessList_Attention.TabIndex = 4;
            this.ProcessList_Attention.RemoveAllClicked += new System.EventHandler(this.attention_remove_all);
            this.ProcessList_Attention.RemoveItemClicked += new System.EventHandler(this.attention_remove_item);
            this.ProcessList_Attention.ItemInfoClicked += new System.EventHandler(this.attention_process_item);
            // 
            // ProcessList_Downloading
            // 
            this.ProcessList_Downloading.BorderColor = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProcessList_Downloading.DropDownIcon = ((System.Drawing.Icon)(resources.GetObject("ProcessList_Downloading.DropDownIcon")));
            this.ProcessList_Downloading.GripIcon = ((System.Drawing.Icon)(resources.GetObject("ProcessList_Downloading.GripIcon")));
            this.ProcessList_Downloading.HeaderColorHover1 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.HeaderColorHover2 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.HeaderColorHover3 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.HeaderColorHover4 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.HeaderColorPassive1 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.HeaderColorPassive2 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.HeaderColorPassive3 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.HeaderColorPassive4 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.HeaderFont = null;
            this.ProcessList_Downloading.HeaderHeight = 22;
            this.ProcessList_Downloading.HeaderText = "Process Que";
            this.ProcessList_Downloading.InfoImage = ((System.Drawing.Image)(resources.GetObject("ProcessList_Downloading.InfoImage")));
            this.ProcessList_Downloading.ItemButtonColorPassive1 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemButtonColorPassive2 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemButtonColorPassive3 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemButtonColorPassive4 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemColorHover1 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemColorHover2 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemColorHover3 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemColorHover4 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemColorPassive1 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemColorPassive2 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemColorPassive3 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemColorPassive4 = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.ItemFont = null;
            this.ProcessList_Downloading.LineColor = System.Drawing.Color.Empty;
            this.ProcessList_Downloading.Location = new System.Drawing.Point(1, 1);
            this.ProcessList_Downloading.Name = "ProcessList_Downloading";
            this.ProcessList_Downloading.PauseImage = ((System.Drawing.Image)(resources.GetObject("ProcessList_Downloading.PauseImage")));
            this.ProcessList_Downloading.RemoveImage = ((System.Drawing.Image)(resources.GetObject("ProcessList_Downloading.RemoveImage")));
            this.ProcessList_Downloading.RetryImage = ((System.Drawing.Image)(resources.GetObject("ProcessList_Downloading.RetryImage")));
            this.ProcessList_Downloading.Size = new System.Drawing.Size(199, 150);
            this.ProcessList_Downloading.TabIndex = 3;
            this.ProcessList_Downloading.RemoveAllClicked += new System.EventHandler(this.downloading_remove_all);
            this.ProcessList_Downloading.RetryAllClicked += new System.EventHandler(this.downloading_retry_all);
            this.ProcessList_Downloading.PauseAllClicked += new System.EventHandler(this.downloading_pause_all);
            this.ProcessList_Downloading.RemoveItemClicked += new System.EventHandler(this.downloading_remove_item);
            this.ProcessList_Downloading.RetryItemClicked += new System.EventHandler(this.downloading_retry_item);
            this.ProcessList_Downloading.ItemInfoClicked += new System.EventHandler(this.downloading_item_info);
            // 
            // MainMenu
            // 
            this.MainMenu.ButtonColorHoveringBottom = System.Drawing.Color.Empty;
            this.MainMenu.ButtonColorHoveringTop = System.Drawing.Color.Empty;
            this.MainMenu.ButtonColorPassiveBottom = System.Drawing.Color.Empty;
            this.MainMenu.ButtonColorPassiveTop = System.Drawing.Color.Empty;
            this.MainMenu.ButtonColorSelectedAndHoveringBottom = System.Drawing.Color.Empty;
            this.MainMenu.ButtonColorSelectedAndHoveringTop = System.Drawing.Color.Empty;
            this.MainMenu.ButtonColorSelectedBottom = System.Drawing.Color.Empty;
            this.MainMenu.ButtonColorSelectedTop = System.Drawing.Color.Empty;
            this.MainMenu.ButtonHeight = 27;
            this.MainMenu.ButtonImageSize = 24;
            this.MainMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MainMenu.ForeColorSelected = System.Drawing.Color.Empty;
            this.MainMenu.LineColor = System.Drawing.Color.Empty;
            this.MainMenu.Location = new System.Drawing.Point(1, 445);
            this.MainMenu.MinimumSize = new System.Drawing.Size(14, 34);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.SelectedButton = null;
            this.MainMenu.Size = new System.Drawing.Size(199, 34);
            this.MainMenu.TabIndex = 2;
            this.MainMenu.ButtonChanged += new System.EventHandler(this.menu_button_changed);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.webBrowser_Status);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(1, 479);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(6, 0, 6, 3);
            this.groupBox5.Size = new System.Drawing.Size(199, 210);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Quick Info";
            // 
            // webBrowser_Status
            // 
            this.webBrowser_Status.AllowWebBrowserDrop = false;
            this.webBrowser_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_Status.Location = new System.Drawing.Point(6, 13);
            this.webBrowser_Status.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_Status.Name = "webBrowser_Status";
            this.webBrowser_Status.ScriptErrorsSuppressed = true;
            this.webBrowser_Status.ScrollBarsEnabled = false;
            this.webBrowser_Status.Size = new System.Drawing.Size(187, 194);
            this.webBrowser_Status.TabIndex = 7;
            this.webBrowser_Status.WebBrowserShortcutsEnabled = false;
            // 
            // Button_Info
            // 
            this.Button_Info.Image = ((System.Drawing.Image)(resources.GetObject("Button_Info.Image")));
            this.Button_Info.Location = new System.Drawing.Point(46, 6);
            this.Button_Info.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Info.Name = "Button_Info";
            this.Button_Info.Size = new System.Drawing.Size(38, 38);
            this.Button_Info.TabIndex = 7;
            this.Button_Info.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Info.UseVisualStyleBackColor = false;
            this.Button_Info.Click += new System.EventHandler(this.Button_Info_Click);
            // 
            // SplitContainer_Main
            // 
            this.SplitContainer_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Main.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainer_Main.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer_Main.Name = "SplitContainer_Main";
            // 
            // SplitContainer_Main.Panel1
            // 
            this.SplitContainer_Main.Panel1.Controls.Add(this.Panel_Left);
            this.SplitContainer_Main.Panel1MinSize = 180;
            // 
            // SplitContainer_Main.Panel2
            // 
            this.SplitContainer_Main.Panel2.Controls.Add(this.Panel_Main);
            this.SplitContainer_Main.Size = new System.Drawing.Size(1184, 690);
            this.SplitContainer_Main.SplitterDistance = 200;
            this.SplitContainer_Main.TabIndex = 17;
            // 
            // leftToolStrip
            // 
            this.leftToolStrip.AutoSize = false;
            this.leftToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.leftToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.leftToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.leftToolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.leftToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripButton_Save,
            this.toolStripButton_Print,
            this.toolStripSeparator6,
            this.toolStripButton1,
            this.toolStripButton_TMFeedback,
            this.toolStripButton_ShippingOptions,
            this.toolStripButton_EmailTemplates,
            this.toolStripSeparator8,
            this.toolStripButton_GoBack,
            this.toolStripSeparator4,
            this.toolStripButton_ViewSales,
            this.toolStripButton_ViewCards,
            this.toolStripButton_ViewAuctions,
            this.toolStripButton_ViewTMListings,
            this.toolStripButton_ViewWebshopOrders,
            this.toolStripButton_ViewSuppliers,
            this.toolStripButton_ViewStock,
            this.toolStripButton_ViewWebPage,
            this.toolStripButton_ViewReports,
            this.toolStripSeparator5,
            this.toolStripLabel2,
            this.toolStripTextBox_Search,
            this.toolStripButton_SearchGo,
            this.toolStripSeparator7});
            this.leftToolStrip.Location = new System.Drawing.Point(5, 23);
            this.leftToolStrip.Name = "leftToolStrip";
            this.leftToolStrip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.leftToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.leftToolStrip.Size = new System.Drawing.Size(773, 28);
            this.leftToolStrip.TabIndex = 18;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoSize = false;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(5, 23);
            this.toolStripLabel1.Text = " ";
            // 
            // toolStripButton_Save
            // 
            this.toolStripButton_Save.AutoSize = false;
            this.toolStripButton_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Save.Image")));
            this.toolStripButton_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Save.Name = "toolStripButton_Save";
            this.toolStripButton_Save.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_Save.Text = "toolStripButton2";
            this.toolStripButton_Save.ToolTipText = "Save";
            this.toolStripButton_Save.Visible = false;
            // 
            // toolStripButton_Print
            // 
            this.toolStripButton_Print.AutoSize = false;
            this.toolStripButton_Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Print.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Print.Image")));
            this.toolStripButton_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Print.Name = "toolStripButton_Print";
            this.toolStripButton_Print.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_Print.Text = "toolStripButton3";
            this.toolStripButton_Print.ToolTipText = "Print";
            this.toolStripButton_Print.Visible = false;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AutoSize = false;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(10, 27);
            this.toolStripSeparator6.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton1.Text = "Settings";
            this.toolStripButton1.ToolTipText = "Settings";
            this.toolStripButton1.Click += new System.EventHandler(this.Options_Clicked);
            // 
            // toolStripButton_TMFeedback
            // 
            this.toolStripButton_TMFeedback.AutoSize = false;
            this.toolStripButton_TMFeedback.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_TMFeedback.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_TMFeedback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_TMFeedback.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_TMFeedback.Name = "toolStripButton_TMFeedback";
            this.toolStripButton_TMFeedback.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_TMFeedback.Text = "Trade Me feedback";
            this.toolStripButton_TMFeedback.ToolTipText = "Trade Me Feedback";
            this.toolStripButton_TMFeedback.Click += new System.EventHandler(this.trademeFeedbackToolStripMenuItem_Click);
            // 
            // toolStripButton_ShippingOptions
            // 
            this.toolStripButton_ShippingOptions.AutoSize = false;
            this.toolStripButton_ShippingOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ShippingOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_ShippingOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ShippingOptions.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_ShippingOptions.Name = "toolStripButton_ShippingOptions";
            this.toolStripButton_ShippingOptions.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_ShippingOptions.Text = "Shipping Options";
            this.toolStripButton_ShippingOptions.Click += new System.EventHandler(this.trademeShippingOptionsToolStripMenuItem_Click);
            // 
            // toolStripButton_EmailTemplates
            // 
            this.toolStripButton_EmailTemplates.AutoSize = false;
            this.toolStripButton_EmailTemplates.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_EmailTemplates.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_EmailTemplates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_EmailTemplates.Name = "toolStripButton_EmailTemplates";
            this.toolStripButton_EmailTemplates.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_EmailTemplates.Text = "Email Templates";
            this.toolStripButton_EmailTemplates.Click += new System.EventHandler(this.toolStripButton_EmailTemplates_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.AutoSize = false;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(10, 27);
            // 
            // toolStripButton_GoBack
            // 
            this.toolStripButton_GoBack.AutoSize = false;
            this.toolStripButton_GoBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_GoBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_GoBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_GoBack.Name = "toolStripButton_GoBack";
            this.toolStripButton_GoBack.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_GoBack.Text = "Go Back";
            this.toolStripButton_GoBack.Click += new System.EventHandler(this.toolStripButton_GoBack_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(10, 27);
            // 
            // toolStripButton_ViewSales
            // 
            this.toolStripButton_ViewSales.AutoSize = false;
            this.toolStripButton_ViewSales.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ViewSales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ViewSales.Name = "toolStripButton_ViewSales";
            this.toolStripButton_ViewSales.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_ViewSales.Text = "View Sales";
            this.toolStripButton_ViewSales.Click += new System.EventHandler(this.toolStripButton_ViewSales_Click);
            // 
            // toolStripButton_ViewCards
            // 
            this.toolStripButton_ViewCards.AutoSize = false;
            this.toolStripButton_ViewCards.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ViewCards.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ViewCards.Name = "toolStripButton_ViewCards";
            this.toolStripButton_ViewCards.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_ViewCards.Text = "View Cards";
            this.toolStripButton_ViewCards.Click += new System.EventHandler(this.toolStripButton_ViewCards_Click);
            // 
            // toolStripButton_ViewAuctions
            // 
            this.toolStripButton_ViewAuctions.AutoSize = false;
            this.toolStripButton_ViewAuctions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ViewAuctions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ViewAuctions.Name = "toolStripButton_ViewAuctions";
            this.toolStripButton_ViewAuctions.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_ViewAuctions.Text = "View Auction Templates";
            this.toolStripButton_ViewAuctions.Click += new System.EventHandler(this.toolStripButton_ViewAuctions_Click);
            // 
            // toolStripButton_ViewTMListings
            // 
            this.toolStripButton_ViewTMListings.AutoSize = false;
            this.toolStripButton_ViewTMListings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ViewTMListings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ViewTMListings.Name = "toolStripButton_ViewTMListings";
            this.toolStripButton_ViewTMListings.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_ViewTMListings.Text = "View Trade Me Listings";
            this.toolStripButton_ViewTMListings.Click += new System.EventHandler(this.toolStripButton_ViewTMListings_Click);
            // 
            // toolStripButton_ViewWebshopOrders
            // 
            this.toolStripButton_ViewWebshopOrders.AutoSize = false;
            this.toolStripButton_ViewWebshopOrders.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ViewWebshopOrders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ViewWebshopOrders.Name = "toolStripButton_ViewWebshopOrders";
            this.toolStripButton_ViewWebshopOrders.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_ViewWebshopOrders.Text = "View Webshop";
            this.toolStripButton_ViewWebshopOrders.Click += new System.EventHandler(this.toolStripButton_ViewWebshopOrders_Click);
            // 
            // toolStripButton_ViewSuppliers
            // 
            this.toolStripButton_ViewSuppliers.AutoSize = false;
            this.toolStripButton_ViewSuppliers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ViewSuppliers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ViewSuppliers.Name = "toolStripButton_ViewSuppliers";
            this.toolStripButton_ViewSuppliers.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_ViewSuppliers.Text = "View Supplier/Purchase Orders";
            this.toolStripButton_ViewSuppliers.Click += new System.EventHandler(this.toolStripButton_ViewSuppliers_Click);
            // 
            // toolStripButton_ViewStock
            // 
            this.toolStripButton_ViewStock.AutoSize = false;
            this.toolStripButton_ViewStock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton_ViewStock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ViewStock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ViewStock.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_ViewStock.Name = "toolStripButton_ViewStock";
            this.toolStripButton_ViewStock.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_ViewStock.Text = "View Stock";
            this.toolStripButton_ViewStock.Click += new System.EventHandler(this.toolStripButton_ViewStock_Click);
            // 
            // toolStripButton_ViewWebPage
            // 
            this.toolStripButton_ViewWebPage.AutoSize = false;
            this.toolStripButton_ViewWebPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ViewWebPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ViewWebPage.Name = "toolStripButton_ViewWebPage";
            this.toolStripButton_ViewWebPage.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_ViewWebPage.Text = "View Web Page";
            this.toolStripButton_ViewWebPage.Click += new System.EventHandler(this.toolStripButton_ViewWebPage_Click);
            // 
            // toolStripButton_ViewReports
            // 
            this.toolStripButton_ViewReports.AutoSize = false;
            this.toolStripButton_ViewReports.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ViewReports.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ViewReports.Name = "toolStripButton_ViewReports";
            this.toolStripButton_ViewReports.Size = new System.Drawing.Size(28, 25);
            this.toolStripButton_ViewReports.Text = "View Reports";
            this.toolStripButton_ViewReports.Click += new System.EventHandler(this.toolStripButton_ViewReports_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(10, 27);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.AutoSize = false;
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(76, 22);
            this.toolStripLabel2.Text = "Global Search:";
            // 
            // toolStripTextBox_Search
            // 
            this.toolStripTextBox_Search.Name = "toolStripTextBox_Search";
            this.toolStripTextBox_Search.Size = new System.Drawing.Size(160, 25);
            this.toolStripTextBox_Search.TextBox.MinimumSize = this.toolStripTextBox_Search.Size;
            this.toolStripTextBox_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox_Search_KeyPress);
            // 
            // toolStripButton_SearchGo
            // 
            this.toolStripButton_SearchGo.AutoSize = false;
            this.toolStripButton_SearchGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_SearchGo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_SearchGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_SearchGo.Name = "toolStripButton_SearchGo";
            this.toolStripButton_SearchGo.Size = new System.Drawing.Size(30, 25);
            this.toolStripButton_SearchGo.Text = "Go";
            this.toolStripButton_SearchGo.ToolTipText = "Go";
            this.toolStripButton_SearchGo.Click += new System.EventHandler(this.toolStripButton_SearchGo_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.notifyIconMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Auction Manager";
            this.notifyIcon.BalloonTipClicked += new System.EventHandler(this.notifyIcon_BalloonTipClicked);
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyRestore_Clicked);
            // 
            // notifyIconMenu
            // 
            this.notifyIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.notifyHideWhenMinimizedToolStripMenuItem,
            this.notifyEnableOfflineModeToolStripMenuItem,
            this.notifyOptionsToolStripMenuItem,
            this.notifyExitToolStripMenuItem});
            this.notifyIconMenu.Name = "MenuStrip_CurrentTMAuctions";
            this.notifyIconMenu.Size = new System.Drawing.Size(193, 114);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.restoreToolStripMenuItem.Text = "Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.notifyRestore_Clicked);
            // 
            // notifyHideWhenMinimizedToolStripMenuItem
            // 
            this.notifyHideWhenMinimizedToolStripMenuItem.CheckOnClick = true;
            this.notifyHideWhenMinimizedToolStripMenuItem.Name = "notifyHideWhenMinimizedToolStripMenuItem";
            this.notifyHideWhenMinimizedToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.notifyHideWhenMinimizedToolStripMenuItem.Text = "Hide When Minimized";
            this.notifyHideWhenMinimizedToolStripMenuItem.Click += new System.EventHandler(this.notifyHideWhenMinimized_Clicked);
            // 
            // notifyEnableOfflineModeToolStripMenuItem
            // 
            this.notifyEnableOfflineModeToolStripMenuItem.Name = "notifyEnableOfflineModeToolStripMenuItem";
            this.notifyEnableOfflineModeToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.notifyEnableOfflineModeToolStripMenuItem.Text = "Enable Offline Mode";
            this.notifyEnableOfflineModeToolStripMenuItem.Click += new System.EventHandler(this.Button_NetConnection_Click);
            // 
            // notifyOptionsToolStripMenuItem
            // 
            this.notifyOptionsToolStripMenuItem.Name = "notifyOptionsToolStripMenuItem";
            this.notifyOptionsToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.notifyOptionsToolStripMenuItem.Text = "Options...";
            this.notifyOptionsToolStripMenuItem.Click += new System.EventHandler(this.Options_Clicked);
            // 
            // notifyExitToolStripMenuItem
            // 
            this.notifyExitToolStripMenuItem.Name = "notifyExitToolStripMenuItem";
            this.notifyExitToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.notifyExitToolStripMenuItem.Text = "Exit";
            this.notifyExitToolStripMenuItem.Click += new System.EventHandler(this.Exit_Clicked);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.leftToolStrip);
            this.panel24.Controls.Add(this.menuStrip1);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(0, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(1053, 49);
            this.panel24.TabIndex = 53;
            // 
            // Panel_FormMain
            // 
            this.Panel_FormMain.Controls.Add(this.SplitContainer_Main);
            this.Panel_FormMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_FormMain.Location = new System.Drawing.Point(0, 50);
            this.Panel_FormMain.Name = "Panel_FormMain";
            this.Panel_FormMain.Size = new System.Drawing.Size(1184, 690);
            this.Panel_FormMain.TabIndex = 54;
            // 
            // Panel_FormTop
            // 
            this.Panel_FormTop.Controls.Add(this.panel24);
            this.Panel_FormTop.Controls.Add(this.panel26);
            this.Panel_FormTop.Controls.Add(this.panel25);
            this.Panel_FormTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_FormTop.Location = new System.Drawing.Point(0, 0);
            this.Panel_FormTop.Name = "Panel_FormTop";
            this.Panel_FormTop.Size = new System.Drawing.Size(1184, 50);
            this.Panel_FormTop.TabIndex = 55;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.Button_NetConnection);
            this.panel26.Controls.Add(this.Button_Info);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel26.Location = new System.Drawing.Point(1053, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(131, 49);
            this.panel26.TabIndex = 54;
            // 
            // Button_NetConnection
            // 
            this.Button_NetConnection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_NetConnection.Location = new System.Drawing.Point(88, 6);
            this.Button_NetConnection.Margin = new System.Windows.Forms.Padding(0);
            this.Button_NetConnection.Name = "Button_NetConnection";
            this.Button_NetConnection.Size = new System.Drawing.Size(38, 38);
            this.Button_NetConnection.TabIndex = 8;
            this.Button_NetConnection.UseVisualStyleBackColor = false;
            this.Button_NetConnection.Click += new System.EventHandler(this.Button_NetConnection_Click);
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel25.Location = new System.Drawing.Point(0, 49);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(1184, 1);
            this.panel25.TabIndex = 55;
            // 
            // MenuStrip_Suppliers
            // 
            this.MenuStrip_Suppliers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewSupplierStockToolStripMenuItem});
            this.MenuStrip_Suppliers.Name = "MenuStrip_Suppliers";
            this.MenuStrip_Suppliers.Size = new System.Drawing.Size(132, 26);
            // 
            // viewSupplierStockToolStripMenuItem
            // 
            this.viewSupplierStockToolStripMenuItem.Name = "viewSupplierStockToolStripMenuItem";
            this.viewSupplierStockToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.viewSupplierStockToolStripMenuItem.Text = "View Stock";
            this.viewSupplierStockToolStripMenuItem.Click += new System.EventHandler(this.viewSupplierStockToolStripMenuItem_Click);
            // 
            // MenuStrip_StockAlert
            // 
            this.MenuStrip_StockAlert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createPurchaseOrderToolStripMenuItem});
            this.MenuStrip_StockAlert.Name = "MenuStrip_StockAlert";
            this.MenuStrip_StockAlert.Size = new System.Drawing.Size(193, 26);
            // 
            // createPurchaseOrderToolStripMenuItem
            // 
            this.createPurchaseOrderToolStripMenuItem.Name = "createPurchaseOrderToolStripMenuItem";
            this.createPurchaseOrderToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.createPurchaseOrderToolStripMenuItem.Text = "Create Purchase Order";
            // 
            // MenuStrip_PurchaseOrders
            // 
            this.MenuStrip_PurchaseOrders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updatePartSupplierPricesToolStripMenuItem});
            this.MenuStrip_PurchaseOrders.Name = "MenuStrip_PurchaseOrders";
            this.MenuStrip_PurchaseOrders.Size = new System.Drawing.Size(217, 26);
            // 
            // updatePartSupplierPricesToolStripMenuItem
            // 
            this.updatePartSupplierPricesToolStripMenuItem.Name = "updatePartSupplierPricesToolStripMenuItem";
            this.updatePartSupplierPricesToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.updatePartSupplierPricesToolStripMenuItem.Text = "Update Part Supplier Prices";
            this.updatePartSupplierPricesToolStripMenuItem.Click += new System.EventHandler(this.updatePartSupplierPricesToolStripMenuItem_Click);
            // 
            // databaseDataSet
            // 
            this.databaseDataSet.DataSetName = "databaseDataSet";
            this.databaseDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CardsTableAdapter
            // 
            this.CardsTableAdapter.ClearBeforeFill = true;
            // 
            // EmailTemplatesTableAdapter
            // 
            this.EmailTemplatesTableAdapter.ClearBeforeFill = true;
            // 
            // EmailsSentTableAdapter
            // 
            this.EmailsSentTableAdapter.ClearBeforeFill = true;
            // 
            // SalesTableAdapter
            // 
            this.SalesTableAdapter.ClearBeforeFill = true;
            // 
            // SaleHistoryTableAdapter
            // 
            this.SaleHistoryTableAdapter.ClearBeforeFill = true;
            // 
            // ShippingMethodsTableAdapter
            // 
            this.ShippingMethodsTableAdapter.ClearBeforeFill = true;
            // 
            // AuctionsTableAdapter
            // 
            this.AuctionsTableAdapter.ClearBeforeFill = true;
            // 
            // TMFeedbackTableAdapter
            // 
            this.TMFeedbackTableAdapter.ClearBeforeFill = true;
            // 
            // TMShippingOptionsTableAdapter
            // 
            this.TMShippingOptionsTableAdapter.ClearBeforeFill = true;
            // 
            // AuctionShippingOptionsTableAdapter
            // 
            this.AuctionShippingOptionsTableAdapter.ClearBeforeFill = true;
            // 
            // AuctionScheduledTimesTableAdapter
            // 
            this.AuctionScheduledTimesTableAdapter.ClearBeforeFill = true;
            // 
            // ImagesTableAdapter
            // 
            this.ImagesTableAdapter.ClearBeforeFill = true;
            // 
            // StockTableAdapter
            // 
            this.StockTableAdapter.ClearBeforeFill = true;
            // 
            // BuiltStockTableAdapter
            // 
            this.BuiltStockTableAdapter.ClearBeforeFill = true;
            // 
            // SalePartsTableAdapter
            // 
            this.SalePartsTableAdapter.ClearBeforeFill = true;
            // 
            // ListingHistoryTableAdapter
            // 
            this.ListingHistoryTableAdapter.ClearBeforeFill = true;
            // 
            // TMCurrentListingsTableAdapter
            // 
            this.TMCurrentListingsTableAdapter.ClearBeforeFill = true;
            // 
            // TMSoldListingsTableAdapter
            // 
            this.TMSoldListingsTableAdapter.ClearBeforeFill = true;
            // 
            // TMUnsoldListingsTableAdapter
            // 
            this.TMUnsoldListingsTableAdapter.ClearBeforeFill = true;
            // 
            // WebshopCustomersTableAdapter
            // 
            this.WebshopCustomersTableAdapter.ClearBeforeFill = true;
            // 
            // WebshopOrdersTableAdapter
            // 
            this.WebshopOrdersTableAdapter.ClearBeforeFill = true;
            // 
            // WebshopProductsTableAdapter
            // 
            this.WebshopProductsTableAdapter.ClearBeforeFill = true;
            // 
            // WebshopOrderProductsTableAdapter
            // 
            this.WebshopOrderProductsTableAdapter.ClearBeforeFill = true;
            // 
            // TMCategoriesTableAdapter
            // 
            this.TMCategoriesTableAdapter.ClearBeforeFill = true;
            // 
            // SaleSourceTableAdapter
            // 
            this.SaleSourceTableAdapter.ClearBeforeFill = true;
            // 
            // RemindersTableAdapter
            // 
            this.RemindersTableAdapter.ClearBeforeFill = true;
            // 
            // MailingListsTableAdapter
            // 
            this.MailingListsTableAdapter.ClearBeforeFill = true;
            // 
            // ProductGroupsTableAdapter
            // 
            this.ProductGroupsTableAdapter.ClearBeforeFill = true;
            // 
            // RuralDeliveryKeywordsTableAdapter
            // 
            this.RuralDeliveryKeywordsTableAdapter.ClearBeforeFill = true;
            // 
            // WebshopOrderStatusTableAdapter
            // 
            this.WebshopOrderStatusTableAdapter.ClearBeforeFill = true;
            // 
            // SuppliersTableAdapter
            // 
            this.SuppliersTableAdapter.ClearBeforeFill = true;
            // 
            // CurrenciesTableAdapter
            // 
            this.CurrenciesTableAdapter.ClearBeforeFill = true;
            // 
            // PurchaseOrdersTableAdapter
            // 
            this.PurchaseOrdersTableAdapter.ClearBeforeFill = true;
            // 
            // PurchaseOrderPartsTableAdapter
            // 
            this.PurchaseOrderPartsTableAdapter.ClearBeforeFill = true;
            // 
            // CrashReportsTableAdapter
            // 
            this.CrashReportsTableAdapter.ClearBeforeFill = true;
            // 
            // AttentionQueItemsTableAdapter
            // 
            this.AttentionQueItemsTableAdapter.ClearBeforeFill = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 762);
            this.Controls.Add(this.Panel_FormMain);
            this.Controls.Add(this.Panel_FormTop);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auction Manager";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.MenuStrip_Cards.ResumeLayout(false);
            this.MenuStrip_Auctions.ResumeLayout(false);
            this.MenuStrip_WebshopOrders.ResumeLayout(false);
            this.MenuStrip_WebshopProducts.ResumeLayout(false);
            this.MenuStrip_WebshopCustomers.ResumeLayout(false);
            this.MenuStrip_Stock.ResumeLayout(false);
            this.MenuStrip_Sales.ResumeLayout(false);
            this.MenuStrip_SoldTMAuctions.ResumeLayout(false);
            this.MenuStrip_CurrentTMAuctions.ResumeLayout(false);
            this.MenuStrip_UnsoldTMAuctions.ResumeLayout(false);
            this.Panel_Left.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.SplitContainer_Main.Panel1.ResumeLayout(false);
            this.SplitContainer_Main.Panel2.ResumeLayout(false);
            this.SplitContainer_Main.ResumeLayout(false);
            this.leftToolStrip.ResumeLayout(false);
            this.leftToolStrip.PerformLayout();
            this.notifyIconMenu.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.Panel_FormMain.ResumeLayout(false);
            this.Panel_FormTop.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.MenuStrip_Suppliers.ResumeLayout(false);
            this.MenuStrip_StockAlert.ResumeLayout(false);
            this.MenuStrip_PurchaseOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.databaseDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
