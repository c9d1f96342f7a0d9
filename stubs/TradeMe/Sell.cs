// Stands in for the Trade Me web site: the sell pages (Category, Details, Photos, Extras, Confirm) for a
// new listing, an edit (cmdEdit) or a promotion (cmdPromote), and photo uploads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TradeMe
{
    // What a logged-in session is part way through selling.
    public class Draft
    {
        public string mode = "";                // "", "new", "edit", "promote"
        public Listing listing;
        public string upload_key = "";
    }

    public partial class Site
    {
        static readonly Dictionary<string, decimal> promotion_fees = new Dictionary<string, decimal>
        {
            { "GalleryCheckBox", 0.25m }, { "BoldTitleCheckbox", 0.50m }, { "FeatureCheckbox", 2.00m },
            { "ComboCheckbox", 2.50m }, { "HomepageCheckbox", 20.00m },
        };

        Response no_draft()
        {
            return oops("Your listing has timed out. Please start again.");
        }

        Response sell_category(Request r, Draft d)
        {
            if (r.method != "POST")
            {
                var s = new StringBuilder("<form method=\"post\" action=\"/Sell/Category.aspx\"><select id=\"selector_0\" name=\"selector_0\"><option value=\"0\">Choose a category</option>");
                foreach (Category c in state.categories.Where(c => c.parent == 0))
                    s.Append("<option value=\"" + c.id + "\">" + enc(c.label) + " &gt;</option>");
                s.Append("</select></form>\n<script type=\"text/javascript\">function x(parent, index, label, id) { add_category(parent, index, label, id); }\n");
                foreach (var group in state.categories.Where(c => c.parent != 0).GroupBy(c => c.parent))
                    s.Append(string.Concat(group.Select((c, i) => "x(" + c.parent + "," + i + ",'" + c.label.Replace("'", "") + "','" + c.id + "');")));
                return page("Sell - choose a category", s.Append("\n</script>").ToString());
            }
            Dictionary<string, string> form = Request.parse_form(r.body_text);
            int id;
            int.TryParse(field(form, "categoryID"), out id);
            if (state.categories.Count > 0 && !state.categories.Any(c => c.id == id))
                return oops("Please choose a category.");
            d.mode = "new";
            d.listing = new Listing { category = id };
            return details_form(d);
        }

        Response details_form(Draft d)
        {
            return page("Sell - details", "<form method=\"post\" action=\"/Sell/Details.aspx\"><input type=\"text\" name=\"title\" value=\""
                + enc(d.listing.title) + "\"><textarea name=\"body\">" + enc(d.listing.body) + "</textarea></form>");
        }

        Response sell_details(Request r, Draft d)
        {
            if (d.listing == null || d.mode == "promote")
                return no_draft();
            Dictionary<string, string> form = Request.parse_form(r.body_text);
            string title = field(form, "title").Trim();
            decimal start = to_decimal(form, "Startprice");
            decimal reserve = field(form, "start_eq_reserve") == "1" ? start : to_decimal(form, "reserveprice");
            int minutes;
            int.TryParse(field(form, "auction_length"), out minutes);
            var problems = new List<string>();
            if (title.Length == 0 || title.Length > 50)
                problems.Add("The title must be between 1 and 50 characters long.");
            if (start < 0)
                problems.Add("Please enter a valid start price.");
            if (reserve < start)
                problems.Add("The reserve price cannot be less than the start price.");
            if (minutes < 1440 || minutes > 10 * 1440)
                problems.Add("Please choose how long your auction will run.");
            if (problems.Count > 0)
                return page("Sell - details", "<div id=\"ErrorOops\" class=\"ErrorOops\"><h1>Oops! Please check the following:</h1><ul><li>"
                    + string.Join("</li><li>", problems.Select(enc)) + "</li></ul></div>");
            Listing l = d.listing;
            l.title = title;
            l.body = field(form, "body");
            l.start = start;
            l.reserve = reserve;
            l.buy_now = Math.Max(0, to_decimal(form, "buynowprice"));
            l.days = minutes / 1440;
            return photos_page(d);
        }

        Response photos_page(Draft d)
        {
            if (d.listing == null)
                return no_draft();
            var s = new StringBuilder("<h1>Photos</h1><p><a href=\"/MyTradeMe/UploadPhoto.aspx\">Add a photo</a></p><ul id=\"PhotoList\">");
            foreach (int photo in d.listing.photos)
                s.Append("<li><img src=\"http://images.trademe.co.nz/photoserver/thumb/" + photo + ".jpg\"> <a href=\"/Sell/RemovePhoto.aspx?photoid=" + photo + "\">Remove</a></li>");
            return page("Sell - photos", s.Append("</ul><form method=\"post\" action=\"/Sell/Extras.aspx\"><input type=\"submit\" value=\"Next\"></form>").ToString());
        }

        Response remove_photo(Request r, Draft d)
        {
            int id;
            if (d.listing == null || !int.TryParse(field(r.query, "photoid"), out id) || !d.listing.photos.Remove(id))
                return oops("That photo is not part of this listing.");
            return Response.redirect(www + "/Sell/Photos.aspx?noFlash=1");
        }

        Response upload_photo_form(Request r, Draft d)
        {
            d.upload_key = Guid.NewGuid().ToString("N");
            return page("Upload a photo", "<form id=\"form1\" method=\"post\" enctype=\"multipart/form-data\" action=\"/Upload/MyPhoto.aspx\">"
                + "<input type=\"hidden\" name=\"upload_key\" value=\"" + d.upload_key + "\">"
                + "<input type=\"hidden\" name=\"member\" value=\"" + enc(state.member.id) + "\">"
                + "<input type=\"file\" name=\"fileloc\"><input type=\"submit\" value=\"Upload\"></form>");
        }

        Response upload_photo(Request r, Draft d)
        {
            Dictionary<string, byte[]> parts = multipart(r);
            byte[] data;
            string key = parts.ContainsKey("upload_key") ? Encoding.ASCII.GetString(parts["upload_key"]) : "";
            if (key != d.upload_key || !parts.TryGetValue("fileloc", out data) || !is_image(data))
                return Response.redirect(www + "/MyTradeMe/UploadPhoto.aspx?error=1");
            var photo = new Photo { id = state.next_photo++, data = Convert.ToBase64String(data) };
            state.photos.Add(photo);
            d.upload_key = "";
            return Response.redirect(www + "/MyTradeMe/UploadPhotoDone.aspx?uploaded=true&photo=" + photo.id);
        }

        static bool is_image(byte[] data)
        {
            if (data.Length < 4)
                return false;
            return (data[0] == 0xFF && data[1] == 0xD8) || (data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
                || (data[0] == 'G' && data[1] == 'I' && data[2] == 'F') || (data[0] == 'B' && data[1] == 'M');
        }

        // The parts of a multipart/form-data body, by name.
        static Dictionary<string, byte[]> multipart(Request r)
        {
            var parts = new Dictionary<string, byte[]>();
            string type;
            r.headers.TryGetValue("Content-Type", out type);
            int b = (type ?? "").IndexOf("boundary=");
            if (b < 0)
                return parts;
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + type.Substring(b + 9).Trim('"'));
            string body = Encoding.GetEncoding(28591).GetString(r.body);    // one char per byte
            string[] pieces = body.Split(new[] { Encoding.ASCII.GetString(delimiter) }, StringSplitOptions.None);
            foreach (string piece in pieces)
            {
                int head_end = piece.IndexOf("\r\n\r\n");
                if (head_end < 0)
                    continue;
                string head = piece.Substring(0, head_end);
                int n = head.IndexOf("name=\"");
                if (n < 0)
                    continue;
                string name = head.Substring(n + 6, head.IndexOf('"', n + 6) - n - 6);
                string content = piece.Substring(head_end + 4);
                if (content.EndsWith("\r\n"))
                    content = content.Substring(0, content.Length - 2);
                parts[name] = Encoding.GetEncoding(28591).GetBytes(content);
            }
            return parts;
        }

        Response upload_photo_complete(Request r, Draft d)
        {
            int id;
            int.TryParse(field(r.query, "photo"), out id);
            if (d.listing == null || !state.photos.Any(p => p.id == id))
                return Response.error(404, "Not Found");
            if (!d.listing.photos.Contains(id))
                d.listing.photos.Add(id);
            return page("Photo added", "<p>This photo has been added to your listing:</p>\n<img src=\"http://images.trademe.co.nz/photoserver/thumb/" + id + ".jpg\" alt=\"\">");
        }

        Response sell_extras(Request r, Draft d)
        {
            if (d.listing == null)
                return no_draft();
            Dictionary<string, string> form = Request.parse_form(r.body_text);
            Listing l = d.listing;
            decimal fees = 0;
            foreach (var fee in promotion_fees)
                if (field(form, fee.Key) == "1")
                    fees += fee.Value;
            bool combo = field(form, "ComboCheckbox") == "1";
            l.gallery |= combo || field(form, "GalleryCheckBox") == "1";
            l.bold |= combo || field(form, "BoldTitleCheckbox") == "1";
            l.feature |= combo || field(form, "FeatureCheckbox") == "1";
            l.homepage |= field(form, "HomepageCheckbox") == "1";
            l.promotion_fee += fees;
            return page("Sell - confirm", "<p>Promotion fees: " + money(l.promotion_fee) + "</p><form method=\"post\" action=\"/Sell/Confirm.aspx\"><input type=\"submit\" name=\"submit_sell\" value=\"Start my Auction\"></form>");
        }

        Response sell_confirm(Request r, Draft d)
        {
            if (d.listing == null)
                return no_draft();
            Listing l = d.listing;
            Listing old = d.mode == "new" ? null : state.listing(l.number);
            decimal due = (d.mode == "new" ? state.listing_fee : 0) + l.promotion_fee - (old == null ? 0 : old.promotion_fee);
            if (state.member.balance < due)
                return oops("Sorry, you don't have enough credit in your account to list this item.");
            state.member.balance -= due;
            if (d.mode == "new")
            {
                l.number = (state.next_number++).ToString();
                l.listing_fee = state.listing_fee;
                l.closes = DateTime.Now.AddDays(l.days).ToString("yyyy-MM-dd HH:mm");
                state.listings.Add(l);
            }
            else
                state.listings[state.listings.IndexOf(old)] = l;
            d.listing = null;
            d.mode = "";
            return page("Listing confirmed", "<p>Your listing is now on Trade Me: <a href=\"" + www + "/Browse/Listing.aspx?id=" + l.number + "&amp;ref=sell\">"
                + enc(l.title) + " (#" + l.number + ")</a></p>");
        }

        Response auction_detail_command(Request r, Draft d)
        {
            Dictionary<string, string> form = Request.parse_form(r.body_text);
            Listing l = state.listing(field(form, "id"));
            if (l == null || l.status != "current")
                return oops("This listing can no longer be changed.");
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            d.listing = serializer.Deserialize<Listing>(serializer.Serialize(l));     // changed on a copy until confirmed
            if (form.ContainsKey("cmdEdit"))
            {
                d.mode = "edit";
                return details_form(d);
            }
            if (form.ContainsKey("cmdPromote"))
            {
                d.mode = "promote";
                return page("Promote your listing", "<form method=\"post\" action=\"/Sell/Extras.aspx\"><input type=\"checkbox\" name=\"GalleryCheckBox\" value=\"1\"></form>");
            }
            d.listing = null;
            return oops("Unknown command.");
        }
    }
}
