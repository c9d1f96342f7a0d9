/*
 * Shows stock records in a read-only grid with a filter box, a product-group list and action
 * buttons. Load creates the column-name lookup and image resources and sets the button icons. Row
 * painting and cell formatting then use both.
 */
namespace AuctionManager 
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	public partial class StockPage : UserControl 
	{

		/// <summary>
		/// Turns column index constants into the column names used to look up grid cells.
		/// </summary>
		private StockTableColumns ktcinfo;

		private Resources resources;
		public databaseDataSet database;
		public Options options;
		
		// Form objects
		public Button Button_Analyse;
		public ComboBox ComboBox_ProductGroup;
		public DataGridView StockTable;
		public Button Button_CopyStock;
		public Button Button_NewStock;
		public Button Button_DeleteStock;
		public Button Button_EditStock;
		public TextBox TextBox_StockFilter;
		public Button Button_ClearStockFilter;
		private Panel panel17;
		private Panel panel18;
		private Label label22;
		private System.ComponentModel.Container components;
	
		void StockPage_Load(object sender, EventArgs e)
		{
			ktcinfo = new StockTableColumns();
			resources = new Resources();
			Button_NewStock.Image = resources.image_button_add;
			Button_CopyStock.Image = resources.image_button_copy;
			Button_DeleteStock.Image = resources.image_button_remove;
			Button_EditStock.Image = resources.image_button_edit;
			Button_Analyse.Image = resources.image_button_report;
		}

		void StockTable_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			try
			{
				// A null or non-int value makes the cast throw, and the catch paints the row
				// brown.
				int count = (int)StockTable.Rows[e.RowIndex].Cells[ktcinfo.label(StockTableColumns.i_count)].Value;
				int min = (int)StockTable.Rows[e.RowIndex].Cells[ktcinfo.label(StockTableColumns.i_min)].Value;

				// For example, count 3 and min 5 gives red; count 5 and min 5 clears the colour.
				if ( count < min )
					StockTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Red;
				else
					StockTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
			}
			catch (Exception) { StockTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Brown; }	// Shouldn't receive nulls
		}

		void TextBox_StockFilter_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 27 is the Escape key, which empties the filter.
			if (e.KeyChar == (char)27)
				TextBox_StockFilter.Text = "";
		}

		void StockTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// The column is matched by name, and its bool value is shown as a tick or blank image.
			if ( StockTable.Columns[e.ColumnIndex].Name == ktcinfo.label(StockTableColumns.i_built) )
			{
				if ( (bool)e.Value )
					e.Value = resources.image_tick;
				else
					e.Value = resources.image_blank;
			}
		}
   
	}
}
