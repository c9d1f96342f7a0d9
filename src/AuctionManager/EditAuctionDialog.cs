/*
 * Loads one auction row into the dialog's controls, or a merged row when several auctions are
 * edited at once, and writes the control values back to that row when OK is clicked. Load sets
 * loading so that filling the controls records nothing; after that, Control_Changed collects each
 * edited column from the control's Tag, and set consults that list when editing_multiple.
 * Scheduled times and photos are added to or deleted from the shared tables immediately, and each
 * such row goes into touched_rows so FormClosed can undo them unless the dialog ended with OK.
 * Shipping-option links and NextSchedule are only written in Button_OK_Click, and only for a
 * single auction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Edits an auction template (a row of Auctions) with its shipping options,
	/// scheduled times and photos. When editing_multiple, the row holds DBNull where the
	/// selected auctions differ, and only the columns changed here are written back. </summary>
	public partial class EditAuctionDialog : Form
	{
		/// <summary>
		/// Read by text, money, number and flag and written by set; it must be assigned, with the
		/// tables below, before the form loads.
		/// </summary>
		public databaseDataSet.AuctionsRow auction;
		public databaseDataSet.TMShippingOptionsDataTable tm_shipping_options;
		public databaseDataSet.ShippingMethodsDataTable shipping_methods;
		public databaseDataSet.AuctionShippingOptionsDataTable auction_shipping_options;
		public databaseDataSet.AuctionsDataTable auctions;
		public databaseDataSet.AuctionScheduledTimesDataTable auction_scheduled_times;
		public databaseDataSet.ImagesDataTable images;
		public databaseDataSet.TMCategoriesDataTable categories;
		public databaseDataSet.StockDataTable stock;
		public databaseDataSet.ProductGroupsDataTable product_groups;
		public Options options;
		public bool editing_multiple = false;

		// the frequencies a scheduled time repeats at, in minutes, as ComboBox_Frequency lists them
		static readonly int[] frequencies = { 0, 1440, 10080 };
		/// <summary>
		/// Maps ComboBox_FixedPriceDuration indices to stored values; a stored value not in this
		/// list gives index -1, so nothing is selected, and OK then stores 1 through Math.Max(0,
		/// ...).
		/// </summary>
		static readonly int[] fixed_price_durations = { 1, 3, 7 };

		/// <summary>
		/// Parallel to CheckedListBox_ShippingOptions: entry i is the ID of item i, covering only
		/// options not marked Deleted.
		/// </summary>
		List<int> option_ids = new List<int>();
		/// <summary>
		/// Parallel to ComboBox_Group, with -1 at index 0 for the "(None)" item.
		/// </summary>
		List<int> group_ids = new List<int>();
		/// <summary>
		/// time_rows and image_rows are parallel to CheckedListBox_Times and ListBox_Photos, so a
		/// list box index picks the row directly.
		/// </summary>
		List<DataRow> time_rows = new List<DataRow>();
		List<DataRow> image_rows = new List<DataRow>();
		/// <summary>
		/// Every row added, deleted or re-enabled here, in order and possibly more than once, so a
		/// cancel can undo them.
		/// </summary>
		List<DataRow> touched_rows = new List<DataRow>();
		/// <summary>
		/// Column names taken from control Tags; with editing_multiple, only these columns are
		/// written back.
		/// </summary>
		List<string> changed_columns = new List<string>();
		/// <summary>
		/// True during Load so Control_Changed ignores values set by code.
		/// </summary>
		bool loading = false;

		public EditAuctionDialog()
		{
			InitializeComponent();
		}

		private void EditAuctionDialog_Load(object sender, EventArgs e)
		{
			DataRow[] rows;
			int i;

			loading = true;

			TextBox_Name.Text = text("Name");
			TextBox_Title.Text = text("Title");
			CheckBox_Subtitle.Checked = flag("SubtitleEnabled");
			TextBox_Subtitle.Text = text("Subtitle");
			TextBox_Description.Text = text("Description");
			TextBox_StartPrice.Text = money("StartPrice");
			TextBox_ReservePrice.Text = money("ReservePrice");
			TextBox_BuyNowPrice.Text = money("BuyNowPrice");
			// DBNull reads as 7, and any stored value is clamped to 1..10.
			NumericUpDown_Duration.Value = Math.Max(1, Math.Min(10, number("Duration", 7)));
			CheckBox_BrandNew.Checked = flag("BrandNew");
			// Any non-zero stored value selects item 1.
			ComboBox_AllowBidsFrom.SelectedIndex = number("AllowBidsFrom", 0) == 0 ? 0 : 1;
			TextBox_PartNumber.Text = text("PartNumber");
			NumericUpDown_PartQuantity.Value = Math.Max(1, number("PartQuantity", 1));
			CheckBox_SellingAllParts.Checked = flag("SellingAllParts");

			group_ids.Add(-1);
			ComboBox_Group.Items.Add("(None)");
			foreach (DataRow row in product_groups.Select("", "[Order]"))
			{
				group_ids.Add((int)row["ID"]);
				ComboBox_Group.Items.Add(row["Label"]);
			}
			// A DBNull GroupID reads as -1 and matches "(None)"; a GroupID with no group gives
			// IndexOf -1, which Math.Max also turns into "(None)".
			ComboBox_Group.SelectedIndex = Math.Max(0, group_ids.IndexOf(number("GroupID", -1)));

			ComboBox_Pickup.SelectedIndex = number("PickupOption", 0);
			ComboBox_Shipping.SelectedIndex = number("ShippingOption", 0);
			rows = tm_shipping_options.Select("Deleted = false");
			for (i = 0; i < rows.Length; i++)
			{
				option_ids.Add((int)rows[i]["ID"]);
				// An item starts checked only when a link row exists for this auction and option;
				// with editing_multiple every item starts unchecked.
				CheckedListBox_ShippingOptions.Items.Add(rows[i]["Text"] + " - " + Misc.Strings.Decimal2DollarString((decimal)rows[i]["Cost"]),
					!editing_multiple && auction_shipping_options.Select("AuctionID = " + auction.ID + " AND ShippingOptionID = " + rows[i]["ID"]).Length != 0);
			}

			for (i = 0; i < 5; i++)
			{
				// Bit i of each mask drives box i, e.g. PaymentOptions 5 (binary 101) checks
				// BankDeposit and CashOnPickup.
				payment_box(i).Checked = (number("PaymentOptions", 0) & (1 << i)) != 0;
				promotion_box(i).Checked = (number("Promotions", 0) & (1 << i)) != 0;
			}
			TextBox_PaymentOther.Text = text("PaymentOther");
			CheckBox_SendBuyerEmail.Checked = flag("SendBuyerEmail");

			CheckBox_FixedPriceEnabled.Checked = flag("FixedPriceEnabled");
			TextBox_FixedPrice.Text = money("FixedPrice");
			ComboBox_FixedPriceDuration.SelectedIndex = Array.IndexOf(fixed_price_durations, number("FixedPriceDuration", 7));
			CheckBox_FixedPriceUnsoldOnly.Checked = flag("FixedPriceUnsoldOnly");
			CheckBox_PauseOnMinimum.Checked = flag("PauseOnMinimum");
			CheckBox_RelistWhenSold.Checked = flag("RelistWhenSold");
			NumericUpDown_RelistMaxListings.Value = Math.Max(0, number("RelistMaxListings", 1));

			fill_categories();

			// Shipping options, schedules and photos belong to one auction.
			CheckedListBox_ShippingOptions.Enabled = !editing_multiple;
			TabPage_Schedule.Enabled = !editing_multiple;
			TabPage_Photos.Enabled = !editing_multiple;
			if (!editing_multiple)
			{
				// Sorted by Time, so the list opens earliest first; times added later are appended
				// at the end.
				time_rows.AddRange(auction_scheduled_times.Select("AuctionID = " + auction.ID, "Time"));
				image_rows.AddRange(images.Select("AuctionID = " + auction.ID));
			}
			// Also runs when editing multiple, leaving both lists empty.
			fill_times();
			fill_images();
			ComboBox_Frequency.SelectedIndex = 0;

			// Sets the initial enabled states as well as the counters.
			update_counts();
			loading = false;
		}

		string text(string column)
		{
			// text, money, number and flag turn DBNull, which marks differing values when editing
			// several auctions, into a blank, the given default or false.
			return auction[column] == DBNull.Value ? "" : (string)auction[column];
		}

		string money(string column)
		{
			return auction[column] == DBNull.Value ? "" : Misc.Strings.Decimal2DollarString((decimal)auction[column]);
		}

		int number(string column, int blank)
		{
			return auction[column] == DBNull.Value ? blank : (int)auction[column];
		}

		bool flag(string column)
		{
			return auction[column] != DBNull.Value && (bool)auction[column];
		}

		CheckBox payment_box(int bit)
		{
			// The array order is the bit order of PaymentOptions; Load and OK both depend on it,
			// and a bit above 4 throws.
			return new CheckBox[] { CheckBox_BankDeposit, CheckBox_CreditCard, CheckBox_CashOnPickup, CheckBox_SafeTrader, CheckBox_PaymentOther }[bit];
		}

		CheckBox promotion_box(int bit)
		{
			// The array order is the bit order of Promotions.
			return new CheckBox[] { CheckBox_Gallery, CheckBox_Bold, CheckBox_Feature, CheckBox_Combo, CheckBox_Homepage }[bit];
		}

		// The Category column is the path of category IDs from the top, e.g. "0-3720-3721".
		void fill_categories()
		{
			// Nodes are built in a first pass and linked in a second, so a child may come before
			// its parent in the rows; a row whose parent is missing or is itself becomes a root.
			Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
			DataRow[] rows;
			TreeNode node, parent;
			string[] path;

			rows = categories.Select("", "Label");
			foreach (DataRow row in rows)
			{
				node = new TreeNode((string)row["Label"]);
				node.Tag = (int)row["ID"];
				nodes[(int)row["ID"]] = node;
			}
			foreach (DataRow row in rows)
			{
				if (nodes.TryGetValue((int)row["ParentID"], out parent) && (int)row["ParentID"] != (int)row["ID"])
					parent.Nodes.Add(nodes[(int)row["ID"]]);
				else
					TreeView_Category.Nodes.Add(nodes[(int)row["ID"]]);
			}

			path = text("Category").Split('-');
			// Walks from the deepest ID, e.g. "0-3720-3721" selects 3721, or 3720 if 3721 has no
			// node; an empty Category selects nothing.
			for (int i = path.Length - 1; i >= 0; i--)
			{
				if (path[i].Length != 0 && nodes.TryGetValue(Misc.Strings.ToInt(path[i]), out node))
				{
					TreeView_Category.SelectedNode = node;
					break;
				}
			}
		}

		string category_path(TreeNode node)
		{
			string path = "";

			// Prefixes each ancestor's ID, so node 3721 under root 3720 gives "-3720-3721" and
			// then "0-3720-3721", the form fill_categories reads.
			for (; node != null; node = node.Parent)
				path = "-" + node.Tag + path;

			return "0" + path;
		}

		void fill_times()
		{
			CheckedListBox_Times.Items.Clear();
			foreach (DataRow row in time_rows)
			{
				// A Frequency not in frequencies falls back to the first item's name; the check
				// mark mirrors Enabled.
				CheckedListBox_Times.Items.Add(((DateTime)row["Time"]).ToString("ddd d MMM yyyy h:mm tt") + " - " +
					ComboBox_Frequency.Items[Math.Max(0, Array.IndexOf(frequencies, (int)row["Frequency"]))], (bool)row["Enabled"]);
			}
		}

		void fill_images()
		{
			ListBox_Photos.Items.Clear();
			foreach (DataRow row in image_rows)
				ListBox_Photos.Items.Add(Path.GetFileName((string)row["Filename"]));
			// The selection is gone after the refill, so the preview is cleared to match.
			PictureBox_Photo.Image = null;
		}

		void update_counts()
		{
			// The counters only display lengths against 50 and 2048; nothing here limits the text.
			Label_TitleCount.Text = TextBox_Title.Text.Length + " / 50";
			Label_DescriptionCount.Text = TextBox_Description.Text.Length + " / 2048";
			TextBox_Subtitle.Enabled = CheckBox_Subtitle.Checked;
			TextBox_PaymentOther.Enabled = CheckBox_PaymentOther.Checked;
			// The shipping option list is usable only with Shipping item 2 and a single auction.
			CheckedListBox_ShippingOptions.Enabled = !editing_multiple && ComboBox_Shipping.SelectedIndex == 2;
		}

		// Each edited control names its Auctions column in its Tag.
		private void Control_Changed(object sender, EventArgs e)
		{
			if (loading)
				return;

			// Every control wired here needs a string Tag naming its column; a repeated change
			// adds the name once.
			if (!changed_columns.Contains((string)((Control)sender).Tag))
				changed_columns.Add((string)((Control)sender).Tag);
			update_counts();
		}

		private void Button_SelectPart_Click(object sender, EventArgs e)
		{
			SelectPartDialog dialog;

			dialog = new SelectPartDialog();
			dialog.parts = stock;
			dialog.options = options;
			dialog.allow_multiple = true;
			dialog.selected_pn = TextBox_PartNumber.Text;
			// Cancelling or choosing no parts keeps the current text; several parts are joined
			// with commas.
			if (dialog.ShowDialog() == DialogResult.OK && dialog.selected_pns.Length != 0)
				TextBox_PartNumber.Text = string.Join(",", dialog.selected_pns);
		}

		private void Button_AddTime_Click(object sender, EventArgs e)
		{
			DataRow row;

			// The row enters the shared table at once and is appended unsorted; touched_rows lets
			// a cancel remove it.
			row = auction_scheduled_times.NewRow();
			row["AuctionID"] = auction.ID;
			row["Time"] = DateTimePicker_Time.Value;
			row["Frequency"] = frequencies[ComboBox_Frequency.SelectedIndex];
			row["Enabled"] = true;
			auction_scheduled_times.Rows.Add(row);
			time_rows.Add(row);
			touched_rows.Add(row);
			fill_times();
		}

		private void Button_RemoveTime_Click(object sender, EventArgs e)
		{
			if (CheckedListBox_Times.SelectedIndex < 0)
				return;

			remove_row(time_rows, CheckedListBox_Times.SelectedIndex);
			fill_times();
		}

		private void CheckedListBox_Times_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// Only a real change to Enabled is recorded, so events whose new state already matches
			// the row, such as during a refill, change nothing.
			if (e.Index < time_rows.Count && (bool)time_rows[e.Index]["Enabled"] != (e.NewValue == CheckState.Checked))
			{
				touched_rows.Add(time_rows[e.Index]);
				time_rows[e.Index]["Enabled"] = e.NewValue == CheckState.Checked;
			}
		}

		private void Button_AddPhoto_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog;
			DataRow row;

			dialog = new OpenFileDialog();
			dialog.Filter = "Images (*.jpg;*.jpeg;*.gif;*.png)|*.jpg;*.jpeg;*.gif;*.png|All Files (*.*)|*.*";
			if (dialog.ShowDialog() != DialogResult.OK)
				return;

			row = images.NewRow();
			row["AuctionID"] = auction.ID;
			// New photo rows get PhotoID -1.
			row["PhotoID"] = -1;
			row["Filename"] = dialog.FileName;
			// The file's bytes are copied into the row now, so later changes to the file are not
			// seen.
			row["Image"] = File.ReadAllBytes(dialog.FileName);
			images.Rows.Add(row);
			image_rows.Add(row);
			touched_rows.Add(row);
			fill_images();
		}

		private void Button_RemovePhoto_Click(object sender, EventArgs e)
		{
			if (ListBox_Photos.SelectedIndex < 0)
				return;

			remove_row(image_rows, ListBox_Photos.SelectedIndex);
			fill_images();
		}

		void remove_row(List<DataRow> rows, int index)
		{
			// Recorded before Delete so a cancel can restore it; deleting a row still in the Added
			// state detaches it, which FormClosed skips.
			touched_rows.Add(rows[index]);
			rows[index].Delete();
			rows.RemoveAt(index);
		}

		private void ListBox_Photos_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ListBox_Photos.SelectedIndex < 0)
				return;

			// The Bitmap reads from the stream for as long as it lives, so the stream is left open.
			MemoryStream stream = new MemoryStream((byte[])image_rows[ListBox_Photos.SelectedIndex]["Image"]);
			try
			{
				PictureBox_Photo.Image = new Bitmap(stream);
			}
			catch (ArgumentException)
			{
				PictureBox_Photo.Image = null;
			}
		}

		void set(string column, object value)
		{
			// With editing_multiple, columns the user did not touch keep their current values,
			// including DBNull.
			if (!editing_multiple || changed_columns.Contains(column))
				auction[column] = value;
		}

		private void Button_OK_Click(object sender, EventArgs e)
		{
			DataRow[] links;
			DataRow row;
			DateTime next;
			int payment, promotions, i;

			payment = 0;
			promotions = 0;
			for (i = 0; i < 5; i++)
			{
				if (payment_box(i).Checked)
					payment |= 1 << i;
				if (promotion_box(i).Checked)
					promotions |= 1 << i;
			}

			set("Name", TextBox_Name.Text);
			set("Title", TextBox_Title.Text);
			set("SubtitleEnabled", CheckBox_Subtitle.Checked);
			set("Subtitle", TextBox_Subtitle.Text);
			set("Description", TextBox_Description.Text);
			set("StartPrice", Misc.Strings.DollarString2Decimal(TextBox_StartPrice.Text));
			set("ReservePrice", Misc.Strings.DollarString2Decimal(TextBox_ReservePrice.Text));
			set("BuyNowPrice", Misc.Strings.DollarString2Decimal(TextBox_BuyNowPrice.Text));
			set("Duration", (int)NumericUpDown_Duration.Value);
			set("BrandNew", CheckBox_BrandNew.Checked);
			set("AllowBidsFrom", ComboBox_AllowBidsFrom.SelectedIndex);
			set("PartNumber", TextBox_PartNumber.Text);
			set("PartQuantity", (int)NumericUpDown_PartQuantity.Value);
			set("SellingAllParts", CheckBox_SellingAllParts.Checked);
			set("GroupID", group_ids[ComboBox_Group.SelectedIndex]);
			set("PickupOption", ComboBox_Pickup.SelectedIndex);
			set("ShippingOption", ComboBox_Shipping.SelectedIndex);
			set("PaymentOptions", payment);
			set("PaymentOther", TextBox_PaymentOther.Text);
			set("SendBuyerEmail", CheckBox_SendBuyerEmail.Checked);
			set("Promotions", promotions);
			set("FixedPriceEnabled", CheckBox_FixedPriceEnabled.Checked);
			set("FixedPrice", Misc.Strings.DollarString2Decimal(TextBox_FixedPrice.Text));
			set("FixedPriceDuration", fixed_price_durations[Math.Max(0, ComboBox_FixedPriceDuration.SelectedIndex)]);
			set("FixedPriceUnsoldOnly", CheckBox_FixedPriceUnsoldOnly.Checked);
			set("PauseOnMinimum", CheckBox_PauseOnMinimum.Checked);
			set("RelistWhenSold", CheckBox_RelistWhenSold.Checked);
			set("RelistMaxListings", (int)NumericUpDown_RelistMaxListings.Value);
			// With no node selected the Category column is left as it was.
			if (TreeView_Category.SelectedNode != null)
				set("Category", category_path(TreeView_Category.SelectedNode));

			// Shipping links and the schedule belong to one auction, so nothing more is written
			// when editing several.
			if (editing_multiple)
				return;

			for (i = 0; i < option_ids.Count; i++)
			{
				links = auction_shipping_options.Select("AuctionID = " + auction.ID + " AND ShippingOptionID = " + option_ids[i]);
				// Checked with no link adds one, unchecked deletes any links, and checked with an
				// existing link changes nothing.
				if (CheckedListBox_ShippingOptions.GetItemChecked(i) && links.Length == 0)
				{
					row = auction_shipping_options.NewRow();
					row["AuctionID"] = auction.ID;
					row["ShippingOptionID"] = option_ids[i];
					auction_shipping_options.Rows.Add(row);
				}
				else if (!CheckedListBox_ShippingOptions.GetItemChecked(i))
				{
					foreach (DataRow link in links)
						link.Delete();
				}
			}

			// The earliest enabled time wins, e.g. 9:00 disabled and 10:00 enabled gives 10:00;
			// with no enabled time NextSchedule becomes DateTime.MaxValue.
			next = DateTime.MaxValue;
			foreach (DataRow time in time_rows)
			{
				if ((bool)time["Enabled"] && (DateTime)time["Time"] < next)
					next = (DateTime)time["Time"];
			}
			auction.NextSchedule = next;
		}

		private void EditAuctionDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
				return;

			// Cancelled: the schedules and photos go back to how they were.
			for (int i = touched_rows.Count - 1; i >= 0; i--)
			{
				if (touched_rows[i].RowState == DataRowState.Added)
					touched_rows[i].Table.Rows.Remove(touched_rows[i]);
				else if (touched_rows[i].RowState != DataRowState.Detached)
					touched_rows[i].RejectChanges();
			}
		}
	}
}
