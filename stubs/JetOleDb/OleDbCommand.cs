// Stands in for the Jet OLE DB provider: System.Data.OleDb.OleDbCommand. The Jet SQL is run on SQLite
// after JetSql has translated it.
using Mono.Data.Sqlite;

namespace AuctionManager
{
	public class OleDbCommand
	{
		private string command_text = "";

		public string CommandText
		{
			get { return command_text; }
			set { command_text = value ?? ""; }
		}

		public OleDbConnection Connection { get; set; }

		public int ExecuteNonQuery()
		{
			try
			{
				return JetSql.execute(Connection.sqlite, command_text);
			}
			catch (SqliteException e)
			{
				throw OleDbException.from_sqlite(e);
			}
		}
	}
}
