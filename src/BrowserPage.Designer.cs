namespace AuctionManager
{
    partial class BrowserPage
    {
        private System.ComponentModel.Container components = null;

        public System.Windows.Forms.WebBrowser webBrowser;
        public System.Windows.Forms.ToolStripTextBox TextBox_BrowserURL;
        public System.Windows.Forms.ToolStripButton ToolStripButton_TMLogin;
        public System.Windows.Forms.ToolStripButton ToolStripButton_WebshopLogin;
        private System.Windows.Forms.ToolStripButton Button_BrowserHome;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.ToolStrip ToolStrip_Browser;
        private System.Windows.Forms.ToolStripSplitButton Button_BrowserBack;
        private System.Windows.Forms.ToolStripButton Button_BrowserForward;
        private System.Windows.Forms.ToolStripButton Button_BrowserReload;
        private System.Windows.Forms.ToolStripButton toolStripButton5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserPage));
            this.panel12 = new System.Windows.Forms.Panel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.panel13 = new System.Windows.Forms.Panel();
            this.ToolStrip_Browser = new System.Windows.Forms.ToolStrip();
            this.Button_BrowserBack = new System.Windows.Forms.ToolStripSplitButton();
            this.Button_BrowserForward = new System.Windows.Forms.ToolStripButton();
            this.Button_BrowserReload = new System.Windows.Forms.ToolStripButton();
            this.Button_BrowserHome = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton_TMLogin = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton_WebshopLogin = new System.Windows.Forms.ToolStripButton();
            this.TextBox_BrowserURL = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.ToolStrip_Browser.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.webBrowser);
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(766, 576);
            this.panel12.TabIndex = 10;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 30);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 19);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new System.Drawing.Size(764, 544);
            this.webBrowser.TabIndex = 5;
            this.webBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.ToolStrip_Browser);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(764, 30);
            this.panel13.TabIndex = 9;
            // 
            // ToolStrip_Browser
            // 
            this.ToolStrip_Browser.BackColor = System.Drawing.SystemColors.Control;
            this.ToolStrip_Browser.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip_Browser.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.ToolStrip_Browser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Button_BrowserBack,
            this.Button_BrowserForward,
            this.Button_BrowserReload,
            this.Button_BrowserHome,
            this.ToolStripButton_TMLogin,
            this.ToolStripButton_WebshopLogin,
            this.TextBox_BrowserURL,
            this.toolStripButton5});
            this.ToolStrip_Browser.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip_Browser.Name = "ToolStrip_Browser";
            this.ToolStrip_Browser.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ToolStrip_Browser.Size = new System.Drawing.Size(764, 29);
            this.ToolStrip_Browser.TabIndex = 6;
            this.ToolStrip_Browser.Layout += new System.Windows.Forms.LayoutEventHandler(this.ToolStrip_Browser_Layout);
            // 
            // Button_BrowserBack
            // 
            this.Button_BrowserBack.AutoSize = false;
            this.Button_BrowserBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_BrowserBack.DropDownButtonWidth = 16;
            this.Button_BrowserBack.Enabled = false;
            this.Button_BrowserBack.Image = ((System.Drawing.Image)(resources.GetObject("Button_BrowserBack.Image")));
            this.Button_BrowserBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_BrowserBack.Name = "Button_BrowserBack";
            this.Button_BrowserBack.Size = new System.Drawing.Size(48, 26);
            this.Button_BrowserBack.Text = "Back";
            this.Button_BrowserBack.ButtonClick += new System.EventHandler(this.Button_BrowserBack_Click);
            this.Button_BrowserBack.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Button_BrowserBack_DropDownItemClicked);
            // 
            // Button_BrowserForward
            // 
            this.Button_BrowserForward.AutoSize = false;
            this.Button_BrowserForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_BrowserForward.Enabled = false;
            this.Button_BrowserForward.Image = ((System.Drawing.Image)(resources.GetObject("Button_BrowserForward.Image")));
            this.Button_BrowserForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_BrowserForward.Name = "Button_BrowserForward";
            this.Button_BrowserForward.Size = new System.Drawing.Size(32, 26);
            this.Button_BrowserForward.Text = "Forward";
            this.Button_BrowserForward.Click += new System.EventHandler(this.Button_BrowserForward_Click);
            // 
            // Button_BrowserReload
            // 
            this.Button_BrowserReload.AutoSize = false;
            this.Button_BrowserReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_BrowserReload.Image = ((System.Drawing.Image)(resources.GetObject("Button_BrowserReload.Image")));
            this.Button_BrowserReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_BrowserReload.Name = "Button_BrowserReload";
            this.Button_BrowserReload.Size = new System.Drawing.Size(32, 26);
            this.Button_BrowserReload.Text = "Reload";
            this.Button_BrowserReload.Click += new System.EventHandler(this.Button_BrowserReload_Click);
            // 
            // Button_BrowserHome
            // 
            this.Button_BrowserHome.AutoSize = false;
            this.Button_BrowserHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_BrowserHome.Image = ((System.Drawing.Image)(resources.GetObject("Button_BrowserHome.Image")));
            this.Button_BrowserHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_BrowserHome.Name = "Button_BrowserHome";
            this.Button_BrowserHome.Size = new System.Drawing.Size(32, 26);
            this.Button_BrowserHome.Text = "Home";
            this.Button_BrowserHome.Click += new System.EventHandler(this.Button_BrowserHome_Click);
            // 
            // ToolStripButton_TMLogin
            // 
            this.ToolStripButton_TMLogin.AutoSize = false;
            this.ToolStripButton_TMLogin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_TMLogin.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton_TMLogin.Image")));
            this.ToolStripButton_TMLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_TMLogin.Name = "ToolStripButton_TMLogin";
            this.ToolStripButton_TMLogin.Size = new System.Drawing.Size(32, 26);
            this.ToolStripButton_TMLogin.Text = "Trademe Login";
            // 
            // ToolStripButton_WebshopLogin
            // 
            this.ToolStripButton_WebshopLogin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_WebshopLogin.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton_WebshopLogin.Image")));
            this.ToolStripButton_WebshopLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_WebshopLogin.Name = "ToolStripButton_WebshopLogin";
            this.ToolStripButton_WebshopLogin.Size = new System.Drawing.Size(26, 26);
            this.ToolStripButton_WebshopLogin.Text = "Webshop Login";
            this.ToolStripButton_WebshopLogin.ToolTipText = "Webshop Login";
            this.ToolStripButton_WebshopLogin.Visible = false;
            // 
            // TextBox_BrowserURL
            // 
            this.TextBox_BrowserURL.AcceptsReturn = true;
            this.TextBox_BrowserURL.AutoSize = false;
            this.TextBox_BrowserURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_BrowserURL.Name = "TextBox_BrowserURL";
            this.TextBox_BrowserURL.Size = new System.Drawing.Size(500, 23);
            this.TextBox_BrowserURL.TextBox.MinimumSize = this.TextBox_BrowserURL.Size;
            this.TextBox_BrowserURL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_BrowserURL_KeyPress);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(32, 26);
            this.toolStripButton5.Text = "Go";
            this.toolStripButton5.Click += new System.EventHandler(this.Button_BrowserGo_Click);
            // 
            // BrowserPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel12);
            this.Name = "BrowserPage";
            this.Size = new System.Drawing.Size(766, 576);
            this.Load += new System.EventHandler(this.BrowserPage_Load);
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.ToolStrip_Browser.ResumeLayout(false);
            this.ToolStrip_Browser.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
