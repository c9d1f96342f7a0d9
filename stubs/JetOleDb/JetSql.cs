// Stands in for the Jet OLE DB provider: the Jet SQL the program sends, made into SQLite's. SQLite lacks
// Jet's LONG, SHORT, COUNTER and LONGBINARY types, ALTER COLUMN and ADD COLUMN ... PRIMARY KEY, and wants
// a quoted string (or nothing) after DEFAULT; Jet's "FROM table IN 'file'" becomes an attached database;
// everything else goes through as written.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace AuctionManager
{
	internal static class JetSql
	{
		private const string name = @"(\[[^\]]+\]|`[^`]+`|\w+)";
		private const RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
		private static readonly Regex create_table = new Regex(@"^\s*CREATE\s+TABLE\s+" + name + @"\s*\((.*)\)\s*;?\s*$", options);
		private static readonly Regex alter_table = new Regex(@"^\s*ALTER\s+TABLE\s+" + name + @"\s+(ADD|ALTER)\s+(?:COLUMN\s+)?" + name + @"\s+(.*?)\s*;?\s*$", options);
		private static readonly Regex column_definition = new Regex(@"^\s*(\w+)\s*(\(\s*-?\d+\s*\))?(?:\s+DEFAULT\b(.*?))?(\s+PRIMARY\s+KEY)?\s*$", options);
		private static readonly Regex literal = new Regex(@"^([-+]?\d+(\.\d+)?|'.*'|\(.*\)|NULL)$", options);
		private static readonly Regex external_table = new Regex(@"\bFROM\s+" + name + @"\s+IN\s+('(?:[^']|'')*')", options);

		internal static int execute(SqliteConnection connection, string sql)
		{
			Match create = create_table.Match(sql);
			Match alter = alter_table.Match(sql);
			Match external = external_table.Match(sql);
			List<string> columns = new List<string>();

			if (external.Success)
			{
				// Jet's "FROM table IN 'file'" reads a table of another database file: SQLite attaches the file.
				run(connection, "ATTACH DATABASE " + external.Groups[2].Value + " AS jet_in");
				try
				{
					return run(connection, sql.Substring(0, external.Index) + "FROM jet_in." + external.Groups[1].Value + sql.Substring(external.Index + external.Length));
				}
				finally
				{
					run(connection, "DETACH DATABASE jet_in");
				}
			}

			if (create.Success)
			{
				foreach (string column in Regex.Split(create.Groups[2].Value, @",(?![^(]*\))"))
				{
					Match split = Regex.Match(column, @"^\s*" + name + @"\s+(.*)$", options);
					columns.Add(split.Success ? split.Groups[1].Value + " " + column_type(split.Groups[2].Value, false) : column);
				}
				return run(connection, "CREATE TABLE " + create.Groups[1].Value + " (" + string.Join(", ", columns) + ")");
			}
			if (alter.Success)
			{
				if (alter.Groups[2].Value.ToUpperInvariant() == "ADD" && !Regex.IsMatch(alter.Groups[4].Value, @"\bPRIMARY\s+KEY\b|^\s*COUNTER\b", options))
				{
					return run(connection, "ALTER TABLE " + alter.Groups[1].Value + " ADD COLUMN " + alter.Groups[3].Value + " " + column_type(alter.Groups[4].Value, false));
				}
				rebuild(connection, alter.Groups[1].Value.Trim('[', ']', '`'), alter.Groups[3].Value.Trim('[', ']', '`'), alter.Groups[4].Value, alter.Groups[2].Value.ToUpperInvariant() == "ADD");
				return 0;
			}
			return run(connection, sql);
		}

		// A Jet column definition "<type>[(n)] [DEFAULT <value>] [PRIMARY KEY]" in SQLite's words.
		private static string column_type(string definition, bool primary_key)
		{
			Match m = column_definition.Match(definition);
			string type;
			string value;

			if (!m.Success)
			{
				return definition;
			}
			primary_key = primary_key || m.Groups[4].Success;
			switch (m.Groups[1].Value.ToUpperInvariant())
			{
				case "COUNTER":
				case "AUTOINCREMENT":
					return "INTEGER PRIMARY KEY AUTOINCREMENT";
				case "LONG":
				case "INTEGER":
				case "INT":
					// Only "INTEGER PRIMARY KEY" makes SQLite number new rows itself.
					type = primary_key ? "INTEGER" : "INT";
					break;
				case "SHORT":
				case "SMALLINT":
					type = "SMALLINT";
					break;
				case "LONGBINARY":
					type = "BLOB";
					break;
				case "BIT":
				case "YESNO":
					type = "BIT";
					break;
				default:
					type = m.Groups[1].Value + m.Groups[2].Value;
					break;
			}
			value = m.Groups[3].Value.Trim();
			if (type == "BIT" && value.Length == 0)
			{
				// Jet's Yes/No column holds no null: a row given no value is No.
				value = "0";
			}
			else if (value.Equals("True", StringComparison.OrdinalIgnoreCase))
			{
				value = "1";
			}
			else if (value.Equals("False", StringComparison.OrdinalIgnoreCase))
			{
				value = "0";
			}
			else if (value.Length > 0 && !literal.IsMatch(value))
			{
				// Jet takes an unquoted word after DEFAULT for a string.
				value = "'" + value.Trim('"').Replace("'", "''") + "'";
			}
			return type + (value.Length > 0 ? " DEFAULT " + value : "") + (primary_key ? " PRIMARY KEY" : "");
		}

		// SQLite cannot alter a column or add a key column: the table is made anew with the column
		// changed or added, and its rows copied over.
		private static void rebuild(SqliteConnection connection, string table, string column, string definition, bool add)
		{
			string create;
			List<string> columns = new List<string>();
			List<string> names = new List<string>();
			string temporary = "[" + table + "_jet_rebuild]";
			// Jet lets a COUNTER stand beside another key column; SQLite numbers only its one key,
			// so the COUNTER becomes that key and the old key column stays unique.
			bool counter = Regex.IsMatch(definition, @"^\s*(COUNTER|AUTOINCREMENT)\b", options);

			using (SqliteCommand command = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @table", connection))
			{
				command.Parameters.AddWithValue("@table", table);
				create = command.ExecuteScalar() as string;
			}
			if (create == null)
			{
				throw new SqliteException("no such table: " + table);
			}
			using (SqliteCommand command = new SqliteCommand("PRAGMA table_info([" + table + "])", connection))
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					string column_name = reader.GetString(1);
					bool primary_key = Convert.ToInt32(reader[5]) > 0;

					names.Add("[" + column_name + "]");
					if (!add && string.Equals(column_name, column, StringComparison.OrdinalIgnoreCase))
					{
						columns.Add("[" + column_name + "] " + column_type(definition, primary_key));
					}
					else if (counter && primary_key)
					{
						columns.Add("[" + column_name + "] INT NOT NULL UNIQUE");
					}
					else
					{
						columns.Add("[" + column_name + "] " + reader.GetString(2)
							+ (Convert.ToInt32(reader[3]) != 0 ? " NOT NULL" : "")
							+ (reader.IsDBNull(4) ? "" : " DEFAULT " + reader.GetString(4))
							+ (!primary_key ? "" : Regex.IsMatch(create, @"\bAUTOINCREMENT\b", options) ? " PRIMARY KEY AUTOINCREMENT" : " PRIMARY KEY"));
					}
				}
			}
			if (add)
			{
				columns.Add("[" + column + "] " + column_type(definition, false));
			}
			using (SqliteTransaction transaction = connection.BeginTransaction())
			{
				run(connection, "CREATE TABLE " + temporary + " (" + string.Join(", ", columns) + ")");
				run(connection, "INSERT INTO " + temporary + " (" + string.Join(", ", names) + ") SELECT " + string.Join(", ", names) + " FROM [" + table + "]");
				run(connection, "DROP TABLE [" + table + "]");
				run(connection, "ALTER TABLE " + temporary + " RENAME TO [" + table + "]");
				transaction.Commit();
			}
		}

		private static int run(SqliteConnection connection, string sql)
		{
			using (SqliteCommand command = new SqliteCommand(sql, connection))
			{
				return command.ExecuteNonQuery();
			}
		}
	}
}
