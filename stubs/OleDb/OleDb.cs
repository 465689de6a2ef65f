// Stands in for System.Data.OleDb with the Jet provider (Microsoft.Jet.OLEDB.4.0), which Mono
// does not implement: only the members the example pages call. The SQL goes unchanged to SQLite
// through Mono.Data.Sqlite. The database "x.mdb" named by "Data Source" is the SQLite file "x.db"
// beside it, built at first open from the SQL text "x.sql" (and again when that text is newer).
namespace System.Data.OleDb
{
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Globalization;
	using System.IO;
	using System.Text;
	using Mono.Data.Sqlite;

	public class OleDbConnection : IDisposable
	{
		private static readonly object buildLock = new object();
		private readonly string script;
		private readonly string database;
		internal readonly SqliteConnection connection;

		static OleDbConnection()
		{
			SqliteFunction.RegisterFunction(typeof(JetFormat));
		}

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			string mdb = (string)builder["Data Source"];
			script = Path.ChangeExtension(mdb, ".sql");
			database = Path.ChangeExtension(mdb, ".db");
			connection = new SqliteConnection("Data Source=" + database);
		}

		public void Open()
		{
			lock (buildLock)
			{
				if (File.Exists(script) && (!File.Exists(database) || File.GetLastWriteTimeUtc(database) < File.GetLastWriteTimeUtc(script)))
				{
					string temp = database + ".tmp";
					File.Delete(temp);
					using (SqliteConnection build = new SqliteConnection("Data Source=" + temp))
					{
						build.Open();
						using (SqliteCommand command = new SqliteCommand(File.ReadAllText(script), build))
							command.ExecuteNonQuery();
					}
					File.Delete(database);
					File.Move(temp, database);
				}
			}
			connection.Open();
		}

		public void Close()
		{
			connection.Close();
		}

		public void Dispose()
		{
			connection.Dispose();
		}
	}

	public class OleDbParameter
	{
		public OleDbParameter(string name, object value)
		{
			Value = value;
		}

		public object Value { get; set; }
	}

	public class OleDbParameterCollection : List<OleDbParameter>
	{
		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			OleDbParameter parameter = new OleDbParameter(parameterName, value);
			Add(parameter);
			return parameter;
		}
	}

	public class OleDbCommand
	{
		private readonly OleDbConnection connection;

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			CommandType = CommandType.Text;
			Parameters = new OleDbParameterCollection();
			this.connection = connection;
		}

		public string CommandText { get; set; }
		public CommandType CommandType { get; set; }
		public OleDbParameterCollection Parameters { get; private set; }

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(ToSqlite().ExecuteReader());
		}

		internal SqliteCommand ToSqlite()
		{
			SqliteCommand command = new SqliteCommand(CommandText, connection.connection);
			command.CommandType = CommandType;
			// OleDb binds parameters to the ? marks by position and ignores their names; so do
			// unnamed SQLite parameters.
			foreach (OleDbParameter parameter in Parameters)
				command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
			return command;
		}
	}

	public class OleDbDataReader
	{
		private readonly SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public bool Read() { return reader.Read(); }
		public decimal GetDecimal(int i) { return reader.GetDecimal(i); }
		public int GetInt32(int i) { return reader.GetInt32(i); }
		public string GetString(int i) { return reader.GetString(i); }
		public DateTime GetDateTime(int i) { return reader.GetDateTime(i); }
		public void Close() { reader.Close(); }
	}

	public class OleDbDataAdapter
	{
		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
		}

		public OleDbCommand SelectCommand { get; set; }

		public int Fill(DataSet dataSet)
		{
			using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.ToSqlite()))
				return adapter.Fill(dataSet);
		}
	}

	/// <summary>
	/// Jet's Format(date, pattern) for numeric date patterns such as 'dd.mm.yyyy': runs of d, m,
	/// y, h, n, s give day, month, year, hour, minute, second ("mm" is the month, as in Jet).
	/// SQLite's own format() is printf and would leave the date unchanged.
	/// </summary>
	[SqliteFunction(Name = "Format", Arguments = 2, FuncType = FunctionType.Scalar)]
	public class JetFormat : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			if (args[0] == null || args[0] is DBNull)
				return null;
			DateTime date = Convert.ToDateTime(args[0], CultureInfo.InvariantCulture);
			string pattern = Convert.ToString(args[1], CultureInfo.InvariantCulture);
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < pattern.Length; )
			{
				char c = char.ToLowerInvariant(pattern[i]);
				int n = 1;
				while (i + n < pattern.Length && char.ToLowerInvariant(pattern[i + n]) == c)
					n++;
				int value;
				switch (c)
				{
					case 'd': value = date.Day; break;
					case 'm': value = date.Month; break;
					case 'y': value = n > 2 ? date.Year : date.Year % 100; break;
					case 'h': value = date.Hour; break;
					case 'n': value = date.Minute; break;
					case 's': value = date.Second; break;
					default: text.Append(pattern, i, n); i += n; continue;
				}
				text.Append(value.ToString(n > 1 ? "00" : "0", CultureInfo.InvariantCulture));
				i += n;
			}
			return text.ToString();
		}
	}
}
