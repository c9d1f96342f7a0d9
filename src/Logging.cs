/*
 * Keeps two newest-first text logs of timestamped lines, each capped by a line limit, and reads
 * back their newest lines. Hints holds static tip strings grouped by screen. QuickInfo builds an
 * HTML summary panel with a drop-down menu into a hosted Windows Forms HtmlDocument, and then
 * updates it in place. Its setters each replace the inner HTML of one span found by id, and each
 * calls update_lines so that the total count of br tags stays at ten. Assign document and call
 * build before any setter; until the spans exist, every setter returns without doing anything.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Web.Mail;
using System.Data.OleDb;
using System.Data.Odbc;
using MySql;
using System.Security.Cryptography;
using System.Web;
using Misc;
using System.Threading;
using Microsoft.Win32;

/// <summary>
/// Reads each log file whole, puts the new entry in front, trims, and writes the file back whole,
/// so every call costs a full read and a full rewrite.
/// </summary>
class Logging
{
	public string activity_file;
	public string error_file;
	/// <summary>
	/// Cap on the number of old lines kept when a new entry is added, so a file holds at most
	/// max_lines + 1 lines after a write.
	/// </summary>
	public Int32 max_lines;

	/// <summary>
	/// Default paths and limit; the fields are public, so callers can change them before logging.
	/// </summary>
	public Logging()
	{
		activity_file = "c:\\activity_log.txt";
		error_file = "c:\\error_log.txt";
		max_lines = 1000;
	}
	/// <summary>
	/// Adds one timestamped entry at the top of activity_file, so the newest line is always first.
	/// </summary>
	public void activity(string line)
	{
		string[] new_lines = null;
		string[] old_lines = null;

		try
		{
		    // A missing or unreadable file becomes an empty array, so the first call simply
		    // creates a one-line log.
		    old_lines = File.ReadAllLines(activity_file);
		}
		catch (Exception e)
		{
		    Array.Resize(ref old_lines, 0);
		}
		Array.Resize(ref new_lines, 1);

		// Builds "date HH:MM:SS:ms text" from the short date plus zero-padded parts; a part below
		// 10 gets one leading zero, so 9:05:03 and 7 ms give 09:05:03:07.
		DateTime dt = DateTime.Now;
		new_lines[0] = dt.ToShortDateString() + " ";
		if (dt.Hour < 10) new_lines[0] += "0";
		new_lines[0] += dt.Hour.ToString() + ":";
		if (dt.Minute < 10) new_lines[0] += "0";
		new_lines[0] += dt.Minute.ToString() + ":";
		if (dt.Second < 10) new_lines[0] += "0";
		new_lines[0] += dt.Second.ToString() + ":";
		if (dt.Millisecond < 10) new_lines[0] += "0";
		new_lines[0] += dt.Millisecond.ToString() + " ";

		new_lines[0] += line;

		// With 1000 as the limit, a file of 1001 lines keeps its first 1000 lines behind the new
		// one and drops the oldest; a file of 1000 lines or fewer is kept whole.
		if (old_lines.Length > max_lines)
		{
		    Array.Resize(ref new_lines, max_lines + 1);
		    Array.Copy(old_lines, 0, new_lines, 1, max_lines);
		}
		else
		{
		    Array.Resize(ref new_lines, old_lines.Length + 1);
		    Array.Copy(old_lines, 0, new_lines, 1, old_lines.Length);
		}

		// On a failed write, waits through Module1.Sleep(10) and tries exactly once more; a second
		// failure is silently dropped and the entry is lost.
		try
		{
		    File.WriteAllLines(activity_file, new_lines);
		}
		catch(Exception e)
		{
		    Module1.Sleep(10);
		    try
		    {
		        File.WriteAllLines(activity_file, new_lines);
		    }
		    catch(Exception ex)
		    {
		    } 
		}
	}
	/// <summary>
	/// Returns up to count of the newest activity lines joined by newlines, with no trailing
	/// newline; a count of zero or less, or a missing file, gives "".
	/// </summary>
	public string read_activity(int count)
	{
		int x;
		string output = null;
		string[] lines = null;

		try
		{
		    lines = File.ReadAllLines(activity_file);
		}
		catch (Exception e)
		{
		    Array.Resize(ref lines, 0);
		}

		output = "";

		// Stops at the end of the file; a separator goes only between two returned lines, so count
		// 3 on a 2-line file gives "a" + NewLine + "b".
		for (x = 0; x < count; x++)
		{
		    if (x >= lines.Length) break;
		    output += lines[x];
		    if (x < count - 1 && x < lines.Length - 1) output += Environment.NewLine;
		}
		return output;
	}
	/// <summary>
	/// Same steps as activity but writes to error_file, and pauses with Module1.Sleep(5) before its
	/// single retry.
	/// </summary>
	public void error(string line)
	{
		string[] new_lines = null;
		string[] old_lines = null;

		try
		{
		    old_lines = File.ReadAllLines(error_file);
		}
		catch (Exception e)
		{
		    Array.Resize(ref old_lines, 0);
		}
		Array.Resize(ref new_lines, 1);

		DateTime dt = DateTime.Now;
		new_lines[0] = dt.ToShortDateString() + " ";

		if (dt.Hour < 10) new_lines[0] += "0";
		new_lines[0] += dt.Hour.ToString() + ":";

		if (dt.Minute < 10) new_lines[0] += "0";
		new_lines[0] += dt.Minute.ToString() + ":";

		if (dt.Second < 10) new_lines[0] += "0";
		new_lines[0] += dt.Second.ToString() + ":";

		if (dt.Millisecond < 10) new_lines[0] += "0";
		new_lines[0] += dt.Millisecond.ToString() + " ";
		new_lines[0] += line;

		if (old_lines.Length > max_lines)
		{
		    Array.Resize(ref new_lines, max_lines + 1);
		    Array.Copy(old_lines, 0, new_lines, 1, max_lines);
		}
		else
		{
		    Array.Resize(ref new_lines, old_lines.Length + 1);
		    Array.Copy(old_lines, 0, new_lines, 1, old_lines.Length);
		}

		try
		{
		    File.WriteAllLines(error_file, new_lines);
		}
		catch(Exception e)
		{
		    Module1.Sleep(5);
		    try
		    {
		        File.WriteAllLines(error_file, new_lines);
		    }
		    catch(Exception ex)
		    {
		    }
		}
	}

	/// <summary>
	/// Same read-back as read_activity, applied to error_file.
	/// </summary>
	public string read_error(int count)
	{
		int x;
		string output = null;
		string[] lines = null;

		try
		{
		    lines = File.ReadAllLines(error_file);
		}
		catch (Exception e)
		{
		    Array.Resize(ref lines, 0);
		}

		output = "";

		for (x = 0; x < count; x++)
		{
		    if (x >= lines.Length) break;
		    output += lines[x];

		    if (x < count - 1 && x < lines.Length - 1) output += Environment.NewLine;
		}

		return output;
	}
}

/// <summary>
/// Static tip texts, one array per screen; a caller picks one string from the array for the screen
/// it shows.
/// </summary>
public class Hints
{
    public static string[] sales = { "Edit common sale details on the right hand pane, or double click on the sale to view and edit all the sale information.", "Use keyboard shortcuts such as Ctrl+S to save the currently selected sale.", "You can re-order the columns in the table by selecting a column, then draging the header!", "Customize the table by adding and removing columns in the options" };
	public static string[] cards = { "Add or remove card by clicking the respective buttons at the top right of the window.", "Use the GoTo icons in the toolbar to find sales and trademe listings for the selected card."};
	/// <summary>
	/// These screens have a single empty tip, so any index 0 lookup still returns a string.
	/// </summary>
	public static string[] auctions = { "" };
    public static string[] stock = { "Set the minimum stock level to a value that will prevent you from running out of stock. You can be alerted when this level is reached so you can order more stock." };
    public static string[] trademe_current = { "Promote trademe listings with a single click by right clicking on a listing in the table." };
    public static string[] trademe_sold = { "Double click on a sold listing in the table to view the listing details" };
    public static string[] trademe_unsold = { "Many of the functions for unsold listings can be automated in the options so you can sit back and relax!" };
    public static string[] webshop_orders = {""};
    public static string[] webshop_products = {""};
    public static string[] webshop_customers = {""};
    public static string[] reports = { "Click on almost any bar or dot in the graphs to jump the coresponding data!", "Only show data from a particular time range to analyze data further."};
}

/// <summary>
/// One menu entry: the label shown depends on state, and the labels go into the page as raw HTML.
/// </summary>
public class QuickInfoMenuItem
{
	public string label_on;
	public string label_off;
	public bool state;
	public QuickInfoMenuItem()
	{
	}
}

//! QuickInfo object.
public class QuickInfo : IDisposable
{
	public Color back_colour;
	public System.Windows.Forms.HtmlDocument document;
	public QuickInfoMenuItem[] menuitems;
	public decimal account_balance;
	public bool balance_highlight;
	/// <summary>
	/// Running total fed by update_traffic; it is kept in this object, not in the page, and is
	/// reset only by clear_data.
	/// </summary>
	long traffic;

	#region Construct & Finalize.
	public QuickInfo()
	{
		back_colour = Color.White;
		traffic = 0;
		Array.Resize(ref menuitems, 0);
	}
	#endregion

	private void free_resources()
	{
	}

	#region Public functions.
	/// <summary>
	/// Rewrites the whole document: styles, menu script, one menu link per item in menuitems, and
	/// the empty or placeholder spans that the setters fill in later.
	/// </summary>
	public void build()
	{

		string html = null;
		
		html += "<html><head>" + '\n';
		html += "<STYLE type=\"text/css\"> " + '\n';
		html += ".text { " + '\n';
		html += "	font: 11px arial; " + '\n';
		html += "	line-height: " + 18 + "px; " + '\n';
		html += "	color: #000000; " + '\n';
		html += "} " + '\n';

		html += ".warning {  " + '\n';
		html += "	font-family: Arial; " + '\n';
		html += "	font-size: 11px; " + '\n';
		html += "	line-height: " + 18 + "px; " + '\n';
		html += "	color: #CC0000; " + '\n';
		html += "} " + '\n';

		html += "a { " + '\n';
		html += "	color: #0033FF; " + '\n';
		html += "	outline: none;	" + '\n';
		html += "	text-decoration:none; " + '\n';
		html += "} " + '\n';

		html +="	"+'\n';
		html +="#sddm {	"+'\n';
		html +="	margin: 0;	"+'\n';
		html +="	padding: 0;	"+'\n';
		html +="	z-index: 30}	"+'\n';
		html +="	"+'\n';
		html +="#sddm li {	"+'\n';
		html +="	margin: 0;	"+'\n';
		html +="	padding: 0;	"+'\n';
		html +="	list-style: none;	"+'\n';
		html +="	float: left;	"+'\n';
		html +="	font: bold 10px arial}	"+'\n';
		html +="	"+'\n';
		html +="#sddm li a {	"+'\n';
		html +="	display: block;	"+'\n';
		html +="	margin: 0 0 0 0;	"+'\n';
		html +="	padding: 1px 2px;	"+'\n';
		html +="	width: 32px;	"+'\n';
		// Menu colours come from Colour and back_colour through Strings.ColorToHexString, so a
		// change to back_colour shows only after the next build.
		html +="	background: #" + Strings.ColorToHexString(Colour.Blue) + ";	"+'\n';
		html +="	color: #FFFFFF;	"+'\n';
		html +="	text-align: center;	"+'\n';
		html +="	text-decoration: none}	"+'\n';
		html +="	"+'\n';
		html +="#sddm li a:hover {	"+'\n';
		html +="	background: #" + Strings.ColorToHexString(Colour.Green) + "}	"+'\n';
		html +="	"+'\n';
		html +="#sddm div {	"+'\n';
		html +="	position: absolute;	"+'\n';
		html +="	visibility: hidden;	"+'\n';
		html +="	margin: 0;	"+'\n';
		html +="	padding: 0;	"+'\n';
		html +="	background: #" + Strings.ColorToHexString(back_colour) + ";	"+'\n';
		html +="	border: 1px solid #5970B2;	"+'\n';
		html +="}	"+'\n';
		html +="#sddm div a {	"+'\n';
		html +="	position: relative;	"+'\n';
		html +="	display: block;	"+'\n';
		html +="	margin: 0;	"+'\n';
		html +="	padding: 1px 4px;	"+'\n';
		html +="	width: 155;	"+'\n';
		html +="	white-space: nowrap;	"+'\n';
		html +="	text-align: left;	"+'\n';
		html +="	text-decoration: none;	"+'\n';
		html +="	background: #" + Strings.ColorToHexString(back_colour) + ";	"+'\n';
		html +="	color: #000000;	"+'\n';
		html +="	font: 11px arial}	"+'\n';
		html +="" + '\n';
		html +="#sddm div a:hover {	"+'\n';
		html +="	background: #" + Strings.ColorToHexString(Colour.Green) + ";	"+'\n';
		html +="}	"+'\n';
		html += "</STYLE> " + '\n';

		html += "<script type=\"text/javascript\"> " + '\n';
		// Blocks text selection; mopen shows the hovered menu layer and mclosetime hides it after
		// a 200 ms delay unless the mouse comes back first.
		html += "document.onselectstart = function() {return false;} " + '\n';
		html += "		"+'\n';
		html += "var timeout	= 200;	"+'\n';
		html += "var closetimer	= 0;	"+'\n';
		html += "var ddmenuitem	= 0;	"+'\n';
		html += "	"+'\n';
		html += "	// open hidden layer	"+'\n';
		html += "function mopen (id) {	"+'\n';
		html += "	// cancel close timer	"+'\n';
		html += "	mcancelclosetime();	"+'\n';
		html += "	"+'\n';
		html += "	// close old layer	"+'\n';
		html += "	if(ddmenuitem) ddmenuitem.style.visibility = 'hidden';	"+'\n';
		html += "	"+'\n';
		html += "	// get new layer and show it	"+'\n';
		html += "	ddmenuitem = document.getElementById(id);	"+'\n';
		html += "	ddmenuitem.style.visibility = 'visible';	"+'\n';
		html += "	"+'\n';
		html += "}	"+'\n';
		html += "	// close showed layer	"+'\n';
		html += "function mclose () {	"+'\n';
		html += "	if(ddmenuitem) ddmenuitem.style.visibility = 'hidden';	"+'\n';
		html += "}	"+'\n';
		html += "	"+'\n';
		html += "	// go close timer	"+'\n';
		html += "function mclosetime () {	"+'\n';
		html += "	closetimer = window.setTimeout(mclose, timeout);	"+'\n';
		html += "}	"+'\n';
		html += "	"+'\n';
		html += "	// cancel close timer	"+'\n';
		html += "function mcancelclosetime () {	"+'\n';
		html += "if(closetimer) {	"+'\n';
		html += "		window.clearTimeout(closetimer);	"+'\n';
		html += "		closetimer = null;	"+'\n';
		html += "	}	"+'\n';
		html += "}	"+'\n';
		html += "	// close layer when click-out	"+'\n';
		html += "/*document.onclick = mclose;*/	"+'\n';
		html += "	"+'\n';
		html += "</script> " + '\n';

        html += "</head> " + '\n';
		// The context menu is disabled, and the page background matches back_colour.
		html += "<body oncontextmenu=\"return false\" leftmargin=0 topmargin=0 marginwidth=0 marginheight=0 class=text\t\t\t\t\t\tbgcolor=#" + Strings.ColorToHexString(back_colour) + " style=\"cursor: default;\"> " + '\n';


		html += "	"+'\n';
		html += "<ul id=sddm>	"+'\n';
		html += "	<li><a href=# onMouseOver=\"mopen('menu')\" onMouseOut=\"mclosetime()\">Menu</a>	"+'\n';
		html += "		<div id=menu onmouseover=\"mcancelclosetime()\" onmouseout=\"mclosetime()\">	"+'\n';

		// Each link calls window.external.menutoggle with its array index, so the host object for
		// scripting must expose that method, and the span id menuitem{index} is how set_menu_item
		// finds the link again.
		for (int index = 0; index < menuitems.Length; index++)
		{
			html += "<a href=\"\" onclick=\"window.external.menutoggle('" + index + "'); return false;\"><span id=menuitem" + index + ">";

			if (menuitems[index].state == true)
				html += menuitems[index].label_on + "</span></a>	" + '\n';
			else
				html += menuitems[index].label_off + "</span></a>	" + '\n';
		}

		html += "</div>	"+'\n';
		html += "	</li>	"+'\n';
		html += "</ul>	"+'\n';
		html += "<div style=\"clear:both\"></div>";

		html += "<span id=balance></span><br> " + '\n';
		html += "<span id=paynow></span> " + '\n';
		html += "<span id=maxfreelistings></span><br> " + '\n';
		html += "<span id=currentlistings></span><br> " + '\n';
		html += "<span id=closing>Closing Today: 0</span><br> " + '\n';
		html += "<span id=scheduled>Scheduled Today: 0</span><br> " + '\n';
		html += "<span id=auctioncountdown></span> " + '\n';
		html += "<span id=weeklysummary></span> " + '\n';
		html += "<span id=lines><br><br></span> " + '\n';
		html += "<span id=traffic>Traffic: 0 MB<br></span> " + '\n';
		// Fixed starting texts that stay on screen until update_time or the other setters replace
		// them.
		html += "<span id=time>20 Oct 2008 1:23 pm<br></span>" + '\n';

		html += "</body></html>";

		// document must already be assigned, or this throws; any earlier contents and span values
		// are discarded.
		document.OpenNew(false);
		document.Write(html);

		// Pads the layout right away, because the fixed spans already contain some br tags.
		update_lines();
	}

	public void clear_menuitems()
	{
		Array.Resize(ref menuitems, 0);
	}

	/// <summary>
	/// Grows the array by one and appends; the new item appears only after the next build.
	/// </summary>
	public void add_menuitem(string label_on, string label_off, bool state)
	{
		Array.Resize(ref menuitems, menuitems.Length + 1);
		menuitems[menuitems.Length - 1] = new QuickInfoMenuItem();
		menuitems[menuitems.Length - 1].label_on = label_on;
		menuitems[menuitems.Length - 1].label_off = label_off;
		menuitems[menuitems.Length - 1].state = state;
	}

	/// <summary>
	/// Changes both the stored state and the shown label; if build has not made this item's span,
	/// the state is left unchanged too.
	/// </summary>
	public void set_menu_item(int index, bool state)
	{
		HtmlElement e = null;
		e = document.GetElementById("menuitem" + index);
		if (e == null) return;

		menuitems[index].state = state;

		if (state == true)
			e.InnerHtml = menuitems[index].label_on;
		else
			e.InnerHtml = menuitems[index].label_off;
	}

    /// <summary>
    /// Keeps ten br tags in the page in total by refilling the lines span with as many as the other
    /// spans lack, so the panel height stays steady as lines show and hide.
    /// </summary>
    public void update_lines()
    {
        HtmlElement he;
        string buffer;
        int count;
        HtmlElementCollection c = null;
        he = null;
        buffer = null;
        c = document.GetElementsByTagName("br");

        if (c == null) return;

        he = document.GetElementById("lines");
        if (he == null) return;

        Int32 offset = 0;

        // Each "<br>" is 4 characters, so the span's length divided by 4 is the number of br tags
        // it holds now; subtracting them leaves the br tags found elsewhere.
        if (he.InnerHtml != null) offset = he.InnerHtml.Length / 4;

        buffer = "";
        // Example: 12 br tags in total, 4 of them in this span, leaves 8 outside, so 2 are
        // written; with 10 or more outside, the span is emptied.
        for (count = 0; count < 10 - (c.Count - offset); count++)
            buffer += "<br>";
        he.InnerHtml = buffer;
    }

	/// <summary>
	/// Stores the balance and the highlight flag, then shows a topup link (href linkBalance) and
	/// the dollar amount, in the red warning style when h is true.
	/// </summary>
	public void set_account_balance(decimal bal, bool h)
	{
		string buffer;
		HtmlElement he = null;

		buffer = null;
		he = document.GetElementById("balance");

		if (he == null) return;

		account_balance = bal;
		balance_highlight = h;

		buffer += "<span style=\"float: right\"><a href=\"" + "linkBalance" + "\">topup</a></span>";
		if (h == true)
			buffer += "<span class=warning>Trademe Balance: " + Strings.Decimal2DollarString(account_balance) + "</span>";
		else
			buffer += "<span class=text>Trademe Balance: " + Strings.Decimal2DollarString(account_balance) + "</span>";

		he.InnerHtml = buffer;
	}

	//! Display the paynow balance.
	public void set_paynow_balance(decimal bal, bool en)
	{
		HtmlElement e = null;
		e = document.GetElementById("paynow");
		if (e == null) return;

		// When disabled, the span is emptied, and update_lines adds padding to make up for the br
		// it no longer holds.
		if (en == true)
			e.InnerHtml = "Pay Now Balance: " + Strings.Decimal2DollarString(bal) + "<br>";
		else
			e.InnerHtml = "";

		update_lines();
	}


	public void set_max_free_listings(int num)
	{
		HtmlElement e = null;
		e = document.GetElementById("maxfreelistings");
		if (e == null) return;

		e.InnerHtml = "Max Free Listings: " + num;

		update_lines();
	}

	public void set_current_listings(int num, int max)
	{
		HtmlElement e = null;
		e = document.GetElementById("currentlistings");
		if (e == null) return;

		// Shows the warning style once num reaches max, so clear_data's (0, 0) also shows in red.
		if (num >= max)
			e.InnerHtml = "<span class=warning>Current Listings: " + num + "</span>";
		else
		    e.InnerHtml = "<span class=text>Current Listings: " + num + "</span>";

		update_lines();
	}

	/// <summary>
	/// Counts enabled schedule rows whose Time is before or at midnight starting tomorrow, so
	/// earlier days count too, and adds a view link (linkScheduled) when there are any and link is
	/// true.
	/// </summary>
	public void set_auctions_scheduled(DataTable auction_scheduled_times, bool link, bool scheduling_enabled)
	{
		HtmlElement e = null;
		string buffer;
		DataRow[] dr = null;
		string where = null;

		dr = null;
		buffer = null;

		e = document.GetElementById("scheduled");
		if (e == null) return;

		// The filter is built as a DataTable expression date literal in month/day/year order,
		// taken from today's date plus one day at 0:0:0.
		DateTime dt = DateTime.Now;
		where = "(Time <= #";
		dt = dt.AddDays(1);
		where += dt.Month.ToString() + "/";
		where += dt.Day.ToString() + "/";
		where += dt.Year.ToString() + " 0:0:0#) AND (Enabled = true)";

		// The table stays locked while it is filtered and the text is built, so other code that
		// locks the same table cannot change it in that time.
		Monitor.Enter(auction_scheduled_times);
		dr = auction_scheduled_times.Select(where);

		buffer = "";
		if ((dr.Length > 0) && (link == true))
		    buffer += "<span style=\"float: right\"><a href=\"" + "linkScheduled" + "\">view</a></span>";

		if (scheduling_enabled == true)
			buffer += "Scheduled Today: " + dr.Length;
		else
			buffer += "Scheduled Today: None";

		Monitor.Exit(auction_scheduled_times);

		e.InnerHtml = buffer;

		update_lines();
	}

	/// <summary>
	/// Counts rows of current_listings whose Date is before or at the start of tomorrow, under a
	/// lock on the table, and adds a linkClosingtoday view link when there are any and link is
	/// true.
	/// </summary>
	public void set_auctions_closing(DataTable current_listings, bool link)
	{
		DataRow[] dr = null;
		HtmlElement e = null;
		string buffer = null;
		string where = null;

		dr = null;
		buffer = null;

		e = document.GetElementById("closing");
		if (e == null) return;

		//this only supports listings closing within one day.
		DateTime dt = DateTime.Now;
		dt = dt.AddDays(1);
		// Drops the time of day, so the hour, minute and second in the filter are always zero.
		DateTime dt2 = new DateTime(dt.Year, dt.Month, dt.Day);
		dt = dt2;

		where = "([Date] <= #";
		where += dt.Month.ToString() + "/";
		where += dt.Day.ToString() + "/";
		where += dt.Year.ToString() + " ";
		where += dt.Hour.ToString() + ":";
		where += dt.Minute.ToString() + ":";
		where += dt.Second.ToString();
		where += "#)";

		Monitor.Enter(current_listings);
		dr = current_listings.Select(where);

		buffer = "";
        if ((dr.Length > 0) && (link == true))
            buffer += "<span style=\"float: right\"><a href=\"" + "linkClosingtoday" + "\">view</a></span>";

		buffer += "Closing Today: " + dr.Length;
		Monitor.Exit(current_listings);

		e.InnerHtml = buffer;

		update_lines();
	}

	/// <summary>
	/// Shows the time left until the earliest enabled schedule after midnight today; the table is
	/// read only when enabled is true, which is why clear_data can pass null.
	/// </summary>
	public void update_auction_countdown(DataTable auction_scheduled_times, bool enabled, bool scheduling_enabled)
	{
		DataRow[] dr = null;
		HtmlElement e = null;
		string buffer = null;
		string where;

		where = null;
		dr = null;
		buffer = null;

		e = document.GetElementById("auctioncountdown");
		if (e == null) return;

		if (enabled == true)
		{
			DateTime now = DateTime.Now;
			now = now.AddDays(0);
			// x is today at 00:00, so schedules earlier today still match and can show as past
			// due.
			DateTime x = new DateTime(now.Year, now.Month, now.Day);
			where = "(Time > #" + x.Month + "/" + x.Day + "/" + x.Year + " " + x.Hour + ":" + x.Minute + ":" + x.Second + "#)";
			where += " AND (Enabled = 'true')";

			// Stays at MaxValue when no row matches; the countdown is then more than 365 days and
			// shows "Never!".
			DateTime current = DateTime.MaxValue;

			dr = auction_scheduled_times.Select(where);
			for (int index = 0; index < dr.Length; index++)
			{
				if (DateTime.Compare((DateTime)dr[index]["Time"], current) < 0)
					current = (DateTime)dr[index]["Time"];
			}

			DateTime now2 = DateTime.Now;
			TimeSpan countdown = current.Subtract(now2);
			// Branches from coarsest to finest: whole days when one or more, "Past due" if any
			// part is negative, else hours and minutes, else minutes and seconds; 1 h 5 min left
			// gives "1 Hrs 5 Mins".
			buffer = "Next Schedule: ";
			if (scheduling_enabled == false)
				buffer += " Not Enabled";
			else if (countdown.Days > 365)
				buffer += " Never!";
			else if (countdown.Days > 0)
			{
				buffer += countdown.Days + " Days";
			}
			else if ((countdown.Hours < 0) || (countdown.Minutes < 0) || (countdown.Seconds < 0))
			{
				buffer += "Past due";
			}
			else if (countdown.Hours > 0)
			{
				buffer += countdown.Hours + " Hrs ";
				buffer += countdown.Minutes + " Mins";
			}
			else
			{
				buffer += countdown.Minutes + " Mins ";
				buffer += countdown.Seconds + " Secs";
			}

		    e.InnerHtml = buffer + "<br>";
	    }
		else
		    e.InnerHtml = "";

		update_lines();
	}

	/// <summary>
	/// Sums Total and counts ID for sales from this week's Monday up to, but not including, next
	/// Monday, leaving out Cancelled ones; the table is read only when enable is true.
	/// </summary>
	public void set_weely_summary(DataTable sales, bool enable, bool link)
	{
		HtmlElement e = null;
		string buffer = null;
		string where = null;
		object total = null;
		object count = null;
		DateTime first_day;
		DateTime now, end_day;

		count = null;
		total = null;
		where = null;
		buffer = null;

		e = document.GetElementById("weeklysummary");
		if (e == null) return;

		buffer = "";

		if (enable == true)
		{
			now = DateTime.Now;
			now = new DateTime(now.Year, now.Month, now.Day);
			// Steps back to Monday: Sunday (0) goes back (7 - 1) % 7 = 6 days, Wednesday (3) goes
			// back 2, and Monday goes back 0.
			now = now.AddDays(0 - ((7 + ((int)now.DayOfWeek-1))%7));
			first_day = now;
			end_day = first_day.AddDays(7);

			where = "(Date >= " + Expression.DateTime(first_day) + ") AND (Date < " + Expression.DateTime(end_day) + ") AND (Status <> " + Sale.Status.Cancelled + ")";
			// Compute returns DBNull when no rows match, so both values fall back to 0 before they
			// are converted.
			total = sales.Compute("Sum(Total)", where);
			if (total == System.DBNull.Value) total = 0;
			count = sales.Compute("Count(ID)", where);
			if (count == System.DBNull.Value) count = 0;

            if (link == true)
                buffer += "<span style=\"float: right\"><a href=\"" + "linkWeeklySales" + "\">view</a></span>";
			decimal d = System.Convert.ToDecimal(total);
			buffer += "Weeks Sales: " + Strings.Decimal2DollarString(d) + " (" + System.Convert.ToInt32(count) + ")<br>";
		}

		e.InnerHtml = buffer;

		update_lines();
	}

	/// <summary>
	/// Always adds change to the total, even when the span is missing or display is turned off.
	/// </summary>
	public void update_traffic(long change, bool enable)
	{
		HtmlElement e = null;

		traffic += change;

		e = document.GetElementById("traffic");
		if (e == null) return;

		if (enable == true)
        {
            // Truncates to whole KB, then shows MB to two decimals; a total of 3,670,016 gives
            // 3584 KB, shown as 3.50 MB.
            int t = (int)(traffic / 1024);
            e.InnerHtml = "Traffic: " + string.Format("{0,1:N2}", ((float)t / 1024.0)) + " MB<br>";
        }
		else
			e.InnerHtml = "";

		update_lines();
	}

	/// <summary>
	/// Shows day, month name from Time.MonthString, year and short time, or empties the span when
	/// disabled.
	/// </summary>
	public void update_time(bool enabled)
	{
		HtmlElement e = null;
		e = document.GetElementById("time");
		if (e == null) return;

		if (enabled == true)
		{
			DateTime d = DateTime.Now;
			e.InnerHtml = d.Day + " " + Time.MonthString(d) + " " + d.Year + " " + d.ToShortTimeString() + "<br>";
		}
		else
			e.InnerHtml = "";

		update_lines();
	}

	/// <summary>
	/// Puts every span back to its empty or zero state through the normal setters, so the br
	/// padding stays right.
	/// </summary>
	public void clear_data()
	{
		decimal zero = 0;

		set_account_balance(zero, false);
		zero = 0;
		set_paynow_balance(zero, false);
		set_max_free_listings(0);
		set_current_listings(0,0);

		HtmlElement e = null;
		e = document.GetElementById("scheduled");
		// If the scheduled or closing span is missing, the method returns here, and the countdown,
		// summary and traffic are not reset.
		if (e == null) return;
        e.InnerHtml = "Scheduled Today: None";
		update_lines();

		e = document.GetElementById("closing");
		if (e == null) return;
		e.InnerHtml = "Closing Today: 0";
		update_lines();

		update_auction_countdown(null, false, false);
		set_weely_summary(null, false, false);

		// Sets the counter to zero first, so the change of 0 that follows leaves it there while
		// the span is blanked.
		traffic = 0;
		update_traffic(0, false);
	}

	#endregion

	#region Destructor & Dispose

	/// <summary>
	/// Standard dispose pattern; free_resources runs only for an explicit Dispose, and
	/// SuppressFinalize stops any finalizer work after it.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if (disposing == true)
		    free_resources();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	#endregion
}
