// Stands in for the Jet OLE DB provider: System.Data.OleDb.OleDbException, OleDbErrorCollection and
// OleDbError. SQLite's errors are given the Jet texts the program looks for.
using System;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace AuctionManager
{
	public class OleDbException : DbException
	{
		private readonly OleDbErrorCollection errors;

		private OleDbException(string message, Exception inner) : base(message, inner)
		{
			errors = new OleDbErrorCollection(new OleDbError(message));
		}

		public OleDbErrorCollection Errors
		{
			get { return errors; }
		}

		internal static OleDbException from_sqlite(SqliteException e)
		{
			string message = e.Message.Substring(e.Message.LastIndexOf('\n') + 1);
			Match table = Regex.Match(message, @"^no such table: (.*)$");

			if (table.Success)
			{
				message = "The Microsoft Jet database engine cannot find the input table or query '" + table.Groups[1].Value + "'.  Make sure it exists and that its name is spelled correctly.";
			}
			else if (message.StartsWith("no such column: "))
			{
				// Jet takes an unknown name in a query for a parameter.
				message = "No value given for one or more required parameters.";
			}
			return new OleDbException(message, e);
		}
	}

	public class OleDbErrorCollection
	{
		private readonly OleDbError[] errors;

		internal OleDbErrorCollection(params OleDbError[] errors)
		{
			this.errors = errors;
		}

		public int Count
		{
			get { return errors.Length; }
		}

		public OleDbError this[int index]
		{
			get { return errors[index]; }
		}
	}

	public class OleDbError
	{
		private readonly string message;

		internal OleDbError(string message)
		{
			this.message = message;
		}

		public string Message
		{
			get { return message; }
		}
	}
}
