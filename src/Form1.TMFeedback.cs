/*
 * Pulls Trade Me data into the local dataset and pushes listing data back to Trade Me, using the
 * hidden browser for page reads and raw HTTP posts for uploads and auction details.
 * look_for_feedback scans up to three member feedback pages, matches each shipped Trade Me sale by
 * buyer alias and listing number, records the rating and text in TMSoldListings, and queues what
 * it found in the attention queue. get_trademe_category_list rebuilds TMCategories from the
 * sell-category page's dropdown and script. upload_trademe_image posts a photo as multipart form
 * data built by the two append helpers. load_auction_details_page posts one auction's details
 * form. All of them take the databaseDataSet lock around dataset access, report progress through
 * UpdateQueStatusDelegate on the UI thread, and report failures through process_que.set_error.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Data;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Permissions;
using Microsoft.Win32;
using AuctionManager;
using Misc;


namespace AuctionManager
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Runs the whole feedback scan and, when anything matched, hands the matches to
		/// process_new_feedback through the attention queue. It returns early with no work when no
		/// database is loaded or when no shipped Trade Me sales exist.
		/// </summary>
		private void look_for_feedback()
		{
			DataRow[] sold_listings = null;
			DataRow[] shipped_sales = null;
			int p;
			int pn;
			DataRow[] drt1;
			HtmlElement el = null;
			HtmlDocument doc = null;
			HtmlElementCollection elementCollection;
			string [] sold_listings_numbers = null;
			DataRow[] drt = null;
			int i;
			int c;
			int k;
			int x;
			int y;
			string tmpstring = null;
			string tmpstring1;
			Exception tmpexc;
			string tmpstring2 = null;
			string numbers;
			string name;
			
			drt = null;
			drt1 = null;

			name = null;
			HtmlElementCollection elementCollection2;
			string href;

			string tmpstring3;
			
			if (!options.general.database_loaded == true)
			{
				return;
			}

			log.activity("Looking for feedback on all shipped Trade Me sales.");

			// Clear all the new feedback results
			Array.Resize<DataRow>(ref sold_listings, 0);

			// Three pages to find feedback (99 Max)
			for (k = 0; k <= 2; k++)
			{
				// Navigate to the feedback for this page
				doc = get_trademe_document_from_url("http://www.trademe.co.nz/Members/Feedback.aspx?member=" + options.trademe.member_id + "&page=" + (k + 1), k * 33, k * 33, "Searching for feedback (Page " + (k + 1) + ")");

				// A null page is fetched once more; a second null clears the status bar, marks the
				// queue item failed and ends the scan, discarding any matches collected from
				// earlier pages.
				if (doc == null)
				{
					log.error("#0450010 - Document was null on first attempt while getting feedback text");
					// Try again
					doc = get_trademe_document_from_url("http://www.trademe.co.nz/Members/Feedback.aspx?member=" + options.trademe.member_id + "&page=" + (k + 1), k * 33, k * 33, "Searching for feedback (Page " + (k + 1) + ")");
					if (doc == null)
					{
						log.error("#0450012 - Document was null on second attempt. Aborted getting feedback text.");
						Invoke(UpdateQueStatusDelegate, new object[] {
							"",
							-1
						});
						process_que.set_error("The page document was null");
						return;
					}
				}

				// Look through our list of shipped sold listings
				elementCollection2 = doc.Links;
				// Shipped Trade Me sales are reselected under the dataset lock on every page and
				// copied with CopyRow, so the matching below reads stable copies while other
				// threads can use the dataset.
				Monitor.Enter(databaseDataSet);
				drt = databaseDataSet.Sales.Select("(Status = " + Sale.Status.Shipped + ") AND (Source = " + Sale.Source.Trademe + ")");
				// The lock is released before returning here because this early exit skips the
				// Monitor.Exit further down.
				if ((int)drt.Length == 0)
				{
					// No listings need feedback, just return
					log_activity("No sales require feedback");
					Monitor.Exit(databaseDataSet);
					return;
				}
				Array.Resize<DataRow>(ref shipped_sales, (int)drt.Length);
				for (i = 0; i < shipped_sales.Length; i++)
				{
					shipped_sales[i] = global::Module1.CopyRow(drt[i], databaseDataSet.Sales);
				}
				Monitor.Exit(databaseDataSet);

				for (p = 0; p < shipped_sales.Length; p++)
				{
					// Progress runs from k*33 across each page's 33-point band; for example, on
					// page 2 (k = 1) with 6 sales at p = 2 it is 33 + 66/6 = 44.
					Invoke(UpdateQueStatusDelegate, new object[] {
						"Searching for " + shipped_sales.Length + " feedbacks (Page " + (k + 1) + ")",
						k * 33 + p * 33 / (int)shipped_sales.Length
					});

					Monitor.Enter(databaseDataSet);
					
					// Get name of buyer
					name = "";
					// The buyer name is the Alias of the sale's card; a sale without a matching
					// card keeps an empty name and is skipped below.
					drt1 = databaseDataSet.Cards.Select("ID = " + shipped_sales[p]["CardID"]);
					if ((int)drt1.Length != 0)
					{
						name = (string)drt1[0]["Alias"];
					}
					
					Monitor.Exit(databaseDataSet);

					if (name.Length == 0)
					{
						// Ignore blank names
						continue;
					}

					// See if the name is in the doc.Body.InnerHtml
					try
					{
						if (doc.Body != null)
						{
							tmpstring = doc.Body.InnerHtml;
						}
								
						// A missing or unreadable body is logged and treated as empty text, so no
						// sale on this page can match.
						if (tmpstring == null)
						{
							log.error("#0450020 - DocumentBody is null while looking for new feedback.");
							tmpstring = "";
						}
					}
					catch (Exception exc1)
					{
						tmpexc = exc1;
						log.error("#0450021 - Getting the InnerHtml from the Document Body failed while looking for new feedback. Error: " + tmpexc.ToString());
						tmpstring = "";
					}
					// An IndexOf result of zero or less skips the sale, so only an alias found
					// after the start of the body reaches the link search.
					if (tmpstring.IndexOf(name) <= 0)
					{
						continue;
					}

					// Separate the number(s) if multiple Trade Me auctions (could number up to 999999&999999&999999...)
					numbers = (string)shipped_sales[p]["Number"];
					// Spaces are removed before splitting on '&', so "123 & 456" becomes the two
					// numbers "123" and "456", and each is matched separately.
					numbers = numbers.Replace(" ", "");
					sold_listings_numbers = numbers.Split(new char[] { '&' });

					for (c = 0; c < sold_listings_numbers.Length; c++)
					{
						bool alreadydone = false;
						// Ignore already processed feedback (if there is one outstanding in the attention que, then don't
						// pick it up again here)
						object[] items = attention_que.get_items(2);
						// Feedback already waiting in the attention queue under the same category
						// 2 that attention_que_add receives below is not picked up again. Only the
						// first item's row array is compared, on both Number and BuyerName.
						if ((int)items.Length != 0)
						{
							DataRow[] items2 = (DataRow[])items[0];

							int w;
							for (w = 0; w < items2.Length; w++)
							{
								DataRow item = (DataRow)items2[w];
								if ((string)item["Number"] == sold_listings_numbers[c] && (string)item["BuyerName"] == name)
								{
									alreadydone = true;
								}
							}
						}

						// Every link whose text equals the alias is a candidate. The grandparent
						// of that link is the block searched for listing links, and its next
						// sibling supplies the feedback text.
						for (y = 0; y < elementCollection2.Count; y++)
						{
							if (elementCollection2[y].InnerText == name && alreadydone == false)
							{
								// Found the name
								// Get the element containing the number (Up two levels)
								el = elementCollection2[y].Parent.Parent;

								elementCollection = el.GetElementsByTagName("a");
								for (x = 0; x < elementCollection.Count; x++)
								{
									if (alreadydone == false && 
										elementCollection[x].GetAttribute("href").IndexOf("/Browse/Listing.aspx?id=") >= 0)
									{
										href = elementCollection[x].GetAttribute("href");
										// Find the sale number in the href string
										const string srchstring = "/Browse/Listing.aspx?id=";
										int pos = href.IndexOf(srchstring);
										if (pos >= 0)
										{
											href = href.Substring(pos + srchstring.Length, href.Length - (pos + srchstring.Length));
											if (href == sold_listings_numbers[c])
											{
												tmpstring2 = (string)el.NextSibling.InnerText;
												// Limit the length of the feedback text to 250 characters
												if (tmpstring2.Length > 250)
												{
													tmpstring2 = tmpstring2.Substring(1, 250);
												}

												// 1 = Negative, 2 = Neutral, 3 = Positive
												
												pn = 0;
												// The rating comes from the face image in the block:
												// 1 for sad, 2 for neutral, 3 for happy. It stays 0
												// when none of these images is present.
												if (el.InnerHtml.Contains("sad_face1.gif"))
												{
													pn = 1;
												}
												else if (el.InnerHtml.Contains("neutral_face1.gif"))
												{
													pn = 2;
												}
												else if (el.InnerHtml.Contains("happy_face1.gif"))
												{
													pn = 3;
												}

												// Add tmpstring2 and pn to sold listings
												Array.Resize<DataRow>(ref sold_listings, (int)sold_listings.Length + 1);
												// Each match gets a new, detached TMSoldListings row
												// that carries the rating, text, number and buyer to
												// process_new_feedback. The array grows by one slot
												// for each match.
												sold_listings[(int)sold_listings.Length - 1] = databaseDataSet.TMSoldListings.NewRow();
												sold_listings[(int)sold_listings.Length - 1]["FBType"] = pn;
												sold_listings[(int)sold_listings.Length - 1]["FBText"] = tmpstring2;
												sold_listings[(int)sold_listings.Length - 1]["Number"] = sold_listings_numbers[c];
												sold_listings[(int)sold_listings.Length - 1]["BuyerName"] = name;

												// Update the database
												tmpstring1 = "(Number = '" + sold_listings_numbers[c].Replace("'", "''") + "') AND (BuyerName = '" + name.Replace("'", "''") + "')";
												// The filter doubles single quotes so names such as
												// O'Brien stay valid in the Select expression, for
												// example BuyerName = 'O''Brien'.
												Monitor.Enter(databaseDataSet);
												drt = databaseDataSet.TMSoldListings.Select(tmpstring1);
												// When a local sold-listing row exists, it is marked
												// FBReceived and saved, and its ID is copied onto
												// the detached row so later processing can find it.
												if ((int)drt.Length != 0)
												{
													sold_listings[(int)sold_listings.Length - 1]["ID"] = drt[0]["ID"];

													drt[0]["FBType"] = pn;
													drt[0]["FBText"] = tmpstring2;
													drt[0]["FBReceived"] = true;
													if (update_database_table(drt[0]) != true)
													{
														log.error("#0450040 - Trade Me sold listings update failed (look for new feeback).");
													}
												}
												else
												{
													// An ID of -1 marks feedback for which no local
													// sold-listing row was found.
													sold_listings[(int)sold_listings.Length - 1]["ID"] = -1;
												}
												Monitor.Exit(databaseDataSet);
												log.activity("Feedback Text found for " + sold_listings_numbers[c] + " (" + el.NextSibling.InnerText + ")");
												// Setting alreadydone stops the remaining links for
												// this number from adding a second entry for the
												// same feedback.
												alreadydone = true;
											}
										}
									}
								}
							}
						}
					}
				}
			}

			// The count is put into the queue label, so three matches produce "3 New Feedback".
			// The queue add and the table refresh are invoked on the UI thread.
			if ((int)sold_listings.Length != 0)
			{
				// Process the new feedback 
				tmpstring3 = "# New Feedback".Replace("#", "" + sold_listings.Length);
				Invoke(new queAddDelegate(attention_que_add), new object[] {
					new ParameterizedThreadStart(process_new_feedback),
					sold_listings,
					tmpstring3,
					2
				});

				// Update the Sold Listings Table
				Invoke(new Form1.boolDelegate(fill_TM_sold_listings_table), new object[] {
					false
				});

				// A sound that is enabled but fails to play is only logged, and the scan still
				// completes normally.
				if (options.sounds.new_feedback_enabled)
				{
					// Play new feedback sound
					if (global::Module1.PlaySound(options.sounds.new_feedback_file) == false)
					{
						log.error("#0450060 - Play new feedback sound failed");
					}
				}
			}

			// All done looking for new feedback
			Invoke(UpdateQueStatusDelegate, new object[] {
				"",
				-1
			});						

		}


		/// <summary>
		/// Replaces every TMCategories row with the categories read from the sell-category page,
		/// then saves and reloads the table. A redirect to the login page triggers one login and a
		/// second navigation.
		/// </summary>
		private void get_trademe_category_list()
		{
			string s;
			int start;
			int direction;
			int parent_cat;
			string [] cat_parts;			
			int i;
			DataRow row;
			string label;
			HtmlElementCollection elementCollection;
			DataRow newTMCatrow;
			HtmlElementCollection elementCollection1;
			int holding_id = 0;
			int num;
			object[] variable;
			object[] param;
			object[] arg;
			int total;
			object[] objArray;
			object[] objArray1;
			object[] objArray2;
			object[] objArray3;
			HtmlElement el = null;
			HtmlDocument doc = null;
			elementCollection1 = null;

			string s1 = null;
			elementCollection = null;
			s = null;
			label = null;
			cat_parts = null;
			row = null;

			if (options.general.database_loaded == false)
			{
				return;
			}
			param = new object[] { "http://www.trademe.co.nz/Sell/Category.aspx" };
			Invoke(this.navigateDelegate, param);
			objArray = new object[] { "Downloading Trade Me Categories", 1 };
			Invoke(UpdateQueStatusDelegate, objArray);
			// The hidden browser loads asynchronously, so this loop pumps UI messages until
			// hidden_browser_loading clears before the page is read.
			while (hidden_browser_loading == true)
			{
				Application.DoEvents();
			}

			// Landing on the login page means the session has expired. A failed login keeps any
			// error that was already set on the queue item and otherwise sets its own.
			if (((string)Invoke(getBrowserUrlDelegate)).IndexOf("http://www.trademe.co.nz/Members/Login.aspx") >= 0)
			{
				if (do_trademe_login(true) == false)
				{
					if (process_que.ItemFailed == false)
					{
						process_que.set_error("Error logging into Trade Me");
					}
					return;
				}
				
				param = new object[] { "http://www.trademe.co.nz/Sell/Category.aspx" };
				Invoke(this.navigateDelegate, param);
				objArray1 = new object[] { "Downloading Trade Me Categories", 5 };
				Invoke(UpdateQueStatusDelegate, objArray1);
				while (hidden_browser_loading == true)
				{
					Application.DoEvents();
				}
			}

			doc = (global::System.Windows.Forms.HtmlDocument)Invoke(this.getBrowserDocumentDelegate);

			objArray2 = new object[] { "Downloading Trade Me Categories", 10 };
			Invoke(UpdateQueStatusDelegate, objArray2);

			// Existing rows are only marked deleted here. The deletions are written together with
			// the new rows by the single update_database_table call at the end.
			for(i = 0; i < this.databaseDataSet.TMCategories.Rows.Count; i++)
			{
				this.databaseDataSet.TMCategories.Rows[i].Delete();
			}

			// The top-level categories come from the options of the selector_0 dropdown, so when
			// it is missing the method stops with the existing rows still marked deleted in the
			// dataset.
			el = doc.GetElementById("selector_0");
			if (el == null)
			{
				process_que.set_error("The selector_0 was not found");
				return;
			}

			elementCollection1 = el.GetElementsByTagName("option");
			holding_id = 0;

			// Get info if cateogry level 0
			for(i = 0; i < elementCollection1.Count; i++)
			{
				// Progress for this pass covers 10 to 29; for example, option 50 of 100 reports
				// 50*20/100 + 10 = 20.
				objArray3 = new object[] { String.Concat("Processing Trade Me Categories (", (i * 20 / elementCollection1.Count + 10), ")"), (i * 20 / elementCollection1.Count + 10) };
				Invoke(UpdateQueStatusDelegate, objArray3);

				label = elementCollection1[i].InnerText.Replace(" >", "");
				// Options whose value converts to 0, such as a placeholder entry, are skipped. The
				// " >" marker is stripped from the label text.
				num = Strings.ToInt(elementCollection1[i].GetAttribute("value"));
				if (num != 0)
				{
					newTMCatrow = databaseDataSet.TMCategories.NewRow();
					// IDKey takes temporary negative values -1, -2, -3 and so on from holding_id,
					// which both passes share, so every new row in the batch gets a distinct key
					// until the reload.
					newTMCatrow["IDKey"] = -holding_id - 1;
					newTMCatrow["ID"] = num;
					newTMCatrow["ParentID"] = 0;
					newTMCatrow["Label"] = label;
					this.databaseDataSet.TMCategories.Rows.Add(newTMCatrow);
					holding_id = holding_id + 1;
				}
			}

			elementCollection = doc.GetElementsByTagName("script");

			direction = -1;

			// The subcategories are found in the first script containing "function x". Setting i
			// to Count ends the search at that script, and direction stays -1 when none is found.
			for (i = 0; i < elementCollection.Count; i++)
			{
				if (elementCollection[i].InnerHtml != null)
				{
					if (elementCollection[i].InnerHtml.IndexOf("function x") >= 0)
					{
						direction = i;
						i = elementCollection.Count;
					}
				}
			}
			
			if (direction >= 0)
			{
				s1 = elementCollection[direction].InnerHtml;
				// Everything before the first "x(1,0," call is dropped. A match at position 0 is
				// not accepted, so the subcategory pass is skipped in that case.
				start = s1.IndexOf("x(1,0,");
				if (start > 0)
				{
					s1 = s1.Remove(0, start);
					start = 0;
					total = s1.Length;
					while (s1.Length > 5)
					{
						// Progress rises from 30 toward 100 as the script text is consumed,
						// because it is 100 minus the remaining length times 70 divided by the
						// starting length.
						objArray1 = new object[] { String.Concat("Processing Trade Me Categories (", (100 - s1.Length * 70 / total), ")"), (100 - s1.Length * 70 / total) };
						Invoke(UpdateQueStatusDelegate, objArray1);
				
						// Each statement runs up to and including the next ';'. When no ';'
						// remains, the text is cleared to end the loop; the loop also ends once 5
						// or fewer characters are left.
						start = s1.IndexOf(";") + 1;
						if (start > 0)
						{
							// Removing the first two and last two characters strips the call and
							// its closing text, so "x(5,0,'Books','1234');" becomes
							// "5,0,'Books','1234'".
							s = s1.Substring(0, start);
							s = s.Remove(0, 2);
							s = s.Remove(s.Length - 2, 2);

							cat_parts = s.Split(new char[] { ',' });

							// Only calls with exactly four arguments are stored: the first is the
							// parent ID, the third is the label, and the fourth is the ID, with
							// the outer quotes removed from both. A label containing a comma
							// splits into more parts and is skipped.
							if ((int)cat_parts.Length == 4)
							{
								parent_cat = Strings.ToInt(cat_parts[0]);
								i = Strings.ToInt(cat_parts[3].Substring(1, cat_parts[3].Length - 2));
								label = cat_parts[2].Substring(1, cat_parts[2].Length - 2);
								row = databaseDataSet.TMCategories.NewRow();
								row["IDKey"] = -holding_id - 1;
								row["ID"] = (object)i;
								row["ParentID"] = (object)parent_cat;
								row["Label"] = (object)label;
								this.databaseDataSet.TMCategories.Rows.Add(row);
								holding_id = holding_id + 1;
							}
							s1 = s1.Remove(0, start);
						
						}
						else
						{
							s1 = "";
						}
					}
				}
			}

			variable = new object[] { "Updating the database", 100 };
			Invoke(UpdateQueStatusDelegate, variable);

			// A failed save leaves the dataset as it is and sets the error. A successful save
			// refills the table so the temporary negative IDKeys are replaced, and only then is
			// last_categories_update recorded.
			Monitor.Enter(databaseDataSet);
			if (update_database_table(databaseDataSet.TMCategories) != true)
			{
				log.error("#0455070 - Trade Me categories update failed.");
				process_que.set_error("Trade Me categories update failed");
				Monitor.Exit(databaseDataSet);
			}
			else
			{
				TMCategoriesTableAdapter.Fill(databaseDataSet.TMCategories);
				Monitor.Exit(databaseDataSet);
				options.trademe.last_categories_update = DateTime.Now;
				arg = new object[] { "", -1 };
				Invoke(UpdateQueStatusDelegate, arg);
				log.activity("The Trade Me category list was updated");
			}

			
		}

		/// <summary>
		/// Appends one text field part to a multipart body and returns the enlarged array. The
		/// caller must use the returned array, because Array.Resize creates a new one.
		/// </summary>
		private byte[] append_keyvalue_to_content_disposition(byte[] buff, string boundary, string name, string value)
		{
			string s;
			byte[] new_data;
			int currentsize;
			ASCIIEncoding e;

			s = null;
			e = null;

			new_data = null;

			// The part is the "--" delimiter line, a content-disposition header, a blank line,
			// then the value and CRLF. ASCIIEncoding turns any non-ASCII character in the name or
			// value into '?'.
			s = "--" + boundary + "\r\n";
			s = s + "content-disposition: form-data; name=\"" + name + "\"\r\n\r\n";
			s = s + value + "\r\n";

			e = new ASCIIEncoding();
			new_data = e.GetBytes(s);
			currentsize = buff.Length;
			Array.Resize<byte>(ref buff, currentsize + new_data.Length);

			new_data.CopyTo(buff, currentsize);
			return buff;
		}

		/// <summary>
		/// Appends the file part and then the closing "--boundary--" line, so it has to be the last
		/// part added to the body.
		/// </summary>
		private byte[] append_file_to_content_disposition(byte[] buff, string boundary, string name, string filename, byte[] file)
		{
			int currentsize;
			byte[] new_data;
			string s = null;
			ASCIIEncoding e = null;

			new_data = null;

			s = "--" + boundary + "\r\n";
			s = s + "content-disposition: form-data; name=\"" + name + "\"";
			s = s + "; filename=\"" + filename + "\"" + "\r\n";
			s = s + "Content-Type: multipart/form-data" + "\r\n";
			s = s + "Content-Transfer-Encoding: binary" + "\r\n\r\n";

			e = new ASCIIEncoding();
			new_data = e.GetBytes(s);

			currentsize = buff.Length;
			Array.Resize<byte>(ref buff, currentsize + new_data.Length);
			new_data.CopyTo(buff, currentsize); 	// Add the filename header

			currentsize = buff.Length;
			Array.Resize<byte>(ref buff, currentsize + file.Length);
			file.CopyTo(buff, currentsize);			// Append the file

			// The closing delimiter comes after a CRLF that ends the binary file data, so the file
			// bytes themselves are sent unchanged.
			new_data = e.GetBytes("\r\n" + "--" + boundary + "--");
			currentsize = buff.Length;
			Array.Resize<byte>(ref buff, currentsize + new_data.Length);
			new_data.CopyTo(buff, currentsize);

			return buff;

		}

		/// <summary>
		/// Uploads one image and returns the photo identifier from the redirect URL. It returns an
		/// empty string, with the queue error already set, on every failure.
		/// </summary>
		private string upload_trademe_image(byte[] file_data, string filename)
		{
			HttpWebRequest req;
			string result;
			HttpWebResponse r;
			byte[] postdata = null;
			int i;
			int j;
			HtmlElementCollection elementCollection;
			string boundary;
			string tmpstring;
			string[] Form_Fields = null;
			string[] Form_Values = null;
			Stream st;
			object[] obj;
			object[] objArray;
			object[] variable;
			HtmlDocument doc = null;
			HtmlElement el = null;

			r = null;
			tmpstring = null;

			doc = get_trademe_document_from_url("http://www.trademe.co.nz/MyTradeMe/UploadPhoto.aspx", 0, 20, "Uploading Image");

			global::Module1.Sleep(10);

			if (doc == null)
			{
				log.error("#0460015 - Document was null while getting form fields while uploading image file.");
				process_que.set_error("Error getting form fields while uploading image file.");
				return "";
			}

			el = doc.GetElementById("form1");
			
			if (el == null)
			{
				process_que.set_error("The upload image form could not be found.");
				log.error("#0460020 - The upload image form could not be found.");
				return "";
			}

			// The hidden inputs of the upload form are copied into parallel name and value arrays,
			// so Form_Fields[j] pairs with Form_Values[j] when the body is built.
			elementCollection = el.GetElementsByTagName("input");
			Array.Resize<string>(ref Form_Fields, 0);
			Array.Resize<string>(ref Form_Values, 0);
			for (i = 0; i < elementCollection.Count; i++)
			{
				if (elementCollection[i].GetAttribute("type") == "hidden")
				{
					Array.Resize<string>(ref Form_Fields, (int)Form_Fields.Length + 1);
					Array.Resize<string>(ref Form_Values, (int)Form_Values.Length + 1);
					Form_Fields[(int)Form_Fields.Length - 1] = elementCollection[i].Name;
					Form_Values[(int)Form_Values.Length - 1] = elementCollection[i].GetAttribute("value");
				}						
			}

			// The request shares the application's cookieContainer, so it is sent with the cookies
			// of the current Trade Me session.
			req = WebRequest.Create("http://www.trademe.co.nz/Upload/MyPhoto.aspx") as HttpWebRequest;
			req.CookieContainer = this.cookieContainer;
			req.Timeout = 25000;
			req.Method = "POST";
			// The boundary is the current tick count in hex with "--" in front, so each delimiter
			// line in the body starts with four dashes.
			boundary = "--" + DateTime.Now.Ticks.ToString("x");
			req.ContentType = "multipart/form-data; boundary=" + boundary;
			Array.Resize<byte>(ref postdata, 0);
			for (j = 0; j < Form_Fields.Length; j++)
			{
				postdata = append_keyvalue_to_content_disposition(postdata, boundary, Form_Fields[j], Form_Values[j]);
			}

			// The hidden fields are added first and the file last, because the file part closes
			// the body.
			postdata = append_file_to_content_disposition(postdata, boundary, "fileloc", filename, file_data);

			// ContentLength must be set before the request stream is opened. The length of the
			// whole body is also counted as outgoing traffic.
			req.ContentLength = (long)postdata.Length;
			quick_info.update_traffic(req.ContentLength, quick_info.menuitems[4].state);

			objArray = new object[] { "Uploading Image", 25 };
			Invoke(UpdateQueStatusDelegate, objArray);
			try
			{
				st = req.GetRequestStream();
			}
			catch (Exception)
			{
				process_que.set_error("Error uploading image file (1)");
				log.error("#0460040 - Error uploading image file (1)");
				return "";
			}
			st.Write(postdata, 0, postdata.Length);
			st.Close();
			
			obj = new object[] { "Uploading Image", 50 };
			Invoke(UpdateQueStatusDelegate, obj);
			try
			{
				// Any exception from GetResponse, including an error HTTP status, aborts the
				// request and fails the upload.
				r = (HttpWebResponse)req.GetResponse();
			}
			catch (Exception)
			{
				if (r != null)
				{
					r.Close();
				}
				req.Abort();
				process_que.set_error("Error uploading image file (2)");
				log.error("#0460050 - Error uploading image file (2)");
				return "";
			}

			quick_info.update_traffic(r.ContentLength, this.quick_info.menuitems[4].state);

			result = "";
			// ResponseUri is the final address after redirects. On success, removing the known
			// prefix leaves the photo value, so
			// "...UploadPhotoDone.aspx?uploaded=true&photo=98765" gives "98765".
			tmpstring = r.ResponseUri.ToString();
			const string upload_done_url = "http://www.trademe.co.nz/MyTradeMe/UploadPhotoDone.aspx?uploaded=true&photo=";
			if (tmpstring.IndexOf(upload_done_url) >= 0)
			{
				result = tmpstring.Replace(upload_done_url, "");
			}
			else
			{
				const string upload_page_url = "http://www.trademe.co.nz/MyTradeMe/UploadPhoto.aspx?";
				// A redirect back to the upload page means the file was rejected. Any other
				// address is reported as a general upload error.
				if (tmpstring.IndexOf(upload_page_url) >= 0)
				{
					process_que.set_error("Error with uploaded image file (Check the file format and size)");
					log.error("#0460060 - Error with uploaded image file (Check file format and size)");
					return "";
				}
				r.Close();
				req.Abort();
				process_que.set_error("Error uploading image file (3)");
				log.error("#0460065 - Error uploading image file (3)");
				return "";
			}

			variable = new object[] { "Uploading Image", 100 };
			Invoke(UpdateQueStatusDelegate, variable);

			r.Close();
			req.Abort();

			return result;

		}

		// Loads an auction details page on Trade Me. Used by both load and update functions
		private bool load_auction_details_page(DataRow auction, int from, int to)
		{
			bool result;
			string s;
			int i;
			int j;
			bool atleastone;
			int desc_len;
			DataRow[] shippingOptionsLinksTable;
			DataRow[] tmshippingoptionstable;
			string[] cat_parts = null;
			object[] objArray;
			WebInterface webint;
			string parentid = null;

			shippingOptionsLinksTable = null;
			tmshippingoptionstable = null;

			s = null;
			atleastone = false;
			// The category ID is the last non-empty part after the first '-', so "1-23-456" gives
			// "456" and "1-23-" gives "23". A value without '-' leaves the ID empty.
			cat_parts = ((string)auction["Category"]).Split(new char[] { '-' });
			parentid = "";

			// Look for the category part
			for(i = cat_parts.Length - 1; i > 0; i--)
			{
				if (cat_parts[i].Length != 0)
				{
					parentid = cat_parts[i];
					i = 0;
				}
			}

			s = "submitted=1&group=GENERAL&categoryID=" + parentid;		
			s = s + "&title=" + System.Uri.EscapeDataString((string)auction["Title"]);

			//Subtitle control
			if ((bool)auction["SubtitleEnabled"] == true)
			{
				s = s + "&SubtitleChoice=1&Subtitle=" + System.Uri.EscapeDataString((string)auction["Subtitle"]);
			}
			else
			{
				s = s + "&SubtitleChoice=0";
			}
			
			// Description
			desc_len = ((string)auction["Description"]).Length;
			// The length limit counts the description plus the configured ending and its CRLF,
			// measured before URL escaping.
			if (options.auction.end_enabled == true)
			{
				s = s + "&body=" + System.Uri.EscapeDataString((string)auction["Description"] + "\r\n" + options.auction.end);
				desc_len = desc_len + (options.auction.end.Length + 2);
			}
			else
			{
				s = s + "&body=" + System.Uri.EscapeDataString((string)auction["Description"]);
			}

			if (desc_len > 2048)
			{
				process_que.set_error("The description text for this auction is too long. Please check the description in the Edit Auction window.");
				log.error("#0464010 - The description text for auction ID " + (int)auction["ID"] + " is too long at " + desc_len + " characters.");
				return false;
			}

			//New or Used
			if ((bool)auction["BrandNew"] == true)
			{
				s = s + "&is_new=1";
			}
			else
			{
				s = s + "&is_new=0";
			}

			//Start Price, Reserve Price, Buy Now Price
			s = s + "&Startprice=" + System.Uri.EscapeDataString("" + (decimal)auction["StartPrice"] + "");
			
			// When the start and reserve prices are equal, only start_eq_reserve=1 is sent;
			// otherwise the reserve price is sent as well.
			if (decimal.Compare((decimal)auction["StartPrice"], (decimal)auction["ReservePrice"]) == 0)
			{
				s = s + "&start_eq_reserve=1";
			}
			else
			{
				s = s + "&start_eq_reserve=0&reserveprice=" + System.Uri.EscapeDataString("" + (decimal)auction["ReservePrice"] + "");
			}
			
			s = s + "&buynowprice=" + System.Uri.EscapeDataString("" + (decimal)auction["BuyNowPrice"] + "");
			
			//Allow Bids from
			if (Ddb.GetIntValue(auction, "AllowBidsFrom") == 0)
			{
				// An AllowBidsFrom value of 0 opens bidding to all members. Any other value sends
				// closed=auth.
				s = s + "&closed=all";
			}
			else
			{
				s = s + "&closed=auth";
			}

			//Duration
			s = s + "&duration_type=easy&auction_length=" + (int)auction["Duration"] * 24 * 60;

			//Pickup and Shipping options
			if ((int)auction["PickupOption"] == 1)
			{
				//Pickup Demanded
				s = s + "&pickup=Demand";
			}
			else
			{
				// PickupOption 1 sends pickup=Demand and no delivery fields. Value 2 forbids
				// pickup, and every other value allows it; both of these also send the shipping
				// choice below.
				if ((int)auction["PickupOption"] == 2)
				{
					//Pickup From
					s = s + "&pickup=Forbid";
				}
				else
				{
					//Allow pickups
					s = s + "&pickup=Allow";
				}

				//Add on Shipping Options
				if ((int)auction["ShippingOption"] == 0)
				{
					//Undecided
					s = s + "&delivery=Undecided";
				}
				else if ((int)auction["ShippingOption"] == 1)
				{
					//Free
					s = s + "&delivery=Free";
				}
				else
				{
					//Custom
					s = s + "&delivery=Custom";
					atleastone = false;

					shippingOptionsLinksTable = databaseDataSet.AuctionShippingOptions.Select("AuctionID = " + (int)auction["ID"]);
					for(j = 0; j < shippingOptionsLinksTable.Length; j++)
					{
						// Custom delivery pairs are numbered from the link's position, j + 1. A
						// link whose shipping option row is missing adds nothing, and at least one
						// pair must be found or the method fails.
						tmshippingoptionstable = databaseDataSet.TMShippingOptions.Select("ID = " + (int)shippingOptionsLinksTable[j]["ShippingOptionID"]);
						if ((int)tmshippingoptionstable.Length != 0)
						{
							// Add the shipping option
							s = s + "&delivery_cost_" + (j + 1) + "=" + System.Uri.EscapeDataString("" + (decimal)tmshippingoptionstable[0]["Cost"] + "");
							s = s + "&delivery_method_" + (j + 1) + "=" + System.Uri.EscapeDataString((string)tmshippingoptionstable[0]["Text"]);
							atleastone = true;
						}
				
					}
					if (atleastone == false)
					{
						process_que.set_error("There are no shipping options loaded for this auction");
						log.error("#0464020 - There are no shipping options loaded for auction ID " + (int)auction["ID"]);
						return false;
					}
				}
			}

			//Payment Information
			if (((int)auction["PaymentOptions"] & 1) != 0)
			{
				// PaymentOptions is a bit set in which each set bit adds its own payment_info
				// field; for example, 5 sends bank_deposit and cash_on_pickup. Bit 16 also sends
				// the free-text PaymentOther value.
				s = s + "&payment_info=bank_deposit";
			}

			if (((int)auction["PaymentOptions"] & 2) != 0)
			{
				s = s + "&payment_info=credit_card";
			}

			if (((int)auction["PaymentOptions"] & 4) != 0)
			{
				s = s + "&payment_info=cash_on_pickup";
			}

			if (((int)auction["PaymentOptions"] & 8) != 0)
			{
				s = s + "&payment_info=safe_trader";
			}

			if (((int)auction["PaymentOptions"] & 16) != 0)
			{
				s = s + "&payment_info_other=true";
				s = s + "&payment_info=" + System.Uri.EscapeDataString((string)auction["PaymentOther"]);
			}
						
			// Send email if unsold to buyer
			if ((bool)auction["SendBuyerEmail"] == true)
			{
				s = s + "&send_buyer_email=y";
			}
								
			s = s + "&submit1=%C2%A0Next+%3E";
			
			// The post runs in the background, and this method polls WebInterface.busy, reporting
			// progress scaled between from and to. For example, with from 20, to 60 and progress
			// 50, it reports 20 + 40*50/100 = 40.
			webint = new WebInterface(30000, this.cookieContainer);
			WebInterface.post("http://www.trademe.co.nz/Sell/Details.aspx", s);
	
			// Update the traffic
			quick_info.update_traffic(s.Length, quick_info.menuitems[4].state);

			// Wait for the bulk of the posting to be done (leaving 50% for the
			// bulk of the validate form interface)
			while (WebInterface.busy == true)
			{
				objArray = new object[] { "Loading auction details", from + (to - from) * WebInterface.progress / 100 };
				Invoke(UpdateQueStatusDelegate, objArray);
				global::Module1.Sleep(10);
			}

			if (WebInterface.error == true)
			{
				process_que.set_error("Error loading the auction details (" + WebInterface.error_message + ")");
				return false;
			}
			quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[4].state);
			// A response page containing "Oops!" after its first character is treated as a
			// rejected form, even though the HTTP request itself succeeded.
			if (WebInterface.response_data.IndexOf("Oops!") > 0)
			{
				process_que.set_error("An error was returned while loading the auction details");
				log.error("#0464030 - An error was returned while loading auction.");
				return false;
			}
			result = true;

			return result;
		}
	}
}
