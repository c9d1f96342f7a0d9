/*
 * Builds the program's images and icons in memory at construction, without reading any files.
 * Every image is a 16x16 bitmap made by plain, either filled with one colour or left unfilled. The
 * tray icons come from icon, which writes a one-image .ico stream and loads it. Field initializers
 * make the bitmaps before the constructor body fills the icon fields, and each Resources instance
 * owns its own new objects.
 */
using System;
using System.Drawing;
using System.IO;

namespace AuctionManager
{
    // The program's images and icons. The art itself is missing: each is a placeholder of the
    // size used, blank, or in a plain colour where two must be told apart (tick/cross, flags, globe).
    public class Resources
    {
        /// <summary>
        /// Four frames: light green, lime, green, lime, so stepping through them cyclically
        /// brightens and darkens without a jump back.
        /// </summary>
        public Icon[] icon_processing;
        public Icon icon_offline;

        public Image image_button_ok = plain(Color.Empty);
        public Image image_button_cancel = plain(Color.Empty);
        public Image image_button_remove = plain(Color.Empty);
        public Image image_button_add = plain(Color.Empty);
        public Image image_button_edit = plain(Color.Empty);
        public Image image_button_copy = plain(Color.Empty);
        public Image image_button_save = plain(Color.Empty);
        public Image image_button_report = plain(Color.Empty);
        public Image image_button_email = plain(Color.Empty);
        public Image image_button_up = plain(Color.Empty);
        public Image image_button_down = plain(Color.Empty);
        public Image image_button_left = plain(Color.Empty);
        public Image image_button_right = plain(Color.Empty);
        public Image image_button_tmhappy = plain(Color.Green);
        public Image image_button_tmneutral = plain(Color.Gray);
        public Image image_button_tmsad = plain(Color.Red);

        public Image image_blank = plain(Color.Empty);
        public Image image_tick = plain(Color.Green);
        public Image image_cross = plain(Color.Red);
        public Image image_question = plain(Color.Orange);
        public Image image_flag_red = plain(Color.Red);
        public Image image_flag_grey = plain(Color.Gray);
        public Image image_database_save = plain(Color.Empty);
        public Image image_database_load = plain(Color.Empty);
        public Image image_database_create = plain(Color.Empty);
        public Image image_supplier_remove = plain(Color.Empty);
        public Image image_sale_add = plain(Color.Empty);
        public Image image_sale_remove = plain(Color.Empty);
        public Image image_part_remove = plain(Color.Empty);
        public Image image_card_remove = plain(Color.Empty);
        public Image image_auction_remove = plain(Color.Empty);
        public Image image_singlephoto = plain(Color.LightBlue);
        public Image image_multiplephotos = plain(Color.SteelBlue);
        public Image image_goto_webpage = plain(Color.Empty);
        public Image image_goto_parts = plain(Color.Empty);
        public Image image_globeon = plain(Color.DodgerBlue);
        public Image image_globeoff = plain(Color.Gray);
        public Image image_forward = plain(Color.Empty);
        public Image image_backward = plain(Color.Empty);

        public Resources()
        {
            // the tray icon's animation while items are processed, and its offline look
            icon_processing = new Icon[] { icon(Color.LightGreen), icon(Color.LimeGreen), icon(Color.Green), icon(Color.LimeGreen) };
            icon_offline = icon(Color.Gray);
        }

        private static Image plain(Color colour)
        {
            Bitmap bitmap = new Bitmap(16, 16);

            // Color.Empty is compared by value, so only the exact Empty value skips the fill; a
            // named colour such as Color.Transparent still runs g.Clear.
            if (colour != Color.Empty)
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(colour);
            return bitmap;
        }

        // a 16x16 32-bit icon in one colour, written as an .ico file in memory
        private static Icon icon(Color colour)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            int i;

            w.Write((short)0); w.Write((short)1); w.Write((short)1);
            w.Write((byte)16); w.Write((byte)16); w.Write((byte)0); w.Write((byte)0);
            // Byte count 40 + 1024 + 64 = 1128 (info header, 16x16 pixels at 4 bytes, AND mask)
            // and offset 22, the 6-byte header plus this 16-byte entry.
            w.Write((short)1); w.Write((short)32); w.Write(40 + 16 * 16 * 4 + 16 * 4); w.Write(22);
            // BITMAPINFOHEADER with height 32: icon bitmaps count the colour rows and mask rows
            // together, 16 + 16.
            w.Write(40); w.Write(16); w.Write(32); w.Write((short)1); w.Write((short)32);
            w.Write(0); w.Write(16 * 16 * 4); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
            // ToArgb written little-endian puts the bytes in B, G, R, A order, the layout of
            // 32-bit DIB pixels, and keeps the colour's alpha.
            for (i = 0; i < 16 * 16; i++)
                w.Write(colour.ToArgb());
            // AND mask: 16 rows of 16 bits, each padded to 4 bytes; all zero, so no pixel is
            // masked out.
            for (i = 0; i < 16 * 4; i++)
                w.Write((byte)0);
            w.Flush();
            // Icon reads from the current position, which after writing is the end of the stream.
            stream.Position = 0;
            return new Icon(stream);
        }
    }
}
