/*
 * Fills the About window when it loads: the running assembly's title attribute and version go into
 * the labels and the caption. The licence held in options decides whether the last line names the
 * holder and end date or reads Unregistered. Set options before the form is shown, because Load
 * reads it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Shows the program's name and version and who it is licensed to. </summary>
	public partial class AboutDialog : Form
	{
		public global::Options options;

		public AboutDialog()
		{
			InitializeComponent();
		}

		private void AboutDialog_Load(object sender, EventArgs e)
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));

			Label_Name.Text = title.Title;
			Label_Version.Text = "Version " + assembly.GetName().Version;
			Text = " About " + title.Title;

			if (options.licence.valid)
			{
				Label_Licence.Text = "Licensed to " + options.licence.name + "\nThe licence ends on " + options.licence.ends.ToShortDateString() + ".";
			}
			else
			{
				Label_Licence.Text = "Unregistered";
			}
		}
	}
}
