/*
 * A modal dialog that walks the user through a batch of new sales one at a time and matches each
 * sale to stock parts, or marks it ignored. A sale is either an auction sale (trademe_sales, with
 * auctions as a parallel array) or a webshop order (webshop_sales, one order line per product).
 * The caller fills the public fields before showing the form. Load sizes the per-sale arrays and
 * pre-matches webshop order lines. Every button or checkbox handler changes index, part_index or
 * the shared arrays, then calls load_details to redraw the whole form. On closing with OK, the
 * user is asked to confirm if some sales will not be created.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AuctionManager
{
	public class NewSalesDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// When non-null, this takes precedence over webshop_sales in every handler. Its rows'
		/// PartNumber column is written by load_details and Button_SelectPart_Click.
		/// </summary>
		public System.Data.DataRow[] trademe_sales;
		public System.Data.DataRow[] webshop_sales;
		public databaseDataSet.StockDataTable stock;
		public databaseDataSet.WebshopCustomersDataTable webshop_customers;
		public databaseDataSet.WebshopOrderProductsDataTable webshop_order_products;
		public databaseDataSet.WebshopProductsDataTable webshop_products;
		/// <summary>
		/// Same length and order as trademe_sales. PartNumber holds a comma-separated list of
		/// candidate part numbers, and SellingAllParts decides whether that whole list is stored as
		/// the sale's part.
		/// </summary>
		public System.Data.DataRow[] auctions;
		/// <summary>
		/// One flag per sale. NewSalesDialog_Load resizes it to the sale count, and FormClosing
		/// skips flagged sales when counting.
		/// </summary>
		public bool[] sales_ignored;
		public System.Drawing.Image tick_image;
		public System.Drawing.Image cross_image;
		public Options options;
		/// <summary>
		/// For each webshop sale, one stock ID per order line, with -1 meaning unmatched. A sale
		/// counts as complete only when none of its entries is negative.
		/// </summary>
		public int[][] selected_parts;

		private System.Windows.Forms.Button Button_PreviousPart;
		private System.Windows.Forms.Button Button_NextPart;
		private System.Windows.Forms.Label Label_PartIndex;
		private System.Windows.Forms.TextBox TextBox_Title;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox GroupBox_Parts;
		private System.Windows.Forms.TextBox TextBox_PartDetails;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TextBox_Date;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox CheckBox_IgnoreSale;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.TextBox TextBox_AvailableParts;
		private System.Windows.Forms.TextBox TextBox_SelectedPart;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label Label_Title;
		private System.Windows.Forms.Button Button_Next;
		private System.Windows.Forms.Button Button_Previous;
		private System.Windows.Forms.Label Label_Price;
		private System.Windows.Forms.Label Label_BuyerName;
		private System.Windows.Forms.Label Label_BuyerEmail;
		private System.Windows.Forms.Button Button_SelectPart;
		private System.Windows.Forms.Button Button_ViewListing;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label Label_Part;
		private System.Windows.Forms.Label Label_PartDetails;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.TextBox TextBox_BuyerMessage;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TextBox_BuyerName;
		private System.Windows.Forms.TextBox TextBox_BuyerEmail;
		private System.Windows.Forms.TextBox TextBox_Price;

		private Resources resources;
		/// <summary>
		/// index is the current sale. part_index is the current order line within a webshop sale
		/// and is reset to 0 whenever the sale changes.
		/// </summary>
		private int index;
		private int part_index;
		/// <summary>
		/// Set while load_details programmatically sets the checkbox, so
		/// CheckBox_IgnoreSale_CheckedChanged neither overwrites sales_ignored nor re-enters
		/// load_details.
		/// </summary>
		private bool editing;

		public NewSalesDialog()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Rebuilds every field for sale index from the shared state. The status image starts as
		/// the cross and becomes the tick only when the sale is fully matched and not ignored. For
		/// auction sales it also writes an automatically resolved part number back into
		/// trademe_sales, so automatic matches are stored when the sale is viewed.
		/// </summary>
		private void load_details( int index )
		{
			System.Data.DataRow[] customer, c, oi, product;
			string number = null;
			string[] numbers;
			System.Data.DataRow[] matching;
			System.Data.DataRow[] part;

			pictureBox.Image = cross_image;

			editing = true;

			CheckBox_IgnoreSale.Checked = sales_ignored[index];

			editing = false;

			if( trademe_sales != null )
			{
				Label_Title.Text = "New Sale " + (index+1) + " of " + trademe_sales.Length;

				TextBox_Date.Text = "" + trademe_sales[index]["Date"];
				TextBox_Title.Text = "" + trademe_sales[index]["Title"] + " (" + trademe_sales[index]["Number"] + ")";
				TextBox_BuyerName.Text = "" + trademe_sales[index]["BuyerName"];
				TextBox_BuyerEmail.Text = "" + trademe_sales[index]["BuyerEmail"];
				TextBox_Price.Text = "" + Misc.Strings.Decimal2DollarString((decimal)trademe_sales[index]["Price"]);
				TextBox_BuyerMessage.Text = "" +trademe_sales[index]["BuyerMessage"];
				if( ((string)auctions[index]["PartNumber"]).Length != 0 )
				{
					TextBox_AvailableParts.Text = "" + auctions[index]["PartNumber"];
				}
				else
				{
					TextBox_AvailableParts.Text = "No part was matched!";
				}

				Button_NextPart.Enabled = false;
				Button_PreviousPart.Enabled = false;
				Button_SelectPart.Enabled = false;

				// Only switches the Next button to Done here. Button_Previous_Click is what
				// restores "Next Sale", and Button_Next_Click uses this exact text to decide
				// whether to close.
				if( index == trademe_sales.Length-1 )
				{
					Button_Next.Text = "  Done  ";
					Button_Next.Image = resources.image_button_ok;
				}

				TextBox_PartDetails.Text = "No additional information";

				// Builds an OR filter from the candidate list, for example "A1, B2" becomes
				// "(PartNumber = 'A1') OR (PartNumber = 'B2')". The first += appends to null,
				// which C# concatenates as an empty string.
				numbers = ((string)auctions[index]["PartNumber"]).Replace(" ","").Split(',');
				for( int i = 0; i < numbers.Length; ++i )
				{
					if( i > 0 )
					{
						number += " OR ";
					}

					number += "(PartNumber = '" + numbers[i] + "')";
				}

				part = stock.Select( number );
				// A single stock hit is taken as the part. Otherwise, for an auction selling all
				// parts, the whole candidate list is stored. Otherwise the stored value is left
				// unchanged and the user must choose with Select Part.
				if( part.Length == 1 )
				{
					trademe_sales[index]["PartNumber"] = part[0]["PartNumber"];
				}
				else if( (bool)auctions[index]["SellingAllParts"] )
				{
					trademe_sales[index]["PartNumber"] = auctions[index]["PartNumber"];
				}
				else
				{
					Button_SelectPart.Enabled = true;
				}

				// Looks the stored value up as one exact part number, only to show it in the
				// Selected box.
				matching = stock.Select( "PartNumber = '" + trademe_sales[index]["PartNumber"] + "'" );

				TextBox_SelectedPart.Clear();
				if( matching.Length != 0 )
				{
					TextBox_SelectedPart.AppendText("" + matching[0]["PartNumber"] );
					TextBox_SelectedPart.AppendText("" + Environment.NewLine + matching[0]["Description"] );
				}

				// The tick needs either exactly one stock row for the stored number, or a
				// selling-all-parts auction with a non-empty stored value.
				if( matching.Length == 1 || ((bool)auctions[index]["SellingAllParts"] && ((string)trademe_sales[index]["PartNumber"]).Length != 0 ) )
				{
					if( !sales_ignored[index] )
					{
						pictureBox.Image = tick_image;
					}
				}

				// Auction sales are always treated as having a single part.
				Label_PartIndex.Text = "1 of 1";
			}
			else if( webshop_sales != null )
			{
				Label_Title.Text = "New Sale " + (index+1) + " of " + webshop_sales.Length;

				TextBox_Date.Text = "" + webshop_sales[index]["Date"];
				TextBox_Title.Text = "Sale #" + webshop_sales[index]["ID"];
				// The buyer fields are filled only when a customer row with the order's CustomerID
				// exists.
				customer = webshop_customers.Select( "ID = " + webshop_sales[index]["CustomerID"] );
				if( customer.Length != 0 )
				{
					if( customer[0]["FirstName"] != null )
					{
						TextBox_BuyerName.Text = customer[0]["FirstName"] + " ";
					}

					if( customer[0]["LastName"] != null )
					{
						TextBox_BuyerName.Text += customer[0]["LastName"] + " ";
					}

					if( Misc.Ddb.GetStrValue( customer[0], "Company" ).Length != 0 )
					{
						TextBox_BuyerName.Text += " (" + customer[0]["Company"] + ")";
					}

					if( customer[0]["Email"] != null )
					{
						TextBox_BuyerEmail.Text = "" + customer[0]["Email"];
					}
				}

				TextBox_BuyerMessage.Text = "" +webshop_sales[index]["Comment"];
				TextBox_Price.Text = "" + Misc.Strings.Decimal2DollarString((decimal)webshop_sales[index]["Total"]);

				Button_NextPart.Enabled = false;
				Button_PreviousPart.Enabled = false;
				Button_SelectPart.Enabled = true;

				oi = webshop_order_products.Select( "OrderID = " + webshop_sales[index]["ID"] );
				// Array.Resize keeps the IDs chosen earlier and zero-fills any added slots.
				Array.Resize<int>( ref selected_parts[index], oi.Length );
				// An order with no lines skips the whole part area, and the label then reads "1 of
				// 0".
				if( part_index < oi.Length )
				{
					TextBox_PartDetails.Clear();

					product = webshop_products.Select( "ID = " + oi[part_index]["ProductID"] );
					if( product.Length == 1 )
					{
						TextBox_PartDetails.AppendText( oi[part_index]["Quantity"] + "x " + product[0]["Name"] );

						if( ((string)oi[part_index]["Options"]).Length != 0 )
						{
							TextBox_PartDetails.AppendText( " (" + oi[part_index]["Options"] + ")" );
						}

						// Tries an exact part number first, then falls back to any stock part
						// number that contains the product's number.
						c = stock.Select( "PartNumber = '" + product[0]["PartNumber"] + "'" );
						if( c.Length == 0 )
						{
							c = stock.Select( "PartNumber LIKE '*" + product[0]["PartNumber"] + "*'" );
						}

						TextBox_AvailableParts.Clear();
						TextBox_SelectedPart.Clear();
						if( c.Length != 0 )
						{
							for( int i = 0; i < c.Length; ++i )
							{
								if( i > 0 )
								{
									TextBox_AvailableParts.AppendText(", ");
								}
								TextBox_AvailableParts.AppendText("" + c[i]["PartNumber"] );
							}

							// A single candidate is selected automatically and the Select button
							// is disabled. With several candidates the user must pick one.
							if( c.Length == 1 )
							{
								Button_SelectPart.Enabled = false;
								selected_parts[index][part_index] = (int)c[0]["ID"];
							}
						}
						else
						{
							if( ((string)product[0]["PartNumber"]).Length != 0 )
							{
								TextBox_AvailableParts.AppendText( "No part matched for " + product[0]["PartNumber"] );
							}
							else
							{
								TextBox_AvailableParts.AppendText( "No part matched!" );
							}
						}
					}

					// Shows whichever part is stored by ID, whether it was chosen automatically or
					// by hand. An ID of -1 finds no row.
					TextBox_SelectedPart.Clear();
					part = stock.Select( "ID = " + selected_parts[index][part_index] );
					if( part.Length != 0 )
					{
						TextBox_SelectedPart.AppendText( "" + part[0]["PartNumber"] + " (" + part[0]["Count"] + " in stock)" );
						TextBox_SelectedPart.AppendText( "" + Environment.NewLine + part[0]["Description"] );
					}

					// j stops at the first unmatched line, so it reaches Length only when every
					// line has a stock ID.
					int j;
					for( j = 0; j < selected_parts[index].Length; ++j )
					{
						if( selected_parts[index][j] < 0 )
						{
							break;
						}
					}

					if( j == selected_parts[index].Length && !sales_ignored[index] )
					{
						pictureBox.Image = tick_image;
					}

					if( part_index > 0 )
					{
						Button_PreviousPart.Enabled = true;
					}

					if( part_index < oi.Length-1 )
					{
						Button_NextPart.Enabled = true;
					}
				}

				if( index == webshop_sales.Length-1 )
				{
					Button_Next.Text = "  Done  ";
					Button_Next.Image = resources.image_button_ok;
				}

				// For example, part_index 1 on a three-line order shows "2 of 3".
				Label_PartIndex.Text = "" + (part_index + 1) + " of " + oi.Length;
			}
		}

		#region UserControls_SourceCode
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewSalesDialog)); 
			this.panel3 = new System.Windows.Forms.Panel(); 
			this.Button_Cancel = new System.Windows.Forms.Button(); 
			this.Button_Next = new System.Windows.Forms.Button(); 
			this.Button_Previous = new System.Windows.Forms.Button(); 
			this.Label_Title = new System.Windows.Forms.Label(); 
			this.Label_BuyerName = new System.Windows.Forms.Label(); 
			this.Label_Price = new System.Windows.Forms.Label(); 
			this.Button_SelectPart = new System.Windows.Forms.Button(); 
			this.Label_BuyerEmail = new System.Windows.Forms.Label(); 
			this.Button_ViewListing = new System.Windows.Forms.Button(); 
			this.Label_Part = new System.Windows.Forms.Label(); 
			this.Label_PartDetails = new System.Windows.Forms.Label(); 
			this.TextBox_BuyerMessage = new System.Windows.Forms.TextBox(); 
			this.label2 = new System.Windows.Forms.Label(); 
			this.TextBox_BuyerName = new System.Windows.Forms.TextBox(); 
			this.TextBox_BuyerEmail = new System.Windows.Forms.TextBox(); 
			this.TextBox_Price = new System.Windows.Forms.TextBox(); 
			this.TextBox_AvailableParts = new System.Windows.Forms.TextBox(); 
			this.TextBox_SelectedPart = new System.Windows.Forms.TextBox(); 
			this.pictureBox = new System.Windows.Forms.PictureBox(); 
			this.Button_PreviousPart = new System.Windows.Forms.Button(); 
			this.Button_NextPart = new System.Windows.Forms.Button(); 
			this.Label_PartIndex = new System.Windows.Forms.Label(); 
			this.TextBox_Title = new System.Windows.Forms.TextBox(); 
			this.label3 = new System.Windows.Forms.Label(); 
			this.GroupBox_Parts = new System.Windows.Forms.GroupBox(); 
			this.TextBox_PartDetails = new System.Windows.Forms.TextBox(); 
			this.label4 = new System.Windows.Forms.Label(); 
			this.TextBox_Date = new System.Windows.Forms.TextBox(); 
			this.label5 = new System.Windows.Forms.Label(); 
			this.CheckBox_IgnoreSale = new System.Windows.Forms.CheckBox(); 
			this.panel3.SuspendLayout(); 
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit(); 
			this.GroupBox_Parts.SuspendLayout(); 
			this.SuspendLayout(); 
			this.panel3.Controls.Add(this.Button_Cancel); 
			this.panel3.Controls.Add(this.Button_Next); 
			this.panel3.Controls.Add(this.Button_Previous); 
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom; 
			this.panel3.Location = new System.Drawing.Point(0, 361); 
			this.panel3.Name = "panel3"; 
			this.panel3.Size = new System.Drawing.Size(543, 32); 
			this.panel3.TabIndex = 8; 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel; 
			this.Button_Cancel.Location = new System.Drawing.Point(446, 0); 
			this.Button_Cancel.Name = "Button_Cancel"; 
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26); 
			this.Button_Cancel.TabIndex = 1; 
			this.Button_Cancel.Text = "Cancel"; 
			this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText; 
			this.Button_Cancel.UseVisualStyleBackColor = true; 
			this.Button_Next.Location = new System.Drawing.Point(340, 0); 
			this.Button_Next.Name = "Button_Next"; 
			this.Button_Next.Size = new System.Drawing.Size(100, 26); 
			this.Button_Next.TabIndex = 3; 
			this.Button_Next.Text = "Next Sale"; 
			this.Button_Next.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText; 
			this.Button_Next.UseVisualStyleBackColor = true; 
			this.Button_Next.Click += new System.EventHandler(this.Button_Next_Click); 
			this.Button_Previous.Enabled = false; 
			this.Button_Previous.Location = new System.Drawing.Point(9, 0); 
			this.Button_Previous.Name = "Button_Previous"; 
			this.Button_Previous.Size = new System.Drawing.Size(100, 26); 
			this.Button_Previous.TabIndex = 2; 
			this.Button_Previous.Text = "Previous Sale"; 
			this.Button_Previous.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText; 
			this.Button_Previous.UseVisualStyleBackColor = true; 
			this.Button_Previous.Click += new System.EventHandler(this.Button_Previous_Click); 
			this.Label_Title.Dock = System.Windows.Forms.DockStyle.Top; 
			this.Label_Title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))); 
			this.Label_Title.Location = new System.Drawing.Point(0, 0); 
			this.Label_Title.Name = "Label_Title"; 
			this.Label_Title.Size = new System.Drawing.Size(543, 20); 
			this.Label_Title.TabIndex = 4; 
			this.Label_Title.Text = "New Sale 1 of 1"; 
			this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.Label_BuyerName.AutoSize = true; 
			this.Label_BuyerName.Location = new System.Drawing.Point(21, 81); 
			this.Label_BuyerName.Name = "Label_BuyerName"; 
			this.Label_BuyerName.Size = new System.Drawing.Size(68, 13); 
			this.Label_BuyerName.TabIndex = 5; 
			this.Label_BuyerName.Text = "Buyer Name:"; 
			this.Label_Price.AutoSize = true; 
			this.Label_Price.Location = new System.Drawing.Point(7, 133); 
			this.Label_Price.Name = "Label_Price"; 
			this.Label_Price.Size = new System.Drawing.Size(82, 13); 
			this.Label_Price.TabIndex = 6; 
			this.Label_Price.Text = "Purchase Price:"; 
			this.Button_SelectPart.Enabled = false; 
			this.Button_SelectPart.Location = new System.Drawing.Point(429, 41); 
			this.Button_SelectPart.Name = "Button_SelectPart"; 
			this.Button_SelectPart.Size = new System.Drawing.Size(92, 22); 
			this.Button_SelectPart.TabIndex = 7; 
			this.Button_SelectPart.Text = "Select Part"; 
			this.Button_SelectPart.UseVisualStyleBackColor = true; 
			this.Button_SelectPart.Click += new System.EventHandler(this.Button_SelectPart_Click); 
			this.Label_BuyerEmail.AutoSize = true; 
			this.Label_BuyerEmail.Location = new System.Drawing.Point(54, 107); 
			this.Label_BuyerEmail.Name = "Label_BuyerEmail"; 
			this.Label_BuyerEmail.Size = new System.Drawing.Size(35, 13); 
			this.Label_BuyerEmail.TabIndex = 10; 
			this.Label_BuyerEmail.Text = "Email:"; 
			this.Button_ViewListing.Location = new System.Drawing.Point(454, 76); 
			this.Button_ViewListing.Name = "Button_ViewListing"; 
			this.Button_ViewListing.Size = new System.Drawing.Size(80, 26); 
			this.Button_ViewListing.TabIndex = 10; 
			this.Button_ViewListing.Text = "View Listing"; 
			this.Button_ViewListing.UseVisualStyleBackColor = true; 
			this.Button_ViewListing.Click += new System.EventHandler(this.Button_ViewListing_Click); 
			this.Label_Part.AutoSize = true; 
			this.Label_Part.Location = new System.Drawing.Point(28, 44); 
			this.Label_Part.Name = "Label_Part"; 
			this.Label_Part.Size = new System.Drawing.Size(52, 13); 
			this.Label_Part.TabIndex = 10; 
			this.Label_Part.Text = "Matched:"; 
			this.Label_PartDetails.AutoSize = true; 
			this.Label_PartDetails.Location = new System.Drawing.Point(29, 70); 
			this.Label_PartDetails.Name = "Label_PartDetails"; 
			this.Label_PartDetails.Size = new System.Drawing.Size(52, 13); 
			this.Label_PartDetails.TabIndex = 11; 
			this.Label_PartDetails.Text = "Selected:"; 
			this.TextBox_BuyerMessage.BackColor = System.Drawing.SystemColors.Control; 
			this.TextBox_BuyerMessage.Location = new System.Drawing.Point(91, 156); 
			this.TextBox_BuyerMessage.Multiline = true; 
			this.TextBox_BuyerMessage.Name = "TextBox_BuyerMessage"; 
			this.TextBox_BuyerMessage.ReadOnly = true; 
			this.TextBox_BuyerMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical; 
			this.TextBox_BuyerMessage.Size = new System.Drawing.Size(355, 85); 
			this.TextBox_BuyerMessage.TabIndex = 13; 
			this.label2.AutoSize = true; 
			this.label2.Location = new System.Drawing.Point(6, 158); 
			this.label2.Name = "label2"; 
			this.label2.Size = new System.Drawing.Size(83, 13); 
			this.label2.TabIndex = 14; 
			this.label2.Text = "Buyer Message:"; 
			this.TextBox_BuyerName.BackColor = System.Drawing.SystemColors.Control; 
			this.TextBox_BuyerName.Location = new System.Drawing.Point(91, 78); 
			this.TextBox_BuyerName.Name = "TextBox_BuyerName"; 
			this.TextBox_BuyerName.ReadOnly = true; 
			this.TextBox_BuyerName.Size = new System.Drawing.Size(355, 20); 
			this.TextBox_BuyerName.TabIndex = 15; 
			this.TextBox_BuyerEmail.BackColor = System.Drawing.SystemColors.Control; 
			this.TextBox_BuyerEmail.Location = new System.Drawing.Point(91, 104); 
			this.TextBox_BuyerEmail.Name = "TextBox_BuyerEmail"; 
			this.TextBox_BuyerEmail.ReadOnly = true; 
			this.TextBox_BuyerEmail.Size = new System.Drawing.Size(355, 20); 
			this.TextBox_BuyerEmail.TabIndex = 16; 
			this.TextBox_Price.BackColor = System.Drawing.SystemColors.Control; 
			this.TextBox_Price.Location = new System.Drawing.Point(91, 130); 
			this.TextBox_Price.Name = "TextBox_Price"; 
			this.TextBox_Price.ReadOnly = true; 
			this.TextBox_Price.Size = new System.Drawing.Size(355, 20); 
			this.TextBox_Price.TabIndex = 17; 
			this.TextBox_AvailableParts.BackColor = System.Drawing.SystemColors.Control; 
			this.TextBox_AvailableParts.Location = new System.Drawing.Point(83, 41); 
			this.TextBox_AvailableParts.Name = "TextBox_AvailableParts"; 
			this.TextBox_AvailableParts.ReadOnly = true; 
			this.TextBox_AvailableParts.Size = new System.Drawing.Size(340, 20); 
			this.TextBox_AvailableParts.TabIndex = 18; 
			this.TextBox_SelectedPart.BackColor = System.Drawing.SystemColors.Control; 
			this.TextBox_SelectedPart.Location = new System.Drawing.Point(83, 67); 
			this.TextBox_SelectedPart.Multiline = true; 
			this.TextBox_SelectedPart.Name = "TextBox_SelectedPart"; 
			this.TextBox_SelectedPart.ReadOnly = true; 
			this.TextBox_SelectedPart.Size = new System.Drawing.Size(340, 40); 
			this.TextBox_SelectedPart.TabIndex = 19; 
			this.pictureBox.Location = new System.Drawing.Point(500, 26); 
			this.pictureBox.Name = "pictureBox"; 
			this.pictureBox.Size = new System.Drawing.Size(32, 32); 
			this.pictureBox.TabIndex = 20; 
			this.pictureBox.TabStop = false; 
			this.Button_PreviousPart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center; 
			this.Button_PreviousPart.Image = ((System.Drawing.Image)(resources.GetObject("Button_PreviousPart.Image"))); 
			this.Button_PreviousPart.Location = new System.Drawing.Point(429, 14); 
			this.Button_PreviousPart.Margin = new System.Windows.Forms.Padding(0); 
			this.Button_PreviousPart.Name = "Button_PreviousPart"; 
			this.Button_PreviousPart.Size = new System.Drawing.Size(26, 24); 
			this.Button_PreviousPart.TabIndex = 21; 
			this.Button_PreviousPart.UseVisualStyleBackColor = true; 
			this.Button_PreviousPart.Click += new System.EventHandler(this.Button_PreviousPart_Click); 
			this.Button_NextPart.Image = ((System.Drawing.Image)(resources.GetObject("Button_NextPart.Image"))); 
			this.Button_NextPart.Location = new System.Drawing.Point(495, 14); 
			this.Button_NextPart.Name = "Button_NextPart"; 
			this.Button_NextPart.Size = new System.Drawing.Size(26, 24); 
			this.Button_NextPart.TabIndex = 22; 
			this.Button_NextPart.UseVisualStyleBackColor = true; 
			this.Button_NextPart.Click += new System.EventHandler(this.Button_NextPart_Click); 
			this.Label_PartIndex.Location = new System.Drawing.Point(452, 20); 
			this.Label_PartIndex.Name = "Label_PartIndex"; 
			this.Label_PartIndex.Size = new System.Drawing.Size(46, 13); 
			this.Label_PartIndex.TabIndex = 23; 
			this.Label_PartIndex.Text = "1 of 2"; 
			this.Label_PartIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.TextBox_Title.BackColor = System.Drawing.SystemColors.Control; 
			this.TextBox_Title.Location = new System.Drawing.Point(91, 52); 
			this.TextBox_Title.Name = "TextBox_Title"; 
			this.TextBox_Title.ReadOnly = true; 
			this.TextBox_Title.Size = new System.Drawing.Size(355, 20); 
			this.TextBox_Title.TabIndex = 25; 
			this.label3.AutoSize = true; 
			this.label3.Location = new System.Drawing.Point(59, 55); 
			this.label3.Name = "label3"; 
			this.label3.Size = new System.Drawing.Size(30, 13); 
			this.label3.TabIndex = 24; 
			this.label3.Text = "Title:"; 
			this.GroupBox_Parts.Controls.Add(this.TextBox_PartDetails); 
			this.GroupBox_Parts.Controls.Add(this.label4); 
			this.GroupBox_Parts.Controls.Add(this.Button_PreviousPart); 
			this.GroupBox_Parts.Controls.Add(this.Button_NextPart); 
			this.GroupBox_Parts.Controls.Add(this.Label_Part); 
			this.GroupBox_Parts.Controls.Add(this.Label_PartIndex); 
			this.GroupBox_Parts.Controls.Add(this.Button_SelectPart); 
			this.GroupBox_Parts.Controls.Add(this.Label_PartDetails); 
			this.GroupBox_Parts.Controls.Add(this.TextBox_AvailableParts); 
			this.GroupBox_Parts.Controls.Add(this.TextBox_SelectedPart); 
			this.GroupBox_Parts.Location = new System.Drawing.Point(8, 242); 
			this.GroupBox_Parts.Name = "GroupBox_Parts"; 
			this.GroupBox_Parts.Size = new System.Drawing.Size(528, 115); 
			this.GroupBox_Parts.TabIndex = 26; 
			this.GroupBox_Parts.TabStop = false; 
			this.TextBox_PartDetails.BackColor = System.Drawing.SystemColors.Control; 
			this.TextBox_PartDetails.Location = new System.Drawing.Point(83, 15); 
			this.TextBox_PartDetails.Name = "TextBox_PartDetails"; 
			this.TextBox_PartDetails.ReadOnly = true; 
			this.TextBox_PartDetails.Size = new System.Drawing.Size(340, 20); 
			this.TextBox_PartDetails.TabIndex = 25; 
			this.label4.AutoSize = true; 
			this.label4.Location = new System.Drawing.Point(16, 18); 
			this.label4.Name = "label4"; 
			this.label4.Size = new System.Drawing.Size(67, 13); 
			this.label4.TabIndex = 24; 
			this.label4.Text = "Part Details: "; 
			this.TextBox_Date.BackColor = System.Drawing.SystemColors.Control; 
			this.TextBox_Date.Location = new System.Drawing.Point(91, 26); 
			this.TextBox_Date.Name = "TextBox_Date"; 
			this.TextBox_Date.ReadOnly = true; 
			this.TextBox_Date.Size = new System.Drawing.Size(355, 20); 
			this.TextBox_Date.TabIndex = 28; 
			this.label5.AutoSize = true; 
			this.label5.Location = new System.Drawing.Point(32, 29); 
			this.label5.Name = "label5"; 
			this.label5.Size = new System.Drawing.Size(57, 13); 
			this.label5.TabIndex = 27; 
			this.label5.Text = "Sale Date:"; 
			this.CheckBox_IgnoreSale.AutoSize = true; 
			this.CheckBox_IgnoreSale.Location = new System.Drawing.Point(457, 110); 
			this.CheckBox_IgnoreSale.Name = "CheckBox_IgnoreSale"; 
			this.CheckBox_IgnoreSale.Size = new System.Drawing.Size(80, 17); 
			this.CheckBox_IgnoreSale.TabIndex = 29; 
			this.CheckBox_IgnoreSale.Text = "Ignore Sale"; 
			this.CheckBox_IgnoreSale.UseVisualStyleBackColor = true; 
			this.CheckBox_IgnoreSale.CheckedChanged += new System.EventHandler(this.CheckBox_IgnoreSale_CheckedChanged); 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F); 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
			this.CancelButton = this.Button_Cancel; 
			this.ClientSize = new System.Drawing.Size(543, 393); 
			this.Controls.Add(this.CheckBox_IgnoreSale); 
			this.Controls.Add(this.TextBox_Date); 
			this.Controls.Add(this.label5); 
			this.Controls.Add(this.GroupBox_Parts); 
			this.Controls.Add(this.TextBox_Title); 
			this.Controls.Add(this.label3); 
			this.Controls.Add(this.pictureBox); 
			this.Controls.Add(this.TextBox_Price); 
			this.Controls.Add(this.TextBox_BuyerEmail); 
			this.Controls.Add(this.TextBox_BuyerName); 
			this.Controls.Add(this.label2); 
			this.Controls.Add(this.TextBox_BuyerMessage); 
			this.Controls.Add(this.Button_ViewListing); 
			this.Controls.Add(this.Label_BuyerEmail); 
			this.Controls.Add(this.Label_Price); 
			this.Controls.Add(this.Label_BuyerName); 
			this.Controls.Add(this.Label_Title); 
			this.Controls.Add(this.panel3); 
			this.MaximizeBox = false; 
			this.MinimizeBox = false; 
			this.Name = "NewSalesDialog"; 
			this.ShowIcon = false; 
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen; 
			this.Text = " New Sales"; 
			this.Load += new System.EventHandler(this.NewSalesDialog_Load); 
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewSalesDialog_FormClosing); 
			this.panel3.ResumeLayout(false); 
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit(); 
			this.GroupBox_Parts.ResumeLayout(false); 
			this.GroupBox_Parts.PerformLayout(); 
			this.ResumeLayout(false); 
			this.PerformLayout(); 
		}
		#endregion

		/// <summary>
		/// resources must exist before load_details runs, because load_details reads
		/// image_button_ok on the last sale.
		/// </summary>
		private void NewSalesDialog_Load(object sender, System.EventArgs e)
		{
			resources = new Resources();
			Button_Cancel.Image = resources.image_button_cancel;
			Button_Previous.Image = resources.image_button_left;

			if( trademe_sales != null )
			{
				Array.Resize<bool>( ref sales_ignored, trademe_sales.Length );
				Button_ViewListing.Visible = true;
			}
			else
			{
				Array.Resize<bool>( ref sales_ignored, webshop_sales.Length );
				Button_ViewListing.Visible = false;

				// Pre-matches every order line with the same rule as load_details: an exact match,
				// then a contains match. Only a single hit is accepted, and anything else stays
				// -1.
				Array.Resize<int[]>( ref selected_parts, webshop_sales.Length );
				for( int i = 0; i < webshop_sales.Length; ++i )
				{
					System.Data.DataRow[] oi = webshop_order_products.Select( "OrderID = " + webshop_sales[i]["ID"] );
					System.Data.DataRow[] product;
					System.Data.DataRow[] c;

					Array.Resize<int>( ref selected_parts[i], oi.Length );

					for( int j = 0; j < oi.Length; ++j )
					{
						selected_parts[i][j] = -1;

						product = webshop_products.Select( "ID = " + oi[j]["ProductID"] );
						if( product.Length == 1 )
						{
							c = stock.Select( "PartNumber = '" + product[0]["PartNumber"] + "'" );
							if( c.Length == 0 )
							{
								c = stock.Select( "PartNumber LIKE '*" + product[0]["PartNumber"] + "*'" );
							}
							if( c.Length == 1 )
							{
								selected_parts[i][j] = (int)c[0]["ID"];
							}
						}
					}
				}
			}

			index = 0;
			part_index = 0;

			load_details( index );

			editing = false;
		}

		/// <summary>
		/// Only an OK result is checked, so Cancel closes without prompting. A sale counts when it
		/// is matched and not ignored. For example, 3 sales with one ignored gives "Only 2 out of
		/// 3". Answering No sets e.Cancel, which keeps the dialog open.
		/// </summary>
		private void NewSalesDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if( DialogResult == System.Windows.Forms.DialogResult.OK )
			{
				string message = null;

				if( trademe_sales != null )
				{
					int sales_processed = 0;
					for( int i = 0; i < trademe_sales.Length; ++i )
					{
						if( ((string)trademe_sales[i]["PartNumber"]).Length != 0 && !sales_ignored[i] )
						{
							sales_processed ++;
						}
					}

					if( sales_processed < trademe_sales.Length )
					{
						message = "Only " + sales_processed + " out of " + trademe_sales.Length + " sales will be created.\n" +
								"Are you sure you want to continue?";

						if( MessageBox.Show( message, "Create New Sales", MessageBoxButtons.YesNo ) == System.Windows.Forms.DialogResult.No )
						{
							e.Cancel = true;
						}
					}
				}
				else
				{
					if( webshop_sales != null )
					{
						int sales_processed = 0;
						for( int i = 0; i < webshop_sales.Length; ++i )
						{
							int j;
							for( j = 0; j < selected_parts[i].Length; ++j )
							{
								if( selected_parts[i][j] < 0 )
								{
									break;
								}
							}

							if( j == selected_parts[i].Length && !sales_ignored[i] )
							{
								sales_processed ++;
							}
						}

						if( sales_processed < webshop_sales.Length )
						{
							message = "Only " + sales_processed + " out of " + webshop_sales.Length + " sales will be created.\n" +
									"Are you sure you want to continue?";

							if( MessageBox.Show( message, "Create New Sales", MessageBoxButtons.YesNo ) == System.Windows.Forms.DialogResult.No )
							{
								e.Cancel = true;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// The button text is the marker for being on the last sale. Any other text moves to the
		/// next sale and resets the part position.
		/// </summary>
		private void Button_Next_Click(object sender, System.EventArgs e)
		{
			if( Button_Next.Text == "  Done  " )
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				index ++;
				Button_Previous.Enabled = true;
				part_index = 0;
				load_details( index );
			}
		}

		/// <summary>
		/// Restores the Next button, since load_details only ever sets it to Done. Previous is
		/// disabled again when the first sale is reached.
		/// </summary>
		private void Button_Previous_Click(object sender, System.EventArgs e)
		{
			Button_Next.Enabled = true;
			Button_Next.Text = "Next Sale";
			Button_Next.Image = resources.image_button_right;

			index --;
			if( index == 0 )
			{
				Button_Previous.Enabled = false;
			}
			part_index = 0;

			load_details( index );
		}

		/// <summary>
		/// Opens a preview of the current auction listing by its Number. Load shows this button
		/// only for auction sales.
		/// </summary>
		private void Button_ViewListing_Click(object sender, EventArgs e)
		{
			PreviewDialog form = new PreviewDialog();

			form.url = "http://www.trademe.co.nz/Browse/Listing.aspx?id=" + trademe_sales[index]["Number"];
			form.title = "Viewing Trademe Listing " + trademe_sales[index]["Number"];
			form.options = options;

			form.ShowDialog();
		}

		/// <summary>
		/// load_details enables this button only when a later order line exists.
		/// </summary>
		private void Button_NextPart_Click(object sender, EventArgs e)
		{
			part_index ++;

			load_details( index );
		}

		/// <summary>
		/// load_details enables this button only when part_index is above 0.
		/// </summary>
		private void Button_PreviousPart_Click(object sender, EventArgs e)
		{
			part_index --;

			load_details( index );
		}

		/// <summary>
		/// Lets the user pick a stock part for the current auction sale or order line, then
		/// redraws.
		/// </summary>
		private void Button_SelectPart_Click(object sender, System.EventArgs e)
		{
			string filter = null;
			SelectPartDialog form;
			string pn;
			int id;

			if( trademe_sales != null )
			{
				filter = "";
				// Unlike load_details, empty entries are skipped here, so a trailing comma adds no
				// clause.
				string[] numbers = ((string)auctions[index]["PartNumber"]).Replace(" ","").Split(',');
				for( int i = 0; i < numbers.Length; ++i )
				{
					if( numbers[i].Length != 0 )
					{
						if( filter.Length != 0 )
						{
							filter += " OR ";
						}

						filter += "(PartNumber = '" + numbers[i] + "')";
					}
				}

				// The dialog opens only when at least one candidate exists, preselecting the first
				// one. Otherwise an error message is shown and nothing changes.
				System.Data.DataRow[] matched = stock.Select( filter );
				if( matched.Length != 0 )
				{
					pn = (string)matched[0]["PartNumber"];
					id = (int)matched[0]["ID"];

					form = new SelectPartDialog();
					form.parts = stock;
					form.options = options;
					form.selected_id = id;
					// Strips the filter syntax for the dialog. For example, "(PartNumber = 'A1')
					// OR (PartNumber = 'B2')" becomes "A1 OR B2".
					form.filter = filter.Replace("(PartNumber = '","").Replace("')", "");

					if( form.ShowDialog() == System.Windows.Forms.DialogResult.OK )
					{
						pn = form.selected_pn;
						id = form.selected_id;

						trademe_sales[index]["PartNumber"] = pn;
					}
				}
				else
				{
					MessageBox.Show("No parts exist in the database.", "Select Part Error");
				}
			}
			else if( webshop_sales != null )
			{
				string[] numbers;

				// Rebuilds the candidate list from the Matched box text, removing the "No part
				// matched for " prefix and spaces, so it depends on the exact wording load_details
				// writes.
				pn = TextBox_AvailableParts.Text.Replace("No part matched for ","").Replace(" ","");
				numbers = pn.Split(',');
				for( int i = 0; i < numbers.Length; ++i )
				{
					if( i > 0 )
					{
						filter += " OR ";
					}
					filter += "(PartNumber = '" + numbers[i] + "')";
				}

				// Stays -1 when nothing matches, and the dialog is shown anyway with no
				// preselection.
				id = -1;

				System.Data.DataRow[] matched = stock.Select( filter );
				if( matched.Length != 0 )
				{
					pn = (string)matched[0]["PartNumber"];
					id = (int)matched[0]["ID"];
				}

				form = new SelectPartDialog();
				form.parts = stock;
				form.options = options;
				form.selected_id = id;
				form.filter = filter.Replace("(PartNumber = '","").Replace("')", "");

				if( form.ShowDialog() == System.Windows.Forms.DialogResult.OK )
				{
					// Stores the chosen stock ID for the current order line, which FormClosing and
					// the tick check both read.
					selected_parts[index][part_index] = form.selected_id;
				}
			}

			load_details( index );
		}

		/// <summary>
		/// Ignores changes made by load_details itself. A user toggle records the flag and redraws
		/// so the status image updates.
		/// </summary>
		private void CheckBox_IgnoreSale_CheckedChanged(object sender, System.EventArgs e)
		{
			if( editing )
			{
				return;
			}

			sales_ignored[index] = CheckBox_IgnoreSale.Checked;

			load_details( index );
		}
	}
}
