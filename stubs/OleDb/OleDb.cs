// Stand-in for Access's OleDb provider (System.Data.OleDb), which Mono does not implement. It holds
// only the members the program calls and hands every command on to SQLite through
// Mono.Data.Sqlite. The connection string's Data Source is the database file; a missing file is
// created from Schema.sql beside the program. Parameters bind in the order they are added, as
// OleDb's do, whatever names the SQL text gives them.
using System.Collections.Generic;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Date,
        Decimal,
        Integer,
        Numeric,
        VarChar
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;
        private readonly string file;

        public OleDbConnection(string connectionString)
        {
            // Only the Data Source key is read here. Provider and any other keys are ignored,
            // whereas the real OleDbConnection rejects a connection string that names no Provider.
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    file = pair[1].Trim();
                }
            }
            Inner = new SqliteConnection("Data Source=" + file);
        }

        public void Open()
        {
            bool missing = !File.Exists(file);
            Inner.Open();
            if (missing)
            {
                string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql");
                using (SqliteCommand command = new SqliteCommand(File.ReadAllText(schema), Inner))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class OleDbParameter
    {
        public object Value { get; set; }

        internal readonly string Name;

        internal OleDbParameter(string name)
        {
            Name = name;
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter Add(string name, OleDbType type)
        {
            // SQLite takes each value as it comes, so the OleDb type is not needed.
            OleDbParameter parameter = new OleDbParameter(name);
            Items.Add(parameter);
            return parameter;
        }

        public OleDbParameter this[string name]
        {
            // A name that was never added gives null here, while the real OleDbParameterCollection
            // throws IndexOutOfRangeException.
            get { return Items.Find(p => p.Name == name); }
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly string text;
        internal readonly OleDbConnection Connection;

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            text = commandText;
            Connection = connection;
        }

        /// <summary>
        /// The SQL with each @name or ? placeholder outside quotes renamed @p0, @p1, ... in order,
        /// bound to the parameters in the order they were added.
        /// </summary>
        internal SqliteCommand Build()
        {
            StringBuilder sql = new StringBuilder();
            int next = 0;
            char quote = '\0';
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                    sql.Append(c);
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                    sql.Append(c);
                }
                else if (c == '?' || (c == '@' && i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_')))
                {
                    while (c == '@' && i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_')) i++;
                    sql.Append("@p").Append(next++);
                }
                else
                {
                    sql.Append(c);
                }
            }
            SqliteCommand command = new SqliteCommand(sql.ToString(), Connection.Inner);
            for (int i = 0; i < Parameters.Items.Count; i++)
            {
                object value = Parameters.Items[i].Value;
                command.Parameters.AddWithValue("@p" + i, value ?? DBNull.Value);
            }
            return command;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Build().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
            {
                return command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public bool Read()
        {
            return inner.Read();
        }

        public object this[string name]
        {
            get { return inner[name]; }
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
            : this(new OleDbCommand(selectCommandText, connection))
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        public int Fill(DataTable table)
        {
            return Run(adapter => adapter.Fill(table));
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return Run(adapter => adapter.Fill(dataSet, srcTable));
        }

        private int Run(Func<SqliteDataAdapter, int> fill)
        {
            OleDbConnection connection = command.Connection;
            bool closed = connection.Inner.State == ConnectionState.Closed;
            if (closed) connection.Open();
            try
            {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(command.Build()))
                {
                    return fill(adapter);
                }
            }
            finally
            {
                if (closed) connection.Close();
            }
        }
    }
}
