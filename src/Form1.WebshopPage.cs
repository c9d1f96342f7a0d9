/*
 * Event handlers for the webshop tab (products, orders and customers) and for adding, copying and
 * editing suppliers. Slow webshop transfers are not run here but queued through process_que_add
 * with a thread entry point, an optional argument, a label built from options.webshop.name and a
 * number. Local changes are made on databaseDataSet rows and written with update_database_table
 * while holding the monitor on databaseDataSet. The affected grids are then refilled and the view
 * moved with SetCurrentPage. Wherever a filter box is set from code, editing is set true
 * beforehand and false afterwards.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Drawing;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Web;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Net.Cache;
using Microsoft.Win32;
using System.Threading;
using System.Runtime.CompilerServices;

namespace AuctionManager
{
    public partial class Form1 : System.Windows.Forms.Form
    {
	/// <summary>
	/// Keeps one filter string per webshop tab. Switching from tab 0 to tab 2 stores the box text
	/// at webshop_filter_text[0], then loads webshop_filter_text[2] into the box. The delete
	/// handlers call this with null arguments; the index is then unchanged, so the same text is
	/// stored and restored and only the page and counts are refreshed.
	/// </summary>
	private void TabControl_WebShop_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		editing=true;
		// Must run before the index is updated, while webshop_tab_index still names the tab being
		// left.
		webshop_filter_text[webshop_tab_index]=webshop_page.TextBox_WebshopFilter.Text;
		webshop_tab_index=webshop_page.TabControl_WebShop.SelectedIndex;
		webshop_page.TextBox_WebshopFilter.Text=webshop_filter_text[webshop_tab_index];
		editing=false;
		SetCurrentPage(GetCurrentPage(),true);
		set_count_status();
	}

	private void toolStripMenuItem_DownloadProducts_Click(object sender, System.EventArgs e)
	{
		process_que_add(new ThreadStart(download_webshop_products),null,"Download "+options.webshop.name+" Products",21);
	}

	private void updateChangesToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		String name=null;
		Object result=null;

		name="Upload ";
		// Counts rows flagged Changed, the same flag set by find and replace and by force upload.
		// With 3 such rows the label becomes "Upload 3 <name> Products"; if Compute gives DBNull
		// the number is left out.
		result=databaseDataSet.WebshopProducts.Compute("Count(ID)","Changed = true");
		if(result!=DBNull.Value)
		{
		  name+=((int)result)+" ";
		}
		name+=options.webshop.name+" Products";
		process_que_add(new ThreadStart(upload_webshop_products),null,name,22);
	}

	private void WebShopProductsTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
	  EditWebshopProductDialog note=null;
	  DataRow [] rows=null;

	  note=null;
	  if(webshop_page.WebShopProductsTable.CurrentRow==null)
	  {
	    MessageBox.Show("Please make a selection","View Product Error");
	    return;
	  }
	  // The ID cell is located through the column label from wptcinfo, and its value is cast
	  // straight to int.
	  int id=(int)webshop_page.WebShopProductsTable.CurrentRow.Cells[wptcinfo.label(WebshopProductTableColumns.i_id)].Value;
	  // The grid shows a copy of the data, so the dataset row is found again by ID; anything other
	  // than exactly one match is reported as missing.
	  rows=this.databaseDataSet.WebshopProducts.Select("ID = "+id);
	  if(rows.Length!=1)
	  {
	    MessageBox.Show("No data was found for the selected product.","View Webshop Product Error");
	    return;
	  }

	  note=new EditWebshopProductDialog();
	  // The dialog receives the dataset row itself, and this same row is later passed to
	  // update_database_table.
	  note.product=rows[0];
	  note.options=options;
	  if(note.ShowDialog()==DialogResult.OK)
	  {
	    // Salmon marks the Products tab after an edit; clear_webshop_products_unsaved_colour sets
	    // it back to SystemColors.Control.
	    Color col=Color.Salmon;
	    webshop_page.tabPageProducts.BackColor=col;

	    Monitor.Enter(this.databaseDataSet);
	    // A failed write is only logged, and the grid row is still refreshed from the dataset
	    // afterwards.
	    if(!update_database_table(rows[0]))
	    {
	      log.error("#1000010 - Webshop products update failed. (edit product).");
	    }
	    Monitor.Exit(this.databaseDataSet);
	    update_webshop_product_in_table(id);
	  }
	}

	private void toolStripMenuItem_ViewDetails_Click(object sender, System.EventArgs e)
	{
	  // Reuses the double-click handler, which reads neither sender nor e, so null arguments are
	  // accepted.
	  WebShopProductsTable_CellDoubleClick(null,null);
	}

	private void toolStripMenuItem_DownloadOrders_Click(object sender, System.EventArgs e)
	{
		process_que_add(new ThreadStart(download_webshop_orders),null,"Download "+options.webshop.name+" Orders",20);
	}

	/// <summary>
	/// Asks for confirmation, deletes the selected orders locally (their order-product rows first),
	/// saves both tables, queues removal of the same order IDs on the webshop, then refills the
	/// orders grid and refreshes the page.
	/// </summary>
	private void deleteOrderToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		String ids=null;
		int i;
		String message=null;
		DataRow [] webshop_order_rows=null;
		DataRow [] webshop_order_product_rows=null;
		int [] orderids=null;
		DataGridViewSelectedRowCollection selected_row_collection=null;

		selected_row_collection=webshop_page.WebShopOrdersTable.SelectedRows;
		if(selected_row_collection.Count==0) return;

		message="Are you sure you want do delete ";
		if(selected_row_collection.Count>1)
		{
		  message+="these "+selected_row_collection.Count+" orders?";
		}
		else
		{
		  message+="the selected order?";
		}
		if(MessageBox.Show(message,"Delete "+options.webshop.name+" Orders",MessageBoxButtons.YesNo)==DialogResult.No) return;

		// Builds a comma list from the grid IDs; selecting orders 5 and 9 gives "5, 9", used in
		// "OrderID IN (5, 9)" and "ID IN (5, 9)".
		ids="";
		for(i=0;i<selected_row_collection.Count;i++)
		{
		  if(ids.Length!=0)	ids+=", ";
		  ids+=""+(int)selected_row_collection[i].Cells[wotcinfo.label(WebshopOrderTableColumns.i_id)].Value;
		}

		// Order-product rows are deleted and saved before their parent orders, and only when any
		// exist.
		webshop_order_product_rows=this.databaseDataSet.WebshopOrderProducts.Select("OrderID IN ("+ids+")");
		if(webshop_order_product_rows.Length!=0)
		{
		  for(i=0;i<webshop_order_product_rows.Length;i++)
		  {
		    webshop_order_product_rows[i].Delete();
		  }

		  Monitor.Enter(this.databaseDataSet);
	          if(!update_database_table(this.databaseDataSet.WebshopOrderProducts))
		  {
		    log.error("#1010010 - Webshop order products update failed while deleting order.");
		  }
		  Monitor.Exit(this.databaseDataSet);
		}

		webshop_order_rows=this.databaseDataSet.WebshopOrders.Select("ID IN ("+ids+")");
		// Array.Resize on a null reference creates a new array of the given length.
		Array.Resize(ref orderids,webshop_order_rows.Length);
		for(i=0;i<webshop_order_rows.Length;i++)
		{
		  // The ID is read before Delete, because the current values of a deleted DataRow can no
		  // longer be read.
		  orderids[i]=(int)webshop_order_rows[i]["ID"];
		  webshop_order_rows[i].Delete();
		}

		Monitor.Enter(this.databaseDataSet);
	        if(!update_database_table(this.databaseDataSet.WebshopOrders))
		{
		  log.error("#1010020 - Webshop orders update failed while deleting order.");
		}
		Monitor.Exit(this.databaseDataSet);

		// The queued job receives the IDs of the order rows actually found locally, not the raw
		// grid selection.
		process_que_add(new ParameterizedThreadStart(remove_webshop_orders),orderids,"Delete "+options.webshop.name+" Orders",24);

		fill_webshop_orders_table(true);
	      object [] param=new object[2];
	      param[0]=null;
	      param[1]=null;
	      // Invoke runs the tab handler synchronously on the UI thread to refresh the filter, page
	      // and counts.
	      this.Invoke(new eventDelegate(TabControl_WebShop_SelectedIndexChanged),param);
	}

	/// <summary>
	/// Finds webshop sales whose Number contains a selected order ID, then shows them on the Sales
	/// page.
	/// </summary>
	private void viewSaleToolStripMenuItem_Click_1(object sender, System.EventArgs e)
	{
	  String search=null;
	  int i;
	  DataRow [] rows=null;
	  DataGridViewSelectedRowCollection selected_row_collection=null;

	  search=null;
	  selected_row_collection=webshop_page.WebShopOrdersTable.SelectedRows;
	  if(selected_row_collection.Count==0)
	  {
	    MessageBox.Show("Please make a selection.","View Sale Error");
	    return;
	  }
	  search="";
          for(i=0;i<selected_row_collection.Count;i++)
	  {
	    if(i>0)search+=" OR ";
	    // Each order ID becomes a substring match; orders 1001 and 1002 give "(Number LIKE
	    // '*1001*') OR (Number LIKE '*1002*')", so any sale number containing those digits
	    // matches.
	    search+="(Number LIKE '*"+(int)selected_row_collection[i].Cells[wotcinfo.label(WebshopOrderTableColumns.i_order_id)].Value+"*')";
	  }

	  if(search.Length==0)
	  {
	    MessageBox.Show("No sales could be matched for the selected order(s)","View Sale Error");
	    return;
	  }
	  // Restricts the match to sales whose Source is the webshop value.
	  search="(Source = "+Sale.Source.Webshop+") AND ("+search+")";
	  rows=this.databaseDataSet.Sales.Select(search);
	  if(rows.Length==0)
	  {
	    MessageBox.Show("No sale was found for the selected order","View Sale Error");
	    return;
	  }

          editing=true;
	  sales_page.TextBox_SaleFilter.Text="Custom (Sale for selected order)";
          editing=false;

	  // Passes both the matched rows and the filter expression that found them.
	  fill_sales_table(rows,search,true);
          SetCurrentPage(Page.Sales,true);
	}

	/// <summary>
	/// Resolves customers to sales in two steps: the selected emails select Cards rows, and the IDs
	/// of those cards select Sales rows by CardID.
	/// </summary>
	private void viewCustomerSalesToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
	  String search=null;
	  int i,j;
	  DataRow [] rows=null;
	  DataRow [] rows2=null;
	  DataGridViewSelectedRowCollection selected_row_collection=null;

	  search=null;
	  rows2=null;
	  selected_row_collection=webshop_page.WebShopCustomersTable.SelectedRows;
	  if(selected_row_collection.Count==0)
	  {
	    MessageBox.Show("Please make a selection.","View Sale Error");
	    return;
	  }
	  search="";
          for(i=0;i<selected_row_collection.Count;i++)
	  {
	    if(i>0)search+=", ";
	    // Emails are quoted for the IN list, e.g. "'a@x', 'b@y'".
	    search+="'"+(string)selected_row_collection[i].Cells[wctcinfo.label(WebshopCustomerTableColumns.i_email)].Value+"'";
	  }

	  if(search.Length==0)
	  {
	    MessageBox.Show("No cards could be matched for the selected customer(s)","View Sale Error");
	    return;
	  }

	  rows2=this.databaseDataSet.Cards.Select("Email IN ("+search+")");
	  // search is reused; from here on it holds card IDs such as "4, 17" instead of emails.
	  search="";
          for(j=0;j<rows2.Length;j++)
	  {
	    if(j>0)search+=", ";
	    search+=""+(int)rows2[j]["ID"];
	  }

	  if(search.Length==0)
	  {
	    MessageBox.Show("No sale was found for the selected customer","View Sale Error");
	    return;
	  }

	  rows=this.databaseDataSet.Sales.Select("CardID IN ("+search+")");
	  if(rows.Length==0)
	  {
	    MessageBox.Show("No sales were found for the selected webshop customer(s).","View Sales Error");
	    return;
	  }
          editing=true;
	  sales_page.TextBox_SaleFilter.Text="Sales From Selected Webshop Customers";
          editing=false;

	  // Here search is the bare card ID list, not a full filter expression.
	  fill_sales_table(rows,search,true);
          SetCurrentPage(Page.Sales,true);
	}

	/// <summary>
	/// Has no early selection check; an empty selection leaves search empty and reaches the "Please
	/// make a selection" branch.
	/// </summary>
	private void viewStockFromWebshopToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
	  String search=null;
	  int i;
	  DataRow [] rows=null;
	  DataGridViewSelectedRowCollection selected_row_collection=null;

	  search=null;
	  rows=null;
	  selected_row_collection=webshop_page.WebShopProductsTable.SelectedRows;
	  search="";
          for(i=0;i<selected_row_collection.Count;i++)
	  {
	    if(i>0)search+=" OR ";
	    // Each selected product's part number becomes a substring match on Stock.PartNumber,
	    // joined with OR.
	    search+="(PartNumber LIKE '*"+(string)selected_row_collection[i].Cells[wptcinfo.label(WebshopProductTableColumns.i_pn)].Value+"*')";
	  }
	  if(search.Length!=0)
	  {
	    rows=this.databaseDataSet.Stock.Select(search);
	    if(rows.Length!=0)
	    {
	      editing=true;
	      stock_page.TextBox_StockFilter.Text="Custom (View Selected Parts)";
	      // The product group selector goes back to its first entry together with the new filter
	      // text.
	      stock_page.ComboBox_ProductGroup.SelectedIndex=0;
	      editing=false;

	      fill_stock_table(rows,search,true);
              SetCurrentPage(Page.Stock,true);
	    }
	    else
	    {
	      MessageBox.Show("There are no parts that match the part number for the selected product(s)","View Parts");
	    }
	  }
	  else
	  {
	    MessageBox.Show("Please make a selection","View Parts");
	  }
	}

	private void viewCustomerCardToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
	  String search=null;
	  int i;
	  DataRow [] rows=null;
	  DataGridViewSelectedRowCollection selected_row_collection=null;

	  search=null;
	  selected_row_collection=webshop_page.WebShopCustomersTable.SelectedRows;
	  if(selected_row_collection.Count==0)
	  {
	    MessageBox.Show("Please make a selection.","View Card Error");
	    return;
	  }
	  search="";
          for(i=0;i<selected_row_collection.Count;i++)
	  {
	    if(i>0)search+=", ";
	    search+="'"+(string)selected_row_collection[i].Cells[wctcinfo.label(WebshopCustomerTableColumns.i_email)].Value+"'";
	  }

	  if(search.Length==0)
	  {
	    MessageBox.Show("No cards could be matched for the selected customer(s)","View Sale Error");
	    return;
	  }

	  // Unlike the sales view, the full "Email IN (...)" expression is kept and passed on to
	  // fill_cards_table.
	  search="Email IN ("+search+")";
	  rows=this.databaseDataSet.Cards.Select(search);
	  if(rows.Length==0)
	  {
	    MessageBox.Show("No cards were found for the selected webshop customer(s).","View Cards Error");
	    return;
	  }
          editing=true;
	  cards_page.TextBox_CardFilter.Text="Cards From Selected Webshop Customers";
          editing=false;

	  fill_cards_table(rows,search,true);
          SetCurrentPage(Page.Cards,true);
	}

	/// <summary>
	/// Creates a card from exactly one selected webshop customer, refuses if a card with that email
	/// already exists, saves it, reloads Cards from the database and shows the new card on the
	/// Cards page.
	/// </summary>
	private void createCustomerCardToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
	  String search=null;
	  DataRow [] rows=null;
	  DataRow [] rows2=null;
	  databaseDataSet.CardsRow new_row=null;

	  rows=null;
	  rows2=null;
	  if(webshop_page.WebShopCustomersTable.SelectedRows.Count!=1)
	  {
	    MessageBox.Show("Please make a single selection.","Create Card Error");
	    return;
	  }

	  search="ID = "+webshop_page.WebShopCustomersTable.SelectedRows[0].Cells[wctcinfo.label(WebshopCustomerTableColumns.i_id)].Value;

	  rows2=this.databaseDataSet.WebshopCustomers.Select(search);
	  if(rows2.Length!=1)
	  {
	    MessageBox.Show("No data was found for the selected customer.","Create Card Error");
	    return;
	  }

	  // The duplicate check is by email alone, so at most one card per email is created here.
	  rows=this.databaseDataSet.Cards.Select("Email = '"+(string)rows2[0]["Email"]+"'");
	  if(rows.Length!=0)
	  {
	    MessageBox.Show("A card already exists for the selected webshop customer.","Create Card Error");
	    return;
	  }

	  // card_row_from_webshop_customer builds the row; it is added to the Cards table before the
	  // save.
	  new_row=(databaseDataSet.CardsRow)card_row_from_webshop_customer(rows2[0]);
	  this.databaseDataSet.Cards.AddCardsRow(new_row);

	  Monitor.Enter(this.databaseDataSet);
	  if(!update_database_table(this.databaseDataSet.Cards))
	  {
	    log.error("#1020010 - Manual card creation failed.");
	    object [] param=new object[2];
	    param[0]="Card creation failed.";
	    param[1]=-1;
	    this.Invoke(UpdateStatusBarDelegate,param);
	    // On failure the status bar is updated through Invoke, and the monitor is released before
	    // the early return.
	    Monitor.Exit(this.databaseDataSet);
	    return;
	  }

	  // Cards is reloaded from the database while still holding the lock, so values assigned on
	  // insert appear before the ID is logged and the card is looked up again.
	  CardsTableAdapter.Fill(this.databaseDataSet.Cards);
	  Monitor.Exit(this.databaseDataSet);

	  log.activity("Card Created Manually. Card ID: "+Module1.GetLastId(this.databaseDataSet.Cards,"ID"));

	  // The new card is found again by the customer's email, not by ID.
	  search="Email = '"+(string)rows2[0]["Email"]+"'";
	  rows=this.databaseDataSet.Cards.Select(search);
	  if(rows.Length!=0)
	  {
            editing=true;
	    cards_page.TextBox_CardFilter.Text="Card From Selected Webshop Customers";
            editing=false;

	    fill_cards_table(rows,search,true);
            SetCurrentPage(Page.Cards,true);
	  }
	  else
	  {
	    MessageBox.Show("The newly created card was not found.","View Cards Error");
	  }
	}

	/// <summary>
	/// Deletes the selected webshop customers locally, saves, queues their removal on the webshop,
	/// then refreshes the grid and page.
	/// </summary>
	private void deleteCustomerToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
	  String search=null;
	  int i;
	  DataRow [] rows=null;
	  int [] cust_ids=null;

	  if(webshop_page.WebShopCustomersTable.SelectedRows.Count<1)
	  {
	    MessageBox.Show("Please make a selection.","Delete Customer Error");
	    return;
	  }
	  search="";
	  for(i=0;i<webshop_page.WebShopCustomersTable.SelectedRows.Count;i++)
	  {
	    if(i>0)search+=",";
	    search+=""+webshop_page.WebShopCustomersTable.SelectedRows[i].Cells[wctcinfo.label(WebshopCustomerTableColumns.i_id)].Value;
	  }

	  rows=this.databaseDataSet.WebshopCustomers.Select("ID IN ("+search+")");
	  if(rows.Length==0)
	  {
	    MessageBox.Show("No data was found for the selected customer(s).","Delete Customer Error");
	    return;
	  }

	  Array.Resize(ref cust_ids,rows.Length);
	  for(i=0;i<rows.Length;i++)
	  {
	    // Rows are found by the local ID column, but the queued job gets each row's CustomerID;
	    // both are read before Delete.
	    cust_ids[i]=(int)rows[i]["CustomerID"];
	    rows[i].Delete();
	  }

	  Monitor.Enter(this.databaseDataSet);
	  if(!update_database_table(this.databaseDataSet.WebshopCustomers))
	  {
	    log.error("#1023020 - Webshop customers update failed while deleting customer.");
	  }
	  Monitor.Exit(this.databaseDataSet);

	  process_que_add(new ParameterizedThreadStart(remove_webshop_customers),cust_ids,"Delete "+options.webshop.name+" Customers",24);

	  fill_webshop_customers_table(true);
	  object [] param=new object[2];
	  param[0]=null;
	  param[1]=null;
	  this.Invoke(new eventDelegate(TabControl_WebShop_SelectedIndexChanged),param);
	}

	private void downloadCustomersToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		process_que_add(new ThreadStart(download_webshop_customers),null,"Download "+options.webshop.name+" Customers",23);
	}

	private void clear_webshop_products_unsaved_colour()
	{
	  Color col=SystemColors.Control;
	  webshop_page.tabPageProducts.BackColor=col;
	}

	private void updateQuantitiesToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		process_que_add(new ThreadStart(update_webshop_product_quantities),null,"Update "+options.webshop.name+" Product Quantities",25);
	}

	/// <summary>
	/// Queues one status update per selected order; with 3 orders selected, 3 jobs are queued, each
	/// labelled "Update Order &lt;id&gt; Status".
	/// </summary>
	private void setWebshopOrderStatusToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
	  object [] param=null;
	  int i;
          DataGridViewSelectedRowCollection selected_row_collection=null;

	  param=null;
	  selected_row_collection=webshop_page.WebShopOrdersTable.SelectedRows;
	  if(selected_row_collection.Count==0)
	  {
	    MessageBox.Show("Please make a selection.","View Sale Error");
	    return;
	  }
          for(i=0;i<selected_row_collection.Count;i++)
	  {
	    param=new object[3];
	    param[0]=(int)selected_row_collection[i].Cells[wotcinfo.label(WebshopOrderTableColumns.i_order_id)].Value;
	    // The status value comes from the Tag of the clicked menu item, so sender must be a
	    // ToolStripItem whose Tag holds an int.
	    param[1]=(int)((ToolStripItem)sender).Tag;
	    param[2]="";
	    process_que_add(new ParameterizedThreadStart(update_webshop_order_status),param,"Update Order "+param[0]+" Status",26);
	  }
	}

	/// <summary>
	/// Replaces text in the descriptions of the selected products, marks them Changed, saves, and
	/// marks the Products tab.
	/// </summary>
	private void findReplaceToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
	  TextInputDialog note=null;
	  int i;
	  String search=null;
	  String find=null;
	  String find_text=null;
	  String replace=null;
	  DataRow [] rows=null;
	  String message=null;
          DataGridViewSelectedRowCollection selected_row_collection=null;

	  search=null;
	  find=null;
	  replace=null;
	  rows=null;
	  selected_row_collection=webshop_page.WebShopProductsTable.SelectedRows;
	  search="";
          for(i=0;i<selected_row_collection.Count;i++)
	  {
	    if(search.Length!=0)search+=", ";
	    search+=""+selected_row_collection[i].Cells[wptcinfo.label(WebshopProductTableColumns.i_id)].Value;
	  }
	  if(search.Length==0)
	  {
	    MessageBox.Show("Please make a seletion.","Find and Replace Error");
	    return;
	  }

	  note=new TextInputDialog();
	  note.Label.Text="Enter the text to find:";
	  note.Text="Find and Replace Text";
	  if(note.ShowDialog()!=DialogResult.OK)return;
	  find_text=note.TextBox.Text.Trim();
	  // The escaped text is only for the LIKE expression; the replacement itself uses the
	  // unescaped find_text.
	  find=Misc.Expression.EscapeChars(find_text);
	  note.Label.Text="Enter the text to replace it with:";
	  note.Text="Find and Replace Text";
	  // The same dialog instance is shown a second time to ask for the replacement, so cancelling
	  // either prompt ends the handler.
	  if(note.ShowDialog()!=DialogResult.OK)return;
	  replace=note.TextBox.Text;

	  // Only selected products whose Description contains the text are changed.
	  rows=this.databaseDataSet.WebshopProducts.Select("(Description LIKE '*"+find+"*') AND (ID IN ("+search+"))");
	  if(rows.Length!=0)
	  {
	    message="Do you want to replace all "+rows.Length+" occurances of the text '"+find+"' with '"+replace+"'?";
	    if(MessageBox.Show(message,"Find & Replace",MessageBoxButtons.YesNo)==DialogResult.Yes)
	    {
	      for(i=0;i<rows.Length;i++)
	      {
		rows[i]["Description"]=((string)rows[i]["Description"]).Replace(find_text,replace);
		// Changed is the flag counted for the upload label and used by force upload.
		rows[i]["Changed"]=true;
		// Each grid row is refreshed as it changes; the database write happens once after the
		// loop.
		update_webshop_product_in_table((int)rows[i]["ID"]);
	      }

	      Monitor.Enter(this.databaseDataSet);
	      if(!update_database_table(this.databaseDataSet.WebshopProducts))
	      {
		log.error("#1030010 - Webshop products update failed while performing a find & replace operation.");
	      }
	      Monitor.Exit(this.databaseDataSet);

          Color col=Color.Salmon;
          webshop_page.tabPageProducts.BackColor=col;
	    }
	  }
	  else
	  {
	    MessageBox.Show("There were no results for the search text '"+find+"'","Find & Replace");
	  }
	}

	/// <summary>
	/// Sets Changed on the selected products, saves, and queues an upload whose label counts only
	/// these rows.
	/// </summary>
	private void forceUploadOfSelectedToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
	  String search=null;
	  int i;
	  DataRow [] rows=null;
	  DataGridViewSelectedRowCollection selected_row_collection=null;

	  search=null;
	  rows=null;
	  selected_row_collection=webshop_page.WebShopProductsTable.SelectedRows;
	  search="";
          for(i=0;i<selected_row_collection.Count;i++)
	  {
	    if(i>0)search+=",";
	    search+=""+selected_row_collection[i].Cells[wptcinfo.label(WebshopProductTableColumns.i_id)].Value;
	  }
	  if(search.Length!=0)
	  {
	    rows=this.databaseDataSet.WebshopProducts.Select("ID IN ("+search+")");
	    if(rows.Length!=0)
	    {

	      // The flags are set while holding the lock, so they are in place before
	      // update_database_table writes them.
	      Monitor.Enter(this.databaseDataSet);
	      for(i=0;i<rows.Length;i++)
	      {
		rows[i]["Changed"]=true;
	      }
	      if(!update_database_table(this.databaseDataSet.WebshopProducts))
	      {
		log.error("#1031010 - Webshop products update failed. (force upload of selected webshop products).");
	      }
	      Monitor.Exit(this.databaseDataSet);

	      process_que_add(new ThreadStart(upload_webshop_products),null,"Upload "+rows.Length+" "+options.webshop.name+" Products",22);
	    }
	    else
	    {
	      MessageBox.Show("No product data was found for the selected product(s)","Force Upload Parts");
	    }
	  }
	  else
	  {
	    MessageBox.Show("Please make a selection","Force Upload Error");
	  }
	}

	/// <summary>
	/// Opens the supplier dialog on a new row with default values; on OK the row is added, saved
	/// and reloaded, then the supplier grid and the purchase-order menu are rebuilt.
	/// </summary>
	private void Button_NewSupplier_Click(object sender, System.EventArgs e)
	{
	  EditSupplierDialog note=null;

	  note=new EditSupplierDialog();
	  // NewRow returns a detached row, so a cancelled dialog leaves the Suppliers table unchanged;
	  // the row is only attached by Rows.Add.
	  note.supplier=(databaseDataSet.SuppliersRow)this.databaseDataSet.Suppliers.NewRow();
	  note.supplier.Name="New Supplier";
	  note.supplier.Address="";
	  note.supplier.BankDetails="";
	  // CurrencyID starts at -1.
	  note.supplier.CurrencyID=-1;
	  note.supplier.Note="";
	  note.currencies=this.databaseDataSet.Currencies;
	  note.options=options;
	  if(note.ShowDialog()==DialogResult.OK)
	  {
	    this.databaseDataSet.Suppliers.Rows.Add(note.supplier);

	    Monitor.Enter(this.databaseDataSet);
	    if(!update_database_table(this.databaseDataSet.Suppliers))
	    {
	      log.error("#1050010 - Supplier update failed while adding a new supplier.");
	    }

	    // Suppliers is reloaded from the database after saving, while still holding the lock.
	    SuppliersTableAdapter.Fill(this.databaseDataSet.Suppliers);
	    Monitor.Exit(this.databaseDataSet);

	    fill_suppliers_table(true);
            load_create_purchase_order_menu();
	  }
	}

	/// <summary>
	/// Starts a new supplier from the fields of the selected one; the ID is not copied, so saving
	/// adds a new row instead of overwriting.
	/// </summary>
	private void Button_CopySupplier_Click(object sender, System.EventArgs e)
	{
	  EditSupplierDialog note=null;
	  DataRow [] rows=null;

	  note=null;
	  if(suppliers_page.SuppliersTable.SelectedRows.Count!=1)
	  {
	    MessageBox.Show("Please make a single selection","Copy Supplier Error");
	    return;
	  }
	  int id=(int)suppliers_page.SuppliersTable.CurrentRow.Cells[sutcinfo.label(SuppliersTableColumns.i_id)].Value;

	  rows=this.databaseDataSet.Suppliers.Select("ID = "+id);
	  if(rows.Length==0)
	  {
	    log.error("#1051002 - The supplier data was not found in the database for ID = "+id);
	    MessageBox.Show("The supplier data was not found!","Copy Supplier Error");
	    return;
	  }


	  note=new EditSupplierDialog();
	  note.supplier=(databaseDataSet.SuppliersRow)this.databaseDataSet.Suppliers.NewRow();

	  // Direct casts expect non-null values; a DBNull in any of these columns would throw
	  // InvalidCastException.
	  note.supplier.Name=(string)rows[0]["Name"];
	  note.supplier.Address=(string)rows[0]["Address"];
	  note.supplier.BankDetails=(string)rows[0]["BankDetails"];
	  note.supplier.CurrencyID=(int)rows[0]["CurrencyID"];
	  note.supplier.Note=(string)rows[0]["Note"];

	  note.currencies=this.databaseDataSet.Currencies;
	  note.options=options;
	  if(note.ShowDialog()==DialogResult.OK)
	  {
	    this.databaseDataSet.Suppliers.Rows.Add(note.supplier);

	    Monitor.Enter(this.databaseDataSet);
	    if(!update_database_table(this.databaseDataSet.Suppliers))
	    {
	      log.error("#1051010 - Supplier update failed while adding a new supplier.");
	    }

	    SuppliersTableAdapter.Fill(this.databaseDataSet.Suppliers);
	    Monitor.Exit(this.databaseDataSet);

	    fill_suppliers_table(true);
            load_create_purchase_order_menu();
	  }
	}

	/// <summary>
	/// Delegates to EditSupplier, which ignores its arguments.
	/// </summary>
	private void Button_EditSupplier_Click(object sender, System.EventArgs e)
	{
	  EditSupplier(null,null);
	}

	/// <summary>
	/// Edits the selected supplier in place: the dialog gets the dataset row itself, only that row
	/// is written back, and Suppliers is not reloaded afterwards.
	/// </summary>
	private void EditSupplier(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
	  EditSupplierDialog note=null;
	  DataRow [] rows=null;

	  note=null;
	  if(suppliers_page.SuppliersTable.SelectedRows.Count!=1)
	  {
	    MessageBox.Show("Please make a single selection","Edit Supplier Error");
	    return;
	  }
	  int id=(int)suppliers_page.SuppliersTable.CurrentRow.Cells[sutcinfo.label(SuppliersTableColumns.i_id)].Value;

	  rows=this.databaseDataSet.Suppliers.Select("ID = "+id);
	  if(rows.Length==0)
	  {
	    log.error("#1052002 - The supplier data was not found in the database for ID = "+id);
	    MessageBox.Show("The supplier data was not found!","Edit Supplier Error");
	    return;
	  }

	  note=new EditSupplierDialog();
	  // The cast works because rows selected from the typed Suppliers table are SuppliersRow
	  // instances.
	  note.supplier=(databaseDataSet.SuppliersRow)rows[0];
	  note.currencies=this.databaseDataSet.Currencies;
	  note.options=options;
	  if(note.ShowDialog()==DialogResult.OK)
	  {
	    Monitor.Enter(this.databaseDataSet);
	    if(!update_database_table(rows[0]))
	    {
	      log.error("#1052010 - Supplier update failed while editing a supplier.");
	    }
	    Monitor.Exit(this.databaseDataSet);

	    fill_suppliers_table(true);
            // The purchase-order menu is rebuilt after every supplier add, copy or edit, so it
            // reflects the changed supplier list.
            load_create_purchase_order_menu();
	  }

	}
    }
}
