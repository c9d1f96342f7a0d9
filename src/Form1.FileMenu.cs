/*
 * Runs the main form's file menu and the attention-queue actions: loading or creating profiles and
 * Access databases, importing data, showing reminders, flagged cards and crash reports, and
 * exporting cards to CSV. Any step that reads or writes the shared databaseDataSet from a worker
 * path takes a Monitor lock on that object around its selects and updates. Dialog results are
 * reported back to the attention queue through its failed flag, which is mostly set on outcomes
 * other than OK. Card export reads a header row from a text file beside the database and fills one
 * row per card by matching header names. It then hands the rows to write_csv_file.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace AuctionManager
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// param is a boxed int holding the reminder's ID. The reminder is first shown read-only.
		/// OK or Ignore saves the row. Retry reopens the same dialog in editing mode. Any other
		/// result only sets the queue's failed flag.
		/// </summary>
		void view_reminder(object param)
		{
			ReminderDialog		reminder_dialog = null;
			string				description = null;
			int					id = (int)param;
			DataRow[]			edit_reminders = null;
			DialogResult		result;

			// Select returns every row matching the filter, so an ID with no row gives an empty
			// array and falls through to the error message at the end.
			edit_reminders = databaseDataSet.Reminders.Select("ID = " + id);
			if (edit_reminders.Length > 0)
			{
				reminder_dialog = new ReminderDialog();

				reminder_dialog.options = options;
				reminder_dialog.reminder = (databaseDataSet.RemindersRow)edit_reminders[0];
				reminder_dialog.editing = false;
				result = reminder_dialog.ShowDialog();

				// Both OK and Ignore save, because the dialog edits the bound RemindersRow
				// directly and its changes must be written back.
				if ((result == DialogResult.OK) || (result == DialogResult.Ignore))
				{
					// Lock the database so other threads don't try to update it at the same time.
					Monitor.Enter(databaseDataSet);
						// The update and the refill happen under one lock, so another thread
						// cannot see the table between the write and the Fill.
						if (update_database_table(databaseDataSet.Reminders) == false)
						{
							log.error("#0590010 - Reminders update failed.");
						}

						// Refilling from the adapter replaces the in-memory Reminders table with
						// what the database now holds after the update.
						RemindersTableAdapter.Fill(databaseDataSet.Reminders);
					Monitor.Exit(databaseDataSet);
				}
				else if (result == DialogResult.Retry)
				{
					// Reusing the same dialog object keeps the same reminder row, so the edits
					// apply to the row that was just viewed.
					reminder_dialog.editing = true;
					if (reminder_dialog.ShowDialog() == DialogResult.OK)
					{
						Monitor.Enter(databaseDataSet);	// Lock the database so other threads don't try to update it at the same time.
							if (update_database_table(databaseDataSet.Reminders) == false)
							{
								log.error("#0590020 - Reminders update failed.");
							}							
						Monitor.Exit(databaseDataSet);	// Unlock the database

						int				index;
						DateTime		current_date_time;

						current_date_time = DateTime.Now;
						// A NextReminder at or before now means the reminder is still due. Its
						// queue entry is kept, and its label is refreshed with the edited text. A
						// later NextReminder skips this block.
						if (DateTime.Compare((DateTime)reminder_dialog.reminder["NextReminder"], current_date_time) <= 0)
						{
							index = attention_que.get_index(8, id);
							if (index >= 0)
							{
								description = (string)reminder_dialog.reminder["Text"];
								// The label is capped at 500 characters. For example, a
								// 650-character text keeps characters 0 to 499.
								if (description.Length > 500)
								{
									description = description.Substring(0, 500);
								}

								attention_que.update_label(8, id, description);							

								// update_attention_que_list is marshalled to the UI thread with
								// Invoke, because the list control belongs to that thread.
								this.Invoke(new voidDelegate(update_attention_que_list));

								// The failed flag is also set here, after a successful edit of a
								// reminder that is still due.
								attention_que.failed = true;
							}
							else
							{
								log.error("#0590025 - The reminder item was not found in the que so it could not be updated.");
							}
						}
					}
					else
					{
						// Cancelling the edit dialog sets the flag without saving anything.
						attention_que.failed = true;
					}
				}
				else
				{
					attention_que.failed = true;
				}
			}
			else
			{
				log.error("#0590030 - The reminder data for reminder ID=" + id + " could not be found");
				MessageBox.Show("The data for the selected reminder could not be found", "View Reminder Error");
			}
		}

		void view_software_update()
		{
			softwareUpdateToolStripMenuItem_Click (null, null);
		}

		/// <summary>
		/// ids[0] is the card ID and ids[1] is the sale ID. The dialog message names the card when
		/// both rows exist and falls back to the sale ID otherwise.
		/// </summary>
		void process_flagged_card(object param)
		{
			int[]				ids = (int[])param;
			ProcessFlaggedCardDialog				process_flagged_card_dialog = null;
			DataRow[]			select_card = null;
			DataRow[]			select_sale = null;

			process_flagged_card_dialog = new ProcessFlaggedCardDialog();
			Monitor.Enter(databaseDataSet);
				// Both selects run under the lock, so the card and the sale are read from the same
				// state of the data set.
				select_card = databaseDataSet.Cards.Select("ID = " + ids[0]);
				select_sale = databaseDataSet.Sales.Select("ID = " + ids[1]);
				if ((select_sale.Length != 0)&&(select_card.Length != 0))
				{
					process_flagged_card_dialog.message = "The card for # has been flagged for attention, and has been added to a new sale. Please review the card and sale details.".Replace("#", get_card_name(select_card[0]));
				}
				else
				{
					process_flagged_card_dialog.message = "The card that has been added to sale ID '" + ids[1] + "' has been flagged for attention. Please review the card and sale deatils.";
				}
			Monitor.Exit(databaseDataSet);
			process_flagged_card_dialog.ShowDialog();

			// OK needs no further action. Abort opens the sales view for this card, and every
			// other result only sets the failed flag.
			if (process_flagged_card_dialog.DialogResult == DialogResult.OK)
			{
			}
			else if (process_flagged_card_dialog.DialogResult == DialogResult.Abort)
			{
				// The rows are selected again because the data set may have changed while the
				// modal dialog was open.
				Monitor.Enter(databaseDataSet);
					select_card = databaseDataSet.Cards.Select("ID = " + ids[0]);
					select_sale = databaseDataSet.Sales.Select("ID = " + ids[1]);
					if ((select_sale.Length != 0) && (select_card.Length != 0))
					{
						object[] args = new object[1];
						// The filter text is the sale number and the card's last name joined by "
						// AND ". For example, sale 42 and last name Smith give "42 AND Smith".
						// show_sales is invoked on the UI thread with this text.
						args[0] = select_sale[0]["Number"] + " AND " + select_card[0]["LastName"];
						this.Invoke(new stringDelegate(show_sales), args);
					}
					else
					{
						log.error("#0592020 - Both the card and sale details could not be found when viewing the sale from the flagged card alert.");
					}
				Monitor.Exit(databaseDataSet);

				attention_que.failed = true;
			}
			else
			{
				attention_que.failed = true;
			}
		}

		/// <summary>
		/// The crash report form is given the CrashReports table and a logging delegate. After the
		/// form closes, every row in the table is deleted and the change is written back.
		/// </summary>
		void process_crash_reports()
		{
			UnhandledExceptionForm			exception_form = null;

			exception_form = new UnhandledExceptionForm();
			exception_form.version			= "0.9.10";
			exception_form.crash_reports	= databaseDataSet.CrashReports;
			exception_form.options			= options;
			exception_form.app_path			= app_path;
			exception_form.delegate_log_error = new UnhandledExceptionForm.stringDelegate(log_error);
			exception_form.ShowDialog();

			// Delete only marks each row. The removal reaches the database through
			// update_database_table below.
			for (int i = 0; i < databaseDataSet.CrashReports.Rows.Count; i++)
			{
				databaseDataSet.CrashReports.Rows[i].Delete();
			}

			Monitor.Enter(databaseDataSet);
				if (update_database_table(databaseDataSet.CrashReports, true) == false)
				{
					log.error("#0593020 - CrashReports update failed while removing unsent crash reports.");
				}
			Monitor.Exit(databaseDataSet);
		}

		/// <summary>
		/// Only rows with Sent = true are shown. If there are none, a message is shown instead of
		/// the dialog. OK removes those rows, and any other result sets the failed flag.
		/// </summary>
		void process_recent_crashes()
		{
			RecentCrashesDialog		recent_crashes_dialog = null;

			recent_crashes_dialog				= new RecentCrashesDialog();
			recent_crashes_dialog.crash_rows	= databaseDataSet.CrashReports.Select("Sent = true");

			if (recent_crashes_dialog.crash_rows.Length == 0)
			{
				MessageBox.Show("No details were found.", "Recent Crash Report Error");
			}
			else
			{
				if (recent_crashes_dialog.ShowDialog() == DialogResult.OK)
				{
					DataRow[]		select_crash_reports;

					Monitor.Enter(databaseDataSet);
						// The rows are selected again under the lock rather than reusing
						// crash_rows, so the deletion matches the table as it is now.
						select_crash_reports = databaseDataSet.CrashReports.Select("Sent = true");
						for (int i = 0; i < select_crash_reports.Length; i++)
						{
							select_crash_reports[i].Delete();
						}

						if (update_database_table(databaseDataSet.CrashReports, true) == false)
						{
							log.error("#0594020 - CrashReports update failed while removing sent crash reports.");
						}
					Monitor.Exit(databaseDataSet);
				}
				else
				{
					attention_que.failed = true;
				}
			}
		}

		/// <summary>
		/// Only a file whose extension is exactly ".ampf" is accepted. The current settings are
		/// saved before the new profile loads. The queue and startup threads are then started again
		/// whether or not load_profile succeeded.
		/// </summary>
		void loadProfileToolStripMenuItem_Click (object sender, EventArgs e)
		{
			OpenFileDialog			file_dialog = null;

			file_dialog = new OpenFileDialog();
			file_dialog.FileName = "*." + "ampf";
			file_dialog.Filter = "Profile Files (*." + "ampf" + ")|*." + "ampf" + "|All Files (*.*)|*.*";
			file_dialog.Title = "Select Profile File";
			if (file_dialog.ShowDialog() == DialogResult.OK)
			{
				Application.DoEvents();
				// Path.GetExtension keeps the leading dot and the comparison is case-sensitive, so
				// "x.AMPF" is rejected.
				if (Path.GetExtension(file_dialog.FileName) != "." + "ampf")
				{
					MessageBox.Show("You have not selected a valid profile file. No profile will be loaded.", "Load Profile Error");
				}
				else
				{
					// Saving first keeps the outgoing profile's settings before load_profile
					// replaces them.
					save_settings();

					if (load_profile(file_dialog.FileName))
					{
						setup_window();
					}

					// Go go process threads
					queThread = new Thread(new ThreadStart (que_function));
					// An apartment state can only be set before Start, and WinForms dialogs need
					// an STA thread.
					queThread.SetApartmentState(ApartmentState.STA);
					queThread.Priority = ThreadPriority.BelowNormal;
					queThread.IsBackground = true;
					queThread.Start();

					startupThread = new Thread(new ThreadStart (startup_thread_function));
					startupThread.Priority = ThreadPriority.BelowNormal;
					startupThread.IsBackground = true;
					startupThread.Start();
				}
			}
		}

		/// <summary>
		/// The dialog opens in the current database's folder when a database filename is set. The
		/// old database is unloaded before the new one loads, and load progress is shown in a
		/// modeless ProgressDialog.
		/// </summary>
		void loadDatabaseaToolStripMenuItem_Click (object sender, EventArgs e)
		{
			OpenFileDialog			file_dialog = null;
			ProgressDialog			progress_dialog = null;

			file_dialog = new OpenFileDialog();
			file_dialog.Title = "Select Database File";
			file_dialog.FileName = "*.mdb";
			file_dialog.Filter = "Database Files (*.mdb)|*.mdb|All Files (*.*)|*.*";
			if (options.general.database_filename.Length > 0)
			{
				file_dialog.InitialDirectory = Path.GetDirectoryName(options.general.database_filename);
			}
			if (file_dialog.ShowDialog() == DialogResult.OK)
			{
				Application.DoEvents();
				// The extension check is exact and case-sensitive, so only ".mdb" in lower case
				// passes.
				if (Path.GetExtension(file_dialog.FileName) != ".mdb")
				{
					MessageBox.Show("You have not selected a valid Microsoft Access Database file. No database will be loaded.", "Load Database Error");
				}
				else
				{
					// The current database is unloaded before options.general.database_filename is
					// overwritten, so the old file is closed while its name is still known.
					unload_database();

					progress_dialog = new ProgressDialog();
					progress_dialog.set_minor("", -1);
					progress_dialog.set_image(resources.image_database_load);
					progress_dialog.Show();

					options.general.database_filename = file_dialog.FileName;
					// set_major is passed as the status callback, so load_database reports its
					// progress into the major line of the progress dialog.
					load_database(options.general.database_filename, new statusDelegate(progress_dialog.set_major));
					progress_dialog.Close();
				}
			}
		}

		/// <summary>
		/// An empty path is passed to load_profile. The queue and startup threads are started as in
		/// loadProfileToolStripMenuItem_Click, whatever load_profile returns.
		/// </summary>
		void newProfileToolStripMenuItem_Click (object sender, EventArgs e)
		{
			if (load_profile(""))
			{
				setup_window();
			}

			// Go go process threads
			queThread = new Thread(new ThreadStart (que_function));
			queThread.SetApartmentState(ApartmentState.STA);
			queThread.Priority = ThreadPriority.BelowNormal;
			queThread.IsBackground = true;
			queThread.Start();

			startupThread = new Thread(new ThreadStart (startup_thread_function));
			startupThread.Priority = ThreadPriority.BelowNormal;
			startupThread.IsBackground = true;
			startupThread.Start();
		}

		/// <summary>
		/// Creation runs in three stages on the progress bar: create, then repair, then load, at 0,
		/// 20 and 60. If repair fails, an error is shown and the database is not loaded.
		/// </summary>
		void newDatabaseToolStripMenuItem_Clicked (object sender, EventArgs e)
		{
			ProgressDialog			progress_dialog = null;
			SaveFileDialog			file_dialog = null;

			progress_dialog = null;

			file_dialog = new SaveFileDialog();
			file_dialog.Title = "Choose Database Filename";
			file_dialog.Filter = "Database Files (*.mdb)|*.mdb|All Files (*.*)|*.*";
			if (file_dialog.ShowDialog() == DialogResult.OK)
			{
				Application.DoEvents();

				unload_database();

				progress_dialog = new ProgressDialog();
				progress_dialog.set_minor("", 0);
				progress_dialog.set_image(resources.image_database_create);
				progress_dialog.Show();

				progress_dialog.set_major("Creating Database...", 0);
				create_database(file_dialog.FileName, new statusDelegate(progress_dialog.set_minor));
				progress_dialog.set_major("Creating Database...", 20);
				if (repair_database(database_connection_string(options.general.database_filename), new statusDelegate(progress_dialog.set_minor)) == false)
				{
					MessageBox.Show("There was an error creating the new database.", "New Database Error");
					progress_dialog.Close();
				}
				else
				{
					progress_dialog.set_major("Creating Database...", 60);
					load_database(options.general.database_filename, new statusDelegate(progress_dialog.set_minor));
					progress_dialog.Close();

					// A newly loaded database next goes through the Trademe category update
					// handler.
					updateTrademeCategoriesToolStripMenuItem_Click (null, null);
				}

			}
		}

		/// <summary>
		/// The Save menu item acts only on the Sales page, where it runs the sale save button's
		/// handler. The Trademe page and any other page do nothing.
		/// </summary>
		void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			switch (GetCurrentPage())
			{
				case Page.Sales:
					Button_SaleSave_Click(null, null);
				break;

				case Page.Trademe:
				break;
			}
		}

		/// <summary>
		/// The licence check runs before any dialog, so an unlicensed user never reaches
		/// import_database.
		/// </summary>
		void importDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog					file_dialog = null;

			if (check_licence(true) == false)
			{
				return;
			}

			file_dialog = new OpenFileDialog();
			file_dialog.Title = "Select Database File";
			file_dialog.FileName = "*.mdb";
			file_dialog.Filter = "Database Files (*.mdb)|*.mdb|All Files (*.*)|*.*";
			file_dialog.InitialDirectory = user_path;
			if (file_dialog.ShowDialog() == DialogResult.OK)
			{
				Application.DoEvents();
				import_database(file_dialog.FileName);

			}
		}

 		/// <summary>
 		/// The chosen folder is stored in options.general.import_directory before the import runs,
 		/// so the next dialog opens in the same folder.
 		/// </summary>
 		void importBankStatementToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog				file_dialog = null;

			if(check_licence(true) == false)
			{
				return;
			}

			file_dialog = new OpenFileDialog();
			file_dialog.Title = "Select Bank Statement File";
			file_dialog.FileName = "*.qif";
			file_dialog.Filter = "Quicken Files (*.qif)|*.qif|All Files (*.*)|*.*";
			file_dialog.InitialDirectory = options.general.import_directory;

			if (file_dialog.ShowDialog() == DialogResult.OK)
			{
				options.general.import_directory = Path.GetDirectoryName(file_dialog.FileName);
				import_bank_statement(file_dialog.FileName);

			}
		}

		/// <summary>
		/// Writes each row as comma-separated cells ending in CRLF. A cell containing a quote,
		/// comma or newline is wrapped in quotes. The cells of items are rewritten in place, so
		/// afterwards the caller's arrays hold the quoted, delimited text. Errors are logged and
		/// shown, not thrown.
		/// </summary>
		void write_csv_file(string[][] items, string filename)
		{
			int npos;
			byte[] buffer = null;
			FileStream fp = null;
			ASCIIEncoding myEncoding = new ASCIIEncoding();
			char del = Convert.ToChar(",");
			Exception e = null;

			try
			{
				fp = File.Open(filename, FileMode.Create);
				for (int i = 0; i < items.Length; i++)
				{
					for (int j = 0; j < items[i].Length; j++)
					{
						// A cell is quoted if it holds a double quote, the delimiter or "\n". For
						// example, a,b becomes "a,b".
						npos = items[i][j].IndexOf('\"');
						if ((npos >= 0)||(items[i][j].IndexOf(del) >= 0)||(items[i][j].IndexOf("\n") >= 0))
						{
							items[i][j] = "\"" + items[i][j] + "\"";
						} 

						// The delimiter follows every cell except the last one in a row.
						if (j < items[i].Length - 1)
						{
							items[i][j] += "" + del;
						}
						// ASCIIEncoding writes any character outside ASCII as '?'.
						buffer = myEncoding.GetBytes(items[i][j]);
						fp.Write(buffer, 0, buffer.Length);
					}

					buffer = myEncoding.GetBytes("\r\n");
					fp.Write(buffer, 0, buffer.Length);
				}
				fp.Close();
			}
			catch (Exception err)
			{
				e = err;
				log.error("#0608110 - There was an error exporting to the file '" + filename + "'. Error: " + e.Message);
				MessageBox.Show("There was an error exporting to the file '" + filename + "'\nError: " + e.Message, "Export Error");
			}
		}

		/// <summary>
		/// Returns false when there are no cards or the header file cannot be read. Otherwise it
		/// builds the rows, writes them and returns true. write_csv_file reports its own errors, so
		/// true means the rows were built.
		/// </summary>
		bool export_cards(DataRow[] cards, string filename)
		{
			int index;
			string[][] csv_items = null;
			int count;
			string address;
			int address_pos;

			if (cards.Length == 0)
			{
				return false;
			}


			// Array.Resize on a null array creates one, so csv_items starts with a single slot for
			// the header row.
			Array.Resize(ref csv_items, 1);
			count = 1;

			string dir;

			dir = Path.GetDirectoryName(options.general.database_filename);
			// The header file is read from the folder that holds the database. Its first row sets
			// both the column order and the column count of every card row.
			csv_items[0] = get_csv_headers(Path.Combine(dir, "myob_cards_headers.txt"));
			if (csv_items[0] == null)
			{
				return false;
			}

			for (int i = 0; i < cards.Length; i++)
			{
				// Each card adds one row, so 3 cards give 4 rows including the header. Header
				// names are matched exactly, including their leading spaces, and a header missing
				// from the file leaves its field out.
				Array.Resize(ref csv_items, count + 1);
				Array.Resize(ref csv_items[count], csv_items[0].Length);
				for (int j = 0; j < csv_items[count].Length; j++) // Default to empty string
				{
					csv_items[count][j] = "";
				}

				index = Array.IndexOf(csv_items[0], "Co./Last Name");
				if (index >= 0)
				{
					csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "LastName");
				}

				index = Array.IndexOf(csv_items[0], "First Name");
				if (index >= 0)
				{
					csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "FirstName");
				}

				// The first line of the address is the street address
				address = Misc.Ddb.GetStrValue(cards[i], "Address").Replace("\r\n", "\n").Replace("\n", "\r\n");
				// Line endings are first made "\n" and then "\r\n", so both Unix and Windows
				// breaks become CRLF before splitting.
				address_pos = address.IndexOf("\r\n");

				index = Array.IndexOf(csv_items[0], "Addr 1 - Line 1");
				if (address_pos >= 0)
				{
					if (index >= 0)
					{
						csv_items[count][index] = address.Substring(0, address_pos);
					}
					address = address.Remove(0, address_pos + 2);

					address_pos = address.IndexOf("\r\n");
					index = Array.IndexOf(csv_items[0], "           - Line 2");
					if (address_pos >= 0)
					{
						if (index >= 0)
						{
							csv_items[count][index] = address.Substring(0, address_pos);
						}
						address = address.Remove(0, address_pos + 2);
						
						address_pos = address.IndexOf("\r\n");
						index = Array.IndexOf(csv_items[0], "           - Line 3");
						if (address_pos >= 0)
						{
							if (index >= 0)
							{
								csv_items[count][index] = address.Substring(0, address_pos);
							}
							address = address.Remove(0, address_pos + 2);

							address_pos = address.IndexOf("\r\n");
							index = Array.IndexOf(csv_items[0], "           - Line 4");
							if (address_pos >= 0)
							{
								if (index >= 0)
								{
									csv_items[count][index] = address.Substring(0, address_pos);
								}
							}
							else
							{
								if (index >= 0)
								{
									csv_items[count][index] = address;
								}
							}
						}
						else
						{
							if (index >= 0)
							{
								csv_items[count][index] = address;
							}
						}
					}
					else
					{
						if (index >= 0)
						{
							csv_items[count][index] = address;
						}
					}
				}
				else 
				{ 
					if (index >= 0)
					{
						csv_items[count][index] = address;
					}
				}

				index = Array.IndexOf(csv_items[0], "           - City");
				if (index >= 0)
				{
					csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "City");
				}

				index = Array.IndexOf(csv_items[0], "           - Postcode");
				if (index >= 0)
				{
					csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "PostCode");
				}

				index = Array.IndexOf(csv_items[0], "           - Country");
				if (index >= 0)
				{
					csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "Country");
				}

				index = Array.IndexOf(csv_items[0], "           - Email");
				if (index >= 0)
				{
					csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "Email");
				}

				index = Array.IndexOf(csv_items[0], "           - Phone  No. 1");
				if (index >= 0)
				{
					csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "Phone");
				}

				index = Array.IndexOf(csv_items[0], "           - Phone  No. 2");
				if (index >= 0)
				{
					csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "CellPhone");
				}

				index = Array.IndexOf(csv_items[0], "           - Fax  No.");
				if (index >= 0)
				{
					csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "Fax");
				}

				index = Array.IndexOf(csv_items[0], "           - Contact Name");
				if (index >= 0)
				{
					// Contact Name falls back to Alias when Contact is empty.
					if (Misc.Ddb.GetStrValue(cards[i], "Contact").Length != 0)
					{
						csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "Contact");
					}
					else
					{
						csv_items[count][index] = Misc.Ddb.GetStrValue(cards[i], "Alias");
					}
				}


				// Every exported card gets "1" for this column.
				index = Array.IndexOf(csv_items[0], "Terms - Payment is Due");
				if (index >= 0)
				{
					csv_items[count][index] = "1";
				}

				index = Array.IndexOf(csv_items[0], "Card ID");
				if (index >= 0)
				{
					csv_items[count][index] = Module1.FormatCardId(options.myob.card_format, (int)cards[i]["ID"]);
				}

				count++;
			}

			// Row 0 is the header row read from the file, so the output begins with the same
			// headers.
			write_csv_file(csv_items, filename);
			log.activity(cards.Length + " cards were exported to file");
			return true;
		}

		/// <summary>
		/// Returns the first row parsed from the file, or null if opening it throws an IOException,
		/// which includes a file that is not found.
		/// </summary>
		string[] get_csv_headers(string filename)
		{
			StreamReader			file = null;
			IOException				e = null;
			string[]				headers = null;
			string[][]				items;

			try
			{
				file = new StreamReader(filename);
			}
			catch (IOException ioe)
			{
				e = ioe;
				MessageBox.Show(e.Message, "File Error");
				log.error("#0610010 - Error getting csv headers. " + e.Message);
				return null;
			}

			items = get_items_from_csv(file);
			// items[0] is the first parsed row, which this method treats as the header row.
			headers = items[0];

			return headers;
		}

	}
}
