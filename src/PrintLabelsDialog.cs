/*
 * Shows the queue of shipping labels before printing, lets the user tick labels to drop, and opens
 * label setup. The caller must set the public fields before showing the dialog, because Load reads
 * labels and options.labels.position. On closing, ticked entries are removed from labels, which is
 * replaced by a shorter array, so the caller must read the field back afterwards.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
  public partial class PrintLabelsDialog : Form
  {
    public PrintLabelsDialog ()
    {
      InitializeComponent ();
    }

    /// <summary>
    /// The caller fills these fields; the dialog passes most of them unchanged to OptionsDialog in
    /// Button_LabelSetup_Click.
    /// </summary>
    public Options options;
    public string[] macro_strings;
    public ShippingLabel[] labels;
    public DataTable shipping_methods;
    public DataTable email_templates;
    public DataTable webshop_order_status;
    public databaseDataSet.CardsDataTable cards;
    public databaseDataSet.SaleSourceDataTable sale_sources;

    Resources resources;

    bool editing,
         changed;

    private void PrintLabelsDialog_Load (object sender, EventArgs e)
    {
      string name;

      resources = new Resources ();
      Button_OK.Image = resources.image_button_ok;
      Button_Cancel.Image = resources.image_button_cancel;

      editing = true;

      // Position is zero-based and shown one-based: position 0 reads "Label Position 1".
      Label_Info.Text = "Print " + labels.Length + " Labels Starting From Label Position " + (options.labels.position + 1) + "?";

      for (int n = 0; n < labels.Length; n++)
      {
        // Line breaks become ", " so each label fits one list row, and item n stays matched to
        // labels[n].
        name = labels[n].name.Replace ("\r\n",", ");
        if (labels[n].address.Length > 0)
          name += ", " + labels[n].address.Replace ("\r\n", ", ");

        CheckedListBox_Labels.Items.Add (name, false);
      }

      changed = false;
      editing = false;
    }

    private void PrintLabelsDialog_FormClosing (object sender, FormClosingEventArgs e)
    {
      // If nothing is ticked, the dialog closes with no prompt and leaves labels untouched.
      if (changed)
      {
        if (DialogResult == DialogResult.Cancel)
        {
          if (MessageBox.Show ("You will lose your changes. Are you sure?", "Cancel Changes", MessageBoxButtons.OKCancel) ==
              DialogResult.Cancel)
            e.Cancel = true;
        }
        else if (DialogResult == DialogResult.OK &&
                 MessageBox.Show ("The selected labels will be removed before printing. Continue?", "Remove Labels",
                                  MessageBoxButtons.OKCancel) == DialogResult.Cancel)
          e.Cancel = true;
        else
        {
          // This branch runs for a confirmed OK, and with no prompt for any other result, such as
          // Retry from the "Update Que" button.
          int n, n1;
          bool[] selected = null;

          Array.Resize (ref selected, labels.Length);
          Array.Clear (selected, 0, selected.Length);

          for (n = 0; n < CheckedListBox_Labels.CheckedIndices.Count; n++)
            selected[CheckedListBox_Labels.CheckedIndices[n]] = true;

          // With A,B,C and B ticked, C shifts into slot 1, the array shrinks to 2, and n-- makes
          // the loop recheck slot 1.
          for (n = 0; n < labels.Length; n++)
          {
            if (selected[n])
            {
              for (n1 = n; n1 < labels.Length - 1; n1++)
              {
                labels[n1] = labels[n1 + 1];
                selected[n1] = selected[n1 + 1];
              }

              Array.Resize (ref labels, labels.Length - 1);
              // Keeps selected the same length as labels so their indices stay aligned.
              Array.Resize (ref selected, labels.Length);

              n--;
            }
          }
        }
      }
    }

    private void CheckedListBox_Labels_ItemCheck (object sender, ItemCheckEventArgs e)
    {
      // ItemCheck fires before the state changes, so CheckedIndices still holds the old set: a
      // count above 1 means another tick remains even if this one clears.
      if (CheckedListBox_Labels.CheckedIndices.Count > 1 || e.NewValue == CheckState.Checked)
        changed = true;
      else
        changed = false;
    }

    private void Button_LabelSetup_Click (object sender, EventArgs e)
    {
      OptionsDialog options_form = new OptionsDialog ();

      options_form.visible_node = OptionsDialog.Node.ShippingLabelsNode;
      options_form.options = options;
      options_form.macro_strings = macro_strings;
      options_form.shipping_methods = shipping_methods;
      options_form.email_templates = email_templates;
      options_form.webshop_order_status = webshop_order_status;
      options_form.cards = cards;
      options_form.sale_sources = sale_sources;

      // Label setup may change the start position, so the prompt is rebuilt; the label count is
      // unaffected.
      if (options_form.ShowDialog () == DialogResult.OK)
        Label_Info.Text = "Print " + labels.Length + " Labels Starting From Label Position " + (options.labels.position + 1) + "?";
    }
  }
}
