// Stands in for ImageComboBox of the maker's CustomControls library (not served by any registry):
// a combo box that draws each item's image (from Images) beside its text. Members are those the
// program uses.
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    public class ImageComboBox : ComboBox
    {
        public class ImageComboBoxItem
        {
            public ImageComboBoxItem(string text, int image_index)
            {
                Text = text;
                ImageIndex = image_index;
            }

            public string Text { get; }
            public int ImageIndex { get; }

            public override string ToString()
            {
                return Text;
            }
        }

        public ImageComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public ImageList Images { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                object item = Items[e.Index];
                int left = e.Bounds.Left + 2;
                ImageComboBoxItem image_item = item as ImageComboBoxItem;
                if (image_item != null && Images != null && image_item.ImageIndex >= 0 && image_item.ImageIndex < Images.Images.Count)
                {
                    int size = e.Bounds.Height - 2;
                    e.Graphics.DrawImage(Images.Images[image_item.ImageIndex], left, e.Bounds.Top + 1, size, size);
                    left += size + 4;
                }
                TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, new Rectangle(left, e.Bounds.Top, e.Bounds.Right - left, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
