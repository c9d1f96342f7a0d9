/*
 * Copies a product row into text boxes on load. When the dialog closes with OK, it parses them
 * back into the row and sets Changed. Prices are shown and read back as dollar strings. PartNumber
 * is shown but never written back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary>
	/// Shows a webshop product to edit: name, description, prices and price breaks, quantity, weight and whether it
	/// is active. On OK the product is marked changed, so the next upload sends it to the webshop.
	/// </summary>
	public partial class EditWebshopProductDialog : Form
	{
		public DataRow product;
		public Options options;

		private Resources resources;

		public EditWebshopProductDialog()
		{
			InitializeComponent();
		}

		private void EditWebshopProductDialog_Load(object sender, EventArgs e)
		{
			resources = new Resources();
			Button_OK.Image = resources.image_button_ok;
			Button_Cancel.Image = resources.image_button_cancel;

			Text = " Edit " + options.webshop.name + " Product";
			TextBox_PartNumber.Text = Misc.Ddb.GetStrValue(product, "PartNumber");
			CheckBox_Active.Checked = Misc.Ddb.GetBoolValue(product, "Active");
			TextBox_Name.Text = Misc.Ddb.GetStrValue(product, "Name");
			TextBox_Description.Text = Misc.Ddb.GetStrValue(product, "Description");
			// Each price box is read back in the closing handler through DollarString2Decimal.
			TextBox_Price.Text = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(product, "Price"));
			TextBox_WholesalePrice.Text = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(product, "WholesalePrice"));
			TextBox_Quantity.Text = "" + Misc.Ddb.GetIntValue(product, "Quantity");
			// Weight is read directly rather than through Misc.Ddb. A DBNull weight shows as 0;
			// otherwise the column value is cast to double.
			TextBox_Weight.Text = "" + (product["Weight"] == DBNull.Value ? 0 : (double)product["Weight"]);
			TextBox_Break2.Text = "" + Misc.Ddb.GetIntValue(product, "Break2");
			TextBox_Break3.Text = "" + Misc.Ddb.GetIntValue(product, "Break3");
			TextBox_Break4.Text = "" + Misc.Ddb.GetIntValue(product, "Break4");
			TextBox_Price2.Text = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(product, "Price2"));
			TextBox_Price3.Text = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(product, "Price3"));
			TextBox_Price4.Text = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(product, "Price4"));
		}

		private void EditWebshopProductDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel leaves the row untouched, including Changed.
			if (DialogResult != DialogResult.OK)
			{
				return;
			}

			// Every field is written back whether or not the user edited it, so the row ends up
			// holding whatever each box parses to.
			product["Active"] = CheckBox_Active.Checked;
			product["Name"] = TextBox_Name.Text;
			product["Description"] = TextBox_Description.Text;
			product["Price"] = Misc.Strings.DollarString2Decimal(TextBox_Price.Text);
			product["WholesalePrice"] = Misc.Strings.DollarString2Decimal(TextBox_WholesalePrice.Text);
			product["Quantity"] = Misc.Strings.ToInt(TextBox_Quantity.Text);
			product["Weight"] = Misc.Strings.ToDouble(TextBox_Weight.Text);
			product["Break2"] = Misc.Strings.ToInt(TextBox_Break2.Text);
			product["Break3"] = Misc.Strings.ToInt(TextBox_Break3.Text);
			product["Break4"] = Misc.Strings.ToInt(TextBox_Break4.Text);
			product["Price2"] = Misc.Strings.DollarString2Decimal(TextBox_Price2.Text);
			product["Price3"] = Misc.Strings.DollarString2Decimal(TextBox_Price3.Text);
			product["Price4"] = Misc.Strings.DollarString2Decimal(TextBox_Price4.Text);
			// Set last, after all fields, so the product is marked changed even when nothing was
			// edited.
			product["Changed"] = true;
		}
	}
}
