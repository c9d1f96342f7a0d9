/*
 * Declares disposal for the designer's component container and two enums on the options form. Node
 * names the settings pages, and each member has a Description attribute holding its display text.
 * PrintLabelsDialog assigns a Node to visible_node before showing this form. Tab lists views from
 * Sales to Default.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace AuctionManager
{
  public partial class OptionsDialog : Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose (bool disposing)
    {
      // With disposing true, the container is released first, and the finally block makes sure
      // base.Dispose(true) still runs if that throws.
      if (disposing) {
        try {
          if (components != null) {
            components.Dispose ();
          }
        } finally {
          base.Dispose (true);
        }
      } else {
        base.Dispose (false);
      }
    }

    /// <summary>
    /// The display text can differ from the member name, for example EmailSettingsNode shows as
    /// "Settings".
    /// </summary>
    public enum Node
    {
      [Description ("General")] GeneralNode,
      [Description ("Visible Columns")] VisibleColumnsNode,
      [Description ("Sounds & Alerts")] SoundsAndAlertsNode,
      [Description ("Keyboard")] KeyboardeNode,
      [Description ("Preferences")] PreferencesNode,
      [Description ("Downloading")] DownloadingNode,
      [Description ("Settings")] EmailSettingsNode,
      [Description ("Header/Footer")] HeaderFooterNode,
      [Description ("Email")] EmailNode,
      [Description ("Sales")] SalesNode,
      [Description ("Customer Cards")] CustomerCardsNode,
      [Description ("Auctions")] AuctionsNode,
      [Description ("Trade Me")] TrademeNode,
      [Description ("Webshop")] WebshopNode,
      [Description ("Shipping Methods")] ShippingMethodsNode,
      [Description ("Shipping Labels")] ShippingLabelsNode,
      [Description ("MYOB Integration")] MYOBIntegrationNode,
      [Description ("")] AllNodes
    };

    /// <summary>
    /// Implicit numbering runs from Sales = 0 to Default = 10.
    /// </summary>
    public enum Tab
    {
      Sales,
      Cards,
      Auctions,
      Stock,
      TradeMeCurrent,
      TradeMeSold,
      TradeMeUnsold,
      WebshopOrders,
      WebshopProducts,
      WebshopCustomers,
      Default
    };
  }
}
