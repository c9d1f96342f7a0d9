namespace AuctionManager
{
	partial class EditAuctionDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.TabControl_Auction = new System.Windows.Forms.TabControl();
			this.TabPage_Details = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.TextBox_Name = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TextBox_Title = new System.Windows.Forms.TextBox();
			this.Label_TitleCount = new System.Windows.Forms.Label();
			this.CheckBox_Subtitle = new System.Windows.Forms.CheckBox();
			this.TextBox_Subtitle = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Label_DescriptionCount = new System.Windows.Forms.Label();
			this.TextBox_Description = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.TextBox_StartPrice = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TextBox_ReservePrice = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.TextBox_BuyNowPrice = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.NumericUpDown_Duration = new System.Windows.Forms.NumericUpDown();
			this.CheckBox_BrandNew = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.ComboBox_AllowBidsFrom = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.TreeView_Category = new System.Windows.Forms.TreeView();
			this.label10 = new System.Windows.Forms.Label();
			this.TextBox_PartNumber = new System.Windows.Forms.TextBox();
			this.Button_SelectPart = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.NumericUpDown_PartQuantity = new System.Windows.Forms.NumericUpDown();
			this.CheckBox_SellingAllParts = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.ComboBox_Group = new System.Windows.Forms.ComboBox();
			this.TabPage_Shipping = new System.Windows.Forms.TabPage();
			this.label13 = new System.Windows.Forms.Label();
			this.ComboBox_Pickup = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.ComboBox_Shipping = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.CheckedListBox_ShippingOptions = new System.Windows.Forms.CheckedListBox();
			this.GroupBox_Payment = new System.Windows.Forms.GroupBox();
			this.CheckBox_BankDeposit = new System.Windows.Forms.CheckBox();
			this.CheckBox_CreditCard = new System.Windows.Forms.CheckBox();
			this.CheckBox_CashOnPickup = new System.Windows.Forms.CheckBox();
			this.CheckBox_SafeTrader = new System.Windows.Forms.CheckBox();
			this.CheckBox_PaymentOther = new System.Windows.Forms.CheckBox();
			this.TextBox_PaymentOther = new System.Windows.Forms.TextBox();
			this.CheckBox_SendBuyerEmail = new System.Windows.Forms.CheckBox();
			this.GroupBox_Promotions = new System.Windows.Forms.GroupBox();
			this.CheckBox_Gallery = new System.Windows.Forms.CheckBox();
			this.CheckBox_Bold = new System.Windows.Forms.CheckBox();
			this.CheckBox_Feature = new System.Windows.Forms.CheckBox();
			this.CheckBox_Combo = new System.Windows.Forms.CheckBox();
			this.CheckBox_Homepage = new System.Windows.Forms.CheckBox();
			this.TabPage_Relisting = new System.Windows.Forms.TabPage();
			this.CheckBox_FixedPriceEnabled = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.TextBox_FixedPrice = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.ComboBox_FixedPriceDuration = new System.Windows.Forms.ComboBox();
			this.CheckBox_FixedPriceUnsoldOnly = new System.Windows.Forms.CheckBox();
			this.CheckBox_PauseOnMinimum = new System.Windows.Forms.CheckBox();
			this.CheckBox_RelistWhenSold = new System.Windows.Forms.CheckBox();
			this.label18 = new System.Windows.Forms.Label();
			this.NumericUpDown_RelistMaxListings = new System.Windows.Forms.NumericUpDown();
			this.TabPage_Schedule = new System.Windows.Forms.TabPage();
			this.CheckedListBox_Times = new System.Windows.Forms.CheckedListBox();
			this.DateTimePicker_Time = new System.Windows.Forms.DateTimePicker();
			this.ComboBox_Frequency = new System.Windows.Forms.ComboBox();
			this.Button_AddTime = new System.Windows.Forms.Button();
			this.Button_RemoveTime = new System.Windows.Forms.Button();
			this.TabPage_Photos = new System.Windows.Forms.TabPage();
			this.ListBox_Photos = new System.Windows.Forms.ListBox();
			this.PictureBox_Photo = new System.Windows.Forms.PictureBox();
			this.Button_AddPhoto = new System.Windows.Forms.Button();
			this.Button_RemovePhoto = new System.Windows.Forms.Button();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.TabControl_Auction.SuspendLayout();
			this.TabPage_Details.SuspendLayout();
			this.TabPage_Shipping.SuspendLayout();
			this.GroupBox_Payment.SuspendLayout();
			this.GroupBox_Promotions.SuspendLayout();
			this.TabPage_Relisting.SuspendLayout();
			this.TabPage_Schedule.SuspendLayout();
			this.TabPage_Photos.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabControl_Auction
			// 
			this.TabControl_Auction.SelectedIndex = 0;
			this.TabControl_Auction.Location = new System.Drawing.Point(12, 12);
			this.TabControl_Auction.Name = "TabControl_Auction";
			this.TabControl_Auction.Size = new System.Drawing.Size(596, 460);
			this.TabControl_Auction.TabIndex = 0;
			this.TabControl_Auction.Controls.Add(this.TabPage_Details);
			this.TabControl_Auction.Controls.Add(this.TabPage_Shipping);
			this.TabControl_Auction.Controls.Add(this.TabPage_Relisting);
			this.TabControl_Auction.Controls.Add(this.TabPage_Schedule);
			this.TabControl_Auction.Controls.Add(this.TabPage_Photos);
			// 
			// TabPage_Details
			// 
			this.TabPage_Details.Text = "Details";
			this.TabPage_Details.UseVisualStyleBackColor = true;
			this.TabPage_Details.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage_Details.Location = new System.Drawing.Point(4, 22);
			this.TabPage_Details.Name = "TabPage_Details";
			this.TabPage_Details.Size = new System.Drawing.Size(588, 434);
			this.TabPage_Details.TabIndex = 0;
			this.TabPage_Details.Controls.Add(this.ComboBox_Group);
			this.TabPage_Details.Controls.Add(this.label12);
			this.TabPage_Details.Controls.Add(this.CheckBox_SellingAllParts);
			this.TabPage_Details.Controls.Add(this.NumericUpDown_PartQuantity);
			this.TabPage_Details.Controls.Add(this.label11);
			this.TabPage_Details.Controls.Add(this.Button_SelectPart);
			this.TabPage_Details.Controls.Add(this.TextBox_PartNumber);
			this.TabPage_Details.Controls.Add(this.label10);
			this.TabPage_Details.Controls.Add(this.TreeView_Category);
			this.TabPage_Details.Controls.Add(this.label9);
			this.TabPage_Details.Controls.Add(this.ComboBox_AllowBidsFrom);
			this.TabPage_Details.Controls.Add(this.label8);
			this.TabPage_Details.Controls.Add(this.CheckBox_BrandNew);
			this.TabPage_Details.Controls.Add(this.NumericUpDown_Duration);
			this.TabPage_Details.Controls.Add(this.label7);
			this.TabPage_Details.Controls.Add(this.TextBox_BuyNowPrice);
			this.TabPage_Details.Controls.Add(this.label6);
			this.TabPage_Details.Controls.Add(this.TextBox_ReservePrice);
			this.TabPage_Details.Controls.Add(this.label5);
			this.TabPage_Details.Controls.Add(this.TextBox_StartPrice);
			this.TabPage_Details.Controls.Add(this.label4);
			this.TabPage_Details.Controls.Add(this.TextBox_Description);
			this.TabPage_Details.Controls.Add(this.Label_DescriptionCount);
			this.TabPage_Details.Controls.Add(this.label3);
			this.TabPage_Details.Controls.Add(this.TextBox_Subtitle);
			this.TabPage_Details.Controls.Add(this.CheckBox_Subtitle);
			this.TabPage_Details.Controls.Add(this.Label_TitleCount);
			this.TabPage_Details.Controls.Add(this.TextBox_Title);
			this.TabPage_Details.Controls.Add(this.label2);
			this.TabPage_Details.Controls.Add(this.TextBox_Name);
			this.TabPage_Details.Controls.Add(this.label1);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Text = "Name:";
			this.label1.Location = new System.Drawing.Point(8, 11);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			// 
			// TextBox_Name
			// 
			this.TextBox_Name.Tag = "Name";
			this.TextBox_Name.TextChanged += new System.EventHandler(this.Control_Changed);
			this.TextBox_Name.MaxLength = 50;
			this.TextBox_Name.Location = new System.Drawing.Point(110, 8);
			this.TextBox_Name.Name = "TextBox_Name";
			this.TextBox_Name.Size = new System.Drawing.Size(300, 20);
			this.TextBox_Name.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Text = "Title:";
			this.label2.Location = new System.Drawing.Point(8, 37);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			// 
			// TextBox_Title
			// 
			this.TextBox_Title.Tag = "Title";
			this.TextBox_Title.TextChanged += new System.EventHandler(this.Control_Changed);
			this.TextBox_Title.MaxLength = 50;
			this.TextBox_Title.Location = new System.Drawing.Point(110, 34);
			this.TextBox_Title.Name = "TextBox_Title";
			this.TextBox_Title.Size = new System.Drawing.Size(300, 20);
			this.TextBox_Title.TabIndex = 3;
			// 
			// Label_TitleCount
			// 
			this.Label_TitleCount.AutoSize = true;
			this.Label_TitleCount.Text = "0 / 50";
			this.Label_TitleCount.Location = new System.Drawing.Point(416, 37);
			this.Label_TitleCount.Name = "Label_TitleCount";
			this.Label_TitleCount.TabIndex = 4;
			// 
			// CheckBox_Subtitle
			// 
			this.CheckBox_Subtitle.Tag = "SubtitleEnabled";
			this.CheckBox_Subtitle.Text = "Subtitle:";
			this.CheckBox_Subtitle.AutoSize = true;
			this.CheckBox_Subtitle.UseVisualStyleBackColor = true;
			this.CheckBox_Subtitle.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_Subtitle.Location = new System.Drawing.Point(8, 62);
			this.CheckBox_Subtitle.Name = "CheckBox_Subtitle";
			this.CheckBox_Subtitle.TabIndex = 5;
			// 
			// TextBox_Subtitle
			// 
			this.TextBox_Subtitle.Tag = "Subtitle";
			this.TextBox_Subtitle.TextChanged += new System.EventHandler(this.Control_Changed);
			this.TextBox_Subtitle.MaxLength = 50;
			this.TextBox_Subtitle.Location = new System.Drawing.Point(110, 60);
			this.TextBox_Subtitle.Name = "TextBox_Subtitle";
			this.TextBox_Subtitle.Size = new System.Drawing.Size(300, 20);
			this.TextBox_Subtitle.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Text = "Description:";
			this.label3.Location = new System.Drawing.Point(8, 89);
			this.label3.Name = "label3";
			this.label3.TabIndex = 7;
			// 
			// Label_DescriptionCount
			// 
			this.Label_DescriptionCount.AutoSize = true;
			this.Label_DescriptionCount.Text = "0 / 2048";
			this.Label_DescriptionCount.Location = new System.Drawing.Point(8, 105);
			this.Label_DescriptionCount.Name = "Label_DescriptionCount";
			this.Label_DescriptionCount.TabIndex = 8;
			// 
			// TextBox_Description
			// 
			this.TextBox_Description.Tag = "Description";
			this.TextBox_Description.TextChanged += new System.EventHandler(this.Control_Changed);
			this.TextBox_Description.Multiline = true;
			this.TextBox_Description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Description.MaxLength = 2000;
			this.TextBox_Description.Location = new System.Drawing.Point(110, 86);
			this.TextBox_Description.Name = "TextBox_Description";
			this.TextBox_Description.Size = new System.Drawing.Size(470, 110);
			this.TextBox_Description.TabIndex = 9;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Text = "Start Price:";
			this.label4.Location = new System.Drawing.Point(8, 209);
			this.label4.Name = "label4";
			this.label4.TabIndex = 10;
			// 
			// TextBox_StartPrice
			// 
			this.TextBox_StartPrice.Tag = "StartPrice";
			this.TextBox_StartPrice.TextChanged += new System.EventHandler(this.Control_Changed);
			this.TextBox_StartPrice.Location = new System.Drawing.Point(110, 206);
			this.TextBox_StartPrice.Name = "TextBox_StartPrice";
			this.TextBox_StartPrice.Size = new System.Drawing.Size(80, 20);
			this.TextBox_StartPrice.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Text = "Reserve:";
			this.label5.Location = new System.Drawing.Point(200, 209);
			this.label5.Name = "label5";
			this.label5.TabIndex = 12;
			// 
			// TextBox_ReservePrice
			// 
			this.TextBox_ReservePrice.Tag = "ReservePrice";
			this.TextBox_ReservePrice.TextChanged += new System.EventHandler(this.Control_Changed);
			this.TextBox_ReservePrice.Location = new System.Drawing.Point(280, 206);
			this.TextBox_ReservePrice.Name = "TextBox_ReservePrice";
			this.TextBox_ReservePrice.Size = new System.Drawing.Size(80, 20);
			this.TextBox_ReservePrice.TabIndex = 13;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Text = "Buy Now:";
			this.label6.Location = new System.Drawing.Point(370, 209);
			this.label6.Name = "label6";
			this.label6.TabIndex = 14;
			// 
			// TextBox_BuyNowPrice
			// 
			this.TextBox_BuyNowPrice.Tag = "BuyNowPrice";
			this.TextBox_BuyNowPrice.TextChanged += new System.EventHandler(this.Control_Changed);
			this.TextBox_BuyNowPrice.Location = new System.Drawing.Point(450, 206);
			this.TextBox_BuyNowPrice.Name = "TextBox_BuyNowPrice";
			this.TextBox_BuyNowPrice.Size = new System.Drawing.Size(80, 20);
			this.TextBox_BuyNowPrice.TabIndex = 15;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Text = "Duration (days):";
			this.label7.Location = new System.Drawing.Point(8, 235);
			this.label7.Name = "label7";
			this.label7.TabIndex = 16;
			// 
			// NumericUpDown_Duration
			// 
			this.NumericUpDown_Duration.Tag = "Duration";
			this.NumericUpDown_Duration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.NumericUpDown_Duration.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.NumericUpDown_Duration.ValueChanged += new System.EventHandler(this.Control_Changed);
			this.NumericUpDown_Duration.Location = new System.Drawing.Point(110, 232);
			this.NumericUpDown_Duration.Name = "NumericUpDown_Duration";
			this.NumericUpDown_Duration.Size = new System.Drawing.Size(50, 20);
			this.NumericUpDown_Duration.TabIndex = 17;
			// 
			// CheckBox_BrandNew
			// 
			this.CheckBox_BrandNew.Tag = "BrandNew";
			this.CheckBox_BrandNew.Text = "Brand new";
			this.CheckBox_BrandNew.AutoSize = true;
			this.CheckBox_BrandNew.UseVisualStyleBackColor = true;
			this.CheckBox_BrandNew.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_BrandNew.Location = new System.Drawing.Point(200, 233);
			this.CheckBox_BrandNew.Name = "CheckBox_BrandNew";
			this.CheckBox_BrandNew.TabIndex = 18;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Text = "Allow bids from:";
			this.label8.Location = new System.Drawing.Point(300, 235);
			this.label8.Name = "label8";
			this.label8.TabIndex = 19;
			// 
			// ComboBox_AllowBidsFrom
			// 
			this.ComboBox_AllowBidsFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_AllowBidsFrom.FormattingEnabled = true;
			this.ComboBox_AllowBidsFrom.Tag = "AllowBidsFrom";
			this.ComboBox_AllowBidsFrom.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
			this.ComboBox_AllowBidsFrom.Items.AddRange(new object[] { "All members", "Authenticated members" });
			this.ComboBox_AllowBidsFrom.Location = new System.Drawing.Point(400, 232);
			this.ComboBox_AllowBidsFrom.Name = "ComboBox_AllowBidsFrom";
			this.ComboBox_AllowBidsFrom.Size = new System.Drawing.Size(180, 21);
			this.ComboBox_AllowBidsFrom.TabIndex = 20;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Text = "Category:";
			this.label9.Location = new System.Drawing.Point(8, 261);
			this.label9.Name = "label9";
			this.label9.TabIndex = 21;
			// 
			// TreeView_Category
			// 
			this.TreeView_Category.Tag = "Category";
			this.TreeView_Category.HideSelection = false;
			this.TreeView_Category.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Control_Changed);
			this.TreeView_Category.Location = new System.Drawing.Point(110, 258);
			this.TreeView_Category.Name = "TreeView_Category";
			this.TreeView_Category.Size = new System.Drawing.Size(470, 100);
			this.TreeView_Category.TabIndex = 22;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Text = "Part Number:";
			this.label10.Location = new System.Drawing.Point(8, 369);
			this.label10.Name = "label10";
			this.label10.TabIndex = 23;
			// 
			// TextBox_PartNumber
			// 
			this.TextBox_PartNumber.Tag = "PartNumber";
			this.TextBox_PartNumber.TextChanged += new System.EventHandler(this.Control_Changed);
			this.TextBox_PartNumber.Location = new System.Drawing.Point(110, 366);
			this.TextBox_PartNumber.Name = "TextBox_PartNumber";
			this.TextBox_PartNumber.Size = new System.Drawing.Size(200, 20);
			this.TextBox_PartNumber.TabIndex = 24;
			// 
			// Button_SelectPart
			// 
			this.Button_SelectPart.Text = "Select...";
			this.Button_SelectPart.UseVisualStyleBackColor = true;
			this.Button_SelectPart.Click += new System.EventHandler(this.Button_SelectPart_Click);
			this.Button_SelectPart.Location = new System.Drawing.Point(316, 364);
			this.Button_SelectPart.Name = "Button_SelectPart";
			this.Button_SelectPart.Size = new System.Drawing.Size(70, 24);
			this.Button_SelectPart.TabIndex = 25;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Text = "Quantity:";
			this.label11.Location = new System.Drawing.Point(400, 369);
			this.label11.Name = "label11";
			this.label11.TabIndex = 26;
			// 
			// NumericUpDown_PartQuantity
			// 
			this.NumericUpDown_PartQuantity.Tag = "PartQuantity";
			this.NumericUpDown_PartQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.NumericUpDown_PartQuantity.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.NumericUpDown_PartQuantity.ValueChanged += new System.EventHandler(this.Control_Changed);
			this.NumericUpDown_PartQuantity.Location = new System.Drawing.Point(460, 366);
			this.NumericUpDown_PartQuantity.Name = "NumericUpDown_PartQuantity";
			this.NumericUpDown_PartQuantity.Size = new System.Drawing.Size(50, 20);
			this.NumericUpDown_PartQuantity.TabIndex = 27;
			// 
			// CheckBox_SellingAllParts
			// 
			this.CheckBox_SellingAllParts.Tag = "SellingAllParts";
			this.CheckBox_SellingAllParts.Text = "Selling all parts";
			this.CheckBox_SellingAllParts.AutoSize = true;
			this.CheckBox_SellingAllParts.UseVisualStyleBackColor = true;
			this.CheckBox_SellingAllParts.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_SellingAllParts.Location = new System.Drawing.Point(110, 396);
			this.CheckBox_SellingAllParts.Name = "CheckBox_SellingAllParts";
			this.CheckBox_SellingAllParts.TabIndex = 28;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Text = "Group:";
			this.label12.Location = new System.Drawing.Point(300, 397);
			this.label12.Name = "label12";
			this.label12.TabIndex = 29;
			// 
			// ComboBox_Group
			// 
			this.ComboBox_Group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_Group.FormattingEnabled = true;
			this.ComboBox_Group.Tag = "GroupID";
			this.ComboBox_Group.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
			this.ComboBox_Group.Location = new System.Drawing.Point(360, 394);
			this.ComboBox_Group.Name = "ComboBox_Group";
			this.ComboBox_Group.Size = new System.Drawing.Size(220, 21);
			this.ComboBox_Group.TabIndex = 30;
			// 
			// TabPage_Shipping
			// 
			this.TabPage_Shipping.Text = "Shipping and Payment";
			this.TabPage_Shipping.UseVisualStyleBackColor = true;
			this.TabPage_Shipping.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage_Shipping.Location = new System.Drawing.Point(4, 22);
			this.TabPage_Shipping.Name = "TabPage_Shipping";
			this.TabPage_Shipping.Size = new System.Drawing.Size(588, 434);
			this.TabPage_Shipping.TabIndex = 1;
			this.TabPage_Shipping.Controls.Add(this.GroupBox_Promotions);
			this.TabPage_Shipping.Controls.Add(this.CheckBox_SendBuyerEmail);
			this.TabPage_Shipping.Controls.Add(this.GroupBox_Payment);
			this.TabPage_Shipping.Controls.Add(this.CheckedListBox_ShippingOptions);
			this.TabPage_Shipping.Controls.Add(this.label15);
			this.TabPage_Shipping.Controls.Add(this.ComboBox_Shipping);
			this.TabPage_Shipping.Controls.Add(this.label14);
			this.TabPage_Shipping.Controls.Add(this.ComboBox_Pickup);
			this.TabPage_Shipping.Controls.Add(this.label13);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Text = "Pickup:";
			this.label13.Location = new System.Drawing.Point(8, 11);
			this.label13.Name = "label13";
			this.label13.TabIndex = 0;
			// 
			// ComboBox_Pickup
			// 
			this.ComboBox_Pickup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_Pickup.FormattingEnabled = true;
			this.ComboBox_Pickup.Tag = "PickupOption";
			this.ComboBox_Pickup.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
			this.ComboBox_Pickup.Items.AddRange(new object[] { "Allow pickups", "Buyer must pick up", "No pickups" });
			this.ComboBox_Pickup.Location = new System.Drawing.Point(110, 8);
			this.ComboBox_Pickup.Name = "ComboBox_Pickup";
			this.ComboBox_Pickup.Size = new System.Drawing.Size(200, 21);
			this.ComboBox_Pickup.TabIndex = 1;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Text = "Shipping:";
			this.label14.Location = new System.Drawing.Point(8, 38);
			this.label14.Name = "label14";
			this.label14.TabIndex = 2;
			// 
			// ComboBox_Shipping
			// 
			this.ComboBox_Shipping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_Shipping.FormattingEnabled = true;
			this.ComboBox_Shipping.Tag = "ShippingOption";
			this.ComboBox_Shipping.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
			this.ComboBox_Shipping.Items.AddRange(new object[] { "Undecided", "Free shipping", "Shipping options below" });
			this.ComboBox_Shipping.Location = new System.Drawing.Point(110, 35);
			this.ComboBox_Shipping.Name = "ComboBox_Shipping";
			this.ComboBox_Shipping.Size = new System.Drawing.Size(200, 21);
			this.ComboBox_Shipping.TabIndex = 3;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Text = "Shipping options:";
			this.label15.Location = new System.Drawing.Point(8, 65);
			this.label15.Name = "label15";
			this.label15.TabIndex = 4;
			// 
			// CheckedListBox_ShippingOptions
			// 
			this.CheckedListBox_ShippingOptions.CheckOnClick = true;
			this.CheckedListBox_ShippingOptions.FormattingEnabled = true;
			this.CheckedListBox_ShippingOptions.Location = new System.Drawing.Point(110, 62);
			this.CheckedListBox_ShippingOptions.Name = "CheckedListBox_ShippingOptions";
			this.CheckedListBox_ShippingOptions.Size = new System.Drawing.Size(470, 124);
			this.CheckedListBox_ShippingOptions.TabIndex = 5;
			// 
			// GroupBox_Payment
			// 
			this.GroupBox_Payment.Text = "Payment";
			this.GroupBox_Payment.Location = new System.Drawing.Point(8, 194);
			this.GroupBox_Payment.Name = "GroupBox_Payment";
			this.GroupBox_Payment.Size = new System.Drawing.Size(572, 76);
			this.GroupBox_Payment.TabIndex = 6;
			this.GroupBox_Payment.Controls.Add(this.TextBox_PaymentOther);
			this.GroupBox_Payment.Controls.Add(this.CheckBox_PaymentOther);
			this.GroupBox_Payment.Controls.Add(this.CheckBox_SafeTrader);
			this.GroupBox_Payment.Controls.Add(this.CheckBox_CashOnPickup);
			this.GroupBox_Payment.Controls.Add(this.CheckBox_CreditCard);
			this.GroupBox_Payment.Controls.Add(this.CheckBox_BankDeposit);
			// 
			// CheckBox_BankDeposit
			// 
			this.CheckBox_BankDeposit.Tag = "PaymentOptions";
			this.CheckBox_BankDeposit.Text = "Bank deposit";
			this.CheckBox_BankDeposit.AutoSize = true;
			this.CheckBox_BankDeposit.UseVisualStyleBackColor = true;
			this.CheckBox_BankDeposit.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_BankDeposit.Location = new System.Drawing.Point(10, 20);
			this.CheckBox_BankDeposit.Name = "CheckBox_BankDeposit";
			this.CheckBox_BankDeposit.TabIndex = 0;
			// 
			// CheckBox_CreditCard
			// 
			this.CheckBox_CreditCard.Tag = "PaymentOptions";
			this.CheckBox_CreditCard.Text = "Credit card";
			this.CheckBox_CreditCard.AutoSize = true;
			this.CheckBox_CreditCard.UseVisualStyleBackColor = true;
			this.CheckBox_CreditCard.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_CreditCard.Location = new System.Drawing.Point(150, 20);
			this.CheckBox_CreditCard.Name = "CheckBox_CreditCard";
			this.CheckBox_CreditCard.TabIndex = 1;
			// 
			// CheckBox_CashOnPickup
			// 
			this.CheckBox_CashOnPickup.Tag = "PaymentOptions";
			this.CheckBox_CashOnPickup.Text = "Cash on pickup";
			this.CheckBox_CashOnPickup.AutoSize = true;
			this.CheckBox_CashOnPickup.UseVisualStyleBackColor = true;
			this.CheckBox_CashOnPickup.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_CashOnPickup.Location = new System.Drawing.Point(290, 20);
			this.CheckBox_CashOnPickup.Name = "CheckBox_CashOnPickup";
			this.CheckBox_CashOnPickup.TabIndex = 2;
			// 
			// CheckBox_SafeTrader
			// 
			this.CheckBox_SafeTrader.Tag = "PaymentOptions";
			this.CheckBox_SafeTrader.Text = "Safe Trader";
			this.CheckBox_SafeTrader.AutoSize = true;
			this.CheckBox_SafeTrader.UseVisualStyleBackColor = true;
			this.CheckBox_SafeTrader.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_SafeTrader.Location = new System.Drawing.Point(430, 20);
			this.CheckBox_SafeTrader.Name = "CheckBox_SafeTrader";
			this.CheckBox_SafeTrader.TabIndex = 3;
			// 
			// CheckBox_PaymentOther
			// 
			this.CheckBox_PaymentOther.Tag = "PaymentOptions";
			this.CheckBox_PaymentOther.Text = "Other:";
			this.CheckBox_PaymentOther.AutoSize = true;
			this.CheckBox_PaymentOther.UseVisualStyleBackColor = true;
			this.CheckBox_PaymentOther.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_PaymentOther.Location = new System.Drawing.Point(10, 46);
			this.CheckBox_PaymentOther.Name = "CheckBox_PaymentOther";
			this.CheckBox_PaymentOther.TabIndex = 4;
			// 
			// TextBox_PaymentOther
			// 
			this.TextBox_PaymentOther.Tag = "PaymentOther";
			this.TextBox_PaymentOther.TextChanged += new System.EventHandler(this.Control_Changed);
			this.TextBox_PaymentOther.MaxLength = 50;
			this.TextBox_PaymentOther.Location = new System.Drawing.Point(80, 44);
			this.TextBox_PaymentOther.Name = "TextBox_PaymentOther";
			this.TextBox_PaymentOther.Size = new System.Drawing.Size(480, 20);
			this.TextBox_PaymentOther.TabIndex = 5;
			// 
			// CheckBox_SendBuyerEmail
			// 
			this.CheckBox_SendBuyerEmail.Tag = "SendBuyerEmail";
			this.CheckBox_SendBuyerEmail.Text = "Send buyer email";
			this.CheckBox_SendBuyerEmail.AutoSize = true;
			this.CheckBox_SendBuyerEmail.UseVisualStyleBackColor = true;
			this.CheckBox_SendBuyerEmail.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_SendBuyerEmail.Location = new System.Drawing.Point(8, 278);
			this.CheckBox_SendBuyerEmail.Name = "CheckBox_SendBuyerEmail";
			this.CheckBox_SendBuyerEmail.TabIndex = 7;
			// 
			// GroupBox_Promotions
			// 
			this.GroupBox_Promotions.Text = "Promotions";
			this.GroupBox_Promotions.Location = new System.Drawing.Point(8, 304);
			this.GroupBox_Promotions.Name = "GroupBox_Promotions";
			this.GroupBox_Promotions.Size = new System.Drawing.Size(572, 50);
			this.GroupBox_Promotions.TabIndex = 8;
			this.GroupBox_Promotions.Controls.Add(this.CheckBox_Homepage);
			this.GroupBox_Promotions.Controls.Add(this.CheckBox_Combo);
			this.GroupBox_Promotions.Controls.Add(this.CheckBox_Feature);
			this.GroupBox_Promotions.Controls.Add(this.CheckBox_Bold);
			this.GroupBox_Promotions.Controls.Add(this.CheckBox_Gallery);
			// 
			// CheckBox_Gallery
			// 
			this.CheckBox_Gallery.Tag = "Promotions";
			this.CheckBox_Gallery.Text = "Gallery";
			this.CheckBox_Gallery.AutoSize = true;
			this.CheckBox_Gallery.UseVisualStyleBackColor = true;
			this.CheckBox_Gallery.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_Gallery.Location = new System.Drawing.Point(10, 20);
			this.CheckBox_Gallery.Name = "CheckBox_Gallery";
			this.CheckBox_Gallery.TabIndex = 0;
			// 
			// CheckBox_Bold
			// 
			this.CheckBox_Bold.Tag = "Promotions";
			this.CheckBox_Bold.Text = "Bold title";
			this.CheckBox_Bold.AutoSize = true;
			this.CheckBox_Bold.UseVisualStyleBackColor = true;
			this.CheckBox_Bold.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_Bold.Location = new System.Drawing.Point(120, 20);
			this.CheckBox_Bold.Name = "CheckBox_Bold";
			this.CheckBox_Bold.TabIndex = 1;
			// 
			// CheckBox_Feature
			// 
			this.CheckBox_Feature.Tag = "Promotions";
			this.CheckBox_Feature.Text = "Feature";
			this.CheckBox_Feature.AutoSize = true;
			this.CheckBox_Feature.UseVisualStyleBackColor = true;
			this.CheckBox_Feature.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_Feature.Location = new System.Drawing.Point(230, 20);
			this.CheckBox_Feature.Name = "CheckBox_Feature";
			this.CheckBox_Feature.TabIndex = 2;
			// 
			// CheckBox_Combo
			// 
			this.CheckBox_Combo.Tag = "Promotions";
			this.CheckBox_Combo.Text = "Feature combo";
			this.CheckBox_Combo.AutoSize = true;
			this.CheckBox_Combo.UseVisualStyleBackColor = true;
			this.CheckBox_Combo.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_Combo.Location = new System.Drawing.Point(340, 20);
			this.CheckBox_Combo.Name = "CheckBox_Combo";
			this.CheckBox_Combo.TabIndex = 3;
			// 
			// CheckBox_Homepage
			// 
			this.CheckBox_Homepage.Tag = "Promotions";
			this.CheckBox_Homepage.Text = "Homepage";
			this.CheckBox_Homepage.AutoSize = true;
			this.CheckBox_Homepage.UseVisualStyleBackColor = true;
			this.CheckBox_Homepage.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_Homepage.Location = new System.Drawing.Point(470, 20);
			this.CheckBox_Homepage.Name = "CheckBox_Homepage";
			this.CheckBox_Homepage.TabIndex = 4;
			// 
			// TabPage_Relisting
			// 
			this.TabPage_Relisting.Text = "Fixed Price and Relisting";
			this.TabPage_Relisting.UseVisualStyleBackColor = true;
			this.TabPage_Relisting.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage_Relisting.Location = new System.Drawing.Point(4, 22);
			this.TabPage_Relisting.Name = "TabPage_Relisting";
			this.TabPage_Relisting.Size = new System.Drawing.Size(588, 434);
			this.TabPage_Relisting.TabIndex = 2;
			this.TabPage_Relisting.Controls.Add(this.NumericUpDown_RelistMaxListings);
			this.TabPage_Relisting.Controls.Add(this.label18);
			this.TabPage_Relisting.Controls.Add(this.CheckBox_RelistWhenSold);
			this.TabPage_Relisting.Controls.Add(this.CheckBox_PauseOnMinimum);
			this.TabPage_Relisting.Controls.Add(this.CheckBox_FixedPriceUnsoldOnly);
			this.TabPage_Relisting.Controls.Add(this.ComboBox_FixedPriceDuration);
			this.TabPage_Relisting.Controls.Add(this.label17);
			this.TabPage_Relisting.Controls.Add(this.TextBox_FixedPrice);
			this.TabPage_Relisting.Controls.Add(this.label16);
			this.TabPage_Relisting.Controls.Add(this.CheckBox_FixedPriceEnabled);
			// 
			// CheckBox_FixedPriceEnabled
			// 
			this.CheckBox_FixedPriceEnabled.Tag = "FixedPriceEnabled";
			this.CheckBox_FixedPriceEnabled.Text = "Offer a fixed price to the bidders";
			this.CheckBox_FixedPriceEnabled.AutoSize = true;
			this.CheckBox_FixedPriceEnabled.UseVisualStyleBackColor = true;
			this.CheckBox_FixedPriceEnabled.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_FixedPriceEnabled.Location = new System.Drawing.Point(8, 10);
			this.CheckBox_FixedPriceEnabled.Name = "CheckBox_FixedPriceEnabled";
			this.CheckBox_FixedPriceEnabled.TabIndex = 0;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Text = "Fixed price:";
			this.label16.Location = new System.Drawing.Point(28, 37);
			this.label16.Name = "label16";
			this.label16.TabIndex = 1;
			// 
			// TextBox_FixedPrice
			// 
			this.TextBox_FixedPrice.Tag = "FixedPrice";
			this.TextBox_FixedPrice.TextChanged += new System.EventHandler(this.Control_Changed);
			this.TextBox_FixedPrice.Location = new System.Drawing.Point(130, 34);
			this.TextBox_FixedPrice.Name = "TextBox_FixedPrice";
			this.TextBox_FixedPrice.Size = new System.Drawing.Size(80, 20);
			this.TextBox_FixedPrice.TabIndex = 2;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Text = "Duration:";
			this.label17.Location = new System.Drawing.Point(230, 37);
			this.label17.Name = "label17";
			this.label17.TabIndex = 3;
			// 
			// ComboBox_FixedPriceDuration
			// 
			this.ComboBox_FixedPriceDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_FixedPriceDuration.FormattingEnabled = true;
			this.ComboBox_FixedPriceDuration.Tag = "FixedPriceDuration";
			this.ComboBox_FixedPriceDuration.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
			this.ComboBox_FixedPriceDuration.Items.AddRange(new object[] { "1 Day", "3 Days", "7 Days" });
			this.ComboBox_FixedPriceDuration.Location = new System.Drawing.Point(300, 34);
			this.ComboBox_FixedPriceDuration.Name = "ComboBox_FixedPriceDuration";
			this.ComboBox_FixedPriceDuration.Size = new System.Drawing.Size(80, 21);
			this.ComboBox_FixedPriceDuration.TabIndex = 4;
			// 
			// CheckBox_FixedPriceUnsoldOnly
			// 
			this.CheckBox_FixedPriceUnsoldOnly.Tag = "FixedPriceUnsoldOnly";
			this.CheckBox_FixedPriceUnsoldOnly.Text = "Only when the listing is unsold";
			this.CheckBox_FixedPriceUnsoldOnly.AutoSize = true;
			this.CheckBox_FixedPriceUnsoldOnly.UseVisualStyleBackColor = true;
			this.CheckBox_FixedPriceUnsoldOnly.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_FixedPriceUnsoldOnly.Location = new System.Drawing.Point(28, 62);
			this.CheckBox_FixedPriceUnsoldOnly.Name = "CheckBox_FixedPriceUnsoldOnly";
			this.CheckBox_FixedPriceUnsoldOnly.TabIndex = 5;
			// 
			// CheckBox_PauseOnMinimum
			// 
			this.CheckBox_PauseOnMinimum.Tag = "PauseOnMinimum";
			this.CheckBox_PauseOnMinimum.Text = "Pause when the stock is at its minimum";
			this.CheckBox_PauseOnMinimum.AutoSize = true;
			this.CheckBox_PauseOnMinimum.UseVisualStyleBackColor = true;
			this.CheckBox_PauseOnMinimum.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_PauseOnMinimum.Location = new System.Drawing.Point(8, 100);
			this.CheckBox_PauseOnMinimum.Name = "CheckBox_PauseOnMinimum";
			this.CheckBox_PauseOnMinimum.TabIndex = 6;
			// 
			// CheckBox_RelistWhenSold
			// 
			this.CheckBox_RelistWhenSold.Tag = "RelistWhenSold";
			this.CheckBox_RelistWhenSold.Text = "Relist when sold";
			this.CheckBox_RelistWhenSold.AutoSize = true;
			this.CheckBox_RelistWhenSold.UseVisualStyleBackColor = true;
			this.CheckBox_RelistWhenSold.CheckedChanged += new System.EventHandler(this.Control_Changed);
			this.CheckBox_RelistWhenSold.Location = new System.Drawing.Point(8, 126);
			this.CheckBox_RelistWhenSold.Name = "CheckBox_RelistWhenSold";
			this.CheckBox_RelistWhenSold.TabIndex = 7;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Text = "Maximum listings:";
			this.label18.Location = new System.Drawing.Point(8, 155);
			this.label18.Name = "label18";
			this.label18.TabIndex = 8;
			// 
			// NumericUpDown_RelistMaxListings
			// 
			this.NumericUpDown_RelistMaxListings.Tag = "RelistMaxListings";
			this.NumericUpDown_RelistMaxListings.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.NumericUpDown_RelistMaxListings.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.NumericUpDown_RelistMaxListings.ValueChanged += new System.EventHandler(this.Control_Changed);
			this.NumericUpDown_RelistMaxListings.Location = new System.Drawing.Point(130, 152);
			this.NumericUpDown_RelistMaxListings.Name = "NumericUpDown_RelistMaxListings";
			this.NumericUpDown_RelistMaxListings.Size = new System.Drawing.Size(60, 20);
			this.NumericUpDown_RelistMaxListings.TabIndex = 9;
			// 
			// TabPage_Schedule
			// 
			this.TabPage_Schedule.Text = "Schedule";
			this.TabPage_Schedule.UseVisualStyleBackColor = true;
			this.TabPage_Schedule.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage_Schedule.Location = new System.Drawing.Point(4, 22);
			this.TabPage_Schedule.Name = "TabPage_Schedule";
			this.TabPage_Schedule.Size = new System.Drawing.Size(588, 434);
			this.TabPage_Schedule.TabIndex = 3;
			this.TabPage_Schedule.Controls.Add(this.Button_RemoveTime);
			this.TabPage_Schedule.Controls.Add(this.Button_AddTime);
			this.TabPage_Schedule.Controls.Add(this.ComboBox_Frequency);
			this.TabPage_Schedule.Controls.Add(this.DateTimePicker_Time);
			this.TabPage_Schedule.Controls.Add(this.CheckedListBox_Times);
			// 
			// CheckedListBox_Times
			// 
			this.CheckedListBox_Times.FormattingEnabled = true;
			this.CheckedListBox_Times.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_Times_ItemCheck);
			this.CheckedListBox_Times.Location = new System.Drawing.Point(8, 8);
			this.CheckedListBox_Times.Name = "CheckedListBox_Times";
			this.CheckedListBox_Times.Size = new System.Drawing.Size(572, 304);
			this.CheckedListBox_Times.TabIndex = 0;
			// 
			// DateTimePicker_Time
			// 
			this.DateTimePicker_Time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTimePicker_Time.CustomFormat = "ddd d MMM yyyy h:mm tt";
			this.DateTimePicker_Time.Location = new System.Drawing.Point(8, 320);
			this.DateTimePicker_Time.Name = "DateTimePicker_Time";
			this.DateTimePicker_Time.Size = new System.Drawing.Size(200, 20);
			this.DateTimePicker_Time.TabIndex = 1;
			// 
			// ComboBox_Frequency
			// 
			this.ComboBox_Frequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_Frequency.FormattingEnabled = true;
			this.ComboBox_Frequency.Items.AddRange(new object[] { "Once", "Daily", "Weekly" });
			this.ComboBox_Frequency.Location = new System.Drawing.Point(216, 320);
			this.ComboBox_Frequency.Name = "ComboBox_Frequency";
			this.ComboBox_Frequency.Size = new System.Drawing.Size(120, 21);
			this.ComboBox_Frequency.TabIndex = 2;
			// 
			// Button_AddTime
			// 
			this.Button_AddTime.Text = "Add";
			this.Button_AddTime.UseVisualStyleBackColor = true;
			this.Button_AddTime.Click += new System.EventHandler(this.Button_AddTime_Click);
			this.Button_AddTime.Location = new System.Drawing.Point(344, 318);
			this.Button_AddTime.Name = "Button_AddTime";
			this.Button_AddTime.Size = new System.Drawing.Size(80, 24);
			this.Button_AddTime.TabIndex = 3;
			// 
			// Button_RemoveTime
			// 
			this.Button_RemoveTime.Text = "Remove";
			this.Button_RemoveTime.UseVisualStyleBackColor = true;
			this.Button_RemoveTime.Click += new System.EventHandler(this.Button_RemoveTime_Click);
			this.Button_RemoveTime.Location = new System.Drawing.Point(430, 318);
			this.Button_RemoveTime.Name = "Button_RemoveTime";
			this.Button_RemoveTime.Size = new System.Drawing.Size(80, 24);
			this.Button_RemoveTime.TabIndex = 4;
			// 
			// TabPage_Photos
			// 
			this.TabPage_Photos.Text = "Photos";
			this.TabPage_Photos.UseVisualStyleBackColor = true;
			this.TabPage_Photos.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage_Photos.Location = new System.Drawing.Point(4, 22);
			this.TabPage_Photos.Name = "TabPage_Photos";
			this.TabPage_Photos.Size = new System.Drawing.Size(588, 434);
			this.TabPage_Photos.TabIndex = 4;
			this.TabPage_Photos.Controls.Add(this.Button_RemovePhoto);
			this.TabPage_Photos.Controls.Add(this.Button_AddPhoto);
			this.TabPage_Photos.Controls.Add(this.PictureBox_Photo);
			this.TabPage_Photos.Controls.Add(this.ListBox_Photos);
			// 
			// ListBox_Photos
			// 
			this.ListBox_Photos.FormattingEnabled = true;
			this.ListBox_Photos.SelectedIndexChanged += new System.EventHandler(this.ListBox_Photos_SelectedIndexChanged);
			this.ListBox_Photos.Location = new System.Drawing.Point(8, 8);
			this.ListBox_Photos.Name = "ListBox_Photos";
			this.ListBox_Photos.Size = new System.Drawing.Size(200, 355);
			this.ListBox_Photos.TabIndex = 0;
			// 
			// PictureBox_Photo
			// 
			this.PictureBox_Photo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox_Photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBox_Photo.TabStop = false;
			this.PictureBox_Photo.Location = new System.Drawing.Point(216, 8);
			this.PictureBox_Photo.Name = "PictureBox_Photo";
			this.PictureBox_Photo.Size = new System.Drawing.Size(364, 360);
			this.PictureBox_Photo.TabIndex = 1;
			// 
			// Button_AddPhoto
			// 
			this.Button_AddPhoto.Text = "Add Photo...";
			this.Button_AddPhoto.UseVisualStyleBackColor = true;
			this.Button_AddPhoto.Click += new System.EventHandler(this.Button_AddPhoto_Click);
			this.Button_AddPhoto.Location = new System.Drawing.Point(8, 376);
			this.Button_AddPhoto.Name = "Button_AddPhoto";
			this.Button_AddPhoto.Size = new System.Drawing.Size(90, 26);
			this.Button_AddPhoto.TabIndex = 2;
			// 
			// Button_RemovePhoto
			// 
			this.Button_RemovePhoto.Text = "Remove Photo";
			this.Button_RemovePhoto.UseVisualStyleBackColor = true;
			this.Button_RemovePhoto.Click += new System.EventHandler(this.Button_RemovePhoto_Click);
			this.Button_RemovePhoto.Location = new System.Drawing.Point(104, 376);
			this.Button_RemovePhoto.Name = "Button_RemovePhoto";
			this.Button_RemovePhoto.Size = new System.Drawing.Size(90, 26);
			this.Button_RemovePhoto.TabIndex = 3;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "OK";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(422, 482);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 1;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.UseVisualStyleBackColor = true;
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(518, 482);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 2;
			// 
			// EditAuctionDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(620, 520);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.TabControl_Auction);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditAuctionDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Edit Auction";
			this.Load += new System.EventHandler(this.EditAuctionDialog_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditAuctionDialog_FormClosed);
			this.TabControl_Auction.ResumeLayout(false);
			this.TabControl_Auction.PerformLayout();
			this.TabPage_Details.ResumeLayout(false);
			this.TabPage_Details.PerformLayout();
			this.TabPage_Shipping.ResumeLayout(false);
			this.TabPage_Shipping.PerformLayout();
			this.GroupBox_Payment.ResumeLayout(false);
			this.GroupBox_Payment.PerformLayout();
			this.GroupBox_Promotions.ResumeLayout(false);
			this.GroupBox_Promotions.PerformLayout();
			this.TabPage_Relisting.ResumeLayout(false);
			this.TabPage_Relisting.PerformLayout();
			this.TabPage_Schedule.ResumeLayout(false);
			this.TabPage_Schedule.PerformLayout();
			this.TabPage_Photos.ResumeLayout(false);
			this.TabPage_Photos.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TabControl TabControl_Auction;
		private System.Windows.Forms.TabPage TabPage_Details;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TextBox_Name;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TextBox_Title;
		private System.Windows.Forms.Label Label_TitleCount;
		private System.Windows.Forms.CheckBox CheckBox_Subtitle;
		private System.Windows.Forms.TextBox TextBox_Subtitle;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label Label_DescriptionCount;
		private System.Windows.Forms.TextBox TextBox_Description;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TextBox_StartPrice;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TextBox_ReservePrice;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TextBox_BuyNowPrice;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown NumericUpDown_Duration;
		private System.Windows.Forms.CheckBox CheckBox_BrandNew;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox ComboBox_AllowBidsFrom;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TreeView TreeView_Category;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox TextBox_PartNumber;
		private System.Windows.Forms.Button Button_SelectPart;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown NumericUpDown_PartQuantity;
		private System.Windows.Forms.CheckBox CheckBox_SellingAllParts;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox ComboBox_Group;
		private System.Windows.Forms.TabPage TabPage_Shipping;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox ComboBox_Pickup;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox ComboBox_Shipping;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckedListBox CheckedListBox_ShippingOptions;
		private System.Windows.Forms.GroupBox GroupBox_Payment;
		private System.Windows.Forms.CheckBox CheckBox_BankDeposit;
		private System.Windows.Forms.CheckBox CheckBox_CreditCard;
		private System.Windows.Forms.CheckBox CheckBox_CashOnPickup;
		private System.Windows.Forms.CheckBox CheckBox_SafeTrader;
		private System.Windows.Forms.CheckBox CheckBox_PaymentOther;
		private System.Windows.Forms.TextBox TextBox_PaymentOther;
		private System.Windows.Forms.CheckBox CheckBox_SendBuyerEmail;
		private System.Windows.Forms.GroupBox GroupBox_Promotions;
		private System.Windows.Forms.CheckBox CheckBox_Gallery;
		private System.Windows.Forms.CheckBox CheckBox_Bold;
		private System.Windows.Forms.CheckBox CheckBox_Feature;
		private System.Windows.Forms.CheckBox CheckBox_Combo;
		private System.Windows.Forms.CheckBox CheckBox_Homepage;
		private System.Windows.Forms.TabPage TabPage_Relisting;
		private System.Windows.Forms.CheckBox CheckBox_FixedPriceEnabled;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox TextBox_FixedPrice;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox ComboBox_FixedPriceDuration;
		private System.Windows.Forms.CheckBox CheckBox_FixedPriceUnsoldOnly;
		private System.Windows.Forms.CheckBox CheckBox_PauseOnMinimum;
		private System.Windows.Forms.CheckBox CheckBox_RelistWhenSold;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown NumericUpDown_RelistMaxListings;
		private System.Windows.Forms.TabPage TabPage_Schedule;
		private System.Windows.Forms.CheckedListBox CheckedListBox_Times;
		private System.Windows.Forms.DateTimePicker DateTimePicker_Time;
		private System.Windows.Forms.ComboBox ComboBox_Frequency;
		private System.Windows.Forms.Button Button_AddTime;
		private System.Windows.Forms.Button Button_RemoveTime;
		private System.Windows.Forms.TabPage TabPage_Photos;
		private System.Windows.Forms.ListBox ListBox_Photos;
		private System.Windows.Forms.PictureBox PictureBox_Photo;
		private System.Windows.Forms.Button Button_AddPhoto;
		private System.Windows.Forms.Button Button_RemovePhoto;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
	}
}
