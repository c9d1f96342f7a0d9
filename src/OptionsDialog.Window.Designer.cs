namespace AuctionManager
{
	partial class OptionsDialog
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("General");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Visible Columns");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Sounds & Alerts");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Keyboard");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Preferences", new System.Windows.Forms.TreeNode[] {
				treeNode3,
				treeNode4});
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Downloading");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Settings");
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Header/Footer");
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Email", new System.Windows.Forms.TreeNode[] {
				treeNode7,
				treeNode8});
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Sales");
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Customer Cards");
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Auctions");
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Trade Me");
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Webshop");
			System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Shipping Methods");
			System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Shipping Labels");
			System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("MYOB Integration");
			this.components = new System.ComponentModel.Container();
			this.Panel_Main = new System.Windows.Forms.Panel();
			this.Panel_Tabs = new System.Windows.Forms.Panel();
			this.TreeView_Menu = new System.Windows.Forms.TreeView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageGeneral = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Label_ProfileName = new System.Windows.Forms.Label();
			this.TextBox_ProfileName = new System.Windows.Forms.TextBox();
			this.Button_ProfileChangePassword = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TextBox_SubscriptionName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TextBox_SubscriptionKey = new System.Windows.Forms.TextBox();
			this.Label_SubscriptionDate = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TextBox_DatabaseFile = new System.Windows.Forms.TextBox();
			this.CheckBox_DatabaseBackup = new System.Windows.Forms.CheckBox();
			this.TextBox_DatabaseBackupDays = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.RadioButton_StockCountLowest = new System.Windows.Forms.RadioButton();
			this.RadioButton_StockCountSum = new System.Windows.Forms.RadioButton();
			this.RadioButton_StockCountAverage = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TextBox_BrowserHomePage = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.TextBox_GeneralTaxRate = new System.Windows.Forms.TextBox();
			this.CheckBox_GeneralTestMode = new System.Windows.Forms.CheckBox();
			this.CheckBox_GeneralLearnerMode = new System.Windows.Forms.CheckBox();
			this.Button_ResetWalkthrough = new System.Windows.Forms.Button();
			this.CheckBox_AutoCrashReports = new System.Windows.Forms.CheckBox();
			this.CheckBox_CrashReportLogFiles = new System.Windows.Forms.CheckBox();
			this.tabPageColumns = new System.Windows.Forms.TabPage();
			this.label7 = new System.Windows.Forms.Label();
			this.TabControl_Columns = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.CheckedListBox_SalesTable = new System.Windows.Forms.CheckedListBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.CheckedListBox_CardsTable = new System.Windows.Forms.CheckedListBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.CheckedListBox_AuctionsTable = new System.Windows.Forms.CheckedListBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.CheckedListBox_StockTable = new System.Windows.Forms.CheckedListBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.CheckedListBox_WebShopOrdersTable = new System.Windows.Forms.CheckedListBox();
			this.tabPage11 = new System.Windows.Forms.TabPage();
			this.CheckedListBox_WebShopProductsTable = new System.Windows.Forms.CheckedListBox();
			this.tabPage12 = new System.Windows.Forms.TabPage();
			this.CheckedListBox_WebShopCustomersTable = new System.Windows.Forms.CheckedListBox();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.CheckedListBox_TMListingsCurrent = new System.Windows.Forms.CheckedListBox();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.CheckedListBox_TMListingsSold = new System.Windows.Forms.CheckedListBox();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.CheckedListBox_TMListingsUnsold = new System.Windows.Forms.CheckedListBox();
			this.tabPageSounds = new System.Windows.Forms.TabPage();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.CheckBox_AuctionSoldSound = new System.Windows.Forms.CheckBox();
			this.TextBox_AuctionSoldSound = new System.Windows.Forms.TextBox();
			this.Button_ChooseAuctionSoldSound = new System.Windows.Forms.Button();
			this.Button_PlaySoundAuctionSells = new System.Windows.Forms.Button();
			this.CheckBox_NewFeedbackSound = new System.Windows.Forms.CheckBox();
			this.TextBox_NewFeedbackSound = new System.Windows.Forms.TextBox();
			this.Button_ChooseNewFeedbackSound = new System.Windows.Forms.Button();
			this.Button_PlaySoundFeedbackReceived = new System.Windows.Forms.Button();
			this.CheckBox_ReminderSound = new System.Windows.Forms.CheckBox();
			this.TextBox_ReminderSound = new System.Windows.Forms.TextBox();
			this.Button_ChooseReminderSound = new System.Windows.Forms.Button();
			this.Button_PlaySoundReminder = new System.Windows.Forms.Button();
			this.CheckBox_QuestionSound = new System.Windows.Forms.CheckBox();
			this.TextBox_QuestionSound = new System.Windows.Forms.TextBox();
			this.Button_ChooseQuestionSound = new System.Windows.Forms.Button();
			this.Button_PlaySoundQuestion = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.CheckBox_AlertBalloonTips = new System.Windows.Forms.CheckBox();
			this.tabPageKeyboard = new System.Windows.Forms.TabPage();
			this.tabPageDownloading = new System.Windows.Forms.TabPage();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.CheckBox_DownloadingAutoRetryEnable = new System.Windows.Forms.CheckBox();
			this.TextBox_DownloadingAutoRetryPeriod = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tabPageEmail = new System.Windows.Forms.TabPage();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.TextBox_EmailHost = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.TextBox_EmailPort = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.TextBox_EmailUsername = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.TextBox_EmailPassword = new System.Windows.Forms.TextBox();
			this.CheckBox_EmailSSL = new System.Windows.Forms.CheckBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.TextBox_EmailName = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.TextBox_EmailAddress = new System.Windows.Forms.TextBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.CheckBox_AutoSendShippingEmails = new System.Windows.Forms.CheckBox();
			this.CheckBox_AutoSendReminderEmails = new System.Windows.Forms.CheckBox();
			this.TextBox_ReminderEmailDays = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.tabPageEmailHeader = new System.Windows.Forms.TabPage();
			this.groupBox30 = new System.Windows.Forms.GroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.TextBox_EmailStart = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.TextBox_EmailEnd = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.webBrowser_EmailStart = new System.Windows.Forms.WebBrowser();
			this.tabPageSales = new System.Windows.Forms.TabPage();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.ListBox_SaleSourceList = new System.Windows.Forms.ListBox();
			this.label19 = new System.Windows.Forms.Label();
			this.TextBox_SaleSourceLabel = new System.Windows.Forms.TextBox();
			this.RadioButton_SaleSourceDefault = new System.Windows.Forms.RadioButton();
			this.Button_SaleSourceAdd = new System.Windows.Forms.Button();
			this.Button_SaleSourceDelete = new System.Windows.Forms.Button();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.CheckBox_SaleColourPending = new System.Windows.Forms.CheckBox();
			this.TextBox_SaleColourPending = new System.Windows.Forms.TextBox();
			this.Button_SaleColourPending = new System.Windows.Forms.Button();
			this.Button_SaleColourPendingDefault = new System.Windows.Forms.Button();
			this.CheckBox_SaleColourFunds = new System.Windows.Forms.CheckBox();
			this.TextBox_SaleColourFunds = new System.Windows.Forms.TextBox();
			this.Button_SaleColourFunds = new System.Windows.Forms.Button();
			this.Button_SaleColourFundsDefault = new System.Windows.Forms.Button();
			this.CheckBox_SaleColourShipped = new System.Windows.Forms.CheckBox();
			this.TextBox_SaleColourShipped = new System.Windows.Forms.TextBox();
			this.Button_SaleColourShipped = new System.Windows.Forms.Button();
			this.Button_SaleColourShippedDefault = new System.Windows.Forms.Button();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.CheckBox_SaleAutoWebshop = new System.Windows.Forms.CheckBox();
			this.TextBox_SaleAutoWebshopTotal = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.TextBox_SaleAutoWebshopParts = new System.Windows.Forms.TextBox();
			this.Button_SaleAutoWebshopAddPart = new System.Windows.Forms.Button();
			this.CheckBox_SaleAutoTMBuyNow = new System.Windows.Forms.CheckBox();
			this.label21 = new System.Windows.Forms.Label();
			this.TextBox_SaleAutoTMBuyNowParts = new System.Windows.Forms.TextBox();
			this.Button_SaleAutoTMBuyNowAddPart = new System.Windows.Forms.Button();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.CheckBox_SaleRestockPartQuantities = new System.Windows.Forms.CheckBox();
			this.CheckBox_SalesShowMessages = new System.Windows.Forms.CheckBox();
			this.CheckBox_SalesAddMessages = new System.Windows.Forms.CheckBox();
			this.CheckBox_AutoCardUpdateShippingAddress = new System.Windows.Forms.CheckBox();
			this.CheckBox_AutoCombineSoldAuctions = new System.Windows.Forms.CheckBox();
			this.CheckBox_AutoCompleteSales = new System.Windows.Forms.CheckBox();
			this.LinkLabel_EditDeliveredSearchTerms = new System.Windows.Forms.LinkLabel();
			this.tabPageCards = new System.Windows.Forms.TabPage();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.Button_CardDefaults = new System.Windows.Forms.Button();
			this.CheckBox_CardShowNewAddresses = new System.Windows.Forms.CheckBox();
			this.tabPageAuctions = new System.Windows.Forms.TabPage();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.CheckBox_AuctionText = new System.Windows.Forms.CheckBox();
			this.TextBox_AuctionText = new System.Windows.Forms.TextBox();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.CheckBox_AuctionsColourLoadingToday = new System.Windows.Forms.CheckBox();
			this.TextBox_AuctionsColourLoadingToday = new System.Windows.Forms.TextBox();
			this.Button_AuctionsColourLoadingToday = new System.Windows.Forms.Button();
			this.Button_AuctionsColourLoadingTodayDefault = new System.Windows.Forms.Button();
			this.CheckBox_AuctionsColourCannotLoad = new System.Windows.Forms.CheckBox();
			this.TextBox_AuctionsColourCannotLoad = new System.Windows.Forms.TextBox();
			this.Button_AuctionsColourCannotLoad = new System.Windows.Forms.Button();
			this.Button_AuctionsColourCannotLoadDefault = new System.Windows.Forms.Button();
			this.groupBox19 = new System.Windows.Forms.GroupBox();
			this.CheckBox_EnableAuctionSchedules = new System.Windows.Forms.CheckBox();
			this.CheckBox_AuctionsTrickleFeed = new System.Windows.Forms.CheckBox();
			this.TextBox_AuctionsTrickleFeedMinutes = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.CheckBox_AuctionIgnoreNegativeBalance = new System.Windows.Forms.CheckBox();
			this.CheckBox_UpdateScheduleIfSkipped = new System.Windows.Forms.CheckBox();
			this.label24 = new System.Windows.Forms.Label();
			this.Panel_MaxFreeListings = new System.Windows.Forms.Panel();
			this.RadioButton_MaxFreeListings1 = new System.Windows.Forms.RadioButton();
			this.RadioButton_MaxFreeListings2 = new System.Windows.Forms.RadioButton();
			this.RadioButton_MaxFreeListings3 = new System.Windows.Forms.RadioButton();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.CheckBox_EnableAutomaticFPO = new System.Windows.Forms.CheckBox();
			this.CheckBox_EnablePlaceFeedback = new System.Windows.Forms.CheckBox();
			this.ComboBox_AutoPlaceFeedback = new CustomControls.ImageComboBox();
			this.CheckBox_EnableScheduler = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
			this.TextBox_SchedulerUsername = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.TextBox_SchedulerPassword = new System.Windows.Forms.TextBox();
			this.tabPageTrademe = new System.Windows.Forms.TabPage();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.label27 = new System.Windows.Forms.Label();
			this.TextBox_TrademeUsername = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.TextBox_TrademePassword = new System.Windows.Forms.TextBox();
			this.Label_MemberID = new System.Windows.Forms.Label();
			this.CheckBox_TrademeStartupLogin = new System.Windows.Forms.CheckBox();
			this.groupBox22 = new System.Windows.Forms.GroupBox();
			this.CheckBox_TMListingsUpdate = new System.Windows.Forms.CheckBox();
			this.TextBox_TMListingsInterval = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.CheckBox_TMCategoriesUpdate = new System.Windows.Forms.CheckBox();
			this.TextBox_TMCategoriesInterval = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.CheckBox_TrademeCleanUnsold = new System.Windows.Forms.CheckBox();
			this.CheckBox_TrademeWarnBalance = new System.Windows.Forms.CheckBox();
			this.TextBox_TrademeWarnBalance = new System.Windows.Forms.TextBox();
			this.groupBox23 = new System.Windows.Forms.GroupBox();
			this.RadioButton_TrademeOfferReserve = new System.Windows.Forms.RadioButton();
			this.RadioButton_TrademeOfferFixed = new System.Windows.Forms.RadioButton();
			this.groupBox24 = new System.Windows.Forms.GroupBox();
			this.CheckBox_TrademeColourCurrentClosing = new System.Windows.Forms.CheckBox();
			this.TextBox_TrademeColourCurrentClosing = new System.Windows.Forms.TextBox();
			this.Button_TrademeColourCurrentClosing = new System.Windows.Forms.Button();
			this.Button_TrademeColourCurrentClosingDefault = new System.Windows.Forms.Button();
			this.CheckBox_TrademeColourCurrentBids = new System.Windows.Forms.CheckBox();
			this.TextBox_TrademeColourCurrentBids = new System.Windows.Forms.TextBox();
			this.Button_TrademeColourCurrentBids = new System.Windows.Forms.Button();
			this.Button_TrademeColourCurrentBidsDefault = new System.Windows.Forms.Button();
			this.CheckBox_TrademeColourCurrentQuestions = new System.Windows.Forms.CheckBox();
			this.TextBox_TrademeColourCurrentQuestions = new System.Windows.Forms.TextBox();
			this.Button_TrademeColourCurrentQuestions = new System.Windows.Forms.Button();
			this.Button_TrademeColourCurrentQuestionsDefault = new System.Windows.Forms.Button();
			this.CheckBox_TrademeColourSoldAddress = new System.Windows.Forms.CheckBox();
			this.TextBox_TrademeColourSoldAddress = new System.Windows.Forms.TextBox();
			this.Button_TrademeColourSoldAddress = new System.Windows.Forms.Button();
			this.Button_TrademeColourSoldAddressDefault = new System.Windows.Forms.Button();
			this.CheckBox_TrademeColourSoldFeedback = new System.Windows.Forms.CheckBox();
			this.TextBox_TrademeColourSoldFeedback = new System.Windows.Forms.TextBox();
			this.Button_TrademeColourSoldFeedback = new System.Windows.Forms.Button();
			this.Button_TrademeColourSoldFeedbackDefault = new System.Windows.Forms.Button();
			this.CheckBox_TrademeColourUnsoldExpired = new System.Windows.Forms.CheckBox();
			this.TextBox_TrademeColourUnsoldExpired = new System.Windows.Forms.TextBox();
			this.Button_TrademeColourUnsoldExpired = new System.Windows.Forms.Button();
			this.Button_TrademeColourUnsoldExpiredDefault = new System.Windows.Forms.Button();
			this.tabPageWebShop = new System.Windows.Forms.TabPage();
			this.CheckBox_WebShopEnable = new System.Windows.Forms.CheckBox();
			this.Panel_WebshopEnabled = new System.Windows.Forms.Panel();
			this.GroupBox_WebShop = new System.Windows.Forms.GroupBox();
			this.label31 = new System.Windows.Forms.Label();
			this.TextBox_WebShopName = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.TextBox_WebShopAdminLoginURL = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.TextBox_WebshopAdminUsername = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.TextBox_WebshopAdminPassword = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.TextBox_WebShopPreviewCSSFile = new System.Windows.Forms.TextBox();
			this.GroupBox_WebShop2 = new System.Windows.Forms.GroupBox();
			this.label36 = new System.Windows.Forms.Label();
			this.TextBox_WebShopOscomServer = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.TextBox_WebShopOscomName = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.TextBox_WebShopOscomUsername = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.TextBox_WebShopOscomPassword = new System.Windows.Forms.TextBox();
			this.groupBox25 = new System.Windows.Forms.GroupBox();
			this.label40 = new System.Windows.Forms.Label();
			this.TextBox_WebshopOrderDays = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.TextBox_WebshopCustomerDays = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.CheckBox_WebshopUpdate = new System.Windows.Forms.CheckBox();
			this.TextBox_WebshopInterval = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.groupBox26 = new System.Windows.Forms.GroupBox();
			this.CheckBox_WebShopManageProductQuantities = new System.Windows.Forms.CheckBox();
			this.Panel_WebshopProductQuantities = new System.Windows.Forms.Panel();
			this.RadioButton_WebshopProductMinute = new System.Windows.Forms.RadioButton();
			this.TextBox_WebshopProductMinute = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.RadioButton_WebshopProductDay = new System.Windows.Forms.RadioButton();
			this.DateTimePicker_WebshopProductDay = new System.Windows.Forms.DateTimePicker();
			this.CheckBox_WebshopProductSlaveLocal = new System.Windows.Forms.CheckBox();
			this.groupBox27 = new System.Windows.Forms.GroupBox();
			this.CheckBox_WebshopUpdateOrderStatus = new System.Windows.Forms.CheckBox();
			this.CheckBox_WebshopSetSaleStatus = new System.Windows.Forms.CheckBox();
			this.Panel_WebshopOrderStatus = new System.Windows.Forms.Panel();
			this.label46 = new System.Windows.Forms.Label();
			this.ComboBox_WebshopSaleStatus = new System.Windows.Forms.ComboBox();
			this.label47 = new System.Windows.Forms.Label();
			this.ComboBox_WebshopOrderStatus = new System.Windows.Forms.ComboBox();
			this.groupBox28 = new System.Windows.Forms.GroupBox();
			this.CheckBox_WebshopColourPending = new System.Windows.Forms.CheckBox();
			this.TextBox_WebshopColourPending = new System.Windows.Forms.TextBox();
			this.Button_WebshopColourPending = new System.Windows.Forms.Button();
			this.Button_WebshopColourPendingDefault = new System.Windows.Forms.Button();
			this.CheckBox_WebshopColourProcessing = new System.Windows.Forms.CheckBox();
			this.TextBox_WebshopColourProcessing = new System.Windows.Forms.TextBox();
			this.Button_WebshopColourProcessing = new System.Windows.Forms.Button();
			this.Button_WebshopColourProcessingDefault = new System.Windows.Forms.Button();
			this.CheckBox_WebshopColourDelivered = new System.Windows.Forms.CheckBox();
			this.TextBox_WebshopColourDelivered = new System.Windows.Forms.TextBox();
			this.Button_WebshopColourDelivered = new System.Windows.Forms.Button();
			this.Button_WebshopColourDeliveredDefault = new System.Windows.Forms.Button();
			this.tabPageShippingMethods = new System.Windows.Forms.TabPage();
			this.groupBox29 = new System.Windows.Forms.GroupBox();
			this.ListBox_ShippingMethods = new System.Windows.Forms.ListBox();
			this.Button_AddShippingMethod = new System.Windows.Forms.Button();
			this.Button_DeleteShippingMethod = new System.Windows.Forms.Button();
			this.label48 = new System.Windows.Forms.Label();
			this.TextBox_ShippingMethodLabel = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.ComboBox_ShippingMethodEmailTemplate = new System.Windows.Forms.ComboBox();
			this.label50 = new System.Windows.Forms.Label();
			this.TextBox_ShippingMethodTrackingURL = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.TextBox_ShippingMethodTrackingPrefix = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.TextBox_ShippingMethodDeliveredTerm = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.TextBox_ShippingMethodWebshopSearchText = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.TextBox_ShippingMethodMYOBField = new System.Windows.Forms.TextBox();
			this.RadioButton_ShippingMethodDefault = new System.Windows.Forms.RadioButton();
			this.tabPageLabels = new System.Windows.Forms.TabPage();
			this.groupBox31 = new System.Windows.Forms.GroupBox();
			this.RadioButton_30Labels = new System.Windows.Forms.RadioButton();
			this.RadioButton_24Labels = new System.Windows.Forms.RadioButton();
			this.RadioButton_16Labels = new System.Windows.Forms.RadioButton();
			this.RadioButton_1Label = new System.Windows.Forms.RadioButton();
			this.CheckBox_LabelReversePrinting = new System.Windows.Forms.CheckBox();
			this.label55 = new System.Windows.Forms.Label();
			this.TextBox_LabelPos = new System.Windows.Forms.TextBox();
			this.GroupBox_Label = new System.Windows.Forms.GroupBox();
			this.PictureBox_Labels = new System.Windows.Forms.PictureBox();
			this.groupBox32 = new System.Windows.Forms.GroupBox();
			this.label56 = new System.Windows.Forms.Label();
			this.TextBox_LabelMarginTop = new System.Windows.Forms.TextBox();
			this.label57 = new System.Windows.Forms.Label();
			this.TextBox_LabelMarginBottom = new System.Windows.Forms.TextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.TextBox_LabelMarginLeft = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.TextBox_LabelMarginRight = new System.Windows.Forms.TextBox();
			this.groupBox34 = new System.Windows.Forms.GroupBox();
			this.PictureBox_Label = new System.Windows.Forms.PictureBox();
			this.label60 = new System.Windows.Forms.Label();
			this.Label_LabelFont = new System.Windows.Forms.Label();
			this.Button_LabelFont = new System.Windows.Forms.Button();
			this.label61 = new System.Windows.Forms.Label();
			this.ComboBox_LabelLines = new System.Windows.Forms.ComboBox();
			this.tabPageMYOB = new System.Windows.Forms.TabPage();
			this.groupBox33 = new System.Windows.Forms.GroupBox();
			this.label62 = new System.Windows.Forms.Label();
			this.TextBox_MYOBFile = new System.Windows.Forms.TextBox();
			this.Button_SelectMYOBFile = new System.Windows.Forms.Button();
			this.label63 = new System.Windows.Forms.Label();
			this.TextBox_MYOBUsername = new System.Windows.Forms.TextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.TextBox_MYOBPassword = new System.Windows.Forms.TextBox();
			this.CheckBox_MYOBPre2007 = new System.Windows.Forms.CheckBox();
			this.Button_MYOBTestConnection = new System.Windows.Forms.Button();
			this.groupBox35 = new System.Windows.Forms.GroupBox();
			this.CheckBox_MYOBExportOrders = new System.Windows.Forms.CheckBox();
			this.label65 = new System.Windows.Forms.Label();
			this.TextBox_MYOBInvoiceFormat = new System.Windows.Forms.TextBox();
			this.Label_MYOBInvoiceFormatExample = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.TextBox_MYOBCardIDFormat = new System.Windows.Forms.TextBox();
			this.Label_MYOBCardIDFormatExample = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.TextBox_MYOBCommentFormat = new System.Windows.Forms.TextBox();
			this.Label_MYOBCommentFormatExample = new System.Windows.Forms.Label();
			this.groupBox36 = new System.Windows.Forms.GroupBox();
			this.label68 = new System.Windows.Forms.Label();
			this.TextBox_MYOBGSTCode = new System.Windows.Forms.TextBox();
			this.label69 = new System.Windows.Forms.Label();
			this.TextBox_MYOBNonGSTCode = new System.Windows.Forms.TextBox();
			this.emailContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.createLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.macroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saleSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shippingMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.Panel_Main.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPageColumns.SuspendLayout();
			this.TabControl_Columns.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.tabPage11.SuspendLayout();
			this.tabPage12.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.tabPageSounds.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabPageDownloading.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPageEmail.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.tabPageEmailHeader.SuspendLayout();
			this.groupBox30.SuspendLayout();
			this.panel9.SuspendLayout();
			this.tabPageSales.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.tabPageCards.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.tabPageAuctions.SuspendLayout();
			this.groupBox17.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.Panel_MaxFreeListings.SuspendLayout();
			this.groupBox20.SuspendLayout();
			this.tabPageTrademe.SuspendLayout();
			this.groupBox21.SuspendLayout();
			this.groupBox22.SuspendLayout();
			this.groupBox23.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.tabPageWebShop.SuspendLayout();
			this.Panel_WebshopEnabled.SuspendLayout();
			this.GroupBox_WebShop.SuspendLayout();
			this.GroupBox_WebShop2.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.groupBox26.SuspendLayout();
			this.Panel_WebshopProductQuantities.SuspendLayout();
			this.groupBox27.SuspendLayout();
			this.Panel_WebshopOrderStatus.SuspendLayout();
			this.groupBox28.SuspendLayout();
			this.tabPageShippingMethods.SuspendLayout();
			this.groupBox29.SuspendLayout();
			this.tabPageLabels.SuspendLayout();
			this.groupBox31.SuspendLayout();
			this.GroupBox_Label.SuspendLayout();
			this.groupBox32.SuspendLayout();
			this.groupBox34.SuspendLayout();
			this.tabPageMYOB.SuspendLayout();
			this.groupBox33.SuspendLayout();
			this.groupBox35.SuspendLayout();
			this.groupBox36.SuspendLayout();
			this.emailContextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox_Labels)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox_Label)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Main
			// 
			this.Panel_Main.Controls.Add(this.Panel_Tabs);
			this.Panel_Main.Controls.Add(this.TreeView_Menu);
			this.Panel_Main.Location = new System.Drawing.Point(0, 0);
			this.Panel_Main.Name = "Panel_Main";
			this.Panel_Main.Size = new System.Drawing.Size(724, 520);
			this.Panel_Main.TabIndex = 0;
			// 
			// Panel_Tabs
			// 
			this.Panel_Tabs.AutoScroll = true;
			this.Panel_Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Tabs.Location = new System.Drawing.Point(150, 0);
			this.Panel_Tabs.Name = "Panel_Tabs";
			this.Panel_Tabs.Size = new System.Drawing.Size(574, 520);
			this.Panel_Tabs.TabIndex = 0;
			// 
			// TreeView_Menu
			// 
			this.TreeView_Menu.Dock = System.Windows.Forms.DockStyle.Left;
			this.TreeView_Menu.HideSelection = false;
			this.TreeView_Menu.Location = new System.Drawing.Point(0, 0);
			this.TreeView_Menu.Name = "TreeView_Menu";
			treeNode1.Name = "Node_General";
			treeNode1.Text = "General";
			treeNode2.Name = "Node_VisibleColumns";
			treeNode2.Text = "Visible Columns";
			treeNode3.Name = "Node_SoundsAlerts";
			treeNode3.Text = "Sounds & Alerts";
			treeNode4.Name = "Node_Keyboard";
			treeNode4.Text = "Keyboard";
			treeNode5.Name = "Node_Preferences";
			treeNode5.Text = "Preferences";
			treeNode6.Name = "Node_Downloading";
			treeNode6.Text = "Downloading";
			treeNode7.Name = "Node_Settings";
			treeNode7.Text = "Settings";
			treeNode8.Name = "Node_HeaderFooter";
			treeNode8.Text = "Header/Footer";
			treeNode9.Name = "Node_Email";
			treeNode9.Text = "Email";
			treeNode10.Name = "Node_Sales";
			treeNode10.Text = "Sales";
			treeNode11.Name = "Node_CustomerCards";
			treeNode11.Text = "Customer Cards";
			treeNode12.Name = "Node_Auctions";
			treeNode12.Text = "Auctions";
			treeNode13.Name = "Node_TradeMe";
			treeNode13.Text = "Trade Me";
			treeNode14.Name = "Node_Webshop";
			treeNode14.Text = "Webshop";
			treeNode15.Name = "Node_ShippingMethods";
			treeNode15.Text = "Shipping Methods";
			treeNode16.Name = "Node_ShippingLabels";
			treeNode16.Text = "Shipping Labels";
			treeNode17.Name = "Node_MYOBIntegration";
			treeNode17.Text = "MYOB Integration";
			this.TreeView_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
				treeNode1,
				treeNode2,
				treeNode5,
				treeNode6,
				treeNode9,
				treeNode10,
				treeNode11,
				treeNode12,
				treeNode13,
				treeNode14,
				treeNode15,
				treeNode16,
				treeNode17});
			this.TreeView_Menu.Size = new System.Drawing.Size(150, 520);
			this.TreeView_Menu.TabIndex = 1;
			this.TreeView_Menu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_Menu_AfterSelect);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.Button_OK);
			this.panel2.Controls.Add(this.Button_Cancel);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 520);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(724, 40);
			this.panel2.TabIndex = 1;
			// 
			// Button_OK
			// 
			this.Button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button_OK.Location = new System.Drawing.Point(544, 8);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(80, 25);
			this.Button_OK.TabIndex = 0;
			this.Button_OK.Text = "OK";
			this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_OK.UseVisualStyleBackColor = true;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button_Cancel.Location = new System.Drawing.Point(632, 8);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(80, 25);
			this.Button_Cancel.TabIndex = 1;
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageGeneral);
			this.tabControl.Controls.Add(this.tabPageColumns);
			this.tabControl.Controls.Add(this.tabPageSounds);
			this.tabControl.Controls.Add(this.tabPageKeyboard);
			this.tabControl.Controls.Add(this.tabPageDownloading);
			this.tabControl.Controls.Add(this.tabPageEmail);
			this.tabControl.Controls.Add(this.tabPageEmailHeader);
			this.tabControl.Controls.Add(this.tabPageSales);
			this.tabControl.Controls.Add(this.tabPageCards);
			this.tabControl.Controls.Add(this.tabPageAuctions);
			this.tabControl.Controls.Add(this.tabPageTrademe);
			this.tabControl.Controls.Add(this.tabPageWebShop);
			this.tabControl.Controls.Add(this.tabPageShippingMethods);
			this.tabControl.Controls.Add(this.tabPageLabels);
			this.tabControl.Controls.Add(this.tabPageMYOB);
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(560, 500);
			this.tabControl.TabIndex = 2;
			this.tabControl.Visible = false;
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.groupBox1);
			this.tabPageGeneral.Controls.Add(this.groupBox2);
			this.tabPageGeneral.Controls.Add(this.groupBox3);
			this.tabPageGeneral.Controls.Add(this.groupBox4);
			this.tabPageGeneral.Controls.Add(this.groupBox5);
			this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageGeneral.Size = new System.Drawing.Size(552, 474);
			this.tabPageGeneral.TabIndex = 0;
			this.tabPageGeneral.Text = "General";
			this.tabPageGeneral.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.Label_ProfileName);
			this.groupBox1.Controls.Add(this.TextBox_ProfileName);
			this.groupBox1.Controls.Add(this.Button_ProfileChangePassword);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(450, 53);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.Text = "Profile";
			// 
			// Label_ProfileName
			// 
			this.Label_ProfileName.Location = new System.Drawing.Point(10, 23);
			this.Label_ProfileName.Name = "Label_ProfileName";
			this.Label_ProfileName.Size = new System.Drawing.Size(100, 13);
			this.Label_ProfileName.TabIndex = 0;
			this.Label_ProfileName.Text = "Profile name:";
			// 
			// TextBox_ProfileName
			// 
			this.TextBox_ProfileName.Location = new System.Drawing.Point(116, 20);
			this.TextBox_ProfileName.Name = "TextBox_ProfileName";
			this.TextBox_ProfileName.Size = new System.Drawing.Size(200, 20);
			this.TextBox_ProfileName.TabIndex = 1;
			this.TextBox_ProfileName.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Button_ProfileChangePassword
			// 
			this.Button_ProfileChangePassword.Location = new System.Drawing.Point(322, 20);
			this.Button_ProfileChangePassword.Name = "Button_ProfileChangePassword";
			this.Button_ProfileChangePassword.Size = new System.Drawing.Size(110, 23);
			this.Button_ProfileChangePassword.TabIndex = 2;
			this.Button_ProfileChangePassword.Text = "Set Password";
			this.Button_ProfileChangePassword.UseVisualStyleBackColor = true;
			this.Button_ProfileChangePassword.Click += new System.EventHandler(this.Button_ProfileChangePassword_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.TextBox_SubscriptionName);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.TextBox_SubscriptionKey);
			this.groupBox2.Controls.Add(this.Label_SubscriptionDate);
			this.groupBox2.Location = new System.Drawing.Point(8, 68);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(450, 100);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.Text = "Subscription";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Name:";
			// 
			// TextBox_SubscriptionName
			// 
			this.TextBox_SubscriptionName.Location = new System.Drawing.Point(110, 20);
			this.TextBox_SubscriptionName.Name = "TextBox_SubscriptionName";
			this.TextBox_SubscriptionName.ReadOnly = true;
			this.TextBox_SubscriptionName.Size = new System.Drawing.Size(250, 20);
			this.TextBox_SubscriptionName.TabIndex = 1;
			this.TextBox_SubscriptionName.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(28, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Key:";
			// 
			// TextBox_SubscriptionKey
			// 
			this.TextBox_SubscriptionKey.Location = new System.Drawing.Point(110, 47);
			this.TextBox_SubscriptionKey.Name = "TextBox_SubscriptionKey";
			this.TextBox_SubscriptionKey.ReadOnly = true;
			this.TextBox_SubscriptionKey.Size = new System.Drawing.Size(250, 20);
			this.TextBox_SubscriptionKey.TabIndex = 3;
			this.TextBox_SubscriptionKey.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Label_SubscriptionDate
			// 
			this.Label_SubscriptionDate.Location = new System.Drawing.Point(10, 77);
			this.Label_SubscriptionDate.Name = "Label_SubscriptionDate";
			this.Label_SubscriptionDate.Size = new System.Drawing.Size(300, 13);
			this.Label_SubscriptionDate.TabIndex = 4;
			this.Label_SubscriptionDate.Text = "";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.TextBox_DatabaseFile);
			this.groupBox3.Controls.Add(this.CheckBox_DatabaseBackup);
			this.groupBox3.Controls.Add(this.TextBox_DatabaseBackupDays);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Location = new System.Drawing.Point(8, 175);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(450, 77);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.Text = "Database";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Database file:";
			// 
			// TextBox_DatabaseFile
			// 
			this.TextBox_DatabaseFile.Location = new System.Drawing.Point(100, 20);
			this.TextBox_DatabaseFile.Name = "TextBox_DatabaseFile";
			this.TextBox_DatabaseFile.ReadOnly = true;
			this.TextBox_DatabaseFile.Size = new System.Drawing.Size(330, 20);
			this.TextBox_DatabaseFile.TabIndex = 1;
			this.TextBox_DatabaseFile.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// CheckBox_DatabaseBackup
			// 
			this.CheckBox_DatabaseBackup.AutoSize = true;
			this.CheckBox_DatabaseBackup.Location = new System.Drawing.Point(10, 49);
			this.CheckBox_DatabaseBackup.Name = "CheckBox_DatabaseBackup";
			this.CheckBox_DatabaseBackup.Size = new System.Drawing.Size(169, 17);
			this.CheckBox_DatabaseBackup.TabIndex = 2;
			this.CheckBox_DatabaseBackup.Text = "Back up the database every";
			this.CheckBox_DatabaseBackup.UseVisualStyleBackColor = true;
			this.CheckBox_DatabaseBackup.CheckedChanged += new System.EventHandler(this.CheckBox_DatabaseBackup_CheckedChanged);
			// 
			// TextBox_DatabaseBackupDays
			// 
			this.TextBox_DatabaseBackupDays.Enabled = false;
			this.TextBox_DatabaseBackupDays.Location = new System.Drawing.Point(185, 47);
			this.TextBox_DatabaseBackupDays.Name = "TextBox_DatabaseBackupDays";
			this.TextBox_DatabaseBackupDays.Size = new System.Drawing.Size(40, 20);
			this.TextBox_DatabaseBackupDays.TabIndex = 3;
			this.TextBox_DatabaseBackupDays.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_DatabaseBackupDays.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(231, 50);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(28, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "days";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.RadioButton_StockCountLowest);
			this.groupBox4.Controls.Add(this.RadioButton_StockCountSum);
			this.groupBox4.Controls.Add(this.RadioButton_StockCountAverage);
			this.groupBox4.Location = new System.Drawing.Point(8, 259);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(450, 49);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.Text = "Stock count of a part";
			// 
			// RadioButton_StockCountLowest
			// 
			this.RadioButton_StockCountLowest.AutoSize = true;
			this.RadioButton_StockCountLowest.Location = new System.Drawing.Point(10, 22);
			this.RadioButton_StockCountLowest.Name = "RadioButton_StockCountLowest";
			this.RadioButton_StockCountLowest.Size = new System.Drawing.Size(119, 17);
			this.RadioButton_StockCountLowest.TabIndex = 0;
			this.RadioButton_StockCountLowest.Text = "Lowest item count";
			this.RadioButton_StockCountLowest.UseVisualStyleBackColor = true;
			this.RadioButton_StockCountLowest.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// RadioButton_StockCountSum
			// 
			this.RadioButton_StockCountSum.AutoSize = true;
			this.RadioButton_StockCountSum.Location = new System.Drawing.Point(135, 22);
			this.RadioButton_StockCountSum.Name = "RadioButton_StockCountSum";
			this.RadioButton_StockCountSum.Size = new System.Drawing.Size(113, 17);
			this.RadioButton_StockCountSum.TabIndex = 1;
			this.RadioButton_StockCountSum.Text = "Sum of the items";
			this.RadioButton_StockCountSum.UseVisualStyleBackColor = true;
			this.RadioButton_StockCountSum.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// RadioButton_StockCountAverage
			// 
			this.RadioButton_StockCountAverage.AutoSize = true;
			this.RadioButton_StockCountAverage.Location = new System.Drawing.Point(254, 22);
			this.RadioButton_StockCountAverage.Name = "RadioButton_StockCountAverage";
			this.RadioButton_StockCountAverage.Size = new System.Drawing.Size(136, 17);
			this.RadioButton_StockCountAverage.TabIndex = 2;
			this.RadioButton_StockCountAverage.Text = "Average of the items";
			this.RadioButton_StockCountAverage.UseVisualStyleBackColor = true;
			this.RadioButton_StockCountAverage.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.TextBox_BrowserHomePage);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.TextBox_GeneralTaxRate);
			this.groupBox5.Controls.Add(this.CheckBox_GeneralTestMode);
			this.groupBox5.Controls.Add(this.CheckBox_GeneralLearnerMode);
			this.groupBox5.Controls.Add(this.Button_ResetWalkthrough);
			this.groupBox5.Controls.Add(this.CheckBox_AutoCrashReports);
			this.groupBox5.Controls.Add(this.CheckBox_CrashReportLogFiles);
			this.groupBox5.Location = new System.Drawing.Point(8, 315);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(450, 185);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.Text = "Other";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 23);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(106, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Browser home page:";
			// 
			// TextBox_BrowserHomePage
			// 
			this.TextBox_BrowserHomePage.Location = new System.Drawing.Point(122, 20);
			this.TextBox_BrowserHomePage.Name = "TextBox_BrowserHomePage";
			this.TextBox_BrowserHomePage.Size = new System.Drawing.Size(300, 20);
			this.TextBox_BrowserHomePage.TabIndex = 1;
			this.TextBox_BrowserHomePage.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 50);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(78, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "Tax rate (%):";
			// 
			// TextBox_GeneralTaxRate
			// 
			this.TextBox_GeneralTaxRate.Location = new System.Drawing.Point(124, 47);
			this.TextBox_GeneralTaxRate.Name = "TextBox_GeneralTaxRate";
			this.TextBox_GeneralTaxRate.Size = new System.Drawing.Size(60, 20);
			this.TextBox_GeneralTaxRate.TabIndex = 3;
			this.TextBox_GeneralTaxRate.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_GeneralTaxRate.Leave += new System.EventHandler(this.DoubleTextBox_Leave);
			// 
			// CheckBox_GeneralTestMode
			// 
			this.CheckBox_GeneralTestMode.AutoSize = true;
			this.CheckBox_GeneralTestMode.Location = new System.Drawing.Point(10, 76);
			this.CheckBox_GeneralTestMode.Name = "CheckBox_GeneralTestMode";
			this.CheckBox_GeneralTestMode.Size = new System.Drawing.Size(74, 17);
			this.CheckBox_GeneralTestMode.TabIndex = 4;
			this.CheckBox_GeneralTestMode.Text = "Test mode";
			this.CheckBox_GeneralTestMode.UseVisualStyleBackColor = true;
			this.CheckBox_GeneralTestMode.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_GeneralLearnerMode
			// 
			this.CheckBox_GeneralLearnerMode.AutoSize = true;
			this.CheckBox_GeneralLearnerMode.Location = new System.Drawing.Point(10, 102);
			this.CheckBox_GeneralLearnerMode.Name = "CheckBox_GeneralLearnerMode";
			this.CheckBox_GeneralLearnerMode.Size = new System.Drawing.Size(220, 17);
			this.CheckBox_GeneralLearnerMode.TabIndex = 5;
			this.CheckBox_GeneralLearnerMode.Text = "Learner mode (show the walkthrough)";
			this.CheckBox_GeneralLearnerMode.UseVisualStyleBackColor = true;
			this.CheckBox_GeneralLearnerMode.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// Button_ResetWalkthrough
			// 
			this.Button_ResetWalkthrough.Location = new System.Drawing.Point(236, 100);
			this.Button_ResetWalkthrough.Name = "Button_ResetWalkthrough";
			this.Button_ResetWalkthrough.Size = new System.Drawing.Size(120, 23);
			this.Button_ResetWalkthrough.TabIndex = 6;
			this.Button_ResetWalkthrough.Text = "Reset Walkthrough";
			this.Button_ResetWalkthrough.UseVisualStyleBackColor = true;
			this.Button_ResetWalkthrough.Click += new System.EventHandler(this.Button_ResetWalkthrough_Click);
			// 
			// CheckBox_AutoCrashReports
			// 
			this.CheckBox_AutoCrashReports.AutoSize = true;
			this.CheckBox_AutoCrashReports.Location = new System.Drawing.Point(10, 132);
			this.CheckBox_AutoCrashReports.Name = "CheckBox_AutoCrashReports";
			this.CheckBox_AutoCrashReports.Size = new System.Drawing.Size(203, 17);
			this.CheckBox_AutoCrashReports.TabIndex = 7;
			this.CheckBox_AutoCrashReports.Text = "Send crash reports automatically";
			this.CheckBox_AutoCrashReports.UseVisualStyleBackColor = true;
			this.CheckBox_AutoCrashReports.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_CrashReportLogFiles
			// 
			this.CheckBox_CrashReportLogFiles.AutoSize = true;
			this.CheckBox_CrashReportLogFiles.Location = new System.Drawing.Point(10, 158);
			this.CheckBox_CrashReportLogFiles.Name = "CheckBox_CrashReportLogFiles";
			this.CheckBox_CrashReportLogFiles.Size = new System.Drawing.Size(231, 17);
			this.CheckBox_CrashReportLogFiles.TabIndex = 8;
			this.CheckBox_CrashReportLogFiles.Text = "Attach the log files to crash reports";
			this.CheckBox_CrashReportLogFiles.UseVisualStyleBackColor = true;
			this.CheckBox_CrashReportLogFiles.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// tabPageColumns
			// 
			this.tabPageColumns.Controls.Add(this.label7);
			this.tabPageColumns.Controls.Add(this.TabControl_Columns);
			this.tabPageColumns.Location = new System.Drawing.Point(4, 22);
			this.tabPageColumns.Name = "tabPageColumns";
			this.tabPageColumns.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageColumns.Size = new System.Drawing.Size(552, 474);
			this.tabPageColumns.TabIndex = 1;
			this.tabPageColumns.Text = "Visible Columns";
			this.tabPageColumns.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 11);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(196, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Tick the columns each table shows:";
			// 
			// TabControl_Columns
			// 
			this.TabControl_Columns.Controls.Add(this.tabPage1);
			this.TabControl_Columns.Controls.Add(this.tabPage2);
			this.TabControl_Columns.Controls.Add(this.tabPage3);
			this.TabControl_Columns.Controls.Add(this.tabPage4);
			this.TabControl_Columns.Controls.Add(this.tabPage5);
			this.TabControl_Columns.Controls.Add(this.tabPage9);
			this.TabControl_Columns.Location = new System.Drawing.Point(8, 31);
			this.TabControl_Columns.Name = "TabControl_Columns";
			this.TabControl_Columns.SelectedIndex = 0;
			this.TabControl_Columns.Size = new System.Drawing.Size(450, 330);
			this.TabControl_Columns.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.CheckedListBox_SalesTable);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(442, 304);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Sales";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// CheckedListBox_SalesTable
			// 
			this.CheckedListBox_SalesTable.CheckOnClick = true;
			this.CheckedListBox_SalesTable.FormattingEnabled = true;
			this.CheckedListBox_SalesTable.Location = new System.Drawing.Point(3, 3);
			this.CheckedListBox_SalesTable.Name = "CheckedListBox_SalesTable";
			this.CheckedListBox_SalesTable.Size = new System.Drawing.Size(300, 274);
			this.CheckedListBox_SalesTable.TabIndex = 0;
			this.CheckedListBox_SalesTable.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_ItemCheck);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.CheckedListBox_CardsTable);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(442, 304);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Cards";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// CheckedListBox_CardsTable
			// 
			this.CheckedListBox_CardsTable.CheckOnClick = true;
			this.CheckedListBox_CardsTable.FormattingEnabled = true;
			this.CheckedListBox_CardsTable.Location = new System.Drawing.Point(3, 3);
			this.CheckedListBox_CardsTable.Name = "CheckedListBox_CardsTable";
			this.CheckedListBox_CardsTable.Size = new System.Drawing.Size(300, 274);
			this.CheckedListBox_CardsTable.TabIndex = 0;
			this.CheckedListBox_CardsTable.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_ItemCheck);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.CheckedListBox_AuctionsTable);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(442, 304);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Auctions";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// CheckedListBox_AuctionsTable
			// 
			this.CheckedListBox_AuctionsTable.CheckOnClick = true;
			this.CheckedListBox_AuctionsTable.FormattingEnabled = true;
			this.CheckedListBox_AuctionsTable.Location = new System.Drawing.Point(3, 3);
			this.CheckedListBox_AuctionsTable.Name = "CheckedListBox_AuctionsTable";
			this.CheckedListBox_AuctionsTable.Size = new System.Drawing.Size(300, 274);
			this.CheckedListBox_AuctionsTable.TabIndex = 0;
			this.CheckedListBox_AuctionsTable.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_ItemCheck);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.CheckedListBox_StockTable);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(442, 304);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Stock";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// CheckedListBox_StockTable
			// 
			this.CheckedListBox_StockTable.CheckOnClick = true;
			this.CheckedListBox_StockTable.FormattingEnabled = true;
			this.CheckedListBox_StockTable.Location = new System.Drawing.Point(3, 3);
			this.CheckedListBox_StockTable.Name = "CheckedListBox_StockTable";
			this.CheckedListBox_StockTable.Size = new System.Drawing.Size(300, 274);
			this.CheckedListBox_StockTable.TabIndex = 0;
			this.CheckedListBox_StockTable.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_ItemCheck);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.tabControl2);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(442, 304);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Webshop";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage10);
			this.tabControl2.Controls.Add(this.tabPage11);
			this.tabControl2.Controls.Add(this.tabPage12);
			this.tabControl2.Location = new System.Drawing.Point(3, 3);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(436, 274);
			this.tabControl2.TabIndex = 0;
			// 
			// tabPage10
			// 
			this.tabPage10.Controls.Add(this.CheckedListBox_WebShopOrdersTable);
			this.tabPage10.Location = new System.Drawing.Point(4, 22);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage10.Size = new System.Drawing.Size(428, 248);
			this.tabPage10.TabIndex = 0;
			this.tabPage10.Text = "Orders";
			this.tabPage10.UseVisualStyleBackColor = true;
			// 
			// CheckedListBox_WebShopOrdersTable
			// 
			this.CheckedListBox_WebShopOrdersTable.CheckOnClick = true;
			this.CheckedListBox_WebShopOrdersTable.FormattingEnabled = true;
			this.CheckedListBox_WebShopOrdersTable.Location = new System.Drawing.Point(3, 3);
			this.CheckedListBox_WebShopOrdersTable.Name = "CheckedListBox_WebShopOrdersTable";
			this.CheckedListBox_WebShopOrdersTable.Size = new System.Drawing.Size(300, 234);
			this.CheckedListBox_WebShopOrdersTable.TabIndex = 0;
			this.CheckedListBox_WebShopOrdersTable.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_ItemCheck);
			// 
			// tabPage11
			// 
			this.tabPage11.Controls.Add(this.CheckedListBox_WebShopProductsTable);
			this.tabPage11.Location = new System.Drawing.Point(4, 22);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage11.Size = new System.Drawing.Size(428, 248);
			this.tabPage11.TabIndex = 1;
			this.tabPage11.Text = "Products";
			this.tabPage11.UseVisualStyleBackColor = true;
			// 
			// CheckedListBox_WebShopProductsTable
			// 
			this.CheckedListBox_WebShopProductsTable.CheckOnClick = true;
			this.CheckedListBox_WebShopProductsTable.FormattingEnabled = true;
			this.CheckedListBox_WebShopProductsTable.Location = new System.Drawing.Point(3, 3);
			this.CheckedListBox_WebShopProductsTable.Name = "CheckedListBox_WebShopProductsTable";
			this.CheckedListBox_WebShopProductsTable.Size = new System.Drawing.Size(300, 234);
			this.CheckedListBox_WebShopProductsTable.TabIndex = 0;
			this.CheckedListBox_WebShopProductsTable.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_ItemCheck);
			// 
			// tabPage12
			// 
			this.tabPage12.Controls.Add(this.CheckedListBox_WebShopCustomersTable);
			this.tabPage12.Location = new System.Drawing.Point(4, 22);
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage12.Size = new System.Drawing.Size(428, 248);
			this.tabPage12.TabIndex = 2;
			this.tabPage12.Text = "Customers";
			this.tabPage12.UseVisualStyleBackColor = true;
			// 
			// CheckedListBox_WebShopCustomersTable
			// 
			this.CheckedListBox_WebShopCustomersTable.CheckOnClick = true;
			this.CheckedListBox_WebShopCustomersTable.FormattingEnabled = true;
			this.CheckedListBox_WebShopCustomersTable.Location = new System.Drawing.Point(3, 3);
			this.CheckedListBox_WebShopCustomersTable.Name = "CheckedListBox_WebShopCustomersTable";
			this.CheckedListBox_WebShopCustomersTable.Size = new System.Drawing.Size(300, 234);
			this.CheckedListBox_WebShopCustomersTable.TabIndex = 0;
			this.CheckedListBox_WebShopCustomersTable.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_ItemCheck);
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.tabControl1);
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage9.Size = new System.Drawing.Size(442, 304);
			this.tabPage9.TabIndex = 5;
			this.tabPage9.Text = "Trade Me";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage8);
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(436, 274);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.CheckedListBox_TMListingsCurrent);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(428, 248);
			this.tabPage6.TabIndex = 0;
			this.tabPage6.Text = "Current";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// CheckedListBox_TMListingsCurrent
			// 
			this.CheckedListBox_TMListingsCurrent.CheckOnClick = true;
			this.CheckedListBox_TMListingsCurrent.FormattingEnabled = true;
			this.CheckedListBox_TMListingsCurrent.Location = new System.Drawing.Point(3, 3);
			this.CheckedListBox_TMListingsCurrent.Name = "CheckedListBox_TMListingsCurrent";
			this.CheckedListBox_TMListingsCurrent.Size = new System.Drawing.Size(300, 234);
			this.CheckedListBox_TMListingsCurrent.TabIndex = 0;
			this.CheckedListBox_TMListingsCurrent.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_ItemCheck);
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.CheckedListBox_TMListingsSold);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(428, 248);
			this.tabPage7.TabIndex = 1;
			this.tabPage7.Text = "Sold";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// CheckedListBox_TMListingsSold
			// 
			this.CheckedListBox_TMListingsSold.CheckOnClick = true;
			this.CheckedListBox_TMListingsSold.FormattingEnabled = true;
			this.CheckedListBox_TMListingsSold.Location = new System.Drawing.Point(3, 3);
			this.CheckedListBox_TMListingsSold.Name = "CheckedListBox_TMListingsSold";
			this.CheckedListBox_TMListingsSold.Size = new System.Drawing.Size(300, 234);
			this.CheckedListBox_TMListingsSold.TabIndex = 0;
			this.CheckedListBox_TMListingsSold.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_ItemCheck);
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.CheckedListBox_TMListingsUnsold);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.Size = new System.Drawing.Size(428, 248);
			this.tabPage8.TabIndex = 2;
			this.tabPage8.Text = "Unsold";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// CheckedListBox_TMListingsUnsold
			// 
			this.CheckedListBox_TMListingsUnsold.CheckOnClick = true;
			this.CheckedListBox_TMListingsUnsold.FormattingEnabled = true;
			this.CheckedListBox_TMListingsUnsold.Location = new System.Drawing.Point(3, 3);
			this.CheckedListBox_TMListingsUnsold.Name = "CheckedListBox_TMListingsUnsold";
			this.CheckedListBox_TMListingsUnsold.Size = new System.Drawing.Size(300, 234);
			this.CheckedListBox_TMListingsUnsold.TabIndex = 0;
			this.CheckedListBox_TMListingsUnsold.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_ItemCheck);
			// 
			// tabPageSounds
			// 
			this.tabPageSounds.Controls.Add(this.groupBox6);
			this.tabPageSounds.Controls.Add(this.groupBox7);
			this.tabPageSounds.Location = new System.Drawing.Point(4, 22);
			this.tabPageSounds.Name = "tabPageSounds";
			this.tabPageSounds.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSounds.Size = new System.Drawing.Size(552, 474);
			this.tabPageSounds.TabIndex = 2;
			this.tabPageSounds.Text = "Sounds & Alerts";
			this.tabPageSounds.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.CheckBox_AuctionSoldSound);
			this.groupBox6.Controls.Add(this.TextBox_AuctionSoldSound);
			this.groupBox6.Controls.Add(this.Button_ChooseAuctionSoldSound);
			this.groupBox6.Controls.Add(this.Button_PlaySoundAuctionSells);
			this.groupBox6.Controls.Add(this.CheckBox_NewFeedbackSound);
			this.groupBox6.Controls.Add(this.TextBox_NewFeedbackSound);
			this.groupBox6.Controls.Add(this.Button_ChooseNewFeedbackSound);
			this.groupBox6.Controls.Add(this.Button_PlaySoundFeedbackReceived);
			this.groupBox6.Controls.Add(this.CheckBox_ReminderSound);
			this.groupBox6.Controls.Add(this.TextBox_ReminderSound);
			this.groupBox6.Controls.Add(this.Button_ChooseReminderSound);
			this.groupBox6.Controls.Add(this.Button_PlaySoundReminder);
			this.groupBox6.Controls.Add(this.CheckBox_QuestionSound);
			this.groupBox6.Controls.Add(this.TextBox_QuestionSound);
			this.groupBox6.Controls.Add(this.Button_ChooseQuestionSound);
			this.groupBox6.Controls.Add(this.Button_PlaySoundQuestion);
			this.groupBox6.Location = new System.Drawing.Point(8, 8);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(450, 247);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.Text = "Play a sound when";
			// 
			// CheckBox_AuctionSoldSound
			// 
			this.CheckBox_AuctionSoldSound.AutoSize = true;
			this.CheckBox_AuctionSoldSound.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_AuctionSoldSound.Name = "CheckBox_AuctionSoldSound";
			this.CheckBox_AuctionSoldSound.Size = new System.Drawing.Size(113, 17);
			this.CheckBox_AuctionSoldSound.TabIndex = 0;
			this.CheckBox_AuctionSoldSound.Text = "An auction sells";
			this.CheckBox_AuctionSoldSound.UseVisualStyleBackColor = true;
			this.CheckBox_AuctionSoldSound.CheckedChanged += new System.EventHandler(this.CheckBox_AuctionSoldSound_CheckedChanged);
			// 
			// TextBox_AuctionSoldSound
			// 
			this.TextBox_AuctionSoldSound.Enabled = false;
			this.TextBox_AuctionSoldSound.Location = new System.Drawing.Point(30, 46);
			this.TextBox_AuctionSoldSound.Name = "TextBox_AuctionSoldSound";
			this.TextBox_AuctionSoldSound.Size = new System.Drawing.Size(310, 20);
			this.TextBox_AuctionSoldSound.TabIndex = 1;
			this.TextBox_AuctionSoldSound.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Button_ChooseAuctionSoldSound
			// 
			this.Button_ChooseAuctionSoldSound.Enabled = false;
			this.Button_ChooseAuctionSoldSound.Location = new System.Drawing.Point(346, 46);
			this.Button_ChooseAuctionSoldSound.Name = "Button_ChooseAuctionSoldSound";
			this.Button_ChooseAuctionSoldSound.Size = new System.Drawing.Size(30, 23);
			this.Button_ChooseAuctionSoldSound.TabIndex = 2;
			this.Button_ChooseAuctionSoldSound.Text = "...";
			this.Button_ChooseAuctionSoldSound.UseVisualStyleBackColor = true;
			this.Button_ChooseAuctionSoldSound.Click += new System.EventHandler(this.Button_ChooseAuctionSoldSound_Click);
			// 
			// Button_PlaySoundAuctionSells
			// 
			this.Button_PlaySoundAuctionSells.Location = new System.Drawing.Point(382, 46);
			this.Button_PlaySoundAuctionSells.Name = "Button_PlaySoundAuctionSells";
			this.Button_PlaySoundAuctionSells.Size = new System.Drawing.Size(50, 23);
			this.Button_PlaySoundAuctionSells.TabIndex = 3;
			this.Button_PlaySoundAuctionSells.Text = "Play";
			this.Button_PlaySoundAuctionSells.UseVisualStyleBackColor = true;
			this.Button_PlaySoundAuctionSells.Click += new System.EventHandler(this.Button_PlaySoundAuctionSells_Click);
			// 
			// CheckBox_NewFeedbackSound
			// 
			this.CheckBox_NewFeedbackSound.AutoSize = true;
			this.CheckBox_NewFeedbackSound.Location = new System.Drawing.Point(10, 78);
			this.CheckBox_NewFeedbackSound.Name = "CheckBox_NewFeedbackSound";
			this.CheckBox_NewFeedbackSound.Size = new System.Drawing.Size(136, 17);
			this.CheckBox_NewFeedbackSound.TabIndex = 4;
			this.CheckBox_NewFeedbackSound.Text = "Feedback is received";
			this.CheckBox_NewFeedbackSound.UseVisualStyleBackColor = true;
			this.CheckBox_NewFeedbackSound.CheckedChanged += new System.EventHandler(this.CheckBox_NewFeedbackSound_CheckedChanged);
			// 
			// TextBox_NewFeedbackSound
			// 
			this.TextBox_NewFeedbackSound.Enabled = false;
			this.TextBox_NewFeedbackSound.Location = new System.Drawing.Point(30, 102);
			this.TextBox_NewFeedbackSound.Name = "TextBox_NewFeedbackSound";
			this.TextBox_NewFeedbackSound.Size = new System.Drawing.Size(310, 20);
			this.TextBox_NewFeedbackSound.TabIndex = 5;
			this.TextBox_NewFeedbackSound.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Button_ChooseNewFeedbackSound
			// 
			this.Button_ChooseNewFeedbackSound.Enabled = false;
			this.Button_ChooseNewFeedbackSound.Location = new System.Drawing.Point(346, 102);
			this.Button_ChooseNewFeedbackSound.Name = "Button_ChooseNewFeedbackSound";
			this.Button_ChooseNewFeedbackSound.Size = new System.Drawing.Size(30, 23);
			this.Button_ChooseNewFeedbackSound.TabIndex = 6;
			this.Button_ChooseNewFeedbackSound.Text = "...";
			this.Button_ChooseNewFeedbackSound.UseVisualStyleBackColor = true;
			this.Button_ChooseNewFeedbackSound.Click += new System.EventHandler(this.Button_ChooseNewFeedbackSound_Click);
			// 
			// Button_PlaySoundFeedbackReceived
			// 
			this.Button_PlaySoundFeedbackReceived.Location = new System.Drawing.Point(382, 102);
			this.Button_PlaySoundFeedbackReceived.Name = "Button_PlaySoundFeedbackReceived";
			this.Button_PlaySoundFeedbackReceived.Size = new System.Drawing.Size(50, 23);
			this.Button_PlaySoundFeedbackReceived.TabIndex = 7;
			this.Button_PlaySoundFeedbackReceived.Text = "Play";
			this.Button_PlaySoundFeedbackReceived.UseVisualStyleBackColor = true;
			this.Button_PlaySoundFeedbackReceived.Click += new System.EventHandler(this.Button_PlaySoundFeedbackReceived_Click);
			// 
			// CheckBox_ReminderSound
			// 
			this.CheckBox_ReminderSound.AutoSize = true;
			this.CheckBox_ReminderSound.Location = new System.Drawing.Point(10, 134);
			this.CheckBox_ReminderSound.Name = "CheckBox_ReminderSound";
			this.CheckBox_ReminderSound.Size = new System.Drawing.Size(119, 17);
			this.CheckBox_ReminderSound.TabIndex = 8;
			this.CheckBox_ReminderSound.Text = "A reminder is due";
			this.CheckBox_ReminderSound.UseVisualStyleBackColor = true;
			this.CheckBox_ReminderSound.CheckedChanged += new System.EventHandler(this.CheckBox_ReminderSound_CheckedChanged);
			// 
			// TextBox_ReminderSound
			// 
			this.TextBox_ReminderSound.Enabled = false;
			this.TextBox_ReminderSound.Location = new System.Drawing.Point(30, 158);
			this.TextBox_ReminderSound.Name = "TextBox_ReminderSound";
			this.TextBox_ReminderSound.Size = new System.Drawing.Size(310, 20);
			this.TextBox_ReminderSound.TabIndex = 9;
			this.TextBox_ReminderSound.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Button_ChooseReminderSound
			// 
			this.Button_ChooseReminderSound.Enabled = false;
			this.Button_ChooseReminderSound.Location = new System.Drawing.Point(346, 158);
			this.Button_ChooseReminderSound.Name = "Button_ChooseReminderSound";
			this.Button_ChooseReminderSound.Size = new System.Drawing.Size(30, 23);
			this.Button_ChooseReminderSound.TabIndex = 10;
			this.Button_ChooseReminderSound.Text = "...";
			this.Button_ChooseReminderSound.UseVisualStyleBackColor = true;
			this.Button_ChooseReminderSound.Click += new System.EventHandler(this.Button_ChooseReminderSound_Click);
			// 
			// Button_PlaySoundReminder
			// 
			this.Button_PlaySoundReminder.Location = new System.Drawing.Point(382, 158);
			this.Button_PlaySoundReminder.Name = "Button_PlaySoundReminder";
			this.Button_PlaySoundReminder.Size = new System.Drawing.Size(50, 23);
			this.Button_PlaySoundReminder.TabIndex = 11;
			this.Button_PlaySoundReminder.Text = "Play";
			this.Button_PlaySoundReminder.UseVisualStyleBackColor = true;
			this.Button_PlaySoundReminder.Click += new System.EventHandler(this.Button_PlaySoundReminder_Click);
			// 
			// CheckBox_QuestionSound
			// 
			this.CheckBox_QuestionSound.AutoSize = true;
			this.CheckBox_QuestionSound.Location = new System.Drawing.Point(10, 190);
			this.CheckBox_QuestionSound.Name = "CheckBox_QuestionSound";
			this.CheckBox_QuestionSound.Size = new System.Drawing.Size(147, 17);
			this.CheckBox_QuestionSound.TabIndex = 12;
			this.CheckBox_QuestionSound.Text = "A question is received";
			this.CheckBox_QuestionSound.UseVisualStyleBackColor = true;
			this.CheckBox_QuestionSound.CheckedChanged += new System.EventHandler(this.CheckBox_QuestionSound_CheckedChanged);
			// 
			// TextBox_QuestionSound
			// 
			this.TextBox_QuestionSound.Enabled = false;
			this.TextBox_QuestionSound.Location = new System.Drawing.Point(30, 214);
			this.TextBox_QuestionSound.Name = "TextBox_QuestionSound";
			this.TextBox_QuestionSound.Size = new System.Drawing.Size(310, 20);
			this.TextBox_QuestionSound.TabIndex = 13;
			this.TextBox_QuestionSound.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Button_ChooseQuestionSound
			// 
			this.Button_ChooseQuestionSound.Enabled = false;
			this.Button_ChooseQuestionSound.Location = new System.Drawing.Point(346, 214);
			this.Button_ChooseQuestionSound.Name = "Button_ChooseQuestionSound";
			this.Button_ChooseQuestionSound.Size = new System.Drawing.Size(30, 23);
			this.Button_ChooseQuestionSound.TabIndex = 14;
			this.Button_ChooseQuestionSound.Text = "...";
			this.Button_ChooseQuestionSound.UseVisualStyleBackColor = true;
			this.Button_ChooseQuestionSound.Click += new System.EventHandler(this.Button_ChooseQuestionSound_Click);
			// 
			// Button_PlaySoundQuestion
			// 
			this.Button_PlaySoundQuestion.Location = new System.Drawing.Point(382, 214);
			this.Button_PlaySoundQuestion.Name = "Button_PlaySoundQuestion";
			this.Button_PlaySoundQuestion.Size = new System.Drawing.Size(50, 23);
			this.Button_PlaySoundQuestion.TabIndex = 15;
			this.Button_PlaySoundQuestion.Text = "Play";
			this.Button_PlaySoundQuestion.UseVisualStyleBackColor = true;
			this.Button_PlaySoundQuestion.Click += new System.EventHandler(this.Button_PlaySoundQuestion_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.CheckBox_AlertBalloonTips);
			this.groupBox7.Location = new System.Drawing.Point(8, 262);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(450, 49);
			this.groupBox7.TabIndex = 1;
			this.groupBox7.Text = "Alerts";
			// 
			// CheckBox_AlertBalloonTips
			// 
			this.CheckBox_AlertBalloonTips.AutoSize = true;
			this.CheckBox_AlertBalloonTips.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_AlertBalloonTips.Name = "CheckBox_AlertBalloonTips";
			this.CheckBox_AlertBalloonTips.Size = new System.Drawing.Size(259, 17);
			this.CheckBox_AlertBalloonTips.TabIndex = 0;
			this.CheckBox_AlertBalloonTips.Text = "Show balloon tips in the notification area";
			this.CheckBox_AlertBalloonTips.UseVisualStyleBackColor = true;
			this.CheckBox_AlertBalloonTips.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// tabPageKeyboard
			// 
			this.tabPageKeyboard.Location = new System.Drawing.Point(4, 22);
			this.tabPageKeyboard.Name = "tabPageKeyboard";
			this.tabPageKeyboard.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageKeyboard.Size = new System.Drawing.Size(552, 474);
			this.tabPageKeyboard.TabIndex = 3;
			this.tabPageKeyboard.Text = "Keyboard";
			this.tabPageKeyboard.UseVisualStyleBackColor = true;
			// 
			// tabPageDownloading
			// 
			this.tabPageDownloading.Controls.Add(this.groupBox8);
			this.tabPageDownloading.Location = new System.Drawing.Point(4, 22);
			this.tabPageDownloading.Name = "tabPageDownloading";
			this.tabPageDownloading.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageDownloading.Size = new System.Drawing.Size(552, 474);
			this.tabPageDownloading.TabIndex = 4;
			this.tabPageDownloading.Text = "Downloading";
			this.tabPageDownloading.UseVisualStyleBackColor = true;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.CheckBox_DownloadingAutoRetryEnable);
			this.groupBox8.Controls.Add(this.TextBox_DownloadingAutoRetryPeriod);
			this.groupBox8.Controls.Add(this.label8);
			this.groupBox8.Location = new System.Drawing.Point(8, 8);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(450, 50);
			this.groupBox8.TabIndex = 0;
			this.groupBox8.Text = "Downloading";
			// 
			// CheckBox_DownloadingAutoRetryEnable
			// 
			this.CheckBox_DownloadingAutoRetryEnable.AutoSize = true;
			this.CheckBox_DownloadingAutoRetryEnable.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_DownloadingAutoRetryEnable.Name = "CheckBox_DownloadingAutoRetryEnable";
			this.CheckBox_DownloadingAutoRetryEnable.Size = new System.Drawing.Size(180, 17);
			this.CheckBox_DownloadingAutoRetryEnable.TabIndex = 0;
			this.CheckBox_DownloadingAutoRetryEnable.Text = "Retry failed downloads every";
			this.CheckBox_DownloadingAutoRetryEnable.UseVisualStyleBackColor = true;
			this.CheckBox_DownloadingAutoRetryEnable.CheckedChanged += new System.EventHandler(this.CheckBox_DownloadingAutoRetryEnable_CheckedChanged);
			// 
			// TextBox_DownloadingAutoRetryPeriod
			// 
			this.TextBox_DownloadingAutoRetryPeriod.Enabled = false;
			this.TextBox_DownloadingAutoRetryPeriod.Location = new System.Drawing.Point(196, 20);
			this.TextBox_DownloadingAutoRetryPeriod.Name = "TextBox_DownloadingAutoRetryPeriod";
			this.TextBox_DownloadingAutoRetryPeriod.Size = new System.Drawing.Size(40, 20);
			this.TextBox_DownloadingAutoRetryPeriod.TabIndex = 1;
			this.TextBox_DownloadingAutoRetryPeriod.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_DownloadingAutoRetryPeriod.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(242, 23);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(45, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "minutes";
			// 
			// tabPageEmail
			// 
			this.tabPageEmail.Controls.Add(this.groupBox9);
			this.tabPageEmail.Controls.Add(this.groupBox10);
			this.tabPageEmail.Controls.Add(this.groupBox11);
			this.tabPageEmail.Location = new System.Drawing.Point(4, 22);
			this.tabPageEmail.Name = "tabPageEmail";
			this.tabPageEmail.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageEmail.Size = new System.Drawing.Size(552, 474);
			this.tabPageEmail.TabIndex = 5;
			this.tabPageEmail.Text = "Settings";
			this.tabPageEmail.UseVisualStyleBackColor = true;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label9);
			this.groupBox9.Controls.Add(this.TextBox_EmailHost);
			this.groupBox9.Controls.Add(this.label10);
			this.groupBox9.Controls.Add(this.TextBox_EmailPort);
			this.groupBox9.Controls.Add(this.label11);
			this.groupBox9.Controls.Add(this.TextBox_EmailUsername);
			this.groupBox9.Controls.Add(this.label12);
			this.groupBox9.Controls.Add(this.TextBox_EmailPassword);
			this.groupBox9.Controls.Add(this.CheckBox_EmailSSL);
			this.groupBox9.Location = new System.Drawing.Point(8, 8);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(450, 130);
			this.groupBox9.TabIndex = 0;
			this.groupBox9.Text = "Outgoing mail server (SMTP)";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(10, 23);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(34, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Host:";
			// 
			// TextBox_EmailHost
			// 
			this.TextBox_EmailHost.Location = new System.Drawing.Point(92, 20);
			this.TextBox_EmailHost.Name = "TextBox_EmailHost";
			this.TextBox_EmailHost.Size = new System.Drawing.Size(220, 20);
			this.TextBox_EmailHost.TabIndex = 1;
			this.TextBox_EmailHost.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(318, 23);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(34, 13);
			this.label10.TabIndex = 2;
			this.label10.Text = "Port:";
			// 
			// TextBox_EmailPort
			// 
			this.TextBox_EmailPort.Location = new System.Drawing.Point(358, 20);
			this.TextBox_EmailPort.Name = "TextBox_EmailPort";
			this.TextBox_EmailPort.Size = new System.Drawing.Size(50, 20);
			this.TextBox_EmailPort.TabIndex = 3;
			this.TextBox_EmailPort.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_EmailPort.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 50);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 13);
			this.label11.TabIndex = 4;
			this.label11.Text = "Username:";
			// 
			// TextBox_EmailUsername
			// 
			this.TextBox_EmailUsername.Location = new System.Drawing.Point(93, 47);
			this.TextBox_EmailUsername.Name = "TextBox_EmailUsername";
			this.TextBox_EmailUsername.Size = new System.Drawing.Size(220, 20);
			this.TextBox_EmailUsername.TabIndex = 5;
			this.TextBox_EmailUsername.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 77);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 13);
			this.label12.TabIndex = 6;
			this.label12.Text = "Password:";
			// 
			// TextBox_EmailPassword
			// 
			this.TextBox_EmailPassword.Location = new System.Drawing.Point(94, 74);
			this.TextBox_EmailPassword.Name = "TextBox_EmailPassword";
			this.TextBox_EmailPassword.Size = new System.Drawing.Size(220, 20);
			this.TextBox_EmailPassword.TabIndex = 7;
			this.TextBox_EmailPassword.UseSystemPasswordChar = true;
			this.TextBox_EmailPassword.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// CheckBox_EmailSSL
			// 
			this.CheckBox_EmailSSL.AutoSize = true;
			this.CheckBox_EmailSSL.Location = new System.Drawing.Point(10, 103);
			this.CheckBox_EmailSSL.Name = "CheckBox_EmailSSL";
			this.CheckBox_EmailSSL.Size = new System.Drawing.Size(63, 17);
			this.CheckBox_EmailSSL.TabIndex = 8;
			this.CheckBox_EmailSSL.Text = "Use SSL";
			this.CheckBox_EmailSSL.UseVisualStyleBackColor = true;
			this.CheckBox_EmailSSL.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label13);
			this.groupBox10.Controls.Add(this.TextBox_EmailName);
			this.groupBox10.Controls.Add(this.label14);
			this.groupBox10.Controls.Add(this.TextBox_EmailAddress);
			this.groupBox10.Location = new System.Drawing.Point(8, 145);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(450, 77);
			this.groupBox10.TabIndex = 1;
			this.groupBox10.Text = "Sender";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(10, 23);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(34, 13);
			this.label13.TabIndex = 0;
			this.label13.Text = "Name:";
			// 
			// TextBox_EmailName
			// 
			this.TextBox_EmailName.Location = new System.Drawing.Point(93, 20);
			this.TextBox_EmailName.Name = "TextBox_EmailName";
			this.TextBox_EmailName.Size = new System.Drawing.Size(300, 20);
			this.TextBox_EmailName.TabIndex = 1;
			this.TextBox_EmailName.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 50);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(84, 13);
			this.label14.TabIndex = 2;
			this.label14.Text = "Email address:";
			// 
			// TextBox_EmailAddress
			// 
			this.TextBox_EmailAddress.Location = new System.Drawing.Point(100, 47);
			this.TextBox_EmailAddress.Name = "TextBox_EmailAddress";
			this.TextBox_EmailAddress.Size = new System.Drawing.Size(300, 20);
			this.TextBox_EmailAddress.TabIndex = 3;
			this.TextBox_EmailAddress.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.CheckBox_AutoSendShippingEmails);
			this.groupBox11.Controls.Add(this.CheckBox_AutoSendReminderEmails);
			this.groupBox11.Controls.Add(this.TextBox_ReminderEmailDays);
			this.groupBox11.Controls.Add(this.label15);
			this.groupBox11.Location = new System.Drawing.Point(8, 229);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(450, 76);
			this.groupBox11.TabIndex = 2;
			this.groupBox11.Text = "Automatic emails";
			// 
			// CheckBox_AutoSendShippingEmails
			// 
			this.CheckBox_AutoSendShippingEmails.AutoSize = true;
			this.CheckBox_AutoSendShippingEmails.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_AutoSendShippingEmails.Name = "CheckBox_AutoSendShippingEmails";
			this.CheckBox_AutoSendShippingEmails.Size = new System.Drawing.Size(281, 17);
			this.CheckBox_AutoSendShippingEmails.TabIndex = 0;
			this.CheckBox_AutoSendShippingEmails.Text = "Send the shipping email when a sale is shipped";
			this.CheckBox_AutoSendShippingEmails.UseVisualStyleBackColor = true;
			this.CheckBox_AutoSendShippingEmails.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_AutoSendReminderEmails
			// 
			this.CheckBox_AutoSendReminderEmails.AutoSize = true;
			this.CheckBox_AutoSendReminderEmails.Location = new System.Drawing.Point(10, 48);
			this.CheckBox_AutoSendReminderEmails.Name = "CheckBox_AutoSendReminderEmails";
			this.CheckBox_AutoSendReminderEmails.Size = new System.Drawing.Size(186, 17);
			this.CheckBox_AutoSendReminderEmails.TabIndex = 1;
			this.CheckBox_AutoSendReminderEmails.Text = "Send a payment reminder after";
			this.CheckBox_AutoSendReminderEmails.UseVisualStyleBackColor = true;
			this.CheckBox_AutoSendReminderEmails.CheckedChanged += new System.EventHandler(this.CheckBox_AutoSendReminderEmails_CheckedChanged);
			// 
			// TextBox_ReminderEmailDays
			// 
			this.TextBox_ReminderEmailDays.Enabled = false;
			this.TextBox_ReminderEmailDays.Location = new System.Drawing.Point(202, 46);
			this.TextBox_ReminderEmailDays.Name = "TextBox_ReminderEmailDays";
			this.TextBox_ReminderEmailDays.Size = new System.Drawing.Size(40, 20);
			this.TextBox_ReminderEmailDays.TabIndex = 2;
			this.TextBox_ReminderEmailDays.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_ReminderEmailDays.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(248, 49);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(28, 13);
			this.label15.TabIndex = 3;
			this.label15.Text = "days";
			// 
			// tabPageEmailHeader
			// 
			this.tabPageEmailHeader.Controls.Add(this.groupBox30);
			this.tabPageEmailHeader.Location = new System.Drawing.Point(4, 22);
			this.tabPageEmailHeader.Name = "tabPageEmailHeader";
			this.tabPageEmailHeader.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageEmailHeader.Size = new System.Drawing.Size(552, 474);
			this.tabPageEmailHeader.TabIndex = 6;
			this.tabPageEmailHeader.Text = "Header/Footer";
			this.tabPageEmailHeader.UseVisualStyleBackColor = true;
			// 
			// groupBox30
			// 
			this.groupBox30.Controls.Add(this.label16);
			this.groupBox30.Controls.Add(this.TextBox_EmailStart);
			this.groupBox30.Controls.Add(this.label17);
			this.groupBox30.Controls.Add(this.TextBox_EmailEnd);
			this.groupBox30.Controls.Add(this.label18);
			this.groupBox30.Controls.Add(this.panel9);
			this.groupBox30.Location = new System.Drawing.Point(8, 8);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Size = new System.Drawing.Size(450, 403);
			this.groupBox30.TabIndex = 0;
			this.groupBox30.Text = "Text at the start and end of every email";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(10, 23);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(45, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "Header:";
			// 
			// TextBox_EmailStart
			// 
			this.TextBox_EmailStart.ContextMenuStrip = this.emailContextMenu;
			this.TextBox_EmailStart.Location = new System.Drawing.Point(10, 43);
			this.TextBox_EmailStart.Multiline = true;
			this.TextBox_EmailStart.Name = "TextBox_EmailStart";
			this.TextBox_EmailStart.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_EmailStart.Size = new System.Drawing.Size(430, 70);
			this.TextBox_EmailStart.TabIndex = 1;
			this.TextBox_EmailStart.TextChanged += new System.EventHandler(this.EmailStart_TextChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(10, 123);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(45, 13);
			this.label17.TabIndex = 2;
			this.label17.Text = "Footer:";
			// 
			// TextBox_EmailEnd
			// 
			this.TextBox_EmailEnd.ContextMenuStrip = this.emailContextMenu;
			this.TextBox_EmailEnd.Location = new System.Drawing.Point(10, 143);
			this.TextBox_EmailEnd.Multiline = true;
			this.TextBox_EmailEnd.Name = "TextBox_EmailEnd";
			this.TextBox_EmailEnd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_EmailEnd.Size = new System.Drawing.Size(430, 70);
			this.TextBox_EmailEnd.TabIndex = 3;
			this.TextBox_EmailEnd.TextChanged += new System.EventHandler(this.EmailStart_TextChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(10, 223);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(50, 13);
			this.label18.TabIndex = 4;
			this.label18.Text = "Preview:";
			// 
			// panel9
			// 
			this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel9.Controls.Add(this.webBrowser_EmailStart);
			this.panel9.Location = new System.Drawing.Point(10, 243);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(430, 150);
			this.panel9.TabIndex = 5;
			// 
			// webBrowser_EmailStart
			// 
			this.webBrowser_EmailStart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser_EmailStart.Location = new System.Drawing.Point(0, 0);
			this.webBrowser_EmailStart.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser_EmailStart.Name = "webBrowser_EmailStart";
			this.webBrowser_EmailStart.Size = new System.Drawing.Size(428, 148);
			this.webBrowser_EmailStart.TabIndex = 0;
			// 
			// tabPageSales
			// 
			this.tabPageSales.Controls.Add(this.groupBox12);
			this.tabPageSales.Controls.Add(this.groupBox13);
			this.tabPageSales.Controls.Add(this.groupBox14);
			this.tabPageSales.Controls.Add(this.groupBox15);
			this.tabPageSales.Location = new System.Drawing.Point(4, 22);
			this.tabPageSales.Name = "tabPageSales";
			this.tabPageSales.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSales.Size = new System.Drawing.Size(552, 474);
			this.tabPageSales.TabIndex = 7;
			this.tabPageSales.Text = "Sales";
			this.tabPageSales.UseVisualStyleBackColor = true;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.ListBox_SaleSourceList);
			this.groupBox12.Controls.Add(this.label19);
			this.groupBox12.Controls.Add(this.TextBox_SaleSourceLabel);
			this.groupBox12.Controls.Add(this.RadioButton_SaleSourceDefault);
			this.groupBox12.Controls.Add(this.Button_SaleSourceAdd);
			this.groupBox12.Controls.Add(this.Button_SaleSourceDelete);
			this.groupBox12.Location = new System.Drawing.Point(8, 8);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(450, 125);
			this.groupBox12.TabIndex = 0;
			this.groupBox12.Text = "Sale sources";
			// 
			// ListBox_SaleSourceList
			// 
			this.ListBox_SaleSourceList.FormattingEnabled = true;
			this.ListBox_SaleSourceList.Location = new System.Drawing.Point(10, 20);
			this.ListBox_SaleSourceList.Name = "ListBox_SaleSourceList";
			this.ListBox_SaleSourceList.Size = new System.Drawing.Size(170, 95);
			this.ListBox_SaleSourceList.TabIndex = 0;
			this.ListBox_SaleSourceList.SelectedIndexChanged += new System.EventHandler(this.ListBox_SaleSourceList_SelectedIndexChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(186, 23);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(39, 13);
			this.label19.TabIndex = 1;
			this.label19.Text = "Label:";
			// 
			// TextBox_SaleSourceLabel
			// 
			this.TextBox_SaleSourceLabel.Enabled = false;
			this.TextBox_SaleSourceLabel.Location = new System.Drawing.Point(231, 20);
			this.TextBox_SaleSourceLabel.Name = "TextBox_SaleSourceLabel";
			this.TextBox_SaleSourceLabel.Size = new System.Drawing.Size(190, 20);
			this.TextBox_SaleSourceLabel.TabIndex = 2;
			this.TextBox_SaleSourceLabel.TextChanged += new System.EventHandler(this.TextBox_SaleSourceLabel_TextChanged);
			// 
			// RadioButton_SaleSourceDefault
			// 
			this.RadioButton_SaleSourceDefault.AutoSize = true;
			this.RadioButton_SaleSourceDefault.Location = new System.Drawing.Point(186, 49);
			this.RadioButton_SaleSourceDefault.Name = "RadioButton_SaleSourceDefault";
			this.RadioButton_SaleSourceDefault.Size = new System.Drawing.Size(175, 17);
			this.RadioButton_SaleSourceDefault.TabIndex = 3;
			this.RadioButton_SaleSourceDefault.Text = "Default source of new sales";
			this.RadioButton_SaleSourceDefault.UseVisualStyleBackColor = true;
			this.RadioButton_SaleSourceDefault.CheckedChanged += new System.EventHandler(this.RadioButton_SaleSourceDefault_CheckedChanged);
			// 
			// Button_SaleSourceAdd
			// 
			this.Button_SaleSourceAdd.Location = new System.Drawing.Point(186, 73);
			this.Button_SaleSourceAdd.Name = "Button_SaleSourceAdd";
			this.Button_SaleSourceAdd.Size = new System.Drawing.Size(75, 23);
			this.Button_SaleSourceAdd.TabIndex = 4;
			this.Button_SaleSourceAdd.Text = "Add";
			this.Button_SaleSourceAdd.UseVisualStyleBackColor = true;
			this.Button_SaleSourceAdd.Click += new System.EventHandler(this.Button_SaleSourceAdd_Click);
			// 
			// Button_SaleSourceDelete
			// 
			this.Button_SaleSourceDelete.Location = new System.Drawing.Point(267, 73);
			this.Button_SaleSourceDelete.Name = "Button_SaleSourceDelete";
			this.Button_SaleSourceDelete.Size = new System.Drawing.Size(75, 23);
			this.Button_SaleSourceDelete.TabIndex = 5;
			this.Button_SaleSourceDelete.Text = "Delete";
			this.Button_SaleSourceDelete.UseVisualStyleBackColor = true;
			this.Button_SaleSourceDelete.Click += new System.EventHandler(this.Button_SaleSourceDelete_Click);
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.CheckBox_SaleColourPending);
			this.groupBox13.Controls.Add(this.TextBox_SaleColourPending);
			this.groupBox13.Controls.Add(this.Button_SaleColourPending);
			this.groupBox13.Controls.Add(this.Button_SaleColourPendingDefault);
			this.groupBox13.Controls.Add(this.CheckBox_SaleColourFunds);
			this.groupBox13.Controls.Add(this.TextBox_SaleColourFunds);
			this.groupBox13.Controls.Add(this.Button_SaleColourFunds);
			this.groupBox13.Controls.Add(this.Button_SaleColourFundsDefault);
			this.groupBox13.Controls.Add(this.CheckBox_SaleColourShipped);
			this.groupBox13.Controls.Add(this.TextBox_SaleColourShipped);
			this.groupBox13.Controls.Add(this.Button_SaleColourShipped);
			this.groupBox13.Controls.Add(this.Button_SaleColourShippedDefault);
			this.groupBox13.Location = new System.Drawing.Point(8, 140);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(450, 113);
			this.groupBox13.TabIndex = 1;
			this.groupBox13.Text = "Colours in the sales table";
			// 
			// CheckBox_SaleColourPending
			// 
			this.CheckBox_SaleColourPending.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_SaleColourPending.Name = "CheckBox_SaleColourPending";
			this.CheckBox_SaleColourPending.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_SaleColourPending.TabIndex = 0;
			this.CheckBox_SaleColourPending.Text = "Pending";
			this.CheckBox_SaleColourPending.UseVisualStyleBackColor = true;
			this.CheckBox_SaleColourPending.CheckedChanged += new System.EventHandler(this.CheckBox_SaleColourPending_CheckedChanged);
			// 
			// TextBox_SaleColourPending
			// 
			this.TextBox_SaleColourPending.Location = new System.Drawing.Point(166, 20);
			this.TextBox_SaleColourPending.Name = "TextBox_SaleColourPending";
			this.TextBox_SaleColourPending.ReadOnly = true;
			this.TextBox_SaleColourPending.Size = new System.Drawing.Size(60, 20);
			this.TextBox_SaleColourPending.TabIndex = 1;
			this.TextBox_SaleColourPending.TabStop = false;
			// 
			// Button_SaleColourPending
			// 
			this.Button_SaleColourPending.Location = new System.Drawing.Point(232, 20);
			this.Button_SaleColourPending.Name = "Button_SaleColourPending";
			this.Button_SaleColourPending.Size = new System.Drawing.Size(75, 23);
			this.Button_SaleColourPending.TabIndex = 2;
			this.Button_SaleColourPending.Text = "Colour...";
			this.Button_SaleColourPending.UseVisualStyleBackColor = true;
			this.Button_SaleColourPending.Click += new System.EventHandler(this.Button_SaleColourPending_Click);
			// 
			// Button_SaleColourPendingDefault
			// 
			this.Button_SaleColourPendingDefault.Location = new System.Drawing.Point(313, 20);
			this.Button_SaleColourPendingDefault.Name = "Button_SaleColourPendingDefault";
			this.Button_SaleColourPendingDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_SaleColourPendingDefault.TabIndex = 3;
			this.Button_SaleColourPendingDefault.Text = "Default";
			this.Button_SaleColourPendingDefault.UseVisualStyleBackColor = true;
			this.Button_SaleColourPendingDefault.Click += new System.EventHandler(this.Button_SaleColourPendingDefault_Click);
			// 
			// CheckBox_SaleColourFunds
			// 
			this.CheckBox_SaleColourFunds.Location = new System.Drawing.Point(10, 52);
			this.CheckBox_SaleColourFunds.Name = "CheckBox_SaleColourFunds";
			this.CheckBox_SaleColourFunds.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_SaleColourFunds.TabIndex = 4;
			this.CheckBox_SaleColourFunds.Text = "Funds received";
			this.CheckBox_SaleColourFunds.UseVisualStyleBackColor = true;
			this.CheckBox_SaleColourFunds.CheckedChanged += new System.EventHandler(this.CheckBox_SaleColourFunds_CheckedChanged);
			// 
			// TextBox_SaleColourFunds
			// 
			this.TextBox_SaleColourFunds.Location = new System.Drawing.Point(166, 50);
			this.TextBox_SaleColourFunds.Name = "TextBox_SaleColourFunds";
			this.TextBox_SaleColourFunds.ReadOnly = true;
			this.TextBox_SaleColourFunds.Size = new System.Drawing.Size(60, 20);
			this.TextBox_SaleColourFunds.TabIndex = 5;
			this.TextBox_SaleColourFunds.TabStop = false;
			// 
			// Button_SaleColourFunds
			// 
			this.Button_SaleColourFunds.Location = new System.Drawing.Point(232, 50);
			this.Button_SaleColourFunds.Name = "Button_SaleColourFunds";
			this.Button_SaleColourFunds.Size = new System.Drawing.Size(75, 23);
			this.Button_SaleColourFunds.TabIndex = 6;
			this.Button_SaleColourFunds.Text = "Colour...";
			this.Button_SaleColourFunds.UseVisualStyleBackColor = true;
			this.Button_SaleColourFunds.Click += new System.EventHandler(this.Button_SaleColourFunds_Click);
			// 
			// Button_SaleColourFundsDefault
			// 
			this.Button_SaleColourFundsDefault.Location = new System.Drawing.Point(313, 50);
			this.Button_SaleColourFundsDefault.Name = "Button_SaleColourFundsDefault";
			this.Button_SaleColourFundsDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_SaleColourFundsDefault.TabIndex = 7;
			this.Button_SaleColourFundsDefault.Text = "Default";
			this.Button_SaleColourFundsDefault.UseVisualStyleBackColor = true;
			this.Button_SaleColourFundsDefault.Click += new System.EventHandler(this.Button_SaleColourFundsDefault_Click);
			// 
			// CheckBox_SaleColourShipped
			// 
			this.CheckBox_SaleColourShipped.Location = new System.Drawing.Point(10, 82);
			this.CheckBox_SaleColourShipped.Name = "CheckBox_SaleColourShipped";
			this.CheckBox_SaleColourShipped.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_SaleColourShipped.TabIndex = 8;
			this.CheckBox_SaleColourShipped.Text = "Shipped";
			this.CheckBox_SaleColourShipped.UseVisualStyleBackColor = true;
			this.CheckBox_SaleColourShipped.CheckedChanged += new System.EventHandler(this.CheckBox_SaleColourShipped_CheckedChanged);
			// 
			// TextBox_SaleColourShipped
			// 
			this.TextBox_SaleColourShipped.Location = new System.Drawing.Point(166, 80);
			this.TextBox_SaleColourShipped.Name = "TextBox_SaleColourShipped";
			this.TextBox_SaleColourShipped.ReadOnly = true;
			this.TextBox_SaleColourShipped.Size = new System.Drawing.Size(60, 20);
			this.TextBox_SaleColourShipped.TabIndex = 9;
			this.TextBox_SaleColourShipped.TabStop = false;
			// 
			// Button_SaleColourShipped
			// 
			this.Button_SaleColourShipped.Location = new System.Drawing.Point(232, 80);
			this.Button_SaleColourShipped.Name = "Button_SaleColourShipped";
			this.Button_SaleColourShipped.Size = new System.Drawing.Size(75, 23);
			this.Button_SaleColourShipped.TabIndex = 10;
			this.Button_SaleColourShipped.Text = "Colour...";
			this.Button_SaleColourShipped.UseVisualStyleBackColor = true;
			this.Button_SaleColourShipped.Click += new System.EventHandler(this.Button_SaleColourShipped_Click);
			// 
			// Button_SaleColourShippedDefault
			// 
			this.Button_SaleColourShippedDefault.Location = new System.Drawing.Point(313, 80);
			this.Button_SaleColourShippedDefault.Name = "Button_SaleColourShippedDefault";
			this.Button_SaleColourShippedDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_SaleColourShippedDefault.TabIndex = 11;
			this.Button_SaleColourShippedDefault.Text = "Default";
			this.Button_SaleColourShippedDefault.UseVisualStyleBackColor = true;
			this.Button_SaleColourShippedDefault.Click += new System.EventHandler(this.Button_SaleColourShippedDefault_Click);
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.CheckBox_SaleAutoWebshop);
			this.groupBox14.Controls.Add(this.TextBox_SaleAutoWebshopTotal);
			this.groupBox14.Controls.Add(this.label20);
			this.groupBox14.Controls.Add(this.TextBox_SaleAutoWebshopParts);
			this.groupBox14.Controls.Add(this.Button_SaleAutoWebshopAddPart);
			this.groupBox14.Controls.Add(this.CheckBox_SaleAutoTMBuyNow);
			this.groupBox14.Controls.Add(this.label21);
			this.groupBox14.Controls.Add(this.TextBox_SaleAutoTMBuyNowParts);
			this.groupBox14.Controls.Add(this.Button_SaleAutoTMBuyNowAddPart);
			this.groupBox14.Location = new System.Drawing.Point(8, 260);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(450, 136);
			this.groupBox14.TabIndex = 2;
			this.groupBox14.Text = "Sales added automatically";
			// 
			// CheckBox_SaleAutoWebshop
			// 
			this.CheckBox_SaleAutoWebshop.AutoSize = true;
			this.CheckBox_SaleAutoWebshop.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_SaleAutoWebshop.Name = "CheckBox_SaleAutoWebshop";
			this.CheckBox_SaleAutoWebshop.Size = new System.Drawing.Size(214, 17);
			this.CheckBox_SaleAutoWebshop.TabIndex = 0;
			this.CheckBox_SaleAutoWebshop.Text = "Add a sale for webshop orders over";
			this.CheckBox_SaleAutoWebshop.UseVisualStyleBackColor = true;
			this.CheckBox_SaleAutoWebshop.CheckedChanged += new System.EventHandler(this.CheckBox_SaleAutoWebshop_CheckedChanged);
			// 
			// TextBox_SaleAutoWebshopTotal
			// 
			this.TextBox_SaleAutoWebshopTotal.Enabled = false;
			this.TextBox_SaleAutoWebshopTotal.Location = new System.Drawing.Point(230, 20);
			this.TextBox_SaleAutoWebshopTotal.Name = "TextBox_SaleAutoWebshopTotal";
			this.TextBox_SaleAutoWebshopTotal.Size = new System.Drawing.Size(70, 20);
			this.TextBox_SaleAutoWebshopTotal.TabIndex = 1;
			this.TextBox_SaleAutoWebshopTotal.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_SaleAutoWebshopTotal.Leave += new System.EventHandler(this.TextBox_SaleAutoWebshopTotal_Leave);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(30, 50);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(90, 13);
			this.label20.TabIndex = 2;
			this.label20.Text = "with the parts:";
			// 
			// TextBox_SaleAutoWebshopParts
			// 
			this.TextBox_SaleAutoWebshopParts.Enabled = false;
			this.TextBox_SaleAutoWebshopParts.Location = new System.Drawing.Point(126, 47);
			this.TextBox_SaleAutoWebshopParts.Name = "TextBox_SaleAutoWebshopParts";
			this.TextBox_SaleAutoWebshopParts.Size = new System.Drawing.Size(220, 20);
			this.TextBox_SaleAutoWebshopParts.TabIndex = 3;
			this.TextBox_SaleAutoWebshopParts.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Button_SaleAutoWebshopAddPart
			// 
			this.Button_SaleAutoWebshopAddPart.Enabled = false;
			this.Button_SaleAutoWebshopAddPart.Location = new System.Drawing.Point(352, 47);
			this.Button_SaleAutoWebshopAddPart.Name = "Button_SaleAutoWebshopAddPart";
			this.Button_SaleAutoWebshopAddPart.Size = new System.Drawing.Size(77, 23);
			this.Button_SaleAutoWebshopAddPart.TabIndex = 4;
			this.Button_SaleAutoWebshopAddPart.Text = "Add Part...";
			this.Button_SaleAutoWebshopAddPart.UseVisualStyleBackColor = true;
			this.Button_SaleAutoWebshopAddPart.Click += new System.EventHandler(this.Button_SaleAutoWebshopAddPart_Click);
			// 
			// CheckBox_SaleAutoTMBuyNow
			// 
			this.CheckBox_SaleAutoTMBuyNow.AutoSize = true;
			this.CheckBox_SaleAutoTMBuyNow.Location = new System.Drawing.Point(10, 79);
			this.CheckBox_SaleAutoTMBuyNow.Name = "CheckBox_SaleAutoTMBuyNow";
			this.CheckBox_SaleAutoTMBuyNow.Size = new System.Drawing.Size(231, 17);
			this.CheckBox_SaleAutoTMBuyNow.TabIndex = 5;
			this.CheckBox_SaleAutoTMBuyNow.Text = "Add a sale for Trade Me Buy Now sales";
			this.CheckBox_SaleAutoTMBuyNow.UseVisualStyleBackColor = true;
			this.CheckBox_SaleAutoTMBuyNow.CheckedChanged += new System.EventHandler(this.CheckBox_SaleAutoTMBuyNow_CheckedChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(30, 106);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(90, 13);
			this.label21.TabIndex = 6;
			this.label21.Text = "with the parts:";
			// 
			// TextBox_SaleAutoTMBuyNowParts
			// 
			this.TextBox_SaleAutoTMBuyNowParts.Enabled = false;
			this.TextBox_SaleAutoTMBuyNowParts.Location = new System.Drawing.Point(126, 103);
			this.TextBox_SaleAutoTMBuyNowParts.Name = "TextBox_SaleAutoTMBuyNowParts";
			this.TextBox_SaleAutoTMBuyNowParts.Size = new System.Drawing.Size(220, 20);
			this.TextBox_SaleAutoTMBuyNowParts.TabIndex = 7;
			this.TextBox_SaleAutoTMBuyNowParts.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Button_SaleAutoTMBuyNowAddPart
			// 
			this.Button_SaleAutoTMBuyNowAddPart.Enabled = false;
			this.Button_SaleAutoTMBuyNowAddPart.Location = new System.Drawing.Point(352, 103);
			this.Button_SaleAutoTMBuyNowAddPart.Name = "Button_SaleAutoTMBuyNowAddPart";
			this.Button_SaleAutoTMBuyNowAddPart.Size = new System.Drawing.Size(77, 23);
			this.Button_SaleAutoTMBuyNowAddPart.TabIndex = 8;
			this.Button_SaleAutoTMBuyNowAddPart.Text = "Add Part...";
			this.Button_SaleAutoTMBuyNowAddPart.UseVisualStyleBackColor = true;
			this.Button_SaleAutoTMBuyNowAddPart.Click += new System.EventHandler(this.Button_SaleAutoTMBuyNowAddPart_Click);
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.CheckBox_SaleRestockPartQuantities);
			this.groupBox15.Controls.Add(this.CheckBox_SalesShowMessages);
			this.groupBox15.Controls.Add(this.CheckBox_SalesAddMessages);
			this.groupBox15.Controls.Add(this.CheckBox_AutoCardUpdateShippingAddress);
			this.groupBox15.Controls.Add(this.CheckBox_AutoCombineSoldAuctions);
			this.groupBox15.Controls.Add(this.CheckBox_AutoCompleteSales);
			this.groupBox15.Controls.Add(this.LinkLabel_EditDeliveredSearchTerms);
			this.groupBox15.Location = new System.Drawing.Point(8, 403);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(450, 153);
			this.groupBox15.TabIndex = 3;
			this.groupBox15.Text = "Other";
			// 
			// CheckBox_SaleRestockPartQuantities
			// 
			this.CheckBox_SaleRestockPartQuantities.AutoSize = true;
			this.CheckBox_SaleRestockPartQuantities.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_SaleRestockPartQuantities.Name = "CheckBox_SaleRestockPartQuantities";
			this.CheckBox_SaleRestockPartQuantities.Size = new System.Drawing.Size(287, 17);
			this.CheckBox_SaleRestockPartQuantities.TabIndex = 0;
			this.CheckBox_SaleRestockPartQuantities.Text = "Restock the part quantities of a cancelled sale";
			this.CheckBox_SaleRestockPartQuantities.UseVisualStyleBackColor = true;
			this.CheckBox_SaleRestockPartQuantities.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_SalesShowMessages
			// 
			this.CheckBox_SalesShowMessages.AutoSize = true;
			this.CheckBox_SalesShowMessages.Location = new System.Drawing.Point(10, 48);
			this.CheckBox_SalesShowMessages.Name = "CheckBox_SalesShowMessages";
			this.CheckBox_SalesShowMessages.Size = new System.Drawing.Size(130, 17);
			this.CheckBox_SalesShowMessages.TabIndex = 1;
			this.CheckBox_SalesShowMessages.Text = "Show buyer messages";
			this.CheckBox_SalesShowMessages.UseVisualStyleBackColor = true;
			this.CheckBox_SalesShowMessages.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_SalesAddMessages
			// 
			this.CheckBox_SalesAddMessages.AutoSize = true;
			this.CheckBox_SalesAddMessages.Location = new System.Drawing.Point(146, 48);
			this.CheckBox_SalesAddMessages.Name = "CheckBox_SalesAddMessages";
			this.CheckBox_SalesAddMessages.Size = new System.Drawing.Size(225, 17);
			this.CheckBox_SalesAddMessages.TabIndex = 2;
			this.CheckBox_SalesAddMessages.Text = "Add buyer messages to the sale notes";
			this.CheckBox_SalesAddMessages.UseVisualStyleBackColor = true;
			this.CheckBox_SalesAddMessages.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_AutoCardUpdateShippingAddress
			// 
			this.CheckBox_AutoCardUpdateShippingAddress.AutoSize = true;
			this.CheckBox_AutoCardUpdateShippingAddress.Location = new System.Drawing.Point(10, 74);
			this.CheckBox_AutoCardUpdateShippingAddress.Name = "CheckBox_AutoCardUpdateShippingAddress";
			this.CheckBox_AutoCardUpdateShippingAddress.Size = new System.Drawing.Size(309, 17);
			this.CheckBox_AutoCardUpdateShippingAddress.TabIndex = 3;
			this.CheckBox_AutoCardUpdateShippingAddress.Text = "Update the card's address from the shipping address";
			this.CheckBox_AutoCardUpdateShippingAddress.UseVisualStyleBackColor = true;
			this.CheckBox_AutoCardUpdateShippingAddress.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_AutoCombineSoldAuctions
			// 
			this.CheckBox_AutoCombineSoldAuctions.AutoSize = true;
			this.CheckBox_AutoCombineSoldAuctions.Location = new System.Drawing.Point(10, 100);
			this.CheckBox_AutoCombineSoldAuctions.Name = "CheckBox_AutoCombineSoldAuctions";
			this.CheckBox_AutoCombineSoldAuctions.Size = new System.Drawing.Size(315, 17);
			this.CheckBox_AutoCombineSoldAuctions.TabIndex = 4;
			this.CheckBox_AutoCombineSoldAuctions.Text = "Combine the sold auctions of one buyer into one sale";
			this.CheckBox_AutoCombineSoldAuctions.UseVisualStyleBackColor = true;
			this.CheckBox_AutoCombineSoldAuctions.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_AutoCompleteSales
			// 
			this.CheckBox_AutoCompleteSales.AutoSize = true;
			this.CheckBox_AutoCompleteSales.Location = new System.Drawing.Point(10, 126);
			this.CheckBox_AutoCompleteSales.Name = "CheckBox_AutoCompleteSales";
			this.CheckBox_AutoCompleteSales.Size = new System.Drawing.Size(158, 17);
			this.CheckBox_AutoCompleteSales.TabIndex = 5;
			this.CheckBox_AutoCompleteSales.Text = "Complete delivered sales";
			this.CheckBox_AutoCompleteSales.UseVisualStyleBackColor = true;
			this.CheckBox_AutoCompleteSales.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// LinkLabel_EditDeliveredSearchTerms
			// 
			this.LinkLabel_EditDeliveredSearchTerms.AutoSize = true;
			this.LinkLabel_EditDeliveredSearchTerms.Location = new System.Drawing.Point(174, 127);
			this.LinkLabel_EditDeliveredSearchTerms.Name = "LinkLabel_EditDeliveredSearchTerms";
			this.LinkLabel_EditDeliveredSearchTerms.Size = new System.Drawing.Size(179, 13);
			this.LinkLabel_EditDeliveredSearchTerms.TabIndex = 6;
			this.LinkLabel_EditDeliveredSearchTerms.Text = "Edit the delivered search terms";
			this.LinkLabel_EditDeliveredSearchTerms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_EditDeliveredSearchTerms_LinkClicked);
			// 
			// tabPageCards
			// 
			this.tabPageCards.Controls.Add(this.groupBox16);
			this.tabPageCards.Location = new System.Drawing.Point(4, 22);
			this.tabPageCards.Name = "tabPageCards";
			this.tabPageCards.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCards.Size = new System.Drawing.Size(552, 474);
			this.tabPageCards.TabIndex = 8;
			this.tabPageCards.Text = "Customer Cards";
			this.tabPageCards.UseVisualStyleBackColor = true;
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.label22);
			this.groupBox16.Controls.Add(this.Button_CardDefaults);
			this.groupBox16.Controls.Add(this.CheckBox_CardShowNewAddresses);
			this.groupBox16.Location = new System.Drawing.Point(8, 8);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(450, 79);
			this.groupBox16.TabIndex = 0;
			this.groupBox16.Text = "New cards";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(10, 23);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(246, 13);
			this.label22.TabIndex = 0;
			this.label22.Text = "The values a new customer card starts with:";
			// 
			// Button_CardDefaults
			// 
			this.Button_CardDefaults.Location = new System.Drawing.Point(262, 20);
			this.Button_CardDefaults.Name = "Button_CardDefaults";
			this.Button_CardDefaults.Size = new System.Drawing.Size(110, 23);
			this.Button_CardDefaults.TabIndex = 1;
			this.Button_CardDefaults.Text = "Card Defaults...";
			this.Button_CardDefaults.UseVisualStyleBackColor = true;
			this.Button_CardDefaults.Click += new System.EventHandler(this.Button_CardDefaults_Click);
			// 
			// CheckBox_CardShowNewAddresses
			// 
			this.CheckBox_CardShowNewAddresses.AutoSize = true;
			this.CheckBox_CardShowNewAddresses.Location = new System.Drawing.Point(10, 52);
			this.CheckBox_CardShowNewAddresses.Name = "CheckBox_CardShowNewAddresses";
			this.CheckBox_CardShowNewAddresses.Size = new System.Drawing.Size(220, 17);
			this.CheckBox_CardShowNewAddresses.TabIndex = 2;
			this.CheckBox_CardShowNewAddresses.Text = "Show new addresses found for a card";
			this.CheckBox_CardShowNewAddresses.UseVisualStyleBackColor = true;
			this.CheckBox_CardShowNewAddresses.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// tabPageAuctions
			// 
			this.tabPageAuctions.Controls.Add(this.groupBox17);
			this.tabPageAuctions.Controls.Add(this.groupBox18);
			this.tabPageAuctions.Controls.Add(this.groupBox19);
			this.tabPageAuctions.Controls.Add(this.groupBox20);
			this.tabPageAuctions.Location = new System.Drawing.Point(4, 22);
			this.tabPageAuctions.Name = "tabPageAuctions";
			this.tabPageAuctions.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAuctions.Size = new System.Drawing.Size(552, 474);
			this.tabPageAuctions.TabIndex = 9;
			this.tabPageAuctions.Text = "Auctions";
			this.tabPageAuctions.UseVisualStyleBackColor = true;
			// 
			// groupBox17
			// 
			this.groupBox17.Controls.Add(this.CheckBox_AuctionText);
			this.groupBox17.Controls.Add(this.TextBox_AuctionText);
			this.groupBox17.Location = new System.Drawing.Point(8, 8);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(450, 116);
			this.groupBox17.TabIndex = 0;
			this.groupBox17.Text = "Auction text";
			// 
			// CheckBox_AuctionText
			// 
			this.CheckBox_AuctionText.AutoSize = true;
			this.CheckBox_AuctionText.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_AuctionText.Name = "CheckBox_AuctionText";
			this.CheckBox_AuctionText.Size = new System.Drawing.Size(259, 17);
			this.CheckBox_AuctionText.TabIndex = 0;
			this.CheckBox_AuctionText.Text = "Add this text to the end of every auction:";
			this.CheckBox_AuctionText.UseVisualStyleBackColor = true;
			this.CheckBox_AuctionText.CheckedChanged += new System.EventHandler(this.CheckBox_AuctionText_CheckedChanged);
			// 
			// TextBox_AuctionText
			// 
			this.TextBox_AuctionText.Enabled = false;
			this.TextBox_AuctionText.Location = new System.Drawing.Point(10, 46);
			this.TextBox_AuctionText.Multiline = true;
			this.TextBox_AuctionText.Name = "TextBox_AuctionText";
			this.TextBox_AuctionText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_AuctionText.Size = new System.Drawing.Size(430, 60);
			this.TextBox_AuctionText.TabIndex = 1;
			this.TextBox_AuctionText.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.CheckBox_AuctionsColourLoadingToday);
			this.groupBox18.Controls.Add(this.TextBox_AuctionsColourLoadingToday);
			this.groupBox18.Controls.Add(this.Button_AuctionsColourLoadingToday);
			this.groupBox18.Controls.Add(this.Button_AuctionsColourLoadingTodayDefault);
			this.groupBox18.Controls.Add(this.CheckBox_AuctionsColourCannotLoad);
			this.groupBox18.Controls.Add(this.TextBox_AuctionsColourCannotLoad);
			this.groupBox18.Controls.Add(this.Button_AuctionsColourCannotLoad);
			this.groupBox18.Controls.Add(this.Button_AuctionsColourCannotLoadDefault);
			this.groupBox18.Location = new System.Drawing.Point(8, 131);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(450, 83);
			this.groupBox18.TabIndex = 1;
			this.groupBox18.Text = "Colours in the auctions table";
			// 
			// CheckBox_AuctionsColourLoadingToday
			// 
			this.CheckBox_AuctionsColourLoadingToday.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_AuctionsColourLoadingToday.Name = "CheckBox_AuctionsColourLoadingToday";
			this.CheckBox_AuctionsColourLoadingToday.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_AuctionsColourLoadingToday.TabIndex = 0;
			this.CheckBox_AuctionsColourLoadingToday.Text = "Loading today";
			this.CheckBox_AuctionsColourLoadingToday.UseVisualStyleBackColor = true;
			this.CheckBox_AuctionsColourLoadingToday.CheckedChanged += new System.EventHandler(this.CheckBox_AuctionsColourLoadingToday_CheckedChanged);
			// 
			// TextBox_AuctionsColourLoadingToday
			// 
			this.TextBox_AuctionsColourLoadingToday.Location = new System.Drawing.Point(166, 20);
			this.TextBox_AuctionsColourLoadingToday.Name = "TextBox_AuctionsColourLoadingToday";
			this.TextBox_AuctionsColourLoadingToday.ReadOnly = true;
			this.TextBox_AuctionsColourLoadingToday.Size = new System.Drawing.Size(60, 20);
			this.TextBox_AuctionsColourLoadingToday.TabIndex = 1;
			this.TextBox_AuctionsColourLoadingToday.TabStop = false;
			// 
			// Button_AuctionsColourLoadingToday
			// 
			this.Button_AuctionsColourLoadingToday.Location = new System.Drawing.Point(232, 20);
			this.Button_AuctionsColourLoadingToday.Name = "Button_AuctionsColourLoadingToday";
			this.Button_AuctionsColourLoadingToday.Size = new System.Drawing.Size(75, 23);
			this.Button_AuctionsColourLoadingToday.TabIndex = 2;
			this.Button_AuctionsColourLoadingToday.Text = "Colour...";
			this.Button_AuctionsColourLoadingToday.UseVisualStyleBackColor = true;
			this.Button_AuctionsColourLoadingToday.Click += new System.EventHandler(this.Button_AuctionsColourLoadingToday_Click);
			// 
			// Button_AuctionsColourLoadingTodayDefault
			// 
			this.Button_AuctionsColourLoadingTodayDefault.Location = new System.Drawing.Point(313, 20);
			this.Button_AuctionsColourLoadingTodayDefault.Name = "Button_AuctionsColourLoadingTodayDefault";
			this.Button_AuctionsColourLoadingTodayDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_AuctionsColourLoadingTodayDefault.TabIndex = 3;
			this.Button_AuctionsColourLoadingTodayDefault.Text = "Default";
			this.Button_AuctionsColourLoadingTodayDefault.UseVisualStyleBackColor = true;
			this.Button_AuctionsColourLoadingTodayDefault.Click += new System.EventHandler(this.Button_AuctionsColourLoadingTodayDefault_Click);
			// 
			// CheckBox_AuctionsColourCannotLoad
			// 
			this.CheckBox_AuctionsColourCannotLoad.Location = new System.Drawing.Point(10, 52);
			this.CheckBox_AuctionsColourCannotLoad.Name = "CheckBox_AuctionsColourCannotLoad";
			this.CheckBox_AuctionsColourCannotLoad.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_AuctionsColourCannotLoad.TabIndex = 4;
			this.CheckBox_AuctionsColourCannotLoad.Text = "Cannot load";
			this.CheckBox_AuctionsColourCannotLoad.UseVisualStyleBackColor = true;
			this.CheckBox_AuctionsColourCannotLoad.CheckedChanged += new System.EventHandler(this.CheckBox_AuctionsColourCannotLoad_CheckedChanged);
			// 
			// TextBox_AuctionsColourCannotLoad
			// 
			this.TextBox_AuctionsColourCannotLoad.Location = new System.Drawing.Point(166, 50);
			this.TextBox_AuctionsColourCannotLoad.Name = "TextBox_AuctionsColourCannotLoad";
			this.TextBox_AuctionsColourCannotLoad.ReadOnly = true;
			this.TextBox_AuctionsColourCannotLoad.Size = new System.Drawing.Size(60, 20);
			this.TextBox_AuctionsColourCannotLoad.TabIndex = 5;
			this.TextBox_AuctionsColourCannotLoad.TabStop = false;
			// 
			// Button_AuctionsColourCannotLoad
			// 
			this.Button_AuctionsColourCannotLoad.Location = new System.Drawing.Point(232, 50);
			this.Button_AuctionsColourCannotLoad.Name = "Button_AuctionsColourCannotLoad";
			this.Button_AuctionsColourCannotLoad.Size = new System.Drawing.Size(75, 23);
			this.Button_AuctionsColourCannotLoad.TabIndex = 6;
			this.Button_AuctionsColourCannotLoad.Text = "Colour...";
			this.Button_AuctionsColourCannotLoad.UseVisualStyleBackColor = true;
			this.Button_AuctionsColourCannotLoad.Click += new System.EventHandler(this.Button_AuctionsColourCannotLoad_Click);
			// 
			// Button_AuctionsColourCannotLoadDefault
			// 
			this.Button_AuctionsColourCannotLoadDefault.Location = new System.Drawing.Point(313, 50);
			this.Button_AuctionsColourCannotLoadDefault.Name = "Button_AuctionsColourCannotLoadDefault";
			this.Button_AuctionsColourCannotLoadDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_AuctionsColourCannotLoadDefault.TabIndex = 7;
			this.Button_AuctionsColourCannotLoadDefault.Text = "Default";
			this.Button_AuctionsColourCannotLoadDefault.UseVisualStyleBackColor = true;
			this.Button_AuctionsColourCannotLoadDefault.Click += new System.EventHandler(this.Button_AuctionsColourCannotLoadDefault_Click);
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.CheckBox_EnableAuctionSchedules);
			this.groupBox19.Controls.Add(this.CheckBox_AuctionsTrickleFeed);
			this.groupBox19.Controls.Add(this.TextBox_AuctionsTrickleFeedMinutes);
			this.groupBox19.Controls.Add(this.label23);
			this.groupBox19.Controls.Add(this.CheckBox_AuctionIgnoreNegativeBalance);
			this.groupBox19.Controls.Add(this.CheckBox_UpdateScheduleIfSkipped);
			this.groupBox19.Controls.Add(this.label24);
			this.groupBox19.Controls.Add(this.Panel_MaxFreeListings);
			this.groupBox19.Location = new System.Drawing.Point(8, 221);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(450, 229);
			this.groupBox19.TabIndex = 2;
			this.groupBox19.Text = "Schedules";
			// 
			// CheckBox_EnableAuctionSchedules
			// 
			this.CheckBox_EnableAuctionSchedules.AutoSize = true;
			this.CheckBox_EnableAuctionSchedules.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_EnableAuctionSchedules.Name = "CheckBox_EnableAuctionSchedules";
			this.CheckBox_EnableAuctionSchedules.Size = new System.Drawing.Size(158, 17);
			this.CheckBox_EnableAuctionSchedules.TabIndex = 0;
			this.CheckBox_EnableAuctionSchedules.Text = "Enable auction schedules";
			this.CheckBox_EnableAuctionSchedules.UseVisualStyleBackColor = true;
			this.CheckBox_EnableAuctionSchedules.CheckedChanged += new System.EventHandler(this.CheckBox_EnableAuctionSchedules_CheckedChanged);
			// 
			// CheckBox_AuctionsTrickleFeed
			// 
			this.CheckBox_AuctionsTrickleFeed.AutoSize = true;
			this.CheckBox_AuctionsTrickleFeed.Enabled = false;
			this.CheckBox_AuctionsTrickleFeed.Location = new System.Drawing.Point(30, 48);
			this.CheckBox_AuctionsTrickleFeed.Name = "CheckBox_AuctionsTrickleFeed";
			this.CheckBox_AuctionsTrickleFeed.Size = new System.Drawing.Size(220, 17);
			this.CheckBox_AuctionsTrickleFeed.TabIndex = 1;
			this.CheckBox_AuctionsTrickleFeed.Text = "Trickle feed: load an auction every";
			this.CheckBox_AuctionsTrickleFeed.UseVisualStyleBackColor = true;
			this.CheckBox_AuctionsTrickleFeed.CheckedChanged += new System.EventHandler(this.CheckBox_AuctionsTrickleFeed_CheckedChanged);
			// 
			// TextBox_AuctionsTrickleFeedMinutes
			// 
			this.TextBox_AuctionsTrickleFeedMinutes.Enabled = false;
			this.TextBox_AuctionsTrickleFeedMinutes.Location = new System.Drawing.Point(256, 46);
			this.TextBox_AuctionsTrickleFeedMinutes.Name = "TextBox_AuctionsTrickleFeedMinutes";
			this.TextBox_AuctionsTrickleFeedMinutes.Size = new System.Drawing.Size(40, 20);
			this.TextBox_AuctionsTrickleFeedMinutes.TabIndex = 2;
			this.TextBox_AuctionsTrickleFeedMinutes.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_AuctionsTrickleFeedMinutes.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(302, 49);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(45, 13);
			this.label23.TabIndex = 3;
			this.label23.Text = "minutes";
			// 
			// CheckBox_AuctionIgnoreNegativeBalance
			// 
			this.CheckBox_AuctionIgnoreNegativeBalance.AutoSize = true;
			this.CheckBox_AuctionIgnoreNegativeBalance.Enabled = false;
			this.CheckBox_AuctionIgnoreNegativeBalance.Location = new System.Drawing.Point(30, 75);
			this.CheckBox_AuctionIgnoreNegativeBalance.Name = "CheckBox_AuctionIgnoreNegativeBalance";
			this.CheckBox_AuctionIgnoreNegativeBalance.Size = new System.Drawing.Size(248, 17);
			this.CheckBox_AuctionIgnoreNegativeBalance.TabIndex = 4;
			this.CheckBox_AuctionIgnoreNegativeBalance.Text = "Check the account balance before loading";
			this.CheckBox_AuctionIgnoreNegativeBalance.UseVisualStyleBackColor = true;
			this.CheckBox_AuctionIgnoreNegativeBalance.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_UpdateScheduleIfSkipped
			// 
			this.CheckBox_UpdateScheduleIfSkipped.AutoSize = true;
			this.CheckBox_UpdateScheduleIfSkipped.Enabled = false;
			this.CheckBox_UpdateScheduleIfSkipped.Location = new System.Drawing.Point(30, 101);
			this.CheckBox_UpdateScheduleIfSkipped.Name = "CheckBox_UpdateScheduleIfSkipped";
			this.CheckBox_UpdateScheduleIfSkipped.Size = new System.Drawing.Size(281, 17);
			this.CheckBox_UpdateScheduleIfSkipped.TabIndex = 5;
			this.CheckBox_UpdateScheduleIfSkipped.Text = "Update the schedule when an auction is skipped";
			this.CheckBox_UpdateScheduleIfSkipped.UseVisualStyleBackColor = true;
			this.CheckBox_UpdateScheduleIfSkipped.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(30, 128);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(179, 13);
			this.label24.TabIndex = 6;
			this.label24.Text = "When the free listings run out:";
			// 
			// Panel_MaxFreeListings
			// 
			this.Panel_MaxFreeListings.Controls.Add(this.RadioButton_MaxFreeListings1);
			this.Panel_MaxFreeListings.Controls.Add(this.RadioButton_MaxFreeListings2);
			this.Panel_MaxFreeListings.Controls.Add(this.RadioButton_MaxFreeListings3);
			this.Panel_MaxFreeListings.Enabled = false;
			this.Panel_MaxFreeListings.Location = new System.Drawing.Point(50, 148);
			this.Panel_MaxFreeListings.Name = "Panel_MaxFreeListings";
			this.Panel_MaxFreeListings.Size = new System.Drawing.Size(380, 71);
			this.Panel_MaxFreeListings.TabIndex = 7;
			// 
			// RadioButton_MaxFreeListings1
			// 
			this.RadioButton_MaxFreeListings1.AutoSize = true;
			this.RadioButton_MaxFreeListings1.Location = new System.Drawing.Point(0, 2);
			this.RadioButton_MaxFreeListings1.Name = "RadioButton_MaxFreeListings1";
			this.RadioButton_MaxFreeListings1.Size = new System.Drawing.Size(147, 17);
			this.RadioButton_MaxFreeListings1.TabIndex = 0;
			this.RadioButton_MaxFreeListings1.Text = "Go on past the maximum";
			this.RadioButton_MaxFreeListings1.UseVisualStyleBackColor = true;
			this.RadioButton_MaxFreeListings1.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// RadioButton_MaxFreeListings2
			// 
			this.RadioButton_MaxFreeListings2.AutoSize = true;
			this.RadioButton_MaxFreeListings2.Location = new System.Drawing.Point(0, 28);
			this.RadioButton_MaxFreeListings2.Name = "RadioButton_MaxFreeListings2";
			this.RadioButton_MaxFreeListings2.Size = new System.Drawing.Size(208, 17);
			this.RadioButton_MaxFreeListings2.TabIndex = 1;
			this.RadioButton_MaxFreeListings2.Text = "Stop at the maximum free listings";
			this.RadioButton_MaxFreeListings2.UseVisualStyleBackColor = true;
			this.RadioButton_MaxFreeListings2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// RadioButton_MaxFreeListings3
			// 
			this.RadioButton_MaxFreeListings3.AutoSize = true;
			this.RadioButton_MaxFreeListings3.Location = new System.Drawing.Point(0, 54);
			this.RadioButton_MaxFreeListings3.Name = "RadioButton_MaxFreeListings3";
			this.RadioButton_MaxFreeListings3.Size = new System.Drawing.Size(220, 17);
			this.RadioButton_MaxFreeListings3.TabIndex = 2;
			this.RadioButton_MaxFreeListings3.Text = "Load the quantity up to the maximum";
			this.RadioButton_MaxFreeListings3.UseVisualStyleBackColor = true;
			this.RadioButton_MaxFreeListings3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.CheckBox_EnableAutomaticFPO);
			this.groupBox20.Controls.Add(this.CheckBox_EnablePlaceFeedback);
			this.groupBox20.Controls.Add(this.ComboBox_AutoPlaceFeedback);
			this.groupBox20.Controls.Add(this.CheckBox_EnableScheduler);
			this.groupBox20.Controls.Add(this.label25);
			this.groupBox20.Controls.Add(this.TextBox_SchedulerUsername);
			this.groupBox20.Controls.Add(this.label26);
			this.groupBox20.Controls.Add(this.TextBox_SchedulerPassword);
			this.groupBox20.Location = new System.Drawing.Point(8, 457);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(450, 130);
			this.groupBox20.TabIndex = 3;
			this.groupBox20.Text = "Automation";
			// 
			// CheckBox_EnableAutomaticFPO
			// 
			this.CheckBox_EnableAutomaticFPO.AutoSize = true;
			this.CheckBox_EnableAutomaticFPO.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_EnableAutomaticFPO.Name = "CheckBox_EnableAutomaticFPO";
			this.CheckBox_EnableAutomaticFPO.Size = new System.Drawing.Size(231, 17);
			this.CheckBox_EnableAutomaticFPO.TabIndex = 0;
			this.CheckBox_EnableAutomaticFPO.Text = "Make fixed price offers automatically";
			this.CheckBox_EnableAutomaticFPO.UseVisualStyleBackColor = true;
			this.CheckBox_EnableAutomaticFPO.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_EnablePlaceFeedback
			// 
			this.CheckBox_EnablePlaceFeedback.AutoSize = true;
			this.CheckBox_EnablePlaceFeedback.Location = new System.Drawing.Point(10, 48);
			this.CheckBox_EnablePlaceFeedback.Name = "CheckBox_EnablePlaceFeedback";
			this.CheckBox_EnablePlaceFeedback.Size = new System.Drawing.Size(186, 17);
			this.CheckBox_EnablePlaceFeedback.TabIndex = 1;
			this.CheckBox_EnablePlaceFeedback.Text = "Place feedback automatically:";
			this.CheckBox_EnablePlaceFeedback.UseVisualStyleBackColor = true;
			this.CheckBox_EnablePlaceFeedback.CheckedChanged += new System.EventHandler(this.CheckBox_EnablePlaceFeedback_CheckedChanged);
			// 
			// ComboBox_AutoPlaceFeedback
			// 
			this.ComboBox_AutoPlaceFeedback.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_AutoPlaceFeedback.Enabled = false;
			this.ComboBox_AutoPlaceFeedback.FormattingEnabled = true;
			this.ComboBox_AutoPlaceFeedback.Location = new System.Drawing.Point(202, 46);
			this.ComboBox_AutoPlaceFeedback.Name = "ComboBox_AutoPlaceFeedback";
			this.ComboBox_AutoPlaceFeedback.Size = new System.Drawing.Size(230, 21);
			this.ComboBox_AutoPlaceFeedback.TabIndex = 2;
			this.ComboBox_AutoPlaceFeedback.SelectedIndexChanged += new System.EventHandler(this.ComboBox_AutoPlaceFeedback_SelectedIndexChanged);
			// 
			// CheckBox_EnableScheduler
			// 
			this.CheckBox_EnableScheduler.AutoSize = true;
			this.CheckBox_EnableScheduler.Location = new System.Drawing.Point(10, 76);
			this.CheckBox_EnableScheduler.Name = "CheckBox_EnableScheduler";
			this.CheckBox_EnableScheduler.Size = new System.Drawing.Size(298, 17);
			this.CheckBox_EnableScheduler.TabIndex = 3;
			this.CheckBox_EnableScheduler.Text = "Run the schedules from the Windows task scheduler";
			this.CheckBox_EnableScheduler.UseVisualStyleBackColor = true;
			this.CheckBox_EnableScheduler.CheckedChanged += new System.EventHandler(this.CheckBox_EnableScheduler_CheckedChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(30, 103);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(56, 13);
			this.label25.TabIndex = 4;
			this.label25.Text = "Username:";
			// 
			// TextBox_SchedulerUsername
			// 
			this.TextBox_SchedulerUsername.Enabled = false;
			this.TextBox_SchedulerUsername.Location = new System.Drawing.Point(92, 100);
			this.TextBox_SchedulerUsername.Name = "TextBox_SchedulerUsername";
			this.TextBox_SchedulerUsername.Size = new System.Drawing.Size(130, 20);
			this.TextBox_SchedulerUsername.TabIndex = 5;
			this.TextBox_SchedulerUsername.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(228, 103);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(56, 13);
			this.label26.TabIndex = 6;
			this.label26.Text = "Password:";
			// 
			// TextBox_SchedulerPassword
			// 
			this.TextBox_SchedulerPassword.Enabled = false;
			this.TextBox_SchedulerPassword.Location = new System.Drawing.Point(290, 100);
			this.TextBox_SchedulerPassword.Name = "TextBox_SchedulerPassword";
			this.TextBox_SchedulerPassword.Size = new System.Drawing.Size(130, 20);
			this.TextBox_SchedulerPassword.TabIndex = 7;
			this.TextBox_SchedulerPassword.UseSystemPasswordChar = true;
			this.TextBox_SchedulerPassword.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// tabPageTrademe
			// 
			this.tabPageTrademe.Controls.Add(this.groupBox21);
			this.tabPageTrademe.Controls.Add(this.groupBox22);
			this.tabPageTrademe.Controls.Add(this.groupBox23);
			this.tabPageTrademe.Controls.Add(this.groupBox24);
			this.tabPageTrademe.Location = new System.Drawing.Point(4, 22);
			this.tabPageTrademe.Name = "tabPageTrademe";
			this.tabPageTrademe.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTrademe.Size = new System.Drawing.Size(552, 474);
			this.tabPageTrademe.TabIndex = 10;
			this.tabPageTrademe.Text = "Trade Me";
			this.tabPageTrademe.UseVisualStyleBackColor = true;
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.label27);
			this.groupBox21.Controls.Add(this.TextBox_TrademeUsername);
			this.groupBox21.Controls.Add(this.label28);
			this.groupBox21.Controls.Add(this.TextBox_TrademePassword);
			this.groupBox21.Controls.Add(this.Label_MemberID);
			this.groupBox21.Controls.Add(this.CheckBox_TrademeStartupLogin);
			this.groupBox21.Location = new System.Drawing.Point(8, 8);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(450, 126);
			this.groupBox21.TabIndex = 0;
			this.groupBox21.Text = "Trade Me account";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(10, 23);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(56, 13);
			this.label27.TabIndex = 0;
			this.label27.Text = "Username:";
			// 
			// TextBox_TrademeUsername
			// 
			this.TextBox_TrademeUsername.Location = new System.Drawing.Point(72, 20);
			this.TextBox_TrademeUsername.Name = "TextBox_TrademeUsername";
			this.TextBox_TrademeUsername.Size = new System.Drawing.Size(200, 20);
			this.TextBox_TrademeUsername.TabIndex = 1;
			this.TextBox_TrademeUsername.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(10, 50);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(56, 13);
			this.label28.TabIndex = 2;
			this.label28.Text = "Password:";
			// 
			// TextBox_TrademePassword
			// 
			this.TextBox_TrademePassword.Location = new System.Drawing.Point(73, 47);
			this.TextBox_TrademePassword.Name = "TextBox_TrademePassword";
			this.TextBox_TrademePassword.Size = new System.Drawing.Size(200, 20);
			this.TextBox_TrademePassword.TabIndex = 3;
			this.TextBox_TrademePassword.UseSystemPasswordChar = true;
			this.TextBox_TrademePassword.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Label_MemberID
			// 
			this.Label_MemberID.Location = new System.Drawing.Point(10, 77);
			this.Label_MemberID.Name = "Label_MemberID";
			this.Label_MemberID.Size = new System.Drawing.Size(300, 13);
			this.Label_MemberID.TabIndex = 4;
			this.Label_MemberID.Text = "";
			// 
			// CheckBox_TrademeStartupLogin
			// 
			this.CheckBox_TrademeStartupLogin.AutoSize = true;
			this.CheckBox_TrademeStartupLogin.Location = new System.Drawing.Point(10, 99);
			this.CheckBox_TrademeStartupLogin.Name = "CheckBox_TrademeStartupLogin";
			this.CheckBox_TrademeStartupLogin.Size = new System.Drawing.Size(281, 17);
			this.CheckBox_TrademeStartupLogin.TabIndex = 5;
			this.CheckBox_TrademeStartupLogin.Text = "Log in to Trade Me when Auction Manager starts";
			this.CheckBox_TrademeStartupLogin.UseVisualStyleBackColor = true;
			this.CheckBox_TrademeStartupLogin.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// groupBox22
			// 
			this.groupBox22.Controls.Add(this.CheckBox_TMListingsUpdate);
			this.groupBox22.Controls.Add(this.TextBox_TMListingsInterval);
			this.groupBox22.Controls.Add(this.label29);
			this.groupBox22.Controls.Add(this.CheckBox_TMCategoriesUpdate);
			this.groupBox22.Controls.Add(this.TextBox_TMCategoriesInterval);
			this.groupBox22.Controls.Add(this.label30);
			this.groupBox22.Controls.Add(this.CheckBox_TrademeCleanUnsold);
			this.groupBox22.Controls.Add(this.CheckBox_TrademeWarnBalance);
			this.groupBox22.Controls.Add(this.TextBox_TrademeWarnBalance);
			this.groupBox22.Location = new System.Drawing.Point(8, 141);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(450, 130);
			this.groupBox22.TabIndex = 1;
			this.groupBox22.Text = "Updating";
			// 
			// CheckBox_TMListingsUpdate
			// 
			this.CheckBox_TMListingsUpdate.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_TMListingsUpdate.Name = "CheckBox_TMListingsUpdate";
			this.CheckBox_TMListingsUpdate.Size = new System.Drawing.Size(170, 17);
			this.CheckBox_TMListingsUpdate.TabIndex = 0;
			this.CheckBox_TMListingsUpdate.Text = "Update the listings every";
			this.CheckBox_TMListingsUpdate.UseVisualStyleBackColor = true;
			this.CheckBox_TMListingsUpdate.CheckedChanged += new System.EventHandler(this.CheckBox_TMListingsUpdate_CheckedChanged);
			// 
			// TextBox_TMListingsInterval
			// 
			this.TextBox_TMListingsInterval.Enabled = false;
			this.TextBox_TMListingsInterval.Location = new System.Drawing.Point(186, 20);
			this.TextBox_TMListingsInterval.Name = "TextBox_TMListingsInterval";
			this.TextBox_TMListingsInterval.Size = new System.Drawing.Size(40, 20);
			this.TextBox_TMListingsInterval.TabIndex = 1;
			this.TextBox_TMListingsInterval.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_TMListingsInterval.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(232, 23);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(45, 13);
			this.label29.TabIndex = 2;
			this.label29.Text = "minutes";
			// 
			// CheckBox_TMCategoriesUpdate
			// 
			this.CheckBox_TMCategoriesUpdate.Location = new System.Drawing.Point(10, 49);
			this.CheckBox_TMCategoriesUpdate.Name = "CheckBox_TMCategoriesUpdate";
			this.CheckBox_TMCategoriesUpdate.Size = new System.Drawing.Size(170, 17);
			this.CheckBox_TMCategoriesUpdate.TabIndex = 3;
			this.CheckBox_TMCategoriesUpdate.Text = "Update the categories every";
			this.CheckBox_TMCategoriesUpdate.UseVisualStyleBackColor = true;
			this.CheckBox_TMCategoriesUpdate.CheckedChanged += new System.EventHandler(this.CheckBox_TMCategoriesUpdate_CheckedChanged);
			// 
			// TextBox_TMCategoriesInterval
			// 
			this.TextBox_TMCategoriesInterval.Enabled = false;
			this.TextBox_TMCategoriesInterval.Location = new System.Drawing.Point(186, 47);
			this.TextBox_TMCategoriesInterval.Name = "TextBox_TMCategoriesInterval";
			this.TextBox_TMCategoriesInterval.Size = new System.Drawing.Size(40, 20);
			this.TextBox_TMCategoriesInterval.TabIndex = 4;
			this.TextBox_TMCategoriesInterval.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_TMCategoriesInterval.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(232, 50);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(28, 13);
			this.label30.TabIndex = 5;
			this.label30.Text = "days";
			// 
			// CheckBox_TrademeCleanUnsold
			// 
			this.CheckBox_TrademeCleanUnsold.AutoSize = true;
			this.CheckBox_TrademeCleanUnsold.Location = new System.Drawing.Point(10, 76);
			this.CheckBox_TrademeCleanUnsold.Name = "CheckBox_TrademeCleanUnsold";
			this.CheckBox_TrademeCleanUnsold.Size = new System.Drawing.Size(236, 17);
			this.CheckBox_TrademeCleanUnsold.TabIndex = 6;
			this.CheckBox_TrademeCleanUnsold.Text = "Clean up unsold listings automatically";
			this.CheckBox_TrademeCleanUnsold.UseVisualStyleBackColor = true;
			this.CheckBox_TrademeCleanUnsold.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_TrademeWarnBalance
			// 
			this.CheckBox_TrademeWarnBalance.Location = new System.Drawing.Point(10, 102);
			this.CheckBox_TrademeWarnBalance.Name = "CheckBox_TrademeWarnBalance";
			this.CheckBox_TrademeWarnBalance.Size = new System.Drawing.Size(200, 17);
			this.CheckBox_TrademeWarnBalance.TabIndex = 7;
			this.CheckBox_TrademeWarnBalance.Text = "Warn when the balance falls below";
			this.CheckBox_TrademeWarnBalance.UseVisualStyleBackColor = true;
			this.CheckBox_TrademeWarnBalance.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// TextBox_TrademeWarnBalance
			// 
			this.TextBox_TrademeWarnBalance.Location = new System.Drawing.Point(216, 100);
			this.TextBox_TrademeWarnBalance.Name = "TextBox_TrademeWarnBalance";
			this.TextBox_TrademeWarnBalance.Size = new System.Drawing.Size(70, 20);
			this.TextBox_TrademeWarnBalance.TabIndex = 8;
			this.TextBox_TrademeWarnBalance.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_TrademeWarnBalance.Leave += new System.EventHandler(this.TextBox_TrademeWarnBalance_Leave);
			// 
			// groupBox23
			// 
			this.groupBox23.Controls.Add(this.RadioButton_TrademeOfferReserve);
			this.groupBox23.Controls.Add(this.RadioButton_TrademeOfferFixed);
			this.groupBox23.Location = new System.Drawing.Point(8, 278);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new System.Drawing.Size(450, 75);
			this.groupBox23.TabIndex = 2;
			this.groupBox23.Text = "Fixed price offers";
			// 
			// RadioButton_TrademeOfferReserve
			// 
			this.RadioButton_TrademeOfferReserve.AutoSize = true;
			this.RadioButton_TrademeOfferReserve.Location = new System.Drawing.Point(10, 22);
			this.RadioButton_TrademeOfferReserve.Name = "RadioButton_TrademeOfferReserve";
			this.RadioButton_TrademeOfferReserve.Size = new System.Drawing.Size(332, 17);
			this.RadioButton_TrademeOfferReserve.TabIndex = 0;
			this.RadioButton_TrademeOfferReserve.Text = "Offer at the reserve when it is below the Buy Now price";
			this.RadioButton_TrademeOfferReserve.UseVisualStyleBackColor = true;
			this.RadioButton_TrademeOfferReserve.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// RadioButton_TrademeOfferFixed
			// 
			this.RadioButton_TrademeOfferFixed.AutoSize = true;
			this.RadioButton_TrademeOfferFixed.Location = new System.Drawing.Point(10, 48);
			this.RadioButton_TrademeOfferFixed.Name = "RadioButton_TrademeOfferFixed";
			this.RadioButton_TrademeOfferFixed.Size = new System.Drawing.Size(169, 17);
			this.RadioButton_TrademeOfferFixed.TabIndex = 1;
			this.RadioButton_TrademeOfferFixed.Text = "Offer at the Buy Now price";
			this.RadioButton_TrademeOfferFixed.UseVisualStyleBackColor = true;
			this.RadioButton_TrademeOfferFixed.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.CheckBox_TrademeColourCurrentClosing);
			this.groupBox24.Controls.Add(this.TextBox_TrademeColourCurrentClosing);
			this.groupBox24.Controls.Add(this.Button_TrademeColourCurrentClosing);
			this.groupBox24.Controls.Add(this.Button_TrademeColourCurrentClosingDefault);
			this.groupBox24.Controls.Add(this.CheckBox_TrademeColourCurrentBids);
			this.groupBox24.Controls.Add(this.TextBox_TrademeColourCurrentBids);
			this.groupBox24.Controls.Add(this.Button_TrademeColourCurrentBids);
			this.groupBox24.Controls.Add(this.Button_TrademeColourCurrentBidsDefault);
			this.groupBox24.Controls.Add(this.CheckBox_TrademeColourCurrentQuestions);
			this.groupBox24.Controls.Add(this.TextBox_TrademeColourCurrentQuestions);
			this.groupBox24.Controls.Add(this.Button_TrademeColourCurrentQuestions);
			this.groupBox24.Controls.Add(this.Button_TrademeColourCurrentQuestionsDefault);
			this.groupBox24.Controls.Add(this.CheckBox_TrademeColourSoldAddress);
			this.groupBox24.Controls.Add(this.TextBox_TrademeColourSoldAddress);
			this.groupBox24.Controls.Add(this.Button_TrademeColourSoldAddress);
			this.groupBox24.Controls.Add(this.Button_TrademeColourSoldAddressDefault);
			this.groupBox24.Controls.Add(this.CheckBox_TrademeColourSoldFeedback);
			this.groupBox24.Controls.Add(this.TextBox_TrademeColourSoldFeedback);
			this.groupBox24.Controls.Add(this.Button_TrademeColourSoldFeedback);
			this.groupBox24.Controls.Add(this.Button_TrademeColourSoldFeedbackDefault);
			this.groupBox24.Controls.Add(this.CheckBox_TrademeColourUnsoldExpired);
			this.groupBox24.Controls.Add(this.TextBox_TrademeColourUnsoldExpired);
			this.groupBox24.Controls.Add(this.Button_TrademeColourUnsoldExpired);
			this.groupBox24.Controls.Add(this.Button_TrademeColourUnsoldExpiredDefault);
			this.groupBox24.Location = new System.Drawing.Point(8, 360);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(450, 203);
			this.groupBox24.TabIndex = 3;
			this.groupBox24.Text = "Colours in the Trade Me tables";
			// 
			// CheckBox_TrademeColourCurrentClosing
			// 
			this.CheckBox_TrademeColourCurrentClosing.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_TrademeColourCurrentClosing.Name = "CheckBox_TrademeColourCurrentClosing";
			this.CheckBox_TrademeColourCurrentClosing.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_TrademeColourCurrentClosing.TabIndex = 0;
			this.CheckBox_TrademeColourCurrentClosing.Text = "Current: closing soon";
			this.CheckBox_TrademeColourCurrentClosing.UseVisualStyleBackColor = true;
			this.CheckBox_TrademeColourCurrentClosing.CheckedChanged += new System.EventHandler(this.CheckBox_TrademeColourCurrentClosing_CheckedChanged);
			// 
			// TextBox_TrademeColourCurrentClosing
			// 
			this.TextBox_TrademeColourCurrentClosing.Location = new System.Drawing.Point(166, 20);
			this.TextBox_TrademeColourCurrentClosing.Name = "TextBox_TrademeColourCurrentClosing";
			this.TextBox_TrademeColourCurrentClosing.ReadOnly = true;
			this.TextBox_TrademeColourCurrentClosing.Size = new System.Drawing.Size(60, 20);
			this.TextBox_TrademeColourCurrentClosing.TabIndex = 1;
			this.TextBox_TrademeColourCurrentClosing.TabStop = false;
			// 
			// Button_TrademeColourCurrentClosing
			// 
			this.Button_TrademeColourCurrentClosing.Location = new System.Drawing.Point(232, 20);
			this.Button_TrademeColourCurrentClosing.Name = "Button_TrademeColourCurrentClosing";
			this.Button_TrademeColourCurrentClosing.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourCurrentClosing.TabIndex = 2;
			this.Button_TrademeColourCurrentClosing.Text = "Colour...";
			this.Button_TrademeColourCurrentClosing.UseVisualStyleBackColor = true;
			this.Button_TrademeColourCurrentClosing.Click += new System.EventHandler(this.Button_TrademeColourCurrentClosing_Click);
			// 
			// Button_TrademeColourCurrentClosingDefault
			// 
			this.Button_TrademeColourCurrentClosingDefault.Location = new System.Drawing.Point(313, 20);
			this.Button_TrademeColourCurrentClosingDefault.Name = "Button_TrademeColourCurrentClosingDefault";
			this.Button_TrademeColourCurrentClosingDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourCurrentClosingDefault.TabIndex = 3;
			this.Button_TrademeColourCurrentClosingDefault.Text = "Default";
			this.Button_TrademeColourCurrentClosingDefault.UseVisualStyleBackColor = true;
			this.Button_TrademeColourCurrentClosingDefault.Click += new System.EventHandler(this.Button_TrademeColourCurrentClosingDefault_Click);
			// 
			// CheckBox_TrademeColourCurrentBids
			// 
			this.CheckBox_TrademeColourCurrentBids.Location = new System.Drawing.Point(10, 52);
			this.CheckBox_TrademeColourCurrentBids.Name = "CheckBox_TrademeColourCurrentBids";
			this.CheckBox_TrademeColourCurrentBids.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_TrademeColourCurrentBids.TabIndex = 4;
			this.CheckBox_TrademeColourCurrentBids.Text = "Current: has bids";
			this.CheckBox_TrademeColourCurrentBids.UseVisualStyleBackColor = true;
			this.CheckBox_TrademeColourCurrentBids.CheckedChanged += new System.EventHandler(this.CheckBox_TrademeColourCurrentBids_CheckedChanged);
			// 
			// TextBox_TrademeColourCurrentBids
			// 
			this.TextBox_TrademeColourCurrentBids.Location = new System.Drawing.Point(166, 50);
			this.TextBox_TrademeColourCurrentBids.Name = "TextBox_TrademeColourCurrentBids";
			this.TextBox_TrademeColourCurrentBids.ReadOnly = true;
			this.TextBox_TrademeColourCurrentBids.Size = new System.Drawing.Size(60, 20);
			this.TextBox_TrademeColourCurrentBids.TabIndex = 5;
			this.TextBox_TrademeColourCurrentBids.TabStop = false;
			// 
			// Button_TrademeColourCurrentBids
			// 
			this.Button_TrademeColourCurrentBids.Location = new System.Drawing.Point(232, 50);
			this.Button_TrademeColourCurrentBids.Name = "Button_TrademeColourCurrentBids";
			this.Button_TrademeColourCurrentBids.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourCurrentBids.TabIndex = 6;
			this.Button_TrademeColourCurrentBids.Text = "Colour...";
			this.Button_TrademeColourCurrentBids.UseVisualStyleBackColor = true;
			this.Button_TrademeColourCurrentBids.Click += new System.EventHandler(this.Button_TrademeColourCurrentBids_Click);
			// 
			// Button_TrademeColourCurrentBidsDefault
			// 
			this.Button_TrademeColourCurrentBidsDefault.Location = new System.Drawing.Point(313, 50);
			this.Button_TrademeColourCurrentBidsDefault.Name = "Button_TrademeColourCurrentBidsDefault";
			this.Button_TrademeColourCurrentBidsDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourCurrentBidsDefault.TabIndex = 7;
			this.Button_TrademeColourCurrentBidsDefault.Text = "Default";
			this.Button_TrademeColourCurrentBidsDefault.UseVisualStyleBackColor = true;
			this.Button_TrademeColourCurrentBidsDefault.Click += new System.EventHandler(this.Button_TrademeColourCurrentBidsDefault_Click);
			// 
			// CheckBox_TrademeColourCurrentQuestions
			// 
			this.CheckBox_TrademeColourCurrentQuestions.Location = new System.Drawing.Point(10, 82);
			this.CheckBox_TrademeColourCurrentQuestions.Name = "CheckBox_TrademeColourCurrentQuestions";
			this.CheckBox_TrademeColourCurrentQuestions.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_TrademeColourCurrentQuestions.TabIndex = 8;
			this.CheckBox_TrademeColourCurrentQuestions.Text = "Current: has questions";
			this.CheckBox_TrademeColourCurrentQuestions.UseVisualStyleBackColor = true;
			this.CheckBox_TrademeColourCurrentQuestions.CheckedChanged += new System.EventHandler(this.CheckBox_TrademeColourCurrentQuestions_CheckedChanged);
			// 
			// TextBox_TrademeColourCurrentQuestions
			// 
			this.TextBox_TrademeColourCurrentQuestions.Location = new System.Drawing.Point(166, 80);
			this.TextBox_TrademeColourCurrentQuestions.Name = "TextBox_TrademeColourCurrentQuestions";
			this.TextBox_TrademeColourCurrentQuestions.ReadOnly = true;
			this.TextBox_TrademeColourCurrentQuestions.Size = new System.Drawing.Size(60, 20);
			this.TextBox_TrademeColourCurrentQuestions.TabIndex = 9;
			this.TextBox_TrademeColourCurrentQuestions.TabStop = false;
			// 
			// Button_TrademeColourCurrentQuestions
			// 
			this.Button_TrademeColourCurrentQuestions.Location = new System.Drawing.Point(232, 80);
			this.Button_TrademeColourCurrentQuestions.Name = "Button_TrademeColourCurrentQuestions";
			this.Button_TrademeColourCurrentQuestions.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourCurrentQuestions.TabIndex = 10;
			this.Button_TrademeColourCurrentQuestions.Text = "Colour...";
			this.Button_TrademeColourCurrentQuestions.UseVisualStyleBackColor = true;
			this.Button_TrademeColourCurrentQuestions.Click += new System.EventHandler(this.Button_TrademeColourCurrentQuestions_Click);
			// 
			// Button_TrademeColourCurrentQuestionsDefault
			// 
			this.Button_TrademeColourCurrentQuestionsDefault.Location = new System.Drawing.Point(313, 80);
			this.Button_TrademeColourCurrentQuestionsDefault.Name = "Button_TrademeColourCurrentQuestionsDefault";
			this.Button_TrademeColourCurrentQuestionsDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourCurrentQuestionsDefault.TabIndex = 11;
			this.Button_TrademeColourCurrentQuestionsDefault.Text = "Default";
			this.Button_TrademeColourCurrentQuestionsDefault.UseVisualStyleBackColor = true;
			this.Button_TrademeColourCurrentQuestionsDefault.Click += new System.EventHandler(this.Button_TrademeColourCurrentQuestionsDefault_Click);
			// 
			// CheckBox_TrademeColourSoldAddress
			// 
			this.CheckBox_TrademeColourSoldAddress.Location = new System.Drawing.Point(10, 112);
			this.CheckBox_TrademeColourSoldAddress.Name = "CheckBox_TrademeColourSoldAddress";
			this.CheckBox_TrademeColourSoldAddress.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_TrademeColourSoldAddress.TabIndex = 12;
			this.CheckBox_TrademeColourSoldAddress.Text = "Sold: address given";
			this.CheckBox_TrademeColourSoldAddress.UseVisualStyleBackColor = true;
			this.CheckBox_TrademeColourSoldAddress.CheckedChanged += new System.EventHandler(this.CheckBox_TrademeColourSoldAddress_CheckedChanged);
			// 
			// TextBox_TrademeColourSoldAddress
			// 
			this.TextBox_TrademeColourSoldAddress.Location = new System.Drawing.Point(166, 110);
			this.TextBox_TrademeColourSoldAddress.Name = "TextBox_TrademeColourSoldAddress";
			this.TextBox_TrademeColourSoldAddress.ReadOnly = true;
			this.TextBox_TrademeColourSoldAddress.Size = new System.Drawing.Size(60, 20);
			this.TextBox_TrademeColourSoldAddress.TabIndex = 13;
			this.TextBox_TrademeColourSoldAddress.TabStop = false;
			// 
			// Button_TrademeColourSoldAddress
			// 
			this.Button_TrademeColourSoldAddress.Location = new System.Drawing.Point(232, 110);
			this.Button_TrademeColourSoldAddress.Name = "Button_TrademeColourSoldAddress";
			this.Button_TrademeColourSoldAddress.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourSoldAddress.TabIndex = 14;
			this.Button_TrademeColourSoldAddress.Text = "Colour...";
			this.Button_TrademeColourSoldAddress.UseVisualStyleBackColor = true;
			this.Button_TrademeColourSoldAddress.Click += new System.EventHandler(this.Button_TrademeColourSoldAddress_Click);
			// 
			// Button_TrademeColourSoldAddressDefault
			// 
			this.Button_TrademeColourSoldAddressDefault.Location = new System.Drawing.Point(313, 110);
			this.Button_TrademeColourSoldAddressDefault.Name = "Button_TrademeColourSoldAddressDefault";
			this.Button_TrademeColourSoldAddressDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourSoldAddressDefault.TabIndex = 15;
			this.Button_TrademeColourSoldAddressDefault.Text = "Default";
			this.Button_TrademeColourSoldAddressDefault.UseVisualStyleBackColor = true;
			this.Button_TrademeColourSoldAddressDefault.Click += new System.EventHandler(this.Button_TrademeColourSoldAddressDefault_Click);
			// 
			// CheckBox_TrademeColourSoldFeedback
			// 
			this.CheckBox_TrademeColourSoldFeedback.Location = new System.Drawing.Point(10, 142);
			this.CheckBox_TrademeColourSoldFeedback.Name = "CheckBox_TrademeColourSoldFeedback";
			this.CheckBox_TrademeColourSoldFeedback.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_TrademeColourSoldFeedback.TabIndex = 16;
			this.CheckBox_TrademeColourSoldFeedback.Text = "Sold: feedback placed";
			this.CheckBox_TrademeColourSoldFeedback.UseVisualStyleBackColor = true;
			this.CheckBox_TrademeColourSoldFeedback.CheckedChanged += new System.EventHandler(this.CheckBox_TrademeColourSoldFeedback_CheckedChanged);
			// 
			// TextBox_TrademeColourSoldFeedback
			// 
			this.TextBox_TrademeColourSoldFeedback.Location = new System.Drawing.Point(166, 140);
			this.TextBox_TrademeColourSoldFeedback.Name = "TextBox_TrademeColourSoldFeedback";
			this.TextBox_TrademeColourSoldFeedback.ReadOnly = true;
			this.TextBox_TrademeColourSoldFeedback.Size = new System.Drawing.Size(60, 20);
			this.TextBox_TrademeColourSoldFeedback.TabIndex = 17;
			this.TextBox_TrademeColourSoldFeedback.TabStop = false;
			// 
			// Button_TrademeColourSoldFeedback
			// 
			this.Button_TrademeColourSoldFeedback.Location = new System.Drawing.Point(232, 140);
			this.Button_TrademeColourSoldFeedback.Name = "Button_TrademeColourSoldFeedback";
			this.Button_TrademeColourSoldFeedback.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourSoldFeedback.TabIndex = 18;
			this.Button_TrademeColourSoldFeedback.Text = "Colour...";
			this.Button_TrademeColourSoldFeedback.UseVisualStyleBackColor = true;
			this.Button_TrademeColourSoldFeedback.Click += new System.EventHandler(this.Button_TrademeColourSoldFeedback_Click);
			// 
			// Button_TrademeColourSoldFeedbackDefault
			// 
			this.Button_TrademeColourSoldFeedbackDefault.Location = new System.Drawing.Point(313, 140);
			this.Button_TrademeColourSoldFeedbackDefault.Name = "Button_TrademeColourSoldFeedbackDefault";
			this.Button_TrademeColourSoldFeedbackDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourSoldFeedbackDefault.TabIndex = 19;
			this.Button_TrademeColourSoldFeedbackDefault.Text = "Default";
			this.Button_TrademeColourSoldFeedbackDefault.UseVisualStyleBackColor = true;
			this.Button_TrademeColourSoldFeedbackDefault.Click += new System.EventHandler(this.Button_TrademeColourSoldFeedbackDefault_Click);
			// 
			// CheckBox_TrademeColourUnsoldExpired
			// 
			this.CheckBox_TrademeColourUnsoldExpired.Location = new System.Drawing.Point(10, 172);
			this.CheckBox_TrademeColourUnsoldExpired.Name = "CheckBox_TrademeColourUnsoldExpired";
			this.CheckBox_TrademeColourUnsoldExpired.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_TrademeColourUnsoldExpired.TabIndex = 20;
			this.CheckBox_TrademeColourUnsoldExpired.Text = "Unsold: expired";
			this.CheckBox_TrademeColourUnsoldExpired.UseVisualStyleBackColor = true;
			this.CheckBox_TrademeColourUnsoldExpired.CheckedChanged += new System.EventHandler(this.CheckBox_TrademeColourUnsoldExpired_CheckedChanged);
			// 
			// TextBox_TrademeColourUnsoldExpired
			// 
			this.TextBox_TrademeColourUnsoldExpired.Location = new System.Drawing.Point(166, 170);
			this.TextBox_TrademeColourUnsoldExpired.Name = "TextBox_TrademeColourUnsoldExpired";
			this.TextBox_TrademeColourUnsoldExpired.ReadOnly = true;
			this.TextBox_TrademeColourUnsoldExpired.Size = new System.Drawing.Size(60, 20);
			this.TextBox_TrademeColourUnsoldExpired.TabIndex = 21;
			this.TextBox_TrademeColourUnsoldExpired.TabStop = false;
			// 
			// Button_TrademeColourUnsoldExpired
			// 
			this.Button_TrademeColourUnsoldExpired.Location = new System.Drawing.Point(232, 170);
			this.Button_TrademeColourUnsoldExpired.Name = "Button_TrademeColourUnsoldExpired";
			this.Button_TrademeColourUnsoldExpired.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourUnsoldExpired.TabIndex = 22;
			this.Button_TrademeColourUnsoldExpired.Text = "Colour...";
			this.Button_TrademeColourUnsoldExpired.UseVisualStyleBackColor = true;
			this.Button_TrademeColourUnsoldExpired.Click += new System.EventHandler(this.Button_TrademeColourUnsoldExpired_Click);
			// 
			// Button_TrademeColourUnsoldExpiredDefault
			// 
			this.Button_TrademeColourUnsoldExpiredDefault.Location = new System.Drawing.Point(313, 170);
			this.Button_TrademeColourUnsoldExpiredDefault.Name = "Button_TrademeColourUnsoldExpiredDefault";
			this.Button_TrademeColourUnsoldExpiredDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_TrademeColourUnsoldExpiredDefault.TabIndex = 23;
			this.Button_TrademeColourUnsoldExpiredDefault.Text = "Default";
			this.Button_TrademeColourUnsoldExpiredDefault.UseVisualStyleBackColor = true;
			this.Button_TrademeColourUnsoldExpiredDefault.Click += new System.EventHandler(this.Button_TrademeColourUnsoldExpiredDefault_Click);
			// 
			// tabPageWebShop
			// 
			this.tabPageWebShop.Controls.Add(this.CheckBox_WebShopEnable);
			this.tabPageWebShop.Controls.Add(this.Panel_WebshopEnabled);
			this.tabPageWebShop.Location = new System.Drawing.Point(4, 22);
			this.tabPageWebShop.Name = "tabPageWebShop";
			this.tabPageWebShop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageWebShop.Size = new System.Drawing.Size(552, 474);
			this.tabPageWebShop.TabIndex = 11;
			this.tabPageWebShop.Text = "Webshop";
			this.tabPageWebShop.UseVisualStyleBackColor = true;
			// 
			// CheckBox_WebShopEnable
			// 
			this.CheckBox_WebShopEnable.AutoSize = true;
			this.CheckBox_WebShopEnable.Location = new System.Drawing.Point(8, 10);
			this.CheckBox_WebShopEnable.Name = "CheckBox_WebShopEnable";
			this.CheckBox_WebShopEnable.Size = new System.Drawing.Size(124, 17);
			this.CheckBox_WebShopEnable.TabIndex = 0;
			this.CheckBox_WebShopEnable.Text = "Enable the webshop";
			this.CheckBox_WebShopEnable.UseVisualStyleBackColor = true;
			this.CheckBox_WebShopEnable.CheckedChanged += new System.EventHandler(this.CheckBox_WebShopEnable_CheckedChanged);
			// 
			// Panel_WebshopEnabled
			// 
			this.Panel_WebshopEnabled.Controls.Add(this.GroupBox_WebShop);
			this.Panel_WebshopEnabled.Controls.Add(this.GroupBox_WebShop2);
			this.Panel_WebshopEnabled.Controls.Add(this.groupBox25);
			this.Panel_WebshopEnabled.Controls.Add(this.groupBox26);
			this.Panel_WebshopEnabled.Controls.Add(this.groupBox27);
			this.Panel_WebshopEnabled.Controls.Add(this.groupBox28);
			this.Panel_WebshopEnabled.Enabled = false;
			this.Panel_WebshopEnabled.Location = new System.Drawing.Point(8, 34);
			this.Panel_WebshopEnabled.Name = "Panel_WebshopEnabled";
			this.Panel_WebshopEnabled.Size = new System.Drawing.Size(450, 773);
			this.Panel_WebshopEnabled.TabIndex = 1;
			// 
			// GroupBox_WebShop
			// 
			this.GroupBox_WebShop.Controls.Add(this.label31);
			this.GroupBox_WebShop.Controls.Add(this.TextBox_WebShopName);
			this.GroupBox_WebShop.Controls.Add(this.label32);
			this.GroupBox_WebShop.Controls.Add(this.TextBox_WebShopAdminLoginURL);
			this.GroupBox_WebShop.Controls.Add(this.label33);
			this.GroupBox_WebShop.Controls.Add(this.TextBox_WebshopAdminUsername);
			this.GroupBox_WebShop.Controls.Add(this.label34);
			this.GroupBox_WebShop.Controls.Add(this.TextBox_WebshopAdminPassword);
			this.GroupBox_WebShop.Controls.Add(this.label35);
			this.GroupBox_WebShop.Controls.Add(this.TextBox_WebShopPreviewCSSFile);
			this.GroupBox_WebShop.Location = new System.Drawing.Point(0, 0);
			this.GroupBox_WebShop.Name = "GroupBox_WebShop";
			this.GroupBox_WebShop.Size = new System.Drawing.Size(450, 158);
			this.GroupBox_WebShop.TabIndex = 0;
			this.GroupBox_WebShop.Text = "Webshop";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(10, 23);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(34, 13);
			this.label31.TabIndex = 0;
			this.label31.Text = "Name:";
			// 
			// TextBox_WebShopName
			// 
			this.TextBox_WebShopName.Location = new System.Drawing.Point(138, 20);
			this.TextBox_WebShopName.Name = "TextBox_WebShopName";
			this.TextBox_WebShopName.Size = new System.Drawing.Size(300, 20);
			this.TextBox_WebShopName.TabIndex = 1;
			this.TextBox_WebShopName.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(10, 50);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(95, 13);
			this.label32.TabIndex = 2;
			this.label32.Text = "Admin login URL:";
			// 
			// TextBox_WebShopAdminLoginURL
			// 
			this.TextBox_WebShopAdminLoginURL.Location = new System.Drawing.Point(140, 47);
			this.TextBox_WebShopAdminLoginURL.Name = "TextBox_WebShopAdminLoginURL";
			this.TextBox_WebShopAdminLoginURL.Size = new System.Drawing.Size(300, 20);
			this.TextBox_WebShopAdminLoginURL.TabIndex = 3;
			this.TextBox_WebShopAdminLoginURL.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(10, 77);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(90, 13);
			this.label33.TabIndex = 4;
			this.label33.Text = "Admin username:";
			// 
			// TextBox_WebshopAdminUsername
			// 
			this.TextBox_WebshopAdminUsername.Location = new System.Drawing.Point(137, 74);
			this.TextBox_WebshopAdminUsername.Name = "TextBox_WebshopAdminUsername";
			this.TextBox_WebshopAdminUsername.Size = new System.Drawing.Size(150, 20);
			this.TextBox_WebshopAdminUsername.TabIndex = 5;
			this.TextBox_WebshopAdminUsername.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(10, 104);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(90, 13);
			this.label34.TabIndex = 6;
			this.label34.Text = "Admin password:";
			// 
			// TextBox_WebshopAdminPassword
			// 
			this.TextBox_WebshopAdminPassword.Location = new System.Drawing.Point(137, 101);
			this.TextBox_WebshopAdminPassword.Name = "TextBox_WebshopAdminPassword";
			this.TextBox_WebshopAdminPassword.Size = new System.Drawing.Size(150, 20);
			this.TextBox_WebshopAdminPassword.TabIndex = 7;
			this.TextBox_WebshopAdminPassword.UseSystemPasswordChar = true;
			this.TextBox_WebshopAdminPassword.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(10, 131);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(118, 13);
			this.label35.TabIndex = 8;
			this.label35.Text = "Preview style sheet:";
			// 
			// TextBox_WebShopPreviewCSSFile
			// 
			this.TextBox_WebShopPreviewCSSFile.Location = new System.Drawing.Point(148, 128);
			this.TextBox_WebShopPreviewCSSFile.Name = "TextBox_WebShopPreviewCSSFile";
			this.TextBox_WebShopPreviewCSSFile.Size = new System.Drawing.Size(290, 20);
			this.TextBox_WebShopPreviewCSSFile.TabIndex = 9;
			this.TextBox_WebShopPreviewCSSFile.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// GroupBox_WebShop2
			// 
			this.GroupBox_WebShop2.Controls.Add(this.label36);
			this.GroupBox_WebShop2.Controls.Add(this.TextBox_WebShopOscomServer);
			this.GroupBox_WebShop2.Controls.Add(this.label37);
			this.GroupBox_WebShop2.Controls.Add(this.TextBox_WebShopOscomName);
			this.GroupBox_WebShop2.Controls.Add(this.label38);
			this.GroupBox_WebShop2.Controls.Add(this.TextBox_WebShopOscomUsername);
			this.GroupBox_WebShop2.Controls.Add(this.label39);
			this.GroupBox_WebShop2.Controls.Add(this.TextBox_WebShopOscomPassword);
			this.GroupBox_WebShop2.Location = new System.Drawing.Point(0, 165);
			this.GroupBox_WebShop2.Name = "GroupBox_WebShop2";
			this.GroupBox_WebShop2.Size = new System.Drawing.Size(450, 131);
			this.GroupBox_WebShop2.TabIndex = 1;
			this.GroupBox_WebShop2.Text = "Webshop database (MySQL)";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(10, 23);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(45, 13);
			this.label36.TabIndex = 0;
			this.label36.Text = "Server:";
			// 
			// TextBox_WebShopOscomServer
			// 
			this.TextBox_WebShopOscomServer.Location = new System.Drawing.Point(88, 20);
			this.TextBox_WebShopOscomServer.Name = "TextBox_WebShopOscomServer";
			this.TextBox_WebShopOscomServer.Size = new System.Drawing.Size(200, 20);
			this.TextBox_WebShopOscomServer.TabIndex = 1;
			this.TextBox_WebShopOscomServer.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(10, 50);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(56, 13);
			this.label37.TabIndex = 2;
			this.label37.Text = "Database:";
			// 
			// TextBox_WebShopOscomName
			// 
			this.TextBox_WebShopOscomName.Location = new System.Drawing.Point(86, 47);
			this.TextBox_WebShopOscomName.Name = "TextBox_WebShopOscomName";
			this.TextBox_WebShopOscomName.Size = new System.Drawing.Size(200, 20);
			this.TextBox_WebShopOscomName.TabIndex = 3;
			this.TextBox_WebShopOscomName.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(10, 77);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(56, 13);
			this.label38.TabIndex = 4;
			this.label38.Text = "Username:";
			// 
			// TextBox_WebShopOscomUsername
			// 
			this.TextBox_WebShopOscomUsername.Location = new System.Drawing.Point(85, 74);
			this.TextBox_WebShopOscomUsername.Name = "TextBox_WebShopOscomUsername";
			this.TextBox_WebShopOscomUsername.Size = new System.Drawing.Size(200, 20);
			this.TextBox_WebShopOscomUsername.TabIndex = 5;
			this.TextBox_WebShopOscomUsername.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(10, 104);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(56, 13);
			this.label39.TabIndex = 6;
			this.label39.Text = "Password:";
			// 
			// TextBox_WebShopOscomPassword
			// 
			this.TextBox_WebShopOscomPassword.Location = new System.Drawing.Point(86, 101);
			this.TextBox_WebShopOscomPassword.Name = "TextBox_WebShopOscomPassword";
			this.TextBox_WebShopOscomPassword.Size = new System.Drawing.Size(200, 20);
			this.TextBox_WebShopOscomPassword.TabIndex = 7;
			this.TextBox_WebShopOscomPassword.UseSystemPasswordChar = true;
			this.TextBox_WebShopOscomPassword.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// groupBox25
			// 
			this.groupBox25.Controls.Add(this.label40);
			this.groupBox25.Controls.Add(this.TextBox_WebshopOrderDays);
			this.groupBox25.Controls.Add(this.label41);
			this.groupBox25.Controls.Add(this.label42);
			this.groupBox25.Controls.Add(this.TextBox_WebshopCustomerDays);
			this.groupBox25.Controls.Add(this.label43);
			this.groupBox25.Controls.Add(this.CheckBox_WebshopUpdate);
			this.groupBox25.Controls.Add(this.TextBox_WebshopInterval);
			this.groupBox25.Controls.Add(this.label44);
			this.groupBox25.Location = new System.Drawing.Point(0, 303);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(450, 104);
			this.groupBox25.TabIndex = 2;
			this.groupBox25.Text = "Downloading";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(10, 23);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(179, 13);
			this.label40.TabIndex = 0;
			this.label40.Text = "Download the orders of the last";
			// 
			// TextBox_WebshopOrderDays
			// 
			this.TextBox_WebshopOrderDays.Location = new System.Drawing.Point(205, 20);
			this.TextBox_WebshopOrderDays.Name = "TextBox_WebshopOrderDays";
			this.TextBox_WebshopOrderDays.Size = new System.Drawing.Size(40, 20);
			this.TextBox_WebshopOrderDays.TabIndex = 1;
			this.TextBox_WebshopOrderDays.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_WebshopOrderDays.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(251, 23);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(28, 13);
			this.label41.TabIndex = 2;
			this.label41.Text = "days";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(10, 50);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(196, 13);
			this.label42.TabIndex = 3;
			this.label42.Text = "Download the customers of the last";
			// 
			// TextBox_WebshopCustomerDays
			// 
			this.TextBox_WebshopCustomerDays.Location = new System.Drawing.Point(212, 47);
			this.TextBox_WebshopCustomerDays.Name = "TextBox_WebshopCustomerDays";
			this.TextBox_WebshopCustomerDays.Size = new System.Drawing.Size(40, 20);
			this.TextBox_WebshopCustomerDays.TabIndex = 4;
			this.TextBox_WebshopCustomerDays.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_WebshopCustomerDays.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(258, 50);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(28, 13);
			this.label43.TabIndex = 5;
			this.label43.Text = "days";
			// 
			// CheckBox_WebshopUpdate
			// 
			this.CheckBox_WebshopUpdate.Location = new System.Drawing.Point(10, 76);
			this.CheckBox_WebshopUpdate.Name = "CheckBox_WebshopUpdate";
			this.CheckBox_WebshopUpdate.Size = new System.Drawing.Size(180, 17);
			this.CheckBox_WebshopUpdate.TabIndex = 6;
			this.CheckBox_WebshopUpdate.Text = "Update from the webshop every";
			this.CheckBox_WebshopUpdate.UseVisualStyleBackColor = true;
			this.CheckBox_WebshopUpdate.CheckedChanged += new System.EventHandler(this.CheckBox_WebshopUpdate_CheckedChanged);
			// 
			// TextBox_WebshopInterval
			// 
			this.TextBox_WebshopInterval.Enabled = false;
			this.TextBox_WebshopInterval.Location = new System.Drawing.Point(196, 74);
			this.TextBox_WebshopInterval.Name = "TextBox_WebshopInterval";
			this.TextBox_WebshopInterval.Size = new System.Drawing.Size(40, 20);
			this.TextBox_WebshopInterval.TabIndex = 7;
			this.TextBox_WebshopInterval.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_WebshopInterval.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(242, 77);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(45, 13);
			this.label44.TabIndex = 8;
			this.label44.Text = "minutes";
			// 
			// groupBox26
			// 
			this.groupBox26.Controls.Add(this.CheckBox_WebShopManageProductQuantities);
			this.groupBox26.Controls.Add(this.Panel_WebshopProductQuantities);
			this.groupBox26.Controls.Add(this.CheckBox_WebshopProductSlaveLocal);
			this.groupBox26.Location = new System.Drawing.Point(0, 414);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new System.Drawing.Size(450, 129);
			this.groupBox26.TabIndex = 3;
			this.groupBox26.Text = "Product quantities";
			// 
			// CheckBox_WebShopManageProductQuantities
			// 
			this.CheckBox_WebShopManageProductQuantities.AutoSize = true;
			this.CheckBox_WebShopManageProductQuantities.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_WebShopManageProductQuantities.Name = "CheckBox_WebShopManageProductQuantities";
			this.CheckBox_WebShopManageProductQuantities.Size = new System.Drawing.Size(270, 17);
			this.CheckBox_WebShopManageProductQuantities.TabIndex = 0;
			this.CheckBox_WebShopManageProductQuantities.Text = "Manage the product quantities of the webshop";
			this.CheckBox_WebShopManageProductQuantities.UseVisualStyleBackColor = true;
			this.CheckBox_WebShopManageProductQuantities.CheckedChanged += new System.EventHandler(this.CheckBox_WebShopManageProductQuantities_CheckedChanged);
			// 
			// Panel_WebshopProductQuantities
			// 
			this.Panel_WebshopProductQuantities.Controls.Add(this.RadioButton_WebshopProductMinute);
			this.Panel_WebshopProductQuantities.Controls.Add(this.TextBox_WebshopProductMinute);
			this.Panel_WebshopProductQuantities.Controls.Add(this.label45);
			this.Panel_WebshopProductQuantities.Controls.Add(this.RadioButton_WebshopProductDay);
			this.Panel_WebshopProductQuantities.Controls.Add(this.DateTimePicker_WebshopProductDay);
			this.Panel_WebshopProductQuantities.Enabled = false;
			this.Panel_WebshopProductQuantities.Location = new System.Drawing.Point(30, 46);
			this.Panel_WebshopProductQuantities.Name = "Panel_WebshopProductQuantities";
			this.Panel_WebshopProductQuantities.Size = new System.Drawing.Size(300, 47);
			this.Panel_WebshopProductQuantities.TabIndex = 1;
			// 
			// RadioButton_WebshopProductMinute
			// 
			this.RadioButton_WebshopProductMinute.Location = new System.Drawing.Point(0, 2);
			this.RadioButton_WebshopProductMinute.Name = "RadioButton_WebshopProductMinute";
			this.RadioButton_WebshopProductMinute.Size = new System.Drawing.Size(60, 17);
			this.RadioButton_WebshopProductMinute.TabIndex = 0;
			this.RadioButton_WebshopProductMinute.Text = "Every";
			this.RadioButton_WebshopProductMinute.UseVisualStyleBackColor = true;
			this.RadioButton_WebshopProductMinute.CheckedChanged += new System.EventHandler(this.RadioButton_WebshopProductMinute_CheckedChanged);
			// 
			// TextBox_WebshopProductMinute
			// 
			this.TextBox_WebshopProductMinute.Location = new System.Drawing.Point(66, 0);
			this.TextBox_WebshopProductMinute.Name = "TextBox_WebshopProductMinute";
			this.TextBox_WebshopProductMinute.Size = new System.Drawing.Size(40, 20);
			this.TextBox_WebshopProductMinute.TabIndex = 1;
			this.TextBox_WebshopProductMinute.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_WebshopProductMinute.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(112, 3);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(45, 13);
			this.label45.TabIndex = 2;
			this.label45.Text = "minutes";
			// 
			// RadioButton_WebshopProductDay
			// 
			this.RadioButton_WebshopProductDay.Location = new System.Drawing.Point(0, 29);
			this.RadioButton_WebshopProductDay.Name = "RadioButton_WebshopProductDay";
			this.RadioButton_WebshopProductDay.Size = new System.Drawing.Size(60, 17);
			this.RadioButton_WebshopProductDay.TabIndex = 3;
			this.RadioButton_WebshopProductDay.Text = "Daily at";
			this.RadioButton_WebshopProductDay.UseVisualStyleBackColor = true;
			this.RadioButton_WebshopProductDay.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// DateTimePicker_WebshopProductDay
			// 
			this.DateTimePicker_WebshopProductDay.Enabled = false;
			this.DateTimePicker_WebshopProductDay.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.DateTimePicker_WebshopProductDay.Location = new System.Drawing.Point(66, 27);
			this.DateTimePicker_WebshopProductDay.Name = "DateTimePicker_WebshopProductDay";
			this.DateTimePicker_WebshopProductDay.Size = new System.Drawing.Size(90, 20);
			this.DateTimePicker_WebshopProductDay.TabIndex = 4;
			this.DateTimePicker_WebshopProductDay.ValueChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// CheckBox_WebshopProductSlaveLocal
			// 
			this.CheckBox_WebshopProductSlaveLocal.AutoSize = true;
			this.CheckBox_WebshopProductSlaveLocal.Location = new System.Drawing.Point(10, 102);
			this.CheckBox_WebshopProductSlaveLocal.Name = "CheckBox_WebshopProductSlaveLocal";
			this.CheckBox_WebshopProductSlaveLocal.Size = new System.Drawing.Size(220, 17);
			this.CheckBox_WebshopProductSlaveLocal.TabIndex = 2;
			this.CheckBox_WebshopProductSlaveLocal.Text = "Local quantities follow the webshop";
			this.CheckBox_WebshopProductSlaveLocal.UseVisualStyleBackColor = true;
			this.CheckBox_WebshopProductSlaveLocal.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// groupBox27
			// 
			this.groupBox27.Controls.Add(this.CheckBox_WebshopUpdateOrderStatus);
			this.groupBox27.Controls.Add(this.CheckBox_WebshopSetSaleStatus);
			this.groupBox27.Controls.Add(this.Panel_WebshopOrderStatus);
			this.groupBox27.Location = new System.Drawing.Point(0, 550);
			this.groupBox27.Name = "groupBox27";
			this.groupBox27.Size = new System.Drawing.Size(450, 103);
			this.groupBox27.TabIndex = 4;
			this.groupBox27.Text = "Order status";
			// 
			// CheckBox_WebshopUpdateOrderStatus
			// 
			this.CheckBox_WebshopUpdateOrderStatus.AutoSize = true;
			this.CheckBox_WebshopUpdateOrderStatus.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_WebshopUpdateOrderStatus.Name = "CheckBox_WebshopUpdateOrderStatus";
			this.CheckBox_WebshopUpdateOrderStatus.Size = new System.Drawing.Size(315, 17);
			this.CheckBox_WebshopUpdateOrderStatus.TabIndex = 0;
			this.CheckBox_WebshopUpdateOrderStatus.Text = "Update the order status when the sale status changes";
			this.CheckBox_WebshopUpdateOrderStatus.UseVisualStyleBackColor = true;
			this.CheckBox_WebshopUpdateOrderStatus.CheckedChanged += new System.EventHandler(this.CheckBox_WebshopUpdateOrderStatus_CheckedChanged);
			// 
			// CheckBox_WebshopSetSaleStatus
			// 
			this.CheckBox_WebshopSetSaleStatus.AutoSize = true;
			this.CheckBox_WebshopSetSaleStatus.Location = new System.Drawing.Point(10, 48);
			this.CheckBox_WebshopSetSaleStatus.Name = "CheckBox_WebshopSetSaleStatus";
			this.CheckBox_WebshopSetSaleStatus.Size = new System.Drawing.Size(253, 17);
			this.CheckBox_WebshopSetSaleStatus.TabIndex = 1;
			this.CheckBox_WebshopSetSaleStatus.Text = "Set the sale status from the order status";
			this.CheckBox_WebshopSetSaleStatus.UseVisualStyleBackColor = true;
			this.CheckBox_WebshopSetSaleStatus.CheckedChanged += new System.EventHandler(this.CheckBox_WebshopUpdateOrderStatus_CheckedChanged);
			// 
			// Panel_WebshopOrderStatus
			// 
			this.Panel_WebshopOrderStatus.Controls.Add(this.label46);
			this.Panel_WebshopOrderStatus.Controls.Add(this.ComboBox_WebshopSaleStatus);
			this.Panel_WebshopOrderStatus.Controls.Add(this.label47);
			this.Panel_WebshopOrderStatus.Controls.Add(this.ComboBox_WebshopOrderStatus);
			this.Panel_WebshopOrderStatus.Enabled = false;
			this.Panel_WebshopOrderStatus.Location = new System.Drawing.Point(30, 72);
			this.Panel_WebshopOrderStatus.Name = "Panel_WebshopOrderStatus";
			this.Panel_WebshopOrderStatus.Size = new System.Drawing.Size(410, 21);
			this.Panel_WebshopOrderStatus.TabIndex = 2;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(0, 3);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(73, 13);
			this.label46.TabIndex = 0;
			this.label46.Text = "Sale status:";
			// 
			// ComboBox_WebshopSaleStatus
			// 
			this.ComboBox_WebshopSaleStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_WebshopSaleStatus.FormattingEnabled = true;
			this.ComboBox_WebshopSaleStatus.Items.AddRange(new object[] {
				"Pending",
				"Funds Received",
				"Shipped",
				"Complete",
				"Cancelled"});
			this.ComboBox_WebshopSaleStatus.Location = new System.Drawing.Point(79, 0);
			this.ComboBox_WebshopSaleStatus.Name = "ComboBox_WebshopSaleStatus";
			this.ComboBox_WebshopSaleStatus.Size = new System.Drawing.Size(120, 21);
			this.ComboBox_WebshopSaleStatus.TabIndex = 1;
			this.ComboBox_WebshopSaleStatus.SelectedIndexChanged += new System.EventHandler(this.ComboBox_WebshopSaleStatus_SelectedIndexChanged);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(205, 3);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(78, 13);
			this.label47.TabIndex = 2;
			this.label47.Text = "Order status:";
			// 
			// ComboBox_WebshopOrderStatus
			// 
			this.ComboBox_WebshopOrderStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_WebshopOrderStatus.FormattingEnabled = true;
			this.ComboBox_WebshopOrderStatus.Location = new System.Drawing.Point(289, 0);
			this.ComboBox_WebshopOrderStatus.Name = "ComboBox_WebshopOrderStatus";
			this.ComboBox_WebshopOrderStatus.Size = new System.Drawing.Size(120, 21);
			this.ComboBox_WebshopOrderStatus.TabIndex = 3;
			this.ComboBox_WebshopOrderStatus.SelectedIndexChanged += new System.EventHandler(this.ComboBox_WebshopOrderStatus_SelectedIndexChanged);
			// 
			// groupBox28
			// 
			this.groupBox28.Controls.Add(this.CheckBox_WebshopColourPending);
			this.groupBox28.Controls.Add(this.TextBox_WebshopColourPending);
			this.groupBox28.Controls.Add(this.Button_WebshopColourPending);
			this.groupBox28.Controls.Add(this.Button_WebshopColourPendingDefault);
			this.groupBox28.Controls.Add(this.CheckBox_WebshopColourProcessing);
			this.groupBox28.Controls.Add(this.TextBox_WebshopColourProcessing);
			this.groupBox28.Controls.Add(this.Button_WebshopColourProcessing);
			this.groupBox28.Controls.Add(this.Button_WebshopColourProcessingDefault);
			this.groupBox28.Controls.Add(this.CheckBox_WebshopColourDelivered);
			this.groupBox28.Controls.Add(this.TextBox_WebshopColourDelivered);
			this.groupBox28.Controls.Add(this.Button_WebshopColourDelivered);
			this.groupBox28.Controls.Add(this.Button_WebshopColourDeliveredDefault);
			this.groupBox28.Location = new System.Drawing.Point(0, 660);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(450, 113);
			this.groupBox28.TabIndex = 5;
			this.groupBox28.Text = "Colours in the webshop tables";
			// 
			// CheckBox_WebshopColourPending
			// 
			this.CheckBox_WebshopColourPending.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_WebshopColourPending.Name = "CheckBox_WebshopColourPending";
			this.CheckBox_WebshopColourPending.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_WebshopColourPending.TabIndex = 0;
			this.CheckBox_WebshopColourPending.Text = "Pending";
			this.CheckBox_WebshopColourPending.UseVisualStyleBackColor = true;
			this.CheckBox_WebshopColourPending.CheckedChanged += new System.EventHandler(this.CheckBox_WebshopColourPending_CheckedChanged);
			// 
			// TextBox_WebshopColourPending
			// 
			this.TextBox_WebshopColourPending.Location = new System.Drawing.Point(166, 20);
			this.TextBox_WebshopColourPending.Name = "TextBox_WebshopColourPending";
			this.TextBox_WebshopColourPending.ReadOnly = true;
			this.TextBox_WebshopColourPending.Size = new System.Drawing.Size(60, 20);
			this.TextBox_WebshopColourPending.TabIndex = 1;
			this.TextBox_WebshopColourPending.TabStop = false;
			// 
			// Button_WebshopColourPending
			// 
			this.Button_WebshopColourPending.Location = new System.Drawing.Point(232, 20);
			this.Button_WebshopColourPending.Name = "Button_WebshopColourPending";
			this.Button_WebshopColourPending.Size = new System.Drawing.Size(75, 23);
			this.Button_WebshopColourPending.TabIndex = 2;
			this.Button_WebshopColourPending.Text = "Colour...";
			this.Button_WebshopColourPending.UseVisualStyleBackColor = true;
			this.Button_WebshopColourPending.Click += new System.EventHandler(this.Button_WebshopColourPending_Click);
			// 
			// Button_WebshopColourPendingDefault
			// 
			this.Button_WebshopColourPendingDefault.Location = new System.Drawing.Point(313, 20);
			this.Button_WebshopColourPendingDefault.Name = "Button_WebshopColourPendingDefault";
			this.Button_WebshopColourPendingDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_WebshopColourPendingDefault.TabIndex = 3;
			this.Button_WebshopColourPendingDefault.Text = "Default";
			this.Button_WebshopColourPendingDefault.UseVisualStyleBackColor = true;
			this.Button_WebshopColourPendingDefault.Click += new System.EventHandler(this.Button_WebshopColourPendingDefault_Click);
			// 
			// CheckBox_WebshopColourProcessing
			// 
			this.CheckBox_WebshopColourProcessing.Location = new System.Drawing.Point(10, 52);
			this.CheckBox_WebshopColourProcessing.Name = "CheckBox_WebshopColourProcessing";
			this.CheckBox_WebshopColourProcessing.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_WebshopColourProcessing.TabIndex = 4;
			this.CheckBox_WebshopColourProcessing.Text = "Processing";
			this.CheckBox_WebshopColourProcessing.UseVisualStyleBackColor = true;
			this.CheckBox_WebshopColourProcessing.CheckedChanged += new System.EventHandler(this.CheckBox_WebshopColourProcessing_CheckedChanged);
			// 
			// TextBox_WebshopColourProcessing
			// 
			this.TextBox_WebshopColourProcessing.Location = new System.Drawing.Point(166, 50);
			this.TextBox_WebshopColourProcessing.Name = "TextBox_WebshopColourProcessing";
			this.TextBox_WebshopColourProcessing.ReadOnly = true;
			this.TextBox_WebshopColourProcessing.Size = new System.Drawing.Size(60, 20);
			this.TextBox_WebshopColourProcessing.TabIndex = 5;
			this.TextBox_WebshopColourProcessing.TabStop = false;
			// 
			// Button_WebshopColourProcessing
			// 
			this.Button_WebshopColourProcessing.Location = new System.Drawing.Point(232, 50);
			this.Button_WebshopColourProcessing.Name = "Button_WebshopColourProcessing";
			this.Button_WebshopColourProcessing.Size = new System.Drawing.Size(75, 23);
			this.Button_WebshopColourProcessing.TabIndex = 6;
			this.Button_WebshopColourProcessing.Text = "Colour...";
			this.Button_WebshopColourProcessing.UseVisualStyleBackColor = true;
			this.Button_WebshopColourProcessing.Click += new System.EventHandler(this.Button_WebshopColourProcessing_Click);
			// 
			// Button_WebshopColourProcessingDefault
			// 
			this.Button_WebshopColourProcessingDefault.Location = new System.Drawing.Point(313, 50);
			this.Button_WebshopColourProcessingDefault.Name = "Button_WebshopColourProcessingDefault";
			this.Button_WebshopColourProcessingDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_WebshopColourProcessingDefault.TabIndex = 7;
			this.Button_WebshopColourProcessingDefault.Text = "Default";
			this.Button_WebshopColourProcessingDefault.UseVisualStyleBackColor = true;
			this.Button_WebshopColourProcessingDefault.Click += new System.EventHandler(this.Button_WebshopColourProcessingDefault_Click);
			// 
			// CheckBox_WebshopColourDelivered
			// 
			this.CheckBox_WebshopColourDelivered.Location = new System.Drawing.Point(10, 82);
			this.CheckBox_WebshopColourDelivered.Name = "CheckBox_WebshopColourDelivered";
			this.CheckBox_WebshopColourDelivered.Size = new System.Drawing.Size(150, 17);
			this.CheckBox_WebshopColourDelivered.TabIndex = 8;
			this.CheckBox_WebshopColourDelivered.Text = "Delivered";
			this.CheckBox_WebshopColourDelivered.UseVisualStyleBackColor = true;
			this.CheckBox_WebshopColourDelivered.CheckedChanged += new System.EventHandler(this.CheckBox_WebshopColourDelivered_CheckedChanged);
			// 
			// TextBox_WebshopColourDelivered
			// 
			this.TextBox_WebshopColourDelivered.Location = new System.Drawing.Point(166, 80);
			this.TextBox_WebshopColourDelivered.Name = "TextBox_WebshopColourDelivered";
			this.TextBox_WebshopColourDelivered.ReadOnly = true;
			this.TextBox_WebshopColourDelivered.Size = new System.Drawing.Size(60, 20);
			this.TextBox_WebshopColourDelivered.TabIndex = 9;
			this.TextBox_WebshopColourDelivered.TabStop = false;
			// 
			// Button_WebshopColourDelivered
			// 
			this.Button_WebshopColourDelivered.Location = new System.Drawing.Point(232, 80);
			this.Button_WebshopColourDelivered.Name = "Button_WebshopColourDelivered";
			this.Button_WebshopColourDelivered.Size = new System.Drawing.Size(75, 23);
			this.Button_WebshopColourDelivered.TabIndex = 10;
			this.Button_WebshopColourDelivered.Text = "Colour...";
			this.Button_WebshopColourDelivered.UseVisualStyleBackColor = true;
			this.Button_WebshopColourDelivered.Click += new System.EventHandler(this.Button_WebshopColourDelivered_Click);
			// 
			// Button_WebshopColourDeliveredDefault
			// 
			this.Button_WebshopColourDeliveredDefault.Location = new System.Drawing.Point(313, 80);
			this.Button_WebshopColourDeliveredDefault.Name = "Button_WebshopColourDeliveredDefault";
			this.Button_WebshopColourDeliveredDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_WebshopColourDeliveredDefault.TabIndex = 11;
			this.Button_WebshopColourDeliveredDefault.Text = "Default";
			this.Button_WebshopColourDeliveredDefault.UseVisualStyleBackColor = true;
			this.Button_WebshopColourDeliveredDefault.Click += new System.EventHandler(this.Button_WebshopColourDeliveredDefault_Click);
			// 
			// tabPageShippingMethods
			// 
			this.tabPageShippingMethods.Controls.Add(this.groupBox29);
			this.tabPageShippingMethods.Location = new System.Drawing.Point(4, 22);
			this.tabPageShippingMethods.Name = "tabPageShippingMethods";
			this.tabPageShippingMethods.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageShippingMethods.Size = new System.Drawing.Size(552, 474);
			this.tabPageShippingMethods.TabIndex = 12;
			this.tabPageShippingMethods.Text = "Shipping Methods";
			this.tabPageShippingMethods.UseVisualStyleBackColor = true;
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.ListBox_ShippingMethods);
			this.groupBox29.Controls.Add(this.Button_AddShippingMethod);
			this.groupBox29.Controls.Add(this.Button_DeleteShippingMethod);
			this.groupBox29.Controls.Add(this.label48);
			this.groupBox29.Controls.Add(this.TextBox_ShippingMethodLabel);
			this.groupBox29.Controls.Add(this.label49);
			this.groupBox29.Controls.Add(this.ComboBox_ShippingMethodEmailTemplate);
			this.groupBox29.Controls.Add(this.label50);
			this.groupBox29.Controls.Add(this.TextBox_ShippingMethodTrackingURL);
			this.groupBox29.Controls.Add(this.label51);
			this.groupBox29.Controls.Add(this.TextBox_ShippingMethodTrackingPrefix);
			this.groupBox29.Controls.Add(this.label52);
			this.groupBox29.Controls.Add(this.TextBox_ShippingMethodDeliveredTerm);
			this.groupBox29.Controls.Add(this.label53);
			this.groupBox29.Controls.Add(this.TextBox_ShippingMethodWebshopSearchText);
			this.groupBox29.Controls.Add(this.label54);
			this.groupBox29.Controls.Add(this.TextBox_ShippingMethodMYOBField);
			this.groupBox29.Controls.Add(this.RadioButton_ShippingMethodDefault);
			this.groupBox29.Location = new System.Drawing.Point(8, 8);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(450, 400);
			this.groupBox29.TabIndex = 0;
			this.groupBox29.Text = "Shipping methods";
			// 
			// ListBox_ShippingMethods
			// 
			this.ListBox_ShippingMethods.FormattingEnabled = true;
			this.ListBox_ShippingMethods.Location = new System.Drawing.Point(10, 20);
			this.ListBox_ShippingMethods.Name = "ListBox_ShippingMethods";
			this.ListBox_ShippingMethods.Size = new System.Drawing.Size(160, 212);
			this.ListBox_ShippingMethods.TabIndex = 0;
			this.ListBox_ShippingMethods.SelectedIndexChanged += new System.EventHandler(this.ListBox_ShippingMethods_SelectedIndexChanged);
			// 
			// Button_AddShippingMethod
			// 
			this.Button_AddShippingMethod.Location = new System.Drawing.Point(10, 239);
			this.Button_AddShippingMethod.Name = "Button_AddShippingMethod";
			this.Button_AddShippingMethod.Size = new System.Drawing.Size(77, 23);
			this.Button_AddShippingMethod.TabIndex = 1;
			this.Button_AddShippingMethod.Text = "Add";
			this.Button_AddShippingMethod.UseVisualStyleBackColor = true;
			this.Button_AddShippingMethod.Click += new System.EventHandler(this.Button_AddShippingMethod_Click);
			// 
			// Button_DeleteShippingMethod
			// 
			this.Button_DeleteShippingMethod.Location = new System.Drawing.Point(93, 239);
			this.Button_DeleteShippingMethod.Name = "Button_DeleteShippingMethod";
			this.Button_DeleteShippingMethod.Size = new System.Drawing.Size(77, 23);
			this.Button_DeleteShippingMethod.TabIndex = 2;
			this.Button_DeleteShippingMethod.Text = "Delete";
			this.Button_DeleteShippingMethod.UseVisualStyleBackColor = true;
			this.Button_DeleteShippingMethod.Click += new System.EventHandler(this.Button_DeleteShippingMethod_Click);
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(182, 23);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(39, 13);
			this.label48.TabIndex = 3;
			this.label48.Text = "Label:";
			// 
			// TextBox_ShippingMethodLabel
			// 
			this.TextBox_ShippingMethodLabel.Enabled = false;
			this.TextBox_ShippingMethodLabel.Location = new System.Drawing.Point(182, 43);
			this.TextBox_ShippingMethodLabel.Name = "TextBox_ShippingMethodLabel";
			this.TextBox_ShippingMethodLabel.Size = new System.Drawing.Size(250, 20);
			this.TextBox_ShippingMethodLabel.TabIndex = 4;
			this.TextBox_ShippingMethodLabel.TextChanged += new System.EventHandler(this.TextBox_ShippingMethodLabel_TextChanged);
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(182, 73);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(190, 13);
			this.label49.TabIndex = 5;
			this.label49.Text = "Email template sent when shipped:";
			// 
			// ComboBox_ShippingMethodEmailTemplate
			// 
			this.ComboBox_ShippingMethodEmailTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_ShippingMethodEmailTemplate.Enabled = false;
			this.ComboBox_ShippingMethodEmailTemplate.FormattingEnabled = true;
			this.ComboBox_ShippingMethodEmailTemplate.Location = new System.Drawing.Point(182, 93);
			this.ComboBox_ShippingMethodEmailTemplate.Name = "ComboBox_ShippingMethodEmailTemplate";
			this.ComboBox_ShippingMethodEmailTemplate.Size = new System.Drawing.Size(250, 21);
			this.ComboBox_ShippingMethodEmailTemplate.TabIndex = 6;
			this.ComboBox_ShippingMethodEmailTemplate.SelectedIndexChanged += new System.EventHandler(this.ComboBox_ShippingMethodEmailTemplate_SelectedIndexChanged);
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(182, 124);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(78, 13);
			this.label50.TabIndex = 7;
			this.label50.Text = "Tracking URL:";
			// 
			// TextBox_ShippingMethodTrackingURL
			// 
			this.TextBox_ShippingMethodTrackingURL.Enabled = false;
			this.TextBox_ShippingMethodTrackingURL.Location = new System.Drawing.Point(182, 144);
			this.TextBox_ShippingMethodTrackingURL.Name = "TextBox_ShippingMethodTrackingURL";
			this.TextBox_ShippingMethodTrackingURL.Size = new System.Drawing.Size(250, 20);
			this.TextBox_ShippingMethodTrackingURL.TabIndex = 8;
			this.TextBox_ShippingMethodTrackingURL.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(182, 174);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(146, 13);
			this.label51.TabIndex = 9;
			this.label51.Text = "Tracking number prefixes:";
			// 
			// TextBox_ShippingMethodTrackingPrefix
			// 
			this.TextBox_ShippingMethodTrackingPrefix.Enabled = false;
			this.TextBox_ShippingMethodTrackingPrefix.Location = new System.Drawing.Point(182, 194);
			this.TextBox_ShippingMethodTrackingPrefix.Name = "TextBox_ShippingMethodTrackingPrefix";
			this.TextBox_ShippingMethodTrackingPrefix.Size = new System.Drawing.Size(250, 20);
			this.TextBox_ShippingMethodTrackingPrefix.TabIndex = 10;
			this.TextBox_ShippingMethodTrackingPrefix.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(182, 224);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(129, 13);
			this.label52.TabIndex = 11;
			this.label52.Text = "Delivered search term:";
			// 
			// TextBox_ShippingMethodDeliveredTerm
			// 
			this.TextBox_ShippingMethodDeliveredTerm.Enabled = false;
			this.TextBox_ShippingMethodDeliveredTerm.Location = new System.Drawing.Point(182, 244);
			this.TextBox_ShippingMethodDeliveredTerm.Name = "TextBox_ShippingMethodDeliveredTerm";
			this.TextBox_ShippingMethodDeliveredTerm.Size = new System.Drawing.Size(250, 20);
			this.TextBox_ShippingMethodDeliveredTerm.TabIndex = 12;
			this.TextBox_ShippingMethodDeliveredTerm.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(182, 274);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(118, 13);
			this.label53.TabIndex = 13;
			this.label53.Text = "Webshop search text:";
			// 
			// TextBox_ShippingMethodWebshopSearchText
			// 
			this.TextBox_ShippingMethodWebshopSearchText.Enabled = false;
			this.TextBox_ShippingMethodWebshopSearchText.Location = new System.Drawing.Point(182, 294);
			this.TextBox_ShippingMethodWebshopSearchText.Name = "TextBox_ShippingMethodWebshopSearchText";
			this.TextBox_ShippingMethodWebshopSearchText.Size = new System.Drawing.Size(250, 20);
			this.TextBox_ShippingMethodWebshopSearchText.TabIndex = 14;
			this.TextBox_ShippingMethodWebshopSearchText.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(182, 324);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(118, 13);
			this.label54.TabIndex = 15;
			this.label54.Text = "MYOB ship via field:";
			// 
			// TextBox_ShippingMethodMYOBField
			// 
			this.TextBox_ShippingMethodMYOBField.Enabled = false;
			this.TextBox_ShippingMethodMYOBField.Location = new System.Drawing.Point(182, 344);
			this.TextBox_ShippingMethodMYOBField.Name = "TextBox_ShippingMethodMYOBField";
			this.TextBox_ShippingMethodMYOBField.Size = new System.Drawing.Size(250, 20);
			this.TextBox_ShippingMethodMYOBField.TabIndex = 16;
			this.TextBox_ShippingMethodMYOBField.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// RadioButton_ShippingMethodDefault
			// 
			this.RadioButton_ShippingMethodDefault.AutoSize = true;
			this.RadioButton_ShippingMethodDefault.Enabled = false;
			this.RadioButton_ShippingMethodDefault.Location = new System.Drawing.Point(182, 373);
			this.RadioButton_ShippingMethodDefault.Name = "RadioButton_ShippingMethodDefault";
			this.RadioButton_ShippingMethodDefault.Size = new System.Drawing.Size(152, 17);
			this.RadioButton_ShippingMethodDefault.TabIndex = 17;
			this.RadioButton_ShippingMethodDefault.Text = "Default shipping method";
			this.RadioButton_ShippingMethodDefault.UseVisualStyleBackColor = true;
			this.RadioButton_ShippingMethodDefault.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// tabPageLabels
			// 
			this.tabPageLabels.Controls.Add(this.groupBox31);
			this.tabPageLabels.Controls.Add(this.groupBox32);
			this.tabPageLabels.Controls.Add(this.groupBox34);
			this.tabPageLabels.Location = new System.Drawing.Point(4, 22);
			this.tabPageLabels.Name = "tabPageLabels";
			this.tabPageLabels.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLabels.Size = new System.Drawing.Size(552, 474);
			this.tabPageLabels.TabIndex = 13;
			this.tabPageLabels.Text = "Shipping Labels";
			this.tabPageLabels.UseVisualStyleBackColor = true;
			// 
			// groupBox31
			// 
			this.groupBox31.Controls.Add(this.RadioButton_30Labels);
			this.groupBox31.Controls.Add(this.RadioButton_24Labels);
			this.groupBox31.Controls.Add(this.RadioButton_16Labels);
			this.groupBox31.Controls.Add(this.RadioButton_1Label);
			this.groupBox31.Controls.Add(this.CheckBox_LabelReversePrinting);
			this.groupBox31.Controls.Add(this.label55);
			this.groupBox31.Controls.Add(this.TextBox_LabelPos);
			this.groupBox31.Controls.Add(this.GroupBox_Label);
			this.groupBox31.Location = new System.Drawing.Point(8, 8);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Size = new System.Drawing.Size(450, 180);
			this.groupBox31.TabIndex = 0;
			this.groupBox31.Text = "Label sheet";
			// 
			// RadioButton_30Labels
			// 
			this.RadioButton_30Labels.AutoSize = true;
			this.RadioButton_30Labels.Location = new System.Drawing.Point(10, 22);
			this.RadioButton_30Labels.Name = "RadioButton_30Labels";
			this.RadioButton_30Labels.Size = new System.Drawing.Size(124, 17);
			this.RadioButton_30Labels.TabIndex = 0;
			this.RadioButton_30Labels.Text = "30 labels (3 x 10)";
			this.RadioButton_30Labels.UseVisualStyleBackColor = true;
			this.RadioButton_30Labels.CheckedChanged += new System.EventHandler(this.LabelCheck_Changed);
			// 
			// RadioButton_24Labels
			// 
			this.RadioButton_24Labels.AutoSize = true;
			this.RadioButton_24Labels.Location = new System.Drawing.Point(10, 48);
			this.RadioButton_24Labels.Name = "RadioButton_24Labels";
			this.RadioButton_24Labels.Size = new System.Drawing.Size(119, 17);
			this.RadioButton_24Labels.TabIndex = 1;
			this.RadioButton_24Labels.Text = "24 labels (3 x 8)";
			this.RadioButton_24Labels.UseVisualStyleBackColor = true;
			this.RadioButton_24Labels.CheckedChanged += new System.EventHandler(this.LabelCheck_Changed);
			// 
			// RadioButton_16Labels
			// 
			this.RadioButton_16Labels.AutoSize = true;
			this.RadioButton_16Labels.Location = new System.Drawing.Point(10, 74);
			this.RadioButton_16Labels.Name = "RadioButton_16Labels";
			this.RadioButton_16Labels.Size = new System.Drawing.Size(119, 17);
			this.RadioButton_16Labels.TabIndex = 2;
			this.RadioButton_16Labels.Text = "16 labels (2 x 8)";
			this.RadioButton_16Labels.UseVisualStyleBackColor = true;
			this.RadioButton_16Labels.CheckedChanged += new System.EventHandler(this.LabelCheck_Changed);
			// 
			// RadioButton_1Label
			// 
			this.RadioButton_1Label.AutoSize = true;
			this.RadioButton_1Label.Location = new System.Drawing.Point(10, 100);
			this.RadioButton_1Label.Name = "RadioButton_1Label";
			this.RadioButton_1Label.Size = new System.Drawing.Size(63, 17);
			this.RadioButton_1Label.TabIndex = 3;
			this.RadioButton_1Label.Text = "1 label";
			this.RadioButton_1Label.UseVisualStyleBackColor = true;
			this.RadioButton_1Label.CheckedChanged += new System.EventHandler(this.LabelCheck_Changed);
			// 
			// CheckBox_LabelReversePrinting
			// 
			this.CheckBox_LabelReversePrinting.AutoSize = true;
			this.CheckBox_LabelReversePrinting.Location = new System.Drawing.Point(10, 126);
			this.CheckBox_LabelReversePrinting.Name = "CheckBox_LabelReversePrinting";
			this.CheckBox_LabelReversePrinting.Size = new System.Drawing.Size(96, 17);
			this.CheckBox_LabelReversePrinting.TabIndex = 4;
			this.CheckBox_LabelReversePrinting.Text = "Reverse order";
			this.CheckBox_LabelReversePrinting.UseVisualStyleBackColor = true;
			this.CheckBox_LabelReversePrinting.CheckedChanged += new System.EventHandler(this.CheckBox_LabelReversePrinting_CheckedChanged);
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(10, 153);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(90, 13);
			this.label55.TabIndex = 5;
			this.label55.Text = "Start at label:";
			// 
			// TextBox_LabelPos
			// 
			this.TextBox_LabelPos.Location = new System.Drawing.Point(106, 150);
			this.TextBox_LabelPos.Name = "TextBox_LabelPos";
			this.TextBox_LabelPos.Size = new System.Drawing.Size(40, 20);
			this.TextBox_LabelPos.TabIndex = 6;
			this.TextBox_LabelPos.TextChanged += new System.EventHandler(this.TextBox_LabelPos_TextChanged);
			this.TextBox_LabelPos.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// GroupBox_Label
			// 
			this.GroupBox_Label.Controls.Add(this.PictureBox_Labels);
			this.GroupBox_Label.Location = new System.Drawing.Point(156, 20);
			this.GroupBox_Label.Name = "GroupBox_Label";
			this.GroupBox_Label.Size = new System.Drawing.Size(280, 118);
			this.GroupBox_Label.TabIndex = 7;
			this.GroupBox_Label.Text = "Sheet";
			// 
			// PictureBox_Labels
			// 
			this.PictureBox_Labels.BackColor = System.Drawing.Color.White;
			this.PictureBox_Labels.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PictureBox_Labels.Location = new System.Drawing.Point(10, 20);
			this.PictureBox_Labels.Name = "PictureBox_Labels";
			this.PictureBox_Labels.Size = new System.Drawing.Size(260, 98);
			this.PictureBox_Labels.TabStop = false;
			this.PictureBox_Labels.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Labels_Paint);
			this.PictureBox_Labels.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_Labels_MouseMove);
			this.PictureBox_Labels.MouseLeave += new System.EventHandler(this.PictureBox_Labels_MouseLeave);
			this.PictureBox_Labels.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PictureBox_Labels_MouseClick);
			// 
			// groupBox32
			// 
			this.groupBox32.Controls.Add(this.label56);
			this.groupBox32.Controls.Add(this.TextBox_LabelMarginTop);
			this.groupBox32.Controls.Add(this.label57);
			this.groupBox32.Controls.Add(this.TextBox_LabelMarginBottom);
			this.groupBox32.Controls.Add(this.label58);
			this.groupBox32.Controls.Add(this.TextBox_LabelMarginLeft);
			this.groupBox32.Controls.Add(this.label59);
			this.groupBox32.Controls.Add(this.TextBox_LabelMarginRight);
			this.groupBox32.Location = new System.Drawing.Point(8, 195);
			this.groupBox32.Name = "groupBox32";
			this.groupBox32.Size = new System.Drawing.Size(450, 50);
			this.groupBox32.TabIndex = 1;
			this.groupBox32.Text = "Margins (mm)";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(10, 23);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(28, 13);
			this.label56.TabIndex = 0;
			this.label56.Text = "Top:";
			// 
			// TextBox_LabelMarginTop
			// 
			this.TextBox_LabelMarginTop.Location = new System.Drawing.Point(53, 20);
			this.TextBox_LabelMarginTop.Name = "TextBox_LabelMarginTop";
			this.TextBox_LabelMarginTop.Size = new System.Drawing.Size(40, 20);
			this.TextBox_LabelMarginTop.TabIndex = 1;
			this.TextBox_LabelMarginTop.TextChanged += new System.EventHandler(this.LabelMarginChanged);
			this.TextBox_LabelMarginTop.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(99, 23);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(45, 13);
			this.label57.TabIndex = 2;
			this.label57.Text = "Bottom:";
			// 
			// TextBox_LabelMarginBottom
			// 
			this.TextBox_LabelMarginBottom.Location = new System.Drawing.Point(150, 20);
			this.TextBox_LabelMarginBottom.Name = "TextBox_LabelMarginBottom";
			this.TextBox_LabelMarginBottom.Size = new System.Drawing.Size(40, 20);
			this.TextBox_LabelMarginBottom.TabIndex = 3;
			this.TextBox_LabelMarginBottom.TextChanged += new System.EventHandler(this.LabelMarginChanged);
			this.TextBox_LabelMarginBottom.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(196, 23);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(34, 13);
			this.label58.TabIndex = 4;
			this.label58.Text = "Left:";
			// 
			// TextBox_LabelMarginLeft
			// 
			this.TextBox_LabelMarginLeft.Location = new System.Drawing.Point(236, 20);
			this.TextBox_LabelMarginLeft.Name = "TextBox_LabelMarginLeft";
			this.TextBox_LabelMarginLeft.Size = new System.Drawing.Size(40, 20);
			this.TextBox_LabelMarginLeft.TabIndex = 5;
			this.TextBox_LabelMarginLeft.TextChanged += new System.EventHandler(this.LabelMarginChanged);
			this.TextBox_LabelMarginLeft.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(282, 23);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(39, 13);
			this.label59.TabIndex = 6;
			this.label59.Text = "Right:";
			// 
			// TextBox_LabelMarginRight
			// 
			this.TextBox_LabelMarginRight.Location = new System.Drawing.Point(327, 20);
			this.TextBox_LabelMarginRight.Name = "TextBox_LabelMarginRight";
			this.TextBox_LabelMarginRight.Size = new System.Drawing.Size(40, 20);
			this.TextBox_LabelMarginRight.TabIndex = 7;
			this.TextBox_LabelMarginRight.TextChanged += new System.EventHandler(this.LabelMarginChanged);
			this.TextBox_LabelMarginRight.Leave += new System.EventHandler(this.IntTextBox_Leave);
			// 
			// groupBox34
			// 
			this.groupBox34.Controls.Add(this.PictureBox_Label);
			this.groupBox34.Controls.Add(this.label60);
			this.groupBox34.Controls.Add(this.Label_LabelFont);
			this.groupBox34.Controls.Add(this.Button_LabelFont);
			this.groupBox34.Controls.Add(this.label61);
			this.groupBox34.Controls.Add(this.ComboBox_LabelLines);
			this.groupBox34.Location = new System.Drawing.Point(8, 252);
			this.groupBox34.Name = "groupBox34";
			this.groupBox34.Size = new System.Drawing.Size(450, 110);
			this.groupBox34.TabIndex = 2;
			this.groupBox34.Text = "Label text";
			// 
			// PictureBox_Label
			// 
			this.PictureBox_Label.BackColor = System.Drawing.Color.White;
			this.PictureBox_Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox_Label.Location = new System.Drawing.Point(10, 20);
			this.PictureBox_Label.Name = "PictureBox_Label";
			this.PictureBox_Label.Size = new System.Drawing.Size(200, 80);
			this.PictureBox_Label.TabStop = false;
			this.PictureBox_Label.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Label_Paint);
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(216, 23);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(34, 13);
			this.label60.TabIndex = 1;
			this.label60.Text = "Font:";
			// 
			// Label_LabelFont
			// 
			this.Label_LabelFont.Location = new System.Drawing.Point(256, 23);
			this.Label_LabelFont.Name = "Label_LabelFont";
			this.Label_LabelFont.Size = new System.Drawing.Size(180, 13);
			this.Label_LabelFont.TabIndex = 2;
			this.Label_LabelFont.Text = "";
			// 
			// Button_LabelFont
			// 
			this.Button_LabelFont.Location = new System.Drawing.Point(216, 43);
			this.Button_LabelFont.Name = "Button_LabelFont";
			this.Button_LabelFont.Size = new System.Drawing.Size(75, 23);
			this.Button_LabelFont.TabIndex = 3;
			this.Button_LabelFont.Text = "Font...";
			this.Button_LabelFont.UseVisualStyleBackColor = true;
			this.Button_LabelFont.Click += new System.EventHandler(this.Button_LabelFont_Click);
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(216, 76);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(39, 13);
			this.label61.TabIndex = 4;
			this.label61.Text = "Lines:";
			// 
			// ComboBox_LabelLines
			// 
			this.ComboBox_LabelLines.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_LabelLines.FormattingEnabled = true;
			this.ComboBox_LabelLines.Items.AddRange(new object[] {
				"4",
				"5"});
			this.ComboBox_LabelLines.Location = new System.Drawing.Point(261, 73);
			this.ComboBox_LabelLines.Name = "ComboBox_LabelLines";
			this.ComboBox_LabelLines.Size = new System.Drawing.Size(60, 21);
			this.ComboBox_LabelLines.TabIndex = 5;
			this.ComboBox_LabelLines.SelectedIndexChanged += new System.EventHandler(this.ComboBox_LabelLines_SelectedIndexChanged);
			// 
			// tabPageMYOB
			// 
			this.tabPageMYOB.Controls.Add(this.groupBox33);
			this.tabPageMYOB.Controls.Add(this.groupBox35);
			this.tabPageMYOB.Controls.Add(this.groupBox36);
			this.tabPageMYOB.Location = new System.Drawing.Point(4, 22);
			this.tabPageMYOB.Name = "tabPageMYOB";
			this.tabPageMYOB.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMYOB.Size = new System.Drawing.Size(552, 474);
			this.tabPageMYOB.TabIndex = 14;
			this.tabPageMYOB.Text = "MYOB Integration";
			this.tabPageMYOB.UseVisualStyleBackColor = true;
			// 
			// groupBox33
			// 
			this.groupBox33.Controls.Add(this.label62);
			this.groupBox33.Controls.Add(this.TextBox_MYOBFile);
			this.groupBox33.Controls.Add(this.Button_SelectMYOBFile);
			this.groupBox33.Controls.Add(this.label63);
			this.groupBox33.Controls.Add(this.TextBox_MYOBUsername);
			this.groupBox33.Controls.Add(this.label64);
			this.groupBox33.Controls.Add(this.TextBox_MYOBPassword);
			this.groupBox33.Controls.Add(this.CheckBox_MYOBPre2007);
			this.groupBox33.Controls.Add(this.Button_MYOBTestConnection);
			this.groupBox33.Location = new System.Drawing.Point(8, 8);
			this.groupBox33.Name = "groupBox33";
			this.groupBox33.Size = new System.Drawing.Size(450, 137);
			this.groupBox33.TabIndex = 0;
			this.groupBox33.Text = "MYOB data file";
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(10, 23);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(62, 13);
			this.label62.TabIndex = 0;
			this.label62.Text = "Data file:";
			// 
			// TextBox_MYOBFile
			// 
			this.TextBox_MYOBFile.Location = new System.Drawing.Point(83, 20);
			this.TextBox_MYOBFile.Name = "TextBox_MYOBFile";
			this.TextBox_MYOBFile.Size = new System.Drawing.Size(300, 20);
			this.TextBox_MYOBFile.TabIndex = 1;
			this.TextBox_MYOBFile.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Button_SelectMYOBFile
			// 
			this.Button_SelectMYOBFile.Location = new System.Drawing.Point(389, 20);
			this.Button_SelectMYOBFile.Name = "Button_SelectMYOBFile";
			this.Button_SelectMYOBFile.Size = new System.Drawing.Size(30, 23);
			this.Button_SelectMYOBFile.TabIndex = 2;
			this.Button_SelectMYOBFile.Text = "...";
			this.Button_SelectMYOBFile.UseVisualStyleBackColor = true;
			this.Button_SelectMYOBFile.Click += new System.EventHandler(this.Button_SelectMYOBFile_Click);
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(10, 53);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(56, 13);
			this.label63.TabIndex = 3;
			this.label63.Text = "Username:";
			// 
			// TextBox_MYOBUsername
			// 
			this.TextBox_MYOBUsername.Location = new System.Drawing.Point(72, 50);
			this.TextBox_MYOBUsername.Name = "TextBox_MYOBUsername";
			this.TextBox_MYOBUsername.Size = new System.Drawing.Size(150, 20);
			this.TextBox_MYOBUsername.TabIndex = 4;
			this.TextBox_MYOBUsername.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(10, 80);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(56, 13);
			this.label64.TabIndex = 5;
			this.label64.Text = "Password:";
			// 
			// TextBox_MYOBPassword
			// 
			this.TextBox_MYOBPassword.Location = new System.Drawing.Point(73, 77);
			this.TextBox_MYOBPassword.Name = "TextBox_MYOBPassword";
			this.TextBox_MYOBPassword.Size = new System.Drawing.Size(150, 20);
			this.TextBox_MYOBPassword.TabIndex = 6;
			this.TextBox_MYOBPassword.UseSystemPasswordChar = true;
			this.TextBox_MYOBPassword.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// CheckBox_MYOBPre2007
			// 
			this.CheckBox_MYOBPre2007.AutoSize = true;
			this.CheckBox_MYOBPre2007.Location = new System.Drawing.Point(10, 106);
			this.CheckBox_MYOBPre2007.Name = "CheckBox_MYOBPre2007";
			this.CheckBox_MYOBPre2007.Size = new System.Drawing.Size(180, 17);
			this.CheckBox_MYOBPre2007.TabIndex = 7;
			this.CheckBox_MYOBPre2007.Text = "MYOB version older than 2007";
			this.CheckBox_MYOBPre2007.UseVisualStyleBackColor = true;
			this.CheckBox_MYOBPre2007.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// Button_MYOBTestConnection
			// 
			this.Button_MYOBTestConnection.Location = new System.Drawing.Point(196, 104);
			this.Button_MYOBTestConnection.Name = "Button_MYOBTestConnection";
			this.Button_MYOBTestConnection.Size = new System.Drawing.Size(110, 23);
			this.Button_MYOBTestConnection.TabIndex = 8;
			this.Button_MYOBTestConnection.Text = "Test Connection";
			this.Button_MYOBTestConnection.UseVisualStyleBackColor = true;
			this.Button_MYOBTestConnection.Click += new System.EventHandler(this.Button_MYOBTestConnection_Click);
			// 
			// groupBox35
			// 
			this.groupBox35.Controls.Add(this.CheckBox_MYOBExportOrders);
			this.groupBox35.Controls.Add(this.label65);
			this.groupBox35.Controls.Add(this.TextBox_MYOBInvoiceFormat);
			this.groupBox35.Controls.Add(this.Label_MYOBInvoiceFormatExample);
			this.groupBox35.Controls.Add(this.label66);
			this.groupBox35.Controls.Add(this.TextBox_MYOBCardIDFormat);
			this.groupBox35.Controls.Add(this.Label_MYOBCardIDFormatExample);
			this.groupBox35.Controls.Add(this.label67);
			this.groupBox35.Controls.Add(this.TextBox_MYOBCommentFormat);
			this.groupBox35.Controls.Add(this.Label_MYOBCommentFormatExample);
			this.groupBox35.Location = new System.Drawing.Point(8, 152);
			this.groupBox35.Name = "groupBox35";
			this.groupBox35.Size = new System.Drawing.Size(450, 130);
			this.groupBox35.TabIndex = 1;
			this.groupBox35.Text = "Export";
			// 
			// CheckBox_MYOBExportOrders
			// 
			this.CheckBox_MYOBExportOrders.AutoSize = true;
			this.CheckBox_MYOBExportOrders.Location = new System.Drawing.Point(10, 22);
			this.CheckBox_MYOBExportOrders.Name = "CheckBox_MYOBExportOrders";
			this.CheckBox_MYOBExportOrders.Size = new System.Drawing.Size(164, 17);
			this.CheckBox_MYOBExportOrders.TabIndex = 0;
			this.CheckBox_MYOBExportOrders.Text = "Export the orders to MYOB";
			this.CheckBox_MYOBExportOrders.UseVisualStyleBackColor = true;
			this.CheckBox_MYOBExportOrders.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(10, 49);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(129, 13);
			this.label65.TabIndex = 1;
			this.label65.Text = "Invoice number format:";
			// 
			// TextBox_MYOBInvoiceFormat
			// 
			this.TextBox_MYOBInvoiceFormat.Location = new System.Drawing.Point(148, 46);
			this.TextBox_MYOBInvoiceFormat.Name = "TextBox_MYOBInvoiceFormat";
			this.TextBox_MYOBInvoiceFormat.Size = new System.Drawing.Size(150, 20);
			this.TextBox_MYOBInvoiceFormat.TabIndex = 2;
			this.TextBox_MYOBInvoiceFormat.TextChanged += new System.EventHandler(this.TextBox_MYOBInvoiceFormat_TextChanged);
			// 
			// Label_MYOBInvoiceFormatExample
			// 
			this.Label_MYOBInvoiceFormatExample.Location = new System.Drawing.Point(304, 49);
			this.Label_MYOBInvoiceFormatExample.Name = "Label_MYOBInvoiceFormatExample";
			this.Label_MYOBInvoiceFormatExample.Size = new System.Drawing.Size(120, 13);
			this.Label_MYOBInvoiceFormatExample.TabIndex = 3;
			this.Label_MYOBInvoiceFormatExample.Text = "";
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(10, 76);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(90, 13);
			this.label66.TabIndex = 4;
			this.label66.Text = "Card ID format:";
			// 
			// TextBox_MYOBCardIDFormat
			// 
			this.TextBox_MYOBCardIDFormat.Location = new System.Drawing.Point(145, 73);
			this.TextBox_MYOBCardIDFormat.Name = "TextBox_MYOBCardIDFormat";
			this.TextBox_MYOBCardIDFormat.Size = new System.Drawing.Size(150, 20);
			this.TextBox_MYOBCardIDFormat.TabIndex = 5;
			this.TextBox_MYOBCardIDFormat.TextChanged += new System.EventHandler(this.TextBox_MYOBCardIDFormat_TextChanged);
			// 
			// Label_MYOBCardIDFormatExample
			// 
			this.Label_MYOBCardIDFormatExample.Location = new System.Drawing.Point(301, 76);
			this.Label_MYOBCardIDFormatExample.Name = "Label_MYOBCardIDFormatExample";
			this.Label_MYOBCardIDFormatExample.Size = new System.Drawing.Size(120, 13);
			this.Label_MYOBCardIDFormatExample.TabIndex = 6;
			this.Label_MYOBCardIDFormatExample.Text = "";
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(10, 103);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(90, 13);
			this.label67.TabIndex = 7;
			this.label67.Text = "Comment format:";
			// 
			// TextBox_MYOBCommentFormat
			// 
			this.TextBox_MYOBCommentFormat.ContextMenuStrip = this.emailContextMenu;
			this.TextBox_MYOBCommentFormat.Location = new System.Drawing.Point(137, 100);
			this.TextBox_MYOBCommentFormat.Name = "TextBox_MYOBCommentFormat";
			this.TextBox_MYOBCommentFormat.Size = new System.Drawing.Size(150, 20);
			this.TextBox_MYOBCommentFormat.TabIndex = 8;
			this.TextBox_MYOBCommentFormat.TextChanged += new System.EventHandler(this.TextBox_MYOBCommentFormat_TextChanged);
			// 
			// Label_MYOBCommentFormatExample
			// 
			this.Label_MYOBCommentFormatExample.Location = new System.Drawing.Point(293, 103);
			this.Label_MYOBCommentFormatExample.Name = "Label_MYOBCommentFormatExample";
			this.Label_MYOBCommentFormatExample.Size = new System.Drawing.Size(120, 13);
			this.Label_MYOBCommentFormatExample.TabIndex = 9;
			this.Label_MYOBCommentFormatExample.Text = "";
			// 
			// groupBox36
			// 
			this.groupBox36.Controls.Add(this.label68);
			this.groupBox36.Controls.Add(this.TextBox_MYOBGSTCode);
			this.groupBox36.Controls.Add(this.label69);
			this.groupBox36.Controls.Add(this.TextBox_MYOBNonGSTCode);
			this.groupBox36.Location = new System.Drawing.Point(8, 289);
			this.groupBox36.Name = "groupBox36";
			this.groupBox36.Size = new System.Drawing.Size(450, 77);
			this.groupBox36.TabIndex = 2;
			this.groupBox36.Text = "Tax codes";
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(10, 23);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(56, 13);
			this.label68.TabIndex = 0;
			this.label68.Text = "GST code:";
			// 
			// TextBox_MYOBGSTCode
			// 
			this.TextBox_MYOBGSTCode.Location = new System.Drawing.Point(90, 20);
			this.TextBox_MYOBGSTCode.Name = "TextBox_MYOBGSTCode";
			this.TextBox_MYOBGSTCode.Size = new System.Drawing.Size(60, 20);
			this.TextBox_MYOBGSTCode.TabIndex = 1;
			this.TextBox_MYOBGSTCode.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(10, 50);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(78, 13);
			this.label69.TabIndex = 2;
			this.label69.Text = "Non-GST code:";
			// 
			// TextBox_MYOBNonGSTCode
			// 
			this.TextBox_MYOBNonGSTCode.Location = new System.Drawing.Point(94, 47);
			this.TextBox_MYOBNonGSTCode.Name = "TextBox_MYOBNonGSTCode";
			this.TextBox_MYOBNonGSTCode.Size = new System.Drawing.Size(60, 20);
			this.TextBox_MYOBNonGSTCode.TabIndex = 3;
			this.TextBox_MYOBNonGSTCode.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// emailContextMenu
			// 
			this.emailContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.createLinkToolStripMenuItem,
				this.macroToolStripMenuItem,
				this.insertValueToolStripMenuItem});
			this.emailContextMenu.Name = "emailContextMenu";
			this.emailContextMenu.Size = new System.Drawing.Size(140, 70);
			// 
			// createLinkToolStripMenuItem
			// 
			this.createLinkToolStripMenuItem.Name = "createLinkToolStripMenuItem";
			this.createLinkToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.createLinkToolStripMenuItem.Text = "Create Link";
			this.createLinkToolStripMenuItem.Click += new System.EventHandler(this.htmlTextCreateLink_Clicked);
			// 
			// macroToolStripMenuItem
			// 
			this.macroToolStripMenuItem.Name = "macroToolStripMenuItem";
			this.macroToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.macroToolStripMenuItem.Text = "Macro";
			// 
			// insertValueToolStripMenuItem
			// 
			this.insertValueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.saleSourceToolStripMenuItem,
				this.shippingMethodToolStripMenuItem});
			this.insertValueToolStripMenuItem.Name = "insertValueToolStripMenuItem";
			this.insertValueToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.insertValueToolStripMenuItem.Text = "Insert Value";
			// 
			// saleSourceToolStripMenuItem
			// 
			this.saleSourceToolStripMenuItem.Name = "saleSourceToolStripMenuItem";
			this.saleSourceToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.saleSourceToolStripMenuItem.Text = "Sale Source";
			// 
			// shippingMethodToolStripMenuItem
			// 
			this.shippingMethodToolStripMenuItem.Name = "shippingMethodToolStripMenuItem";
			this.shippingMethodToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.shippingMethodToolStripMenuItem.Text = "Shipping Method";
			// 
			// OptionsDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(724, 560);
			this.Controls.Add(this.Panel_Main);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionsDialog_FormClosing);
			this.Load += new System.EventHandler(this.OptionsDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBox_Labels)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox_Label)).EndInit();
			this.emailContextMenu.ResumeLayout(false);
			this.Panel_Main.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabPageColumns.ResumeLayout(false);
			this.tabPageColumns.PerformLayout();
			this.TabControl_Columns.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage10.ResumeLayout(false);
			this.tabPage11.ResumeLayout(false);
			this.tabPage12.ResumeLayout(false);
			this.tabPage9.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.tabPageSounds.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.tabPageDownloading.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabPageEmail.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.tabPageEmailHeader.ResumeLayout(false);
			this.groupBox30.ResumeLayout(false);
			this.groupBox30.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.tabPageSales.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.tabPageCards.ResumeLayout(false);
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.tabPageAuctions.ResumeLayout(false);
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.Panel_MaxFreeListings.ResumeLayout(false);
			this.Panel_MaxFreeListings.PerformLayout();
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.tabPageTrademe.ResumeLayout(false);
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			this.groupBox22.ResumeLayout(false);
			this.groupBox22.PerformLayout();
			this.groupBox23.ResumeLayout(false);
			this.groupBox23.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.tabPageWebShop.ResumeLayout(false);
			this.tabPageWebShop.PerformLayout();
			this.Panel_WebshopEnabled.ResumeLayout(false);
			this.GroupBox_WebShop.ResumeLayout(false);
			this.GroupBox_WebShop.PerformLayout();
			this.GroupBox_WebShop2.ResumeLayout(false);
			this.GroupBox_WebShop2.PerformLayout();
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.groupBox26.ResumeLayout(false);
			this.groupBox26.PerformLayout();
			this.Panel_WebshopProductQuantities.ResumeLayout(false);
			this.Panel_WebshopProductQuantities.PerformLayout();
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			this.Panel_WebshopOrderStatus.ResumeLayout(false);
			this.Panel_WebshopOrderStatus.PerformLayout();
			this.groupBox28.ResumeLayout(false);
			this.tabPageShippingMethods.ResumeLayout(false);
			this.groupBox29.ResumeLayout(false);
			this.groupBox29.PerformLayout();
			this.tabPageLabels.ResumeLayout(false);
			this.groupBox31.ResumeLayout(false);
			this.groupBox31.PerformLayout();
			this.GroupBox_Label.ResumeLayout(false);
			this.groupBox32.ResumeLayout(false);
			this.groupBox32.PerformLayout();
			this.groupBox34.ResumeLayout(false);
			this.groupBox34.PerformLayout();
			this.tabPageMYOB.ResumeLayout(false);
			this.groupBox33.ResumeLayout(false);
			this.groupBox33.PerformLayout();
			this.groupBox35.ResumeLayout(false);
			this.groupBox35.PerformLayout();
			this.groupBox36.ResumeLayout(false);
			this.groupBox36.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
