// Stands in for the Jet OLE DB provider: System.Data.OleDb.OleDbConnection. The file named by "Data Source"
// in the Jet connection string is opened as an SQLite database; like Jet, a missing file is an error.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace AuctionManager
{
	public class OleDbConnection
	{
		internal readonly SqliteConnection sqlite = new SqliteConnection();
		private string connection_string = "";

		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString
		{
			get { return connection_string; }
			set
			{
				DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
				SqliteConnectionStringBuilder file = new SqliteConnectionStringBuilder();

				jet.ConnectionString = value;
				if (jet.ContainsKey("Data Source"))
				{
					file.DataSource = (string)jet["Data Source"];
					file.FailIfMissing = true;
				}
				sqlite.ConnectionString = file.ConnectionString;
				connection_string = value ?? "";
			}
		}

		public void Open()
		{
			try
			{
				sqlite.Open();
			}
			catch (SqliteException e)
			{
				throw OleDbException.from_sqlite(e);
			}
		}

		public void Close()
		{
			sqlite.Close();
		}
	}
}
