/*
 * Shows card rows in a read-only grid under a filter text box with New, Edit, Delete and Email
 * buttons. Load creates the column-label helper and the image resources that the cell formatter
 * reads, so the formatter relies on Load having run first.
 */
using System;
using System.Windows.Forms;

namespace AuctionManager
{
    public partial class CardsPage : UserControl
    {

        public databaseDataSet database;
        public Options options;

        public CardsPage()
        {
            InitializeComponent();
        }

        private void CardsPage_Load(object sender, EventArgs e)
        {
            ctcinfo = new CardTableColumns();
            resources = new Resources();
            Button_CardAdd.Image = resources.image_button_add;
            Button_CardEdit.Image = resources.image_button_edit;
            Button_CardDelete.Image = resources.image_button_remove;
            Button_CardSendEmail.Image = resources.image_button_email;
        }


        private void TextBox_CardFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Clear filter text when escape key pressed
            if (e.KeyChar == (char)27)
            {
                TextBox_CardFilter.Text = "";
            }
        }

        private void CardsTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //Change the value shown if the rural cell contains a boolean value
            if (CardsTable.Columns[e.ColumnIndex].Name == ctcinfo.label(CardTableColumns.i_rural))
            {
                // The rural cell must hold a boxed bool. True shows a tick and false shows the
                // blank image, so a card marked rural appears as a tick.
                if ((bool)e.Value)
                {
                    e.Value = resources.image_tick;
                }else
                {
                    e.Value = resources.image_blank;
                }
            }
        }
    }
}
