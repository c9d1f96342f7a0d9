/*
 * A user control that wraps a WebBrowser with a toolstrip for back, forward, reload, home, Go and
 * a URL box. Toolbar navigation goes through web_browser_navigate, which sets the helper's loading
 * flag before each request. Every completed navigation pushes the page into the WebBrowserControl
 * history, rebuilds the back drop-down and re-enables the arrows from that history. The helper is
 * created in Load, so the button handlers depend on Load having run, and the host must assign
 * options before Home is clicked.
 */
using System;




using System.Drawing;


using System.Windows.Forms;




namespace AuctionManager

{
    /// <summary>

    /// browser page

    /// </summary>

    public partial class BrowserPage : UserControl

    {



        /// <summary>
        /// Only the Home button reads this; nothing in this control assigns it.
        /// </summary>
        public Options options;

        /// <summary>
        /// Holds the history and loading flag; it is created in BrowserPage_Load, not in the
        /// constructor.
        /// </summary>
        public WebBrowserControl browser;

        int browser_state;



        /// <summary>
        /// Sets loading before calling Navigate, so the flag is already set when the request
        /// starts.
        /// </summary>
        public void web_browser_navigate(string url)

        {

            browser.loading = true;

            webBrowser.Navigate(url);

        }



        #region init



        public BrowserPage()

        {

            InitializeComponent();

        }





        private void BrowserPage_Load(object sender, EventArgs e)

        {

            browser_state = 0;

            this.browser = new WebBrowserControl();

            webBrowser.AllowWebBrowserDrop = false;//block links being dropped on the window which blanks it out

        }



        #endregion



        /// <summary>
        /// Stretches the URL box to fill whatever width the other items and their horizontal
        /// margins leave, minus 5 pixels. For example, a 764-pixel display rectangle with 250
        /// pixels used by the other items gives the box a width of 509.
        /// </summary>
        void ToolStrip_Browser_Layout(object sender, LayoutEventArgs e)

        {

            int i, w;



            // Determine available width considering Overflow and DropDown reside on ToolStrip

            System.Drawing.Rectangle r = ToolStrip_Browser.DisplayRectangle;

            w = r.Width;



            // Take into account the other items

            for (i = 0; i < ToolStrip_Browser.Items.Count; i++)

            {

                if (ToolStrip_Browser.Items[i] != TextBox_BrowserURL)

                {

                    w -= ToolStrip_Browser.Items[i].Width;

                    Padding p = ToolStrip_Browser.Items[i].Margin;

                    w -= p.Horizontal;

                }

            }



            // Adjust the size

            TextBox_BrowserURL.Width = w - 5;

        }





        private void Button_BrowserBack_Click(object sender, EventArgs e)

        {

            string url = "", title = "";

            // history_pop fills url and title by reference; nothing happens when it returns false.
            if (browser.history_pop(ref url, ref title))

            {

                web_browser_navigate(url);

                TextBox_BrowserURL.Text = url;

            }

        }



        private void Button_BrowserForward_Click(object sender, EventArgs e)

        {

            string url = "", title = "";

            if (browser.history_next(ref url, ref title))

            {

                web_browser_navigate(url);

                TextBox_BrowserURL.Text = url;

            }

        }



        /// <summary>
        /// Drop-down items are listed newest first, so item i maps to history index count - i - 2.
        /// With 5 entries, clicking the top item (i = 0) calls history_go(3).
        /// </summary>
        private void Button_BrowserBack_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)

        {

            for (int i = 0; i < Button_BrowserBack.DropDownItems.Count; i++)

            {

                if (Button_BrowserBack.DropDownItems[i] == e.ClickedItem)

                {

                    // dereference the details of the page we need to go to

                    string page = browser.history_go(browser.history_count() - i - 2);

                    web_browser_navigate(page);

                    TextBox_BrowserURL.Text = page;

                }

            }



        }



        private void Button_BrowserReload_Click(object sender, EventArgs e)

        {



            // Url is null before the first page loads, so Reload does nothing then.
            if (webBrowser.Url != null)

            {

                web_browser_navigate(webBrowser.Url.ToString());

            }



        }



        private void Button_BrowserHome_Click(object sender, EventArgs e)

        {

            // An empty homepage setting leaves the current page in place.
            if (options.general.browser_homepage.Length > 0)

            {

                web_browser_navigate(options.general.browser_homepage);

            }

        }





        private void Button_BrowserGo_Click(object sender, EventArgs e)

        {

            web_browser_navigate(TextBox_BrowserURL.Text);

        }





        private void TextBox_BrowserURL_KeyPress(object sender, KeyPressEventArgs e)

        {

            // Character 13 is Enter, which triggers the same navigation as the Go button.
            if (e.KeyChar == 13)

            {

                Button_BrowserGo_Click(null, null);

            }

        }





        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)

        {

            // Runs after every completed navigation, including those started by back and forward.
            browser.history_push(webBrowser.Url, webBrowser.DocumentTitle);





            string[] history = browser.get_history();

            Button_BrowserBack.DropDownItems.Clear();

            for (int i = 0; i < history.Length; i++)

            {

                // Adds entries in reverse so the newest is on top, which the index arithmetic in
                // the drop-down handler relies on.
                this.Button_BrowserBack.DropDownItems.Add(history[history.Length - i - 1]);

            }



            // activate appropriate navigation buttons

            if (browser.can_go_back())

            {

                Button_BrowserBack.Enabled = true;

            }

            else

            {

                Button_BrowserBack.Enabled = false;

            }



            if (browser.can_go_forward())

            {

                Button_BrowserForward.Enabled = true;

            }

            else

            {

                Button_BrowserForward.Enabled = false;

            }

        }



    }



}
