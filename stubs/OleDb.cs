// Stand-in for System.Data.OleDb (Access through Jet), which Mono 6.8 doesn't implement: the
// classes and members that the program calls, handing the work on to SQLite through
// Mono.Data.Sqlite. The connection string's data source names the SQLite file; when it doesn't
// exist it is created from zenvoro.sql beside the program. The Jet SQL that the program writes is
// taken as it is, but for "select top N", #date# literals and "?" placeholders, and dates given
// in the current culture's format (DateTime.Now.ToString(), ToShortDateString()) are stored as
// ISO text, so that DATETIME columns compare by date and read back as DateTime.
namespace System.Data.OleDb
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public enum OleDbType
    {
        Binary = 128,
        Date = 7,
        Integer = 3,
        VarChar = 200
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;
        private readonly string file;

        public OleDbConnection(string connectionString)
        {
            file = Regex.Match(connectionString, "data source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            Sqlite = new SqliteConnection("Data Source=" + file);
        }

        public ConnectionState State
        {
            get { return Sqlite.State; }
        }

        public void Open()
        {
            bool create = !File.Exists(file);
            Sqlite.Open();
            if (create)
            {
                using (SqliteCommand command = Sqlite.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zenvoro.sql"));
                    command.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Sqlite;

        internal OleDbTransaction(SqliteTransaction transaction)
        {
            Sqlite = transaction;
        }

        public void Commit()
        {
            Sqlite.Commit();
        }

        public void Rollback()
        {
            Sqlite.Rollback();
        }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, OleDbType.VarChar);
            parameter.Value = value;
            Add(parameter);
            return parameter;
        }
    }

    public sealed class OleDbCommand
    {
        /// <summary>
        /// A quoted literal, a #date# literal, a "?" placeholder or "top N".
        /// </summary>
        private static readonly Regex JetToken = new Regex(@"'((?:[^']|'')*)'|#([^#]*)#|\?|\btop\s+(\d+)\s+", RegexOptions.IgnoreCase);

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A date in the current culture's format as ISO text, or null for any other text.
        /// </summary>
        private static string IsoDate(string text)
        {
            DateTime date;
            if (!DateTime.TryParseExact(text, new string[] { "G", "d" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return null;
            return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = Connection.Sqlite.CreateCommand();
            if (Transaction != null)
                command.Transaction = Transaction.Sqlite;
            int placeholders = 0;
            string limit = "";
            command.CommandText = JetToken.Replace(CommandText, delegate (Match m)
            {
                if (m.Value == "?")
                    return "@p" + placeholders++;
                if (m.Groups[3].Success)
                {
                    limit = " limit " + m.Groups[3].Value;
                    return "";
                }
                string text = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
                string date = IsoDate(text.Replace("''", "'"));
                return date != null ? "'" + date + "'" : m.Groups[1].Success ? m.Value : "'" + text + "'";
            }) + limit;
            for (int i = 0; i < Parameters.Count; i++)
            {
                object value = Parameters[i].Value;
                if (value is DateTime)
                    value = IsoDate(((DateTime)value).ToString());
                else if (value is string)
                    value = IsoDate((string)value) ?? value;
                command.Parameters.Add(new SqliteParameter(placeholders > 0 ? "@p" + i : Parameters[i].ParameterName, value ?? DBNull.Value));
            }
            return command;
        }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand command = SelectCommand.ToSqlite())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                return adapter.Fill(dataSet);
            }
        }
    }
}
