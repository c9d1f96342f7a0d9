/*
 * Keeps a queue of pending jobs for the user and checks or repairs the database file's schema
 * against the in-memory typed DataSet. attention_que_add merges new work into an existing queue
 * entry with the same id or appends a new entry. It may then raise a taskbar balloon through
 * load_taskbar_popup_message, and it refreshes the list on the UI thread.
 * attention_que_execute_item runs one entry's delegate on its own thread and removes the entry
 * unless the queue's failed flag is set afterwards. verify_database and repair_database walk every
 * table of databaseDataSet over one OLE DB connection, reporting a message and a percent (or -1 on
 * failure) through a status delegate; repair also creates missing tables, adds missing columns and
 * alters changed ones, building DEFAULT text with sql_default_clause.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;

namespace AuctionManager
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Adds work of kind id, where t is the thread start, p the parameter and l the label. If
		/// an entry with this id exists, id 1 replaces that entry's delegate, parameter and label,
		/// and ids 2 to 5 append p's items to the entry's array and relabel it with the new total.
		/// Ids 6, 7, 8 and 11 always get a separate entry, and any other id with an existing entry
		/// leaves the queue unchanged. Afterwards a balloon may be shown, and the list is refreshed
		/// through Invoke.
		/// </summary>
		private void attention_que_add(object t, object p, string l, int id)
		{
			int index;
			object[] previousParameters = null;
			object[] currentParameters = null;
			QueItem item = null;
			DataRow[] rows = null;
			DataRow[] newRows = null;
			ShippingLabel[] labels = null;
			ShippingLabel[] newLabels = null;
			DataRow[] reminders = null;
			int count;
			string label = null;

			// Resizing null to length 0 yields an empty array, so when no entry existed the later
			// length comparison treats the old item count as 0.
			System.Array.Resize<object>(ref previousParameters, 0);

			index = attention_que.get_index(id);
			if (index >= 0)
			{
				if (id == 1)
				{
					// Keeps a reference to the old array; because Array.Resize allocates a new
					// array for the merged items, this reference still carries the old length for
					// the growth check below.
					previousParameters = (object[])attention_que.items[index].Parameter;
					// For id 1 the new parameter replaces the old one outright, so a balloon
					// follows only if the new array is longer than the previous one.
					attention_que.update(t, p, l, id);
				}
				else if (id == 2)
				{
					previousParameters = (object[])attention_que.items[index].Parameter;
					item = attention_que.items[index];
					rows = (DataRow[])item.Parameter;
					count = rows.Length;

					newRows = (DataRow[])p;
					// Grows the array and copies the new rows after the existing ones, e.g. 3
					// queued rows plus 2 new rows gives 5, and the label becomes "5 New Feedback".
					System.Array.Resize<DataRow>(ref rows, count + newRows.Length);
					newRows.CopyTo(rows, count);
					label = "# New Feedback".Replace("#", "" + rows.Length);
					attention_que.update(item.Threadstart, rows, label, item.ID);
				}
				else if (id == 3)
				{
					previousParameters = (object[])attention_que.items[index].Parameter;
					item = attention_que.items[index];
					rows = (DataRow[])item.Parameter;
					count = rows.Length;

					newRows = (DataRow[])p;
					System.Array.Resize<DataRow>(ref rows, count + newRows.Length);
					newRows.CopyTo(rows, count);
					label = "# New Trademe Sales".Replace("#", "" + rows.Length);
					attention_que.update(item.Threadstart, rows, label, item.ID);
				}
				else if (id == 4)
				{
					previousParameters = (object[])attention_que.items[index].Parameter;
					item = attention_que.items[index];
					rows = (DataRow[])item.Parameter;
					count = rows.Length;

					newRows = (DataRow[])p;
					System.Array.Resize<DataRow>(ref rows, count + newRows.Length);
					newRows.CopyTo(rows, count);
					label = "# New Webshop Sales".Replace("#", "" + rows.Length);
					attention_que.update(item.Threadstart, rows, label, item.ID);
				}
				else if (id == 5)
				{
					// Shipping labels merge the same way, but previousParameters stays empty
					// because this id never raises a balloon below.
					item = attention_que.items[index];
					labels = (ShippingLabel[])item.Parameter;
					count = labels.Length;

					newLabels = (ShippingLabel[])p;
					System.Array.Resize<ShippingLabel>(ref labels, count + newLabels.Length);
					newLabels.CopyTo(labels, count);
					label = "Print # Shipping Labels".Replace("#", "" + labels.Length);
					attention_que.update(item.Threadstart, labels, label, item.ID);
				}
				else if (id == 6)
				{
					// These ids queue each call as its own entry even when one with the same id
					// already exists.
					attention_que.add(t, p, l, id); // don't combine
				}
				else if (id == 7)
				{
					attention_que.add(t, p, l, id); // don't combine
				}
				else if (id == 8) // Reminders
				{
					attention_que.add(t, p, l, id); // don't combine
				}
				else if (id == 11) // CardFlagged
				{
					attention_que.add(t, p, l, id); // don't combine
				}
			}
			else
			{
				// No entry of this id exists yet, so whatever id is passed is appended as given.
				attention_que.add(t, p, l, id);
			}

			// The index is looked up again because the add or update above may have changed the
			// entry it points to.
			index = attention_que.get_index(id);
			if (index >= 0 && options.alerts.balloontip_enabled)
			{
				// For merged kinds a balloon appears only if the item count grew, e.g. 2 rows
				// before and 5 after pops a balloon, while an unchanged count does not.
				if (id == 3 || id == 4 || id == 2 || id == 1)
				{
					currentParameters = (object[])attention_que.items[index].Parameter;
					if (currentParameters.Length > previousParameters.Length)
					{
						this.load_taskbar_popup_message(id, p);
					}
				}
				else if (id == 8)
				{
					// p must be a boxed int reminder ID; the balloon is skipped once that
					// reminder's row is gone from the Reminders table.
					reminders = this.databaseDataSet.Reminders.Select("ID = " + (int)p);
					if (reminders.Length > 0)
					{
						this.load_taskbar_popup_message(id, p);
					}
				}
				else if ( id == 10 )
				{
					// Id 10 raises a balloon on every call while balloons are enabled; ids 5, 6, 7
					// and 11 never raise one here.
					this.load_taskbar_popup_message(id, p);
				}
			}

			// Invoke runs the list refresh on the form's UI thread, whichever thread called this
			// method.
			this.Invoke(new voidDelegate(this.update_attention_que_list));
		}

		/// <summary>
		/// Runs queue entry index and blocks until it finishes. The working flag stops a second
		/// entry from starting, including one clicked while DoEvents pumps messages below. The
		/// entry's Threadstart must be a ParameterizedThreadStart when Parameter is non-null and a
		/// ThreadStart otherwise, or the cast throws.
		/// </summary>
		private void attention_que_execute_item(int index)
		{
			Thread thread = null;
			ThreadStart threadStart = null;
			ParameterizedThreadStart parameterizedThreadStart = null;

			if (!this.attention_que.working)
			{
				if (index >= 0)
				{
					// The flag is cleared before the run; if it is true once the thread has ended,
					// the entry stays in the queue.
					this.attention_que.failed = false;
					this.attention_que.working = true;
					// Balloon clicks are disabled while a job runs, so a second job cannot be
					// launched from the popup.
					this.taskbarPopup.MessageClickable = false;

					if (attention_que.items[index].Parameter != null)
					{
						parameterizedThreadStart = (ParameterizedThreadStart)this.attention_que.items[index].Threadstart;
						thread = new Thread(parameterizedThreadStart);
						// The single-threaded apartment lets the job use COM-based Windows Forms
						// features such as common dialogs and the clipboard.
						thread.SetApartmentState(ApartmentState.STA);
						thread.Priority = ThreadPriority.AboveNormal;
						thread.Start((this.attention_que.items[index].Parameter));
						// Removes the balloon for this exact id and parameter, so other balloons
						// with the same id stay.
						this.taskbarPopup.RemoveMessage(this.attention_que.items[index].ID, this.attention_que.items[index].Parameter);
					}
					else
					{
						threadStart = (ThreadStart)this.attention_que.items[index].Threadstart;
						thread = new Thread(threadStart);
						thread.SetApartmentState(ApartmentState.STA);
						thread.Priority = ThreadPriority.AboveNormal;
						thread.Start();
						this.taskbarPopup.RemoveMessage(this.attention_que.items[index].ID);
					}

					// Waits for the job while Application.DoEvents keeps repainting and input
					// flowing.
					while (thread.IsAlive)
					{
						Application.DoEvents();
					}

					this.attention_que.working = false;
					this.taskbarPopup.MessageClickable = true;

					if (!this.attention_que.failed)
					{
						// The entry is removed by the index captured before the run.
						this.attention_que.remove(index);
						this.update_attention_que_list();
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the balloon for queue kind id. It reads the entry's current parameter, removes
		/// any existing balloon of that kind first so only one per kind is shown, then adds a
		/// message whose click handler receives the whole array or param. It does nothing when
		/// balloons are disabled or no entry of that id is queued.
		/// </summary>
		private void load_taskbar_popup_message(int id, object param)
		{
			int i;
			DataRow[] rows = null;
			object[] tmSales = null;
			object[] webshopSales = null;
			object[] feedbackArray = null;
			object[] questions = null;
			string feedbackText = null;
			string questionsText = null;
			int i01;
			int i03;

			i = attention_que.get_index(id);
			if (i >= 0 && this.options.alerts.balloontip_enabled)
			{
				if (id == 3)
				{
					tmSales = (object[])attention_que.items[i].Parameter;
                    taskbarPopup.RemoveMessage(3);
                    // The message carries the full sales array, so clicking it hands every queued
                    // sale to balloonTip_newTMSale.
                    taskbarPopup.AddMessage(tmSales.Length + " New Trade Me Sales", "You have " + tmSales.Length + " new Trade Me sales. Click this balloon to process now.", 3, new ParameterizedThreadStart(this.balloonTip_newTMSale), (object)tmSales);
					taskbarPopup.Show(120, -1, 120);
				}
				else if (id == 4)
				{
					webshopSales = (object[])attention_que.items[i].Parameter;
                    taskbarPopup.RemoveMessage(4);
                    taskbarPopup.AddMessage(webshopSales.Length + " New Webshop Sales", "You have " + webshopSales.Length + " new webshop sales. Click this balloon to process now.", 4, new ParameterizedThreadStart(this.balloonTip_newWebshopSale), (object)webshopSales);
					taskbarPopup.Show(120, -1, 120);
				}
				else if (id == 2)
				{
					feedbackArray = (object[])attention_que.items[i].Parameter;
					feedbackText = "You have " + feedbackArray.Length + " unprocessed Trade Me feedback. Click this balloon to process now.";
					// Appends each row's FBText as a "- " line after the header, e.g. two rows
					// give the header plus two bullet lines.
					for (i01 = 0; i01 < feedbackArray.Length; i01++)
					{
						feedbackText = feedbackText + System.Environment.NewLine + "- " + ((DataRow)feedbackArray[i01])["FBText"];
					}
                    taskbarPopup.RemoveMessage(2);
                    taskbarPopup.AddMessage(feedbackArray.Length + " New Trade Me Feedback", feedbackText, 2, new ParameterizedThreadStart(this.balloonTip_newFeedback), (object)feedbackArray);
					taskbarPopup.Show(120, -1, 120);
				}
				else if (id == 1)
				{
					questions = (object[])attention_que.items[i].Parameter;
					questionsText = "You have " + questions.Length + " ananswered Trade Me questions. Click this balloon to process now.";
					for (i03 = 0; i03 < questions.Length; i03++)
					{
						// Questions are listed by each row's PartNumber column.
						questionsText = questionsText + System.Environment.NewLine + "- " + ((DataRow)questions[i03])["PartNumber"];
					}
                    taskbarPopup.RemoveMessage(1);
                    taskbarPopup.AddMessage(questions.Length + " New Ananswered Question", questionsText, 1, new ParameterizedThreadStart(this.balloonTip_TMQuestions), (object)questions);
					taskbarPopup.Show(120, -1, 120);
				}
				else if (id == 8)
				{
					// param is the reminder ID as a boxed int; if no row matches, no balloon is
					// added.
					rows = this.databaseDataSet.Reminders.Select("ID = " + (int)param);
					if (rows.Length > 0)
					{
					    // Only the balloon with this same reminder param is replaced, so balloons
					    // for other reminders stay.
					    this.taskbarPopup.RemoveMessage(8, param);
					    this.taskbarPopup.AddMessage("New Reminder", rows[0]["Text"] + " ", 8, new ParameterizedThreadStart(this.balloonTip_Reminder), param);
					    this.taskbarPopup.Show(120, -1, 120);
					}

				}
				else if (id == 10)
				{
					this.taskbarPopup.RemoveMessage(10, param);
					// Ids 10 and 11 use the queue entry's label as the balloon text, taken from
					// the index that get_index returned for the id.
					this.taskbarPopup.AddMessage("Licence Warning", (this.attention_que.items[i].Label), 10, new ParameterizedThreadStart(this.balloonTip_Licence), param);
					this.taskbarPopup.Show(120, -1, 120);
				}
				else if (id == 11)			//11 => "Payment Card Flagged"
				{
					this.taskbarPopup.RemoveMessage(11, param);
					this.taskbarPopup.AddMessage("Card Flagged", (this.attention_que.items[i].Label), 11, new ParameterizedThreadStart(this.balloonTip_CardFlagged), param);
					this.taskbarPopup.Show(120, -1, 120);
				}
			}
		}

		/// <summary>
		/// Builds a Jet OLE DB connection string with the file path wrapped in double quotes, so
		/// paths with spaces work.
		/// </summary>
		private string database_connection_string(string filename)
		{
			return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + filename + "\"";
		}

		/// <summary>
		/// Returns true only if every table and column defined in databaseDataSet exists in the
		/// file with the same DataType and AutoIncrement setting, and, for string columns, a
		/// MaxLength no smaller than expected. Extra tables or columns in the file are ignored. At
		/// the first mismatch it closes the connection, logs, sends status -1 and returns false;
		/// nothing is changed in the file.
		/// </summary>
		private bool verify_database(string connection_str, statusDelegate status_updater)
		{
			DataTable table = null;
			OleDbConnection connection = null;
			OleDbDataAdapter adapter = null;
			OleDbCommand command = null;
			DataSet dataSet = null;
			string[] columnNames = null;
			string columnName = null;
			Type dataType = null;
			int tableIndex;
			int columnIndex;
			int i;
			object[] status;
			Exception ex;

			connection = new OleDbConnection(connection_str);
			try
			{
				connection.Open();
			}
			catch (Exception exx)
			{
				ex = exx;
				log.error("#0100001 - A connection to the database could not be made. Please ensure the database is a valid Microsoft Access Database file. Error: " + ex.Message);
				status = new object[2];
				status[0] = "A connection to the database could not be made. Please ensure the database is a valid Microsoft Access Database file.";
				status[1] = -1;
				this.Invoke(status_updater, status);
				return false;
			}

			for (tableIndex = 0; tableIndex < this.databaseDataSet.Tables.Count; tableIndex++)
			{
				status = new object[2];
				status[0] = "Verifying database...";
				// Integer division gives the percent before each table, e.g. table 3 of 7 gives
				// 300 / 7 = 42; 100 is never sent from here.
				status[1] = (int)(tableIndex * 100 / this.databaseDataSet.Tables.Count);
				this.Invoke(status_updater, status);

				table = this.databaseDataSet.Tables[tableIndex];
				adapter = new OleDbDataAdapter();
				command = new OleDbCommand();
				command.CommandText = "SELECT * FROM [" + table.TableName + "]";
				command.Connection = connection;
				adapter.SelectCommand = command;
				dataSet = new DataSet();
				// Maps the adapter's default source name "Table" to the dataset table name, so the
				// schema and rows land in dataSet.Tables[table.TableName], which is read below.
				adapter.TableMappings.Add("Table", table.TableName);
				try
				{
					// SchemaType.Source takes column types, AutoIncrement and MaxLength as the
					// file reports them; Fill also loads every row. Any exception here is reported
					// as a missing table, whatever its cause.
					adapter.FillSchema(dataSet, SchemaType.Source, table.TableName);
					adapter.Fill(dataSet);
				}
				catch (Exception)
				{
					connection.Close();
					log.error("Table '" + table.TableName + "' does not exist.");
					status = new object[2];
					status[0] = "Table '" + table.TableName + "' does not exist.";
					status[1] = -1;
					this.Invoke(status_updater, status);
					return false;
				}

				// The name array is reused for every table and resized to the current table's
				// column count, and every slot is overwritten below.
				Array.Resize<string>(ref columnNames, dataSet.Tables[table.TableName].Columns.Count);
				for (i = 0; i < dataSet.Tables[table.TableName].Columns.Count; i++)
				{
					columnNames[i] = dataSet.Tables[table.TableName].Columns[i].ColumnName;
				}

				for (columnIndex = 0; columnIndex < table.Columns.Count; columnIndex++)
				{
					columnName = table.Columns[columnIndex].ColumnName;
					// Array.IndexOf compares strings with Equals, which is case-sensitive, so a
					// column whose name differs only by case counts as missing.
					if (Array.IndexOf(columnNames, columnName) < 0)
					{
						connection.Close();
						log.error("Column '" + columnName + "' does not exist in table '" + table.TableName + "'.");
						status = new object[2];
						status[0] = "Column '" + columnName + "' does not exist in table '" + table.TableName + "'.";
						status[1] = -1;
						this.Invoke(status_updater, status);
						return false;
					}

					dataType = table.Columns[columnIndex].DataType;
					if (dataType != dataSet.Tables[table.TableName].Columns[columnName].DataType)
					{
						connection.Close();
						log.error("The data type for column '" + columnName + "' in table '" + table.TableName + "' is incorrect.");
						status = new object[2];
						status[0] = "The data type for column '" + columnName + "' in table '" + table.TableName + "' is incorrect.";
						status[1] = -1;
						this.Invoke(status_updater, status);
						return false;
					}

					if (table.Columns[columnIndex].AutoIncrement != dataSet.Tables[table.TableName].Columns[columnName].AutoIncrement)
					{
						connection.Close();
						log.error("The AutoIncrement setting for column '" + columnName + "' in table '" + table.TableName + "' is incorrect.");
						status = new object[2];
						status[0] = "The AutoIncrement setting for column '" + columnName + "' in table '" + table.TableName + "' is incorrect.";
						status[1] = -1;
						this.Invoke(status_updater, status);
						return false;
					}

					// Only string columns get a length check: an expected MaxLength of 100 against
					// 50 in the file fails, while 50 against 100 passes.
					if (dataType != typeof(int))
					{
						if (dataType != typeof(decimal))
						{
							if (dataType == typeof(string))
							{
								if (table.Columns[columnIndex].MaxLength > dataSet.Tables[table.TableName].Columns[columnName].MaxLength)
								{
									connection.Close();
									log.error("The max length for column '" + columnName + "' in table '" + table.TableName + "' is incorrect.");
									status = new object[2];
									status[0] = "The max length for column '" + columnName + "' in table '" + table.TableName + "' is incorrect.";
									status[1] = -1;
									this.Invoke(status_updater, status);
									return false;
								}
							}
						}
					}
				}
			}

			connection.Close();
			return true;
		}

		/// <summary>
		/// Brings the file in line with databaseDataSet, table by table. A missing table is created
		/// with only an ID column, and the column pass then adds the rest. In TMCurrentListings a
		/// PromoFees column is dropped if present, and a failed drop is only logged. Each expected
		/// column is added if missing, or altered when its type, AutoIncrement or string length
		/// differs. Any other failure closes the connection, reports -1 and returns false, and
		/// changes already made stay in the file.
		/// </summary>
		private bool repair_database(string connection_str, statusDelegate status_updater)
		{
			DataTable table = null;
			OleDbCommand selectCommand = null;
			OleDbDataAdapter adapter = null;
			DataSet dataSet = null;
			Exception fillError = null;
			OleDbCommand command = null;
			Exception createError = null;
			OleDbCommand dropCommand = null;
			Exception dropError = null;
			string[] columnNames = null;
			string columnName = null;
			Type dataType = null;
			string sql = null;
			Exception alterError = null;
			int tableIndex;
			int columnIndex;
			int i;
			object[] status;

			OleDbConnection conn = null;

			conn = new OleDbConnection(connection_str);

			try
			{
				conn.Open();
			}
			catch (Exception ex1)
			{
				fillError = ex1;

				log.error("#0101001 - A connection to the database could not be made. Please ensure the database is a valid Microsoft Access Database file. Error: " + fillError.Message);
				status = new object[2];
				status[0] = "A connection to the database could not be made. Please ensure the database is a valid Microsoft Access Database file.";
				status[1] = -1;
				this.Invoke(status_updater, status);
				return false;
			}

			for (tableIndex = 0; tableIndex < this.databaseDataSet.Tables.Count; tableIndex++)
			{
				table = this.databaseDataSet.Tables[tableIndex];

				status = new object[2];
				status[0] = "Repairing database... (Table '" + table.TableName + "')";
				status[1] = (int)(tableIndex * 100 / this.databaseDataSet.Tables.Count);
				this.Invoke(status_updater, status);

				selectCommand = new OleDbCommand();
				selectCommand.CommandText = "SELECT * FROM [" + table.TableName + "]";
				selectCommand.Connection = conn;
				adapter = new OleDbDataAdapter();
				adapter.SelectCommand = selectCommand;
				dataSet = new DataSet();
				adapter.TableMappings.Add("Table", table.TableName);
				// Drives at most one retry. A first fill failure with the missing-table message
				// creates the table and sets the flag, and continue jumps to the while test, which
				// repeats the fill. A successful fill clears the flag and ends the loop, and a
				// second failure falls through to the error report.
				bool table_created = false;
				do
				{
					try
					{
						adapter.FillSchema(dataSet, SchemaType.Source, table.TableName);
						adapter.Fill(dataSet);
						table_created = false;
					}
					catch (Exception ex2)
					{
						fillError = ex2;
						// Matches on the provider's error text, so any other error, or a
						// differently worded message, is reported as a failure instead of creating
						// the table.
						if (!table_created && fillError.Message.Contains("cannot find the input table or query"))
						{
							command = new OleDbCommand();
							// The new table starts with a single LONG primary-key ID column; if
							// the expected ID column auto-increments, the column pass later alters
							// it to COUNTER.
							command.CommandText = "CREATE TABLE [" + table.TableName + "] (ID LONG PRIMARY KEY)";
							command.Connection = conn;
							try
							{
								command.ExecuteNonQuery();
								table_created = true;
								continue;
							}
							catch (Exception ex3)
							{
								createError = ex3;
								log.error("#0101008 - Error adding missing table '" + table.TableName + "' to the database. " + createError.Message);
								status = new object[2];
								status[0] = "Error adding missing table '" + table.TableName + "' to the database.";
								status[1] = -1;
								this.Invoke(status_updater, status);
								conn.Close();
								return false;
							}
						}
						log.error("#0101005 - Adding missing table '" + table.TableName + "' failed. " + fillError.Message);
						status = new object[2];
						status[0] = "Adding missing table '" + table.TableName + "' failed.";
						status[1] = -1;
						this.Invoke(status_updater, status);
						conn.Close();
						return false;
					}
				}
				while (table_created);

				Array.Resize<string>(ref columnNames, dataSet.Tables[table.TableName].Columns.Count);
				for (i = 0; i < dataSet.Tables[table.TableName].Columns.Count; i++)
				{
					columnNames[i] = dataSet.Tables[table.TableName].Columns[i].ColumnName;
				}

				if ((table.TableName == "TMCurrentListings") && (Array.IndexOf(columnNames, "PromoFees") >= 0))
				{
					dropCommand = new OleDbCommand();
					// The drop runs before the column loop, and columnNames still lists PromoFees
					// afterwards.
					dropCommand.CommandText = "ALTER TABLE [" + table.TableName + "] DROP COLUMN [PromoFees]";
					dropCommand.Connection = conn;
					try
					{
						dropCommand.ExecuteNonQuery();
						
						log.activity("DATABASE REPAIR - Dropped column 'PromoFees' in table '" + table.TableName + "'.");
					}
					catch (Exception ex4)
					{
						dropError = ex4;
						log.error("#0101015 - Error dropping column 'PromoFees' in table '" + table.TableName + "'. - " + dropError.Message);
					}
				}

				for (columnIndex = 0; columnIndex < table.Columns.Count; columnIndex++)
				{
					columnName = table.Columns[columnIndex].ColumnName;
					if (Array.IndexOf(columnNames, columnName) >= 0)
					{
						bool column_changed = false;
						// The statement is built for every existing column but is only executed
						// when column_changed is set.
						sql = "ALTER TABLE [" + table.TableName + "] ALTER COLUMN [" + columnName + "] ";
						dataType = table.Columns[columnIndex].DataType;

						if (dataType != dataSet.Tables[table.TableName].Columns[columnName].DataType)
						{
							column_changed = true;
						}

						// An AutoIncrement mismatch alters the column to COUNTER whatever its data
						// type; otherwise the keyword follows the expected .NET type.
						if (table.Columns[columnIndex].AutoIncrement != dataSet.Tables[table.TableName].Columns[columnName].AutoIncrement)
						{
							sql = sql + "COUNTER";
							column_changed = true;

						}
						else if (dataType == typeof(int))
						{
							sql = sql + "LONG";
						}
						else if (dataType == typeof(short))
						{
							sql = sql + "SHORT";
						}
						else if (dataType == typeof(decimal))
						{
							sql = sql + "CURRENCY";
						}
						else if (dataType == typeof(string))
						{
							// A string column is only widened: an expected length of 200 against
							// 100 in the file gives VARCHAR(200), and lengths over 255 become
							// LONGTEXT. An expected length shorter than the file's does not by
							// itself trigger a change.
							if (table.Columns[columnIndex].MaxLength > dataSet.Tables[table.TableName].Columns[columnName].MaxLength)
							{
								column_changed = true;
							}
							if (table.Columns[columnIndex].MaxLength > 255)
							{
								sql = sql + "LONGTEXT";
							}
							else
							{
								sql = sql + "VARCHAR(" + table.Columns[columnIndex].MaxLength + ")";
							}
						}
						else if (dataType == typeof(DateTime))
						{
							sql = sql + "DATETIME";
						}
						else if (dataType == typeof(bool))
						{
							sql = sql + "BIT";
						}
						else if (dataType == typeof(double))
						{
							sql = sql + "DOUBLE";
						}
						else if (dataType == typeof(byte[]))
						{
							sql = sql + "LONGBINARY";
						}

						// The default from the in-memory column is appended whether the change
						// came from type, AutoIncrement or length.
						sql = sql + sql_default_clause(table.Columns[columnIndex].DefaultValue);

						if (column_changed)
						{
							command = new OleDbCommand();
							command.CommandText = sql;
							command.Connection = conn;
							try
							{
								command.ExecuteNonQuery();
								
								log.activity("DATABASE REPAIR - Altered column '" + columnName + "' in table '" + table.TableName + "'.");
							}
							catch (Exception ex5)
							{
								alterError = ex5;
								log.error("#0101015 - Error modifying column '" + columnName + "' in table '" + table.TableName + "'. (" + sql + ") - " + alterError.Message);
								status = new object[2];
								status[0] = "Error modifying column '" + columnName + "' in table '" + table.TableName + "'.";
								status[1] = -1;
								this.Invoke(status_updater, status);
								conn.Close();
								return false;
							}
						}
					}
					else
					{
						// A missing column is added with its base type and default. A type outside
						// the list uses the .NET type name as written by ToString, e.g.
						// System.Guid.
						dataType = table.Columns[columnIndex].DataType;
						sql = "ALTER TABLE [" + table.TableName + "] ADD COLUMN [" + columnName + "] ";
						if (dataType == typeof(int))
						{
							sql = sql + "LONG";
						}
						else if (dataType == typeof(short))
						{
							sql = sql + "SHORT";
						}
						else if (dataType == typeof(decimal))
						{
							sql = sql + "CURRENCY";
						}
						else if (dataType == typeof(string))
						{
							if (table.Columns[columnIndex].MaxLength > 255)
							{
								sql = sql + "LONGTEXT";
							}
							else
							{
								sql = sql + "VARCHAR(" + table.Columns[columnIndex].MaxLength + ")";
							}
						}
						else if (dataType == typeof(DateTime))
						{
							sql = sql + "DATETIME";
						}
						else if (dataType == typeof(bool))
						{
							sql = sql + "BIT";
						}
						else if (dataType == typeof(double))
						{
							sql = sql + "DOUBLE";
						}
						else if (dataType == typeof(byte[]))
						{
							sql = sql + "LONGBINARY";
						}
						else
						{
							sql = sql + dataType.ToString();
						}
						sql = sql + sql_default_clause(table.Columns[columnIndex].DefaultValue);
						// A column named ID is added as the primary key, matching the key given to
						// tables created above.
						if (columnName == "ID")
						{
							sql = sql + " PRIMARY KEY";
						}

						command = new OleDbCommand();
						command.CommandText = sql;
						command.Connection = conn;
						try
						{
							command.ExecuteNonQuery();
							
							log.activity("DATABASE REPAIR - Added column '" + columnName + "' in table '" + table.TableName + "'.");
						}
						catch (Exception ex6)
						{
							alterError = ex6;
							log.error("#0101025 - Error adding missing column '" + columnName + "' in table '" + table.TableName + "'. (" + sql + ") - " + alterError.Message);
							status = new object[2];
							status[0] = "Error adding missing column '" + columnName + "' in table '" + table.TableName + "'.";
							status[1] = -1;
							this.Invoke(status_updater, status);
							conn.Close();
							return false;
						}
					}
				}
			}

			conn.Close();
			return true;
		}

		/// <summary>
		/// Returns the DEFAULT clause text for a column default, or an empty string for null or
		/// DBNull. Strings are quoted with single quotes doubled, so it's becomes DEFAULT 'it''s'.
		/// Other values are concatenated with ToString, e.g. 0 gives DEFAULT 0, and booleans give
		/// True or False; decimals and doubles are formatted with the current culture.
		/// </summary>
		private static string sql_default_clause(object value)
		{
			if (value == null || value == DBNull.Value) return "";
			if (value is string) return " DEFAULT '" + ((string)value).Replace("'", "''") + "'";
			return " DEFAULT " + value;
		}
    }
}
