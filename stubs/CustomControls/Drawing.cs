// Part of the stand-in for the maker's CustomControls library (not served by any registry):
// the colour and gradient helpers its controls share.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomControls
{
    internal static class Drawing
    {
        // The designer sets many colours to Color.Empty, meaning "the control's own default".
        internal static Color Or(Color colour, Color default_colour)
        {
            return colour.IsEmpty ? default_colour : colour;
        }

        internal static void FillGradient(Graphics g, Rectangle r, Color top, Color bottom)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(r, top, bottom, LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, r);
            }
        }

        // Draws an image scaled into a square box, if there is one.
        internal static void DrawImage(Graphics g, Image image, int x, int y, int size)
        {
            if (image != null)
                g.DrawImage(image, new Rectangle(x, y, size, size));
        }
    }
}
