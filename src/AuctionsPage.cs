/*
 * Shows auction rows in a read-only grid under a filter bar that holds a text box, a product-group
 * list and action buttons. Load builds the column-label helper and the image resources that the
 * cell formatter later reads, so formatting relies on Load having run first.
 */
using System;
using System.Windows.Forms;

namespace AuctionManager
{
    public partial class AuctionsPage : UserControl
    {
        public Options options;

        public AuctionsPage()
        {
            InitializeComponent();
        }

        private void AuctionsPage_Load(object sender, EventArgs e)
        {
            atcinfo = new AuctionTableColumns();
            resources = new Resources();
            // Each action button gets its icon from the same Resources instance that the formatter
            // uses.
            Button_LoadAuction.Image = resources.image_button_up;
            Button_NewAuction.Image = resources.image_button_add;
            Button_CopyAuction.Image = resources.image_button_copy;
            Button_DeleteAuction.Image = resources.image_button_remove;
            Button_EditAuction.Image = resources.image_button_edit;
        }


        private void TextBox_AuctionFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Clear filter text when escape key pressed
            if (e.KeyChar == (char)27)
            {
                TextBox_AuctionFilter.Text = "";
            }
        }

        private void AuctionsTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //Change the value shown if the image cell contains an integer value
            if (AuctionsTable.Columns[e.ColumnIndex].Name == atcinfo.label(AuctionTableColumns.i_image))
            {
                // The cell value must be a boxed int. 0 shows the blank image and 1 shows the
                // single-photo icon. Any other count, such as 2 or 5, shows the multiple-photos
                // icon.
                if ((int)e.Value == 0)
                {
                    e.Value = resources.image_blank;
                }else if ((int)e.Value == 1)
                {
                    e.Value = resources.image_singlephoto;
                }else
                {
                    e.Value = resources.image_multiplephotos;
                }
            }
        }
    }
}
