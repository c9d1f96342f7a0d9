using System.Windows.Forms;


namespace AuctionManager
{
	public partial class OptionsDialog : Form
	{
		//This function will select a tree node thus changing the visible group wanted

		/*
		P: node - the node we wish to select
		R: Nothing
		E: Nothing
		*/
		private void select_tree_node(OptionsDialog.Node node)
		{
			/*We keep all nodes in a tabb, but only display one at a time
			to keep show the desired node, we must change the order.
			This is done through changing the selected node
			*/
			for(int i = 0; i < TreeView_Menu.Nodes.Count;i++)
			{
				// Nodes are matched by Text, so NodeToString must return exactly the caption set
				// in InitializeComponent, such as "Sounds & Alerts".
				if(TreeView_Menu.Nodes[i].Text == NodeToString(node))
				{
					TreeView_Menu.SelectedNode = TreeView_Menu.Nodes[i];
				}
				else
				{
					//We now check the children of the tree
					for(int z = 0; z < TreeView_Menu.Nodes[i].Nodes.Count; z++)
					{
						if(TreeView_Menu.Nodes[i].Nodes[z].Text == NodeToString(node))
						{
							TreeView_Menu.SelectedNode = TreeView_Menu.Nodes[i].Nodes[z];
							// Setting i to the node count ends the outer loop too, so the search
							// stops at the first matching child.
							i = TreeView_Menu.Nodes.Count;
						}
					}
				}				
			}
			return;
		}
		public OptionsDialog()
		{
			//We initialize globals
			InitializeComponent();
			visible_node = OptionsDialog.Node.AllNodes;
			visible_tab = OptionsDialog.Tab.Default;			
		}
		
		private void ani()
		{
			if (components != null) {
				components.Dispose();
			}
		}
	}
}
