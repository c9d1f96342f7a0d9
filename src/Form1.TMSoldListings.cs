/*
 * Downloads the seller's sold-listings CSV export, turns each data row into a SoldAuction, then
 * pages through the sold-listings HTML pages to add feedback, payment and buyer-number details,
 * matched by listing number and buyer name. The merged sales go into the TMSoldListings table: new
 * rows are created, relists are queued, pay-now payments are noted on existing sales, and rows
 * needing a feedback check trigger one queued job. TMSoldListings and Sales are then saved under a
 * lock on the dataset. Follow-up checks run next, then listing history and the on-screen table are
 * refreshed and the update time is recorded. A second method reads one unsold-listing row of an
 * HTML page into an UnsoldAuction.
 */
using System;
using System.IO;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Data;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using MySql.Data.MySqlClient;
using Microsoft.Win32;

namespace AuctionManager
{
	public partial class Form1 : Form
	{
		//
		// Download Sold Trade Me Listings
		//
		private void download_sold_listings()
		{
			// Nothing is fetched unless a database is loaded, since every later step reads or
			// writes its tables.
			if (!options.general.database_loaded)
			{
				return;
			}
			
			WebInterface Web = get_trademe_page("http://www.trademe.co.nz/MyTradeMe/Export/MyListingsCSV.aspx?ListingType=Sold&filter=all",
					0,10,"Downloading Sold Listings File");
			
			if ( Web == null )
			{
				// The error is logged and set only if the queue item is not already marked failed,
				// so a failure already recorded is not reported a second time.
				if ( !process_que.ItemFailed )
				{
					log.error("#0415010 - Document was null while getting the file Sold.csv. Error: "
							+WebInterface.error_message);
					process_que.set_error("Error getting the sold.csv file.");
				}
				Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
				return;
			}
			
			// The exact header value is compared, so any response that is not the Sold.csv
			// attachment stops the import before parsing; the comparison is sensitive to case and
			// spacing.
			if ( WebInterface.response_headers["content-disposition"] != "inline;filename=Sold.csv" )
			{
				log.error("#0415015 - Error getting file Sold.csv");
				process_que.set_error("Error getting Sold.csv");
				return;
			}
			Invoke(UpdateQueStatusDelegate, new object[] { "Processing Sold Listings CSV File", 23 });
			
			string CSVFileName = Path.GetDirectoryName(options.general.database_filename);
			CSVFileName += "\\Sold.csv";
			
			MemoryStream mem = null;
			string[][] lines = null;
			try
			{
				// The response text is re-encoded as ASCII bytes and read back through a
				// StreamReader because get_items_from_csv takes a reader; with ASCIIEncoding,
				// characters outside ASCII become '?'.
				mem = new MemoryStream(new ASCIIEncoding().GetBytes(WebInterface.response_data));
				lines = get_items_from_csv(new StreamReader(mem));
			}
			catch ( Exception e )
			{
				log.error("#0415020 - There was an error processing the sold.csv file. " + e.Message);
				process_que.set_error("There was an error processing the sold.csv file.");
				return;
			}
			
			SoldAuction[] sales = null;

			//
			// Populate Sold Listings
			//
			Array.Resize(ref sales, lines.Length - 1);
			// Row 0 of the CSV is the header, so data row i fills sales[i-1] and the array holds
			// lines.Length - 1 entries. For example, a header plus 3 sales gives sales[0] to
			// sales[2]. Columns are found through satcinfo.csv_index, not fixed positions.
			for ( int i = 1; i < lines.Length; i++ )
			{
				sales[i-1] = new SoldAuction();
				sales[i-1].title = lines[i][satcinfo.csv_index[SoldAuctionTableColumns.i_title]];
				sales[i-1].number = lines[i][satcinfo.csv_index[SoldAuctionTableColumns.i_number]];
				// An unparseable date is swallowed, leaving date as SoldAuction set it, and the
				// sale is still imported.
				try
				{
					sales[i-1].date = Convert.ToDateTime(lines[i][satcinfo.csv_index[SoldAuctionTableColumns.i_date]]).Date;
				}
				catch (Exception)
				{
				}
				
				decimal price = Misc.Strings.DollarString2Decimal(lines[i][satcinfo.csv_index[SoldAuctionTableColumns.i_price]]);
				sales[i-1].price = price;
				sales[i-1].type = lines[i][satcinfo.csv_index[SoldAuctionTableColumns.i_type]];
				sales[i-1].shipping = lines[i][satcinfo.csv_index[SoldAuctionTableColumns.i_shipping]];
				sales[i-1].buyer_name = lines[i][satcinfo.csv_index[SoldAuctionTableColumns.i_name]];
				sales[i-1].buyer_email = lines[i][satcinfo.csv_index[SoldAuctionTableColumns.i_email]];
				
				// Addresses are capped at 255 characters. Any address containing the pick-up text
				// becomes empty, so it is never stored or passed to process_new_tm_address later.
				string address = Misc.Strings.CapLength(lines[i][satcinfo.csv_index[SoldAuctionTableColumns.i_address]],255);
				if ( address.Contains("Buyer to pick-up") )
				{
					address = "";
				}
				sales[i-1].buyer_address = address;
				sales[i-1].buyer_message = Misc.Strings.CapLength(
						lines[i][satcinfo.csv_index[SoldAuctionTableColumns.i_message]],500);
			}

			//
			// Get Additional Details
			//
			HtmlDocument doc = get_trademe_document_from_url("http://www.trademe.co.nz/MyTradeMe/Sell/Sold.aspx",
					25,30,"Downloading Page 1");
			if ( doc == null )
			{
				Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
				log.error("#0415026 - Document was null while getting sold listings page 1.");
				process_que.set_error("document is null");
				return;
			}

			// The main element is looked up once more after Module1.Sleep(10). A second miss ends
			// the download with an error before any table is touched.
			HtmlElement maintable = doc.GetElementById("main");
			if ( maintable == null )
			{
				Module1.Sleep(10);
				log.error("#0415030 - Main table not found on first attempt (Sold Listings)");
				maintable = doc.GetElementById("main");
				if ( maintable == null )
				{
					Invoke(UpdateQueStatusDelegate, new object[] { "Failed", -1 });
					process_que.set_error("No main table found");
					log.error("#0415031 - Main table not found on second attempt (Sold Listings)");
					return;
				}
			}
			
			SoldAuction auction = null;
			int total_items = 0;
			int pages = 1;
			try
			{
				// Scans small elements for text such as "42 sold items": the number before " sold
				// item" becomes total_items (42), and the count of links in the element's
				// grandparent becomes the page count. If nothing matches, total_items stays 0 and
				// pages stays 1.
				HtmlElementCollection smalls = maintable.GetElementsByTagName("small");
				for (int i=0; i<smalls.Count; i++)
				{
					if ( smalls[i].InnerText != null 
							&& smalls[i].InnerText.IndexOf(" sold item") > 0 )
					{
						int end = smalls[i].InnerText.IndexOf(" sold item");
						if ( end > 0 )
						{
							total_items = Misc.Strings.ToInt(smalls[i].InnerText.Substring(0,end));
						}
						else
						{
							Invoke(UpdateQueStatusDelegate, new object[] { "Failed", -1 });
							process_que.set_error("no listings found");
							return;
						}
						
						HtmlElement parent = smalls[i].Parent.Parent;
						HtmlElementCollection page_links = parent.GetElementsByTagName("a");
						if ( page_links.Count != 0 )
						{
							pages = page_links.Count;
						}
						else
						{
							pages = 1;
						}
					}
				}
			}
			catch ( Exception e )
			{
				// A failure here is only logged and flagged; the method carries on with whatever
				// totals were found.
				log.error("#0415033 - Error getting listing page details. Error: " + e.ToString());
				process_que.set_error("Error getting listing page details");
			}
			
			int row;
			int count = 0;
			for ( int i = 0; i < pages; i++ )
			{
				row = 0;
				auction = new SoldAuction();
				// Rows are read until extract_sold_auction_details returns false or count reaches
				// total_items, and a fresh SoldAuction per row keeps values from carrying over.
				// Progress runs from 30 to 55: with count 21 of 42, 21*25/42 = 12, giving 42.
				while ( extract_sold_auction_details(doc,row,auction) && count < total_items )
				{
					Invoke(UpdateQueStatusDelegate, new object[] {"Processing Page " + (i+1) + " (" + count + ")",
							(int)((count*25)/total_items) + 30 } );
					
					// A scraped row updates the first CSV sale with the same listing number and
					// buyer name; setting j to sales.Length ends the search. Scraped rows with no
					// match are dropped.
					for ( int j = 0; j < sales.Length; j++ )
					{
						if ( sales[j].number == auction.number &&
								sales[j].buyer_name == auction.buyer_name )
						{
							sales[j].fb_placed = auction.fb_placed;
							sales[j].fb_received = auction.fb_received;
							sales[j].funds_received = auction.funds_received;
							sales[j].buyer_number = auction.buyer_number;
							j = sales.Length;
						}
					}
					
					row++;
					count++;
					auction = new SoldAuction();
				}
				
				// Page numbers start at 1, so after loop index i the next page is i+2. If that
				// fetch fails, i = pages ends paging and keeps the details merged so far.
				if ( i < pages-1 )
				{
					doc = get_trademe_document_from_url("http://www.trademe.co.nz/MyTradeMe/Sell/Sold.aspx?filter=all&page=" + (i+2),
							count*25/total_items+30,count*25/total_items+30,"Downloading Page " + (i+2));
					if ( doc == null )
					{
						Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
						log.error("#0415050 - Document was null while getting sold listings page " + (i+2) + ".");
						i = pages;
					}			
				}
			}
			
			Invoke(UpdateQueStatusDelegate, new object[] {"Downloading Sold Listings", 55} );
			// Every stored row is first marked as not on the site. Only rows found again in this
			// CSV are set back to true further down, so sales that have left the export stay
			// false.
			DataRow[] rows = databaseDataSet.TMSoldListings.Select("");
			
			for (int i=0; i<rows.Length; i++)
			{
				rows[i]["OnTrademe"] = false;
			}
			
			DataRow new_row;
			DataRow[] new_feedbackrow = null;
			object[] sale_check = null;
			bool update_tmsales = false;
			
			Array.Resize(ref new_feedbackrow,0);
			for ( int i = 0; i < sales.Length; i++ ) 
			{
				Invoke(UpdateQueStatusDelegate, new object[] {"Importing Sold Listings", (int)((i*15)/sales.Length) + 60} );
				
				// Existing rows are matched on both number and buyer name. Single quotes are
				// doubled to escape them in the DataTable filter syntax.
				string filter = "(Number = '" + sales[i].number.Replace("'", "''") + "')";
				filter += "AND (BuyerName = '" + sales[i].buyer_name.Replace("'", "''") + "')";
				rows = databaseDataSet.TMSoldListings.Select(filter);
				if ( rows.Length != 0 )
				{
					new_row = rows[0];
					// An existing row is queued for a feedback check when the site now shows
					// feedback received but the row still has FBReceived false or empty FBText.
					if (( sales[i].fb_received && !(bool)new_row["FBReceived"] )
							|| (sales[i].fb_received && ((string)new_row["FBText"]).Length == 0) )
					{
						Array.Resize(ref new_feedbackrow,new_feedbackrow.Length+1);
						new_feedbackrow[new_feedbackrow.Length-1] = rows[0];
					}
				}
				else
				{
					// New rows get empty strings and false flags so later casts of these columns
					// to string and bool succeed.
					new_row = databaseDataSet.TMSoldListings.NewRow();
					new_row["Offered"] = false;
					new_row["FBText"] = "";
					new_row["Processed"] = false;
					new_row["PartNumber"] = "";
					new_row["BuyerAddress"] = "";
					new_row["BuyerMessage"] = "";
					
					//check if sale already exists
					DataRow[] saleexists = databaseDataSet.Sales.Select("Number LIKE '*" + sales[i].number.Replace("'", "''") + "*'");
					if ( saleexists.Length != 0 )
					{
						log.activity("Listing " + sales[i].number + " already has a sale.");
					}
					else  //if there is no sale
					{ 
						// A load_auction job is queued when the part number maps to an Auctions
						// row with RelistWhenSold set, unless PauseOnMinimum is set and
						// stock_low_check reports low stock. The job title is "Load " plus at most
						// 25 characters of the title, and its arguments are the auction ID, null
						// and false.
						string partnumber = get_part_number(sales[i].number,sales[i].title);
					
						if (partnumber.Length != 0)
						{
							DataRow[] liststring = databaseDataSet.Auctions.Select("PartNumber = '" + partnumber.Replace("'", "''") + "'");
							if (liststring.Length != 0)
							{
								if ((bool)liststring[0]["RelistWhenSold"])
								{
									if (!(bool)liststring[0]["PauseOnMinimum"] || !stock_low_check(partnumber))
									{
										string process_title = "Load ";
										if (((string)liststring[0]["Title"]).Length > 25)
										{
											process_title += ((string)liststring[0]["Title"]).Substring(0,25);
										}
										else
										{
											process_title += ((string)liststring[0]["Title"]);
										}
										sale_check = new object[3];
										sale_check[0] = (int)liststring[0]["ID"];
										sale_check[1] = null;
										sale_check[2] = false;
										process_que_add(new ParameterizedThreadStart(load_auction),sale_check,process_title,10);
							
									}
								}
							}
						}
					}
					
					new_row["ID"] = get_unique_table_id(databaseDataSet.TMSoldListings,"ID");
				}
				new_row["Number"] = sales[i].number;
				new_row["Title"] = sales[i].title;
				new_row["Price"] = sales[i].price;
				new_row["Date"] = sales[i].date;
				new_row["SoldBy"] = sales[i].type;
				new_row["Shipping"] = sales[i].shipping;
				new_row["BuyerName"] = sales[i].buyer_name;
				new_row["BuyerEmail"] = sales[i].buyer_email;
				// Feedback flags and BuyerID only change while they are null, false or empty, so a
				// true flag or stored buyer ID is never reset by a later download. FundsReceived,
				// by contrast, is overwritten every time.
				if ( new_row["FBPlaced"] == System.DBNull.Value || !(bool)new_row["FBPlaced"] )
				{
					new_row["FBPlaced"] = sales[i].fb_placed;
				}
				if ( new_row["FBReceived"] == System.DBNull.Value || !(bool)new_row["FBReceived"] )
				{
					new_row["FBReceived"] = sales[i].fb_received;
				}
				if ( new_row["BuyerID"] == System.DBNull.Value || (string)new_row["BuyerID"] == "" )
				{
					new_row["BuyerID"] = sales[i].buyer_number;
				}
				new_row["FundsReceived"] = sales[i].funds_received;
				// A paid, unprocessed row is linked to a sale through a card whose Alias equals
				// the buyer name. Marking the row Processed means the payment note is added only
				// once.
				if ( (bool)new_row["FundsReceived"] && !(bool)new_row["Processed"] )
				{
					DataRow[] cards = databaseDataSet.Cards.Select("Alias = '" + sales[i].buyer_name.Replace("'", "''") + "'");
					if (cards.Length != 0)
					{
						DataRow[] saleexists = databaseDataSet.Sales.Select("(Number LIKE '*" + sales[i].number.Replace("'", "''") + "*') AND (CardID = " + cards[0]["ID"] + ")");
						if (saleexists.Length != 0)
						{
							new_row["Processed"] = true;
							if (((string)saleexists[0]["Note"]).Length != 0)
							{
								saleexists[0]["Note"] = saleexists[0]["Note"] + " ";
							}
							// When the shipping text maps to a known option, the note shows price
							// plus its cost; for example, price 20.00 with cost 5.00 gives 25.00.
							// Otherwise it shows the price followed by "plus shipping".
							int option = get_sold_listing_shipping_option((string)new_row["Shipping"]);
							DataRow[] ship_opt = databaseDataSet.TMShippingOptions.Select("ID = " + option);
							if (ship_opt.Length != 0)
							{
								decimal amount = sales[i].price + (decimal)ship_opt[0]["Cost"];
								saleexists[0]["Note"] = saleexists[0]["Note"]
										+ "Received PayNow payment of "
										+ Misc.Strings.Decimal2DollarString(amount) + ".";
							}
							else
							{
								saleexists[0]["Note"] = saleexists[0]["Note"]
										+ "Received PayNow payment of "
										+ Misc.Strings.Decimal2DollarString(sales[i].price) + " plus shipping.";
							}
							// Status is only raised to FundsReceived, never lowered. The table
							// update and history entry run on the UI thread through Invoke, and
							// update_tmsales makes the Sales table get saved below.
							if ( (int)saleexists[0]["Status"] < (int)Sale.Status.FundsReceived )
							{
								saleexists[0]["Status"] = Sale.Status.FundsReceived;
								update_tmsales = true;
								Invoke(new intDelegate(update_sale_in_table), new object[] { (int)saleexists[0]["ID"] });
								Invoke(new addHistoryDelegate(add_sale_history_entry), new object[] { "Sale Status: " + Sale.StatusText.FundsReceived + " (Pay Now Payment)",(int)saleexists[0]["ID"],-1,true});
							}
						}
					}
				}
				new_row["OnTrademe"] = true;
						
				// The part number is recomputed for every row and capped at 500 characters with a
				// "..." suffix.
				string part = get_part_number((string)new_row["Number"],(string)new_row["Title"]);
				new_row["PartNumber"] =  Misc.Strings.CapLength(part,500,"...");
				
				// Address and message are stored only while the row's copy is empty, so their
				// follow-up processing runs once per row rather than on every download.
				if ( ((string)new_row["BuyerAddress"]).Length == 0 && sales[i].buyer_address.Length != 0 )
				{
					new_row["BuyerAddress"] = sales[i].buyer_address;
					process_new_tm_address(sales[i].buyer_name,sales[i].buyer_address);
				}
				if ( ((string)new_row["BuyerMessage"]).Length == 0 && sales[i].buyer_message.Length != 0 )
				{
					new_row["BuyerMessage"] = sales[i].buyer_message;
					process_new_sold_tm_message(new_row);
				}
				
				// An empty rows array means no stored row matched, so new_row is a fresh row to
				// add; matched rows were edited in place.
				if ( rows.Length == 0 )
				{
					databaseDataSet.TMSoldListings.Rows.Add(new_row);
				}
			}
			
			// A single feedback job is queued however many rows were flagged.
			if ( new_feedbackrow.Length != 0 )
			{
				process_que_add(new ThreadStart(look_for_feedback),null,"Look for new Feedback",8);
			}
			
			// Both saves run while holding the lock on databaseDataSet; a failed save is only
			// logged and the method continues.
			System.Threading.Monitor.Enter(databaseDataSet);
			if ( !update_database_table(databaseDataSet.TMSoldListings) )
			{
				log.error("#0415070 - Trade Me sold listings update failed.");
			}
			if ( update_tmsales && !update_database_table(databaseDataSet.Sales) )
			{
				log.error("#0415093 - Sales update failed while downloading sold listings.");
			}
			System.Threading.Monitor.Exit(databaseDataSet);
			
			Invoke(UpdateQueStatusDelegate, new object[] {"Looking for new sales",75} );
			look_for_sold_listings_without_sales();
			Invoke(UpdateQueStatusDelegate, new object[] {"Checking for potential fixed price offers",80} );
			do_fpo_on_sold_tm_listings();
			
			Invoke(UpdateQueStatusDelegate, new object[] {"Updating listing history",98} );
			
			// Every row in TMSoldListings, not only those from this download, is passed to
			// update_listing_history as "Sold".
			rows = databaseDataSet.TMSoldListings.Select("");
			for ( int i = 0; i < rows.Length; i++ ) 
			{
				string number = (string)rows[i]["Number"];
				DateTime date = (DateTime)rows[i]["Date"];
				decimal price = (decimal)rows[i]["Price"];
				string buyer = (string)rows[i]["BuyerName"];
				string title = (string)rows[i]["Title"];
				update_listing_history(number,date,price,buyer,"Sold",title);
			}
			
			// ListingHistory rows whose Status is "Unknown" are deleted, then saved under the same
			// lock.
			rows = databaseDataSet.ListingHistory.Select("Status = '" + "Unknown" + "'");
			if ( rows.Length != 0 )
			{
				for ( int i = 0; i < rows.Length; i++ ) 
				{
					rows[i].Delete();	
				}
				System.Threading.Monitor.Enter(databaseDataSet);
				if (!update_database_table(databaseDataSet.ListingHistory))
				{
					log.error("#0415098 - Listing history update failed while cleaning unknown listings.");
				}
				System.Threading.Monitor.Exit(databaseDataSet);
			}

			Invoke(new boolDelegate(fill_TM_sold_listings_table),new object[] {false});
			DateTime time_sold_updated = DateTime.Now;
			options.trademe.last_sold_update = time_sold_updated;
			
			Invoke(UpdateQueStatusDelegate, new object[] {
				"" + sales.Length + " sold listings updated.",-1} );
			
			log.activity("" + sales.Length + " sold Trade Me listings updated");
		}
		
		/// <summary>
		/// Reads the element with id "row2" plus number. It returns false when that row is missing,
		/// no listing number is found, there are no small tags, or there is no link. Other parse
		/// errors are logged, and it still returns true with only some fields set.
		/// </summary>
		private bool extract_unsold_auction_details(HtmlDocument doc,
			int number,UnsoldAuction details)
		{
			HtmlElement auction = doc.GetElementById("row2" + number);

			if ( auction == null )
			{
				return false;
			}
			
			HtmlElementCollection descendents = null;
			
			//
			// Get number and closed date
			//
			descendents = auction.GetElementsByTagName("small"); 
			try
			{
				if ( descendents.Count != 0 )
				{
					for ( int i = 0; i < descendents.Count; i++ )
					{
						// The number is the text between "(#" and the first ")"; for example,
						// "(#123456)" gives "123456".
						int start = descendents[i].InnerText.IndexOf("(#");
						if ( start >= 0 )
						{
							int end = descendents[i].InnerText.IndexOf(")");
							details.number = descendents[i].InnerText.Substring(start+2,end-(start+2));
							i = descendents.Count;
						}
					}
					if ( details.number.Length == 0 )
					{
						log.error("#0420006 - The number was not found while getting an unsold listing details.");
						return false;
					}
					for ( int i = 0; i < descendents.Count; i++ )
					{
						if ( descendents[i].InnerText.IndexOf("Closed:  ") >= 0 )
						{
							try
							{
								// Removes "Closed:  " and then the next four characters, and
								// parses the rest as day, month and time. ParseExact fills in the
								// current year, so a result later than now is moved back one year.
								// For example, a 28 Dec close read in January becomes the previous
								// December.
								details.date = DateTime.ParseExact(descendents[i].InnerText
										.Replace("Closed:  ","").Remove(0,4),
										"d MMM h:mm tt",CultureInfo.InvariantCulture);
							
								DateTime timenow = DateTime.Now;
							
								if ( DateTime.Compare(details.date,timenow) > 0 )
								{
									DateTime newdate = details.date.AddYears(-1);
									details.date = newdate;
								}
							}
							catch ( Exception e )
							{
								log.error("#0420008 - Error getting date for unsold auction. Error: " + e.Message);
							}
							i = descendents.Count;
						}
					}
				}
				else
				{
					log.error("#0420008 - Tags were not found while getting an unsold listing number and closed time.");
					return false;
				}
			}
			catch ( Exception e )
			{
				log.error("#0420010 - Extract Unsold Listing Details Error 1 (" + e.ToString() + ")");
			}
			
			//
			// Get secondary details
			//
			descendents = auction.GetElementsByTagName("div");
			try
			{
				if ( descendents.Count != 0 )
				{
					for ( int i = 0; i < descendents.Count; i++ )
					{
						// Every matching div is checked in turn. Because InnerText includes child
						// text, a later matching div overwrites fpo or status set by an earlier
						// one.
						if ( descendents[i].InnerText.IndexOf("Offered for ") >= 0 )
						{
							string strdollars = descendents[i].InnerText.Replace("Offered for ","");
						
							decimal dollars = Misc.Strings.DollarString2Decimal(strdollars);
							details.fpo = dollars;

							details.status = "Under Offer";
						}
						else if ( descendents[i].InnerText.IndexOf("No bids") >= 0 )
						{
							details.status = "No Bids";
						}
					}
				}
			}
			catch ( Exception e )
			{
				log.error("#0420015 - Extract Unsold Listing Details Error 2 (" + e.ToString() + ")");
			}
		
			//
			// Get reserve
			//
			descendents = auction.GetElementsByTagName("small"); 
			try
			{
				if ( descendents.Count != 0 )
				{
					for ( int i = 0; i < descendents.Count; i++ )
					{
						if ( descendents[i].InnerText.IndexOf("Reserve ") >= 0 )
						{
							// The reserve is whatever follows "Reserve " in a matching small
							// element; the last match wins.
							string strdollars = descendents[i].InnerText.Replace("Reserve ","");
						
							decimal dollars = Misc.Strings.DollarString2Decimal(strdollars);
							details.reserve = dollars;
						}
					}
				}
			}
			catch ( Exception e )
			{
				log.error("#0420020 - Extract Unsold Listing Details Error 3 (" + e.ToString() + ")");
			}
			
			//
			// Get title
			//
			descendents = auction.GetElementsByTagName("a"); 
			try
			{
				if ( descendents.Count != 0 )
				{
					// The first link's text is taken as the title.
					details.title = descendents[0].InnerText;
				}
				else
				{
					log.error("#0420025 - Could not get the title on unsold listing " + details.number);
					return false;
				}
			}
			catch ( Exception e )
			{
				log.error("#0420028 - Extract Unsold Listing Details Error 4 (" + e.ToString() + ")");
			}

			//
			// Get offers and relisting
			//
			descendents = auction.GetElementsByTagName("input");
			try
			{
				if ( descendents.Count != 0 )
				{
					for ( int i = 0; i < descendents.Count; i++ )
					{
						// Buttons are recognised by name prefix. Withdraw-offer sets "Under Offer"
						// and watchers, and make-offer sets watchers. Relist turns "Under Offer"
						// into "Offer Expired" only when it comes after that status was set in
						// document order.
						if ( (descendents[i].Name).IndexOf("cmdWithdrawOffer_") == 0 )
						{
							details.status = "Under Offer";
							details.haswatchers = true;
						}
						else if ( (descendents[i].Name).IndexOf("cmdMakeOffer_") == 0 )
						{
							details.haswatchers = true;
						}
						else if ( (descendents[i].Name).IndexOf("cmdRelist_") == 0 )
						{
							if ( details.status == "Under Offer" )
							{
								details.status = "Offer Expired";
							}
						}
					}
				}
				else
				{
					log.error("#0420030 - Tags were not found while getting an unsold listing offer and relist details.");
				}
			}
			catch ( Exception e )
			{
				log.error("#0420040 - Extract Unsold Listing Details Error 5 (" + e.ToString() + ")");
			}
			
			return true;
		} 
	}
}
