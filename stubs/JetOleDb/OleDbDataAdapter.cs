// Stands in for the Jet OLE DB provider: System.Data.OleDb.OleDbDataAdapter. Fill and FillSchema read
// SQLite through Mono.Data.Sqlite; Update writes inserts, changes and deletions with commands built from
// SelectCommand (as an OleDbCommandBuilder would, matching rows on their key) and gives each new row the
// auto-number SQLite gave it, as Jet's SELECT @@IDENTITY would.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace AuctionManager
{
	public class OleDbDataAdapter
	{
		private readonly SqliteDataAdapter sqlite = new SqliteDataAdapter();
		private readonly SqliteCommandBuilder builder;
		private readonly System.Collections.Generic.List<SqliteCommand> used = new System.Collections.Generic.List<SqliteCommand>();

		public OleDbDataAdapter()
		{
			sqlite.SelectCommand = new SqliteCommand();
			builder = new SqliteCommandBuilder(sqlite);
			builder.ConflictOption = ConflictOption.OverwriteChanges;
			sqlite.RowUpdated += new EventHandler<RowUpdatedEventArgs>(row_updated);
		}

		public OleDbCommand SelectCommand { get; set; }

		public DataTableMappingCollection TableMappings
		{
			get { return sqlite.TableMappings; }
		}

		public DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType, string srcTable)
		{
			DataTable[] tables = run(() => sqlite.FillSchema(dataSet, schemaType, srcTable));

			// Jet has no 64-bit integer: SQLite's INTEGER keys are Jet's LONG and COUNTER.
			foreach (DataTable table in tables)
			{
				foreach (DataColumn column in table.Columns)
				{
					if (column.DataType == typeof(long) && table.Rows.Count == 0)
					{
						column.DataType = typeof(int);
					}
				}
			}
			return tables;
		}

		public int Fill(DataSet dataSet)
		{
			return run(() => sqlite.Fill(dataSet));
		}

		public int Fill(DataTable dataTable)
		{
			return run(() => sqlite.Fill(dataTable));
		}

		public int Update(DataTable dataTable)
		{
			builder.RefreshSchema();
			return run(() => sqlite.Update(dataTable));
		}

		public int Update(DataRow[] dataRows)
		{
			builder.RefreshSchema();
			return run(() => sqlite.Update(dataRows));
		}

		// Each command's statements are finalized before the connection closes: Mono.Data.Sqlite's statements left
		// to the finalizer after their connection had closed crashed the process (sqlite3_finalize, free()).
		private T run<T>(Func<T> work)
		{
			SqliteConnection connection = SelectCommand.Connection.sqlite;
			bool was_open = connection.State == ConnectionState.Open;

			sqlite.SelectCommand = new SqliteCommand(SelectCommand.CommandText, connection);
			try
			{
				if (!was_open)
				{
					connection.Open();
				}
				return work();
			}
			catch (SqliteException e)
			{
				throw OleDbException.from_sqlite(e);
			}
			finally
			{
				foreach (SqliteCommand command in used)
				{
					command.Dispose();
				}
				used.Clear();
				sqlite.SelectCommand.Dispose();
				if (!was_open)
				{
					connection.Close();
				}
			}
		}

		private void row_updated(object sender, RowUpdatedEventArgs e)
		{
			SqliteCommand identity;
			object id;
			bool read_only;

			used.Add((SqliteCommand)e.Command);
			if (e.StatementType != StatementType.Insert || e.Status != UpdateStatus.Continue)
			{
				return;
			}
			foreach (DataColumn column in e.Row.Table.Columns)
			{
				if (column.AutoIncrement)
				{
					using (identity = new SqliteCommand("SELECT last_insert_rowid()", (SqliteConnection)e.Command.Connection))
					{
						read_only = column.ReadOnly;
						column.ReadOnly = false;
						id = identity.ExecuteScalar();
						// A new row not yet written may hold that number as its own: it takes the next free one
						foreach (DataRow other in e.Row.Table.Select("[" + column.ColumnName + "] = " + id))
						{
							other[column] = Convert.ToInt64(e.Row.Table.Compute("MAX([" + column.ColumnName + "])", "")) + 1;
						}
						e.Row[column] = id;
						column.ReadOnly = read_only;
					}
				}
			}
		}
	}
}
