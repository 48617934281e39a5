// Stand-in for System.Data.OleDb (Jet 4.0 / ACE 12 Access files), compiled only into non-Windows builds,
// where Mono's OleDb throws NotImplementedException. It opens the file named by the connection string's
// Data Source as a SQLite database through Mono.Data.Sqlite, turns the project's Jet SQL into SQLite SQL
// (JetSql.cs) and gives back Jet's error texts. Only the members the project calls are here.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { SmallInt = 2, Integer = 3, UnsignedTinyInt = 17, VarWChar = 202, LongVarWChar = 203 }

    public sealed class OleDbConnection : Component
    {
        private string connectionString = "";
        internal SqliteConnection Inner;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString
        {
            get { return connectionString; }
            // Setting the string closes the connection and drops the SQLite connection.
            // System.Data.OleDb instead throws InvalidOperationException when the string is
            // changed on an open connection.
            set { Close(); connectionString = value ?? ""; Inner = null; }
        }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        // Data Source of the Jet string; Provider, password and the other keys mean nothing to SQLite.
        internal string FilePath()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = connectionString;
            object src;
            if (!b.TryGetValue("Data Source", out src))
                throw new InvalidOperationException("Data Source is missing from the connection string.");
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            return src.ToString().Replace("|DataDirectory|", dir.TrimEnd('/', '\\') + "/").Replace('\\', '/');
        }

        public void Open()
        {
            if (Inner == null)
            {
                string path = FilePath();
                // A missing file gives InvalidOperationException here, where OleDb reports an
                // OleDbException from the provider.
                if (!File.Exists(path))
                    throw new InvalidOperationException("Could not find file '" + path + "'.");
                Inner = new SqliteConnection("Data Source=" + path);
            }
            if (Inner.State != ConnectionState.Open)
                Inner.Open();
        }

        public void Close()
        {
            if (Inner != null && Inner.State != ConnectionState.Closed)
                Inner.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter() { }
        /// <summary>
        /// Size is ignored here, while OleDb keeps it in the parameter's Size.
        /// </summary>
        public OleDbParameter(string name, OleDbType dbType, int size, string srcColumn)
        {
            ParameterName = name; OleDbType = dbType; SourceColumn = srcColumn;
        }
        public OleDbParameter(string name, OleDbType dbType, int size, ParameterDirection direction, byte precision, byte scale,
            string srcColumn, DataRowVersion srcVersion, bool sourceColumnNullMapping, object value)
        {
            ParameterName = name; OleDbType = dbType; SourceColumn = srcColumn; SourceVersion = srcVersion;
            SourceColumnNullMapping = sourceColumnNullMapping; Value = value;
        }

        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public bool SourceColumnNullMapping { get; set; }

        // Unnamed, so SQLite binds it to the next '?' whatever name the caller gave it, as Jet does.
        internal SqliteParameter ToSqlite()
        {
            SqliteParameter p = new SqliteParameter();
            p.Value = Value ?? DBNull.Value;
            p.SourceColumn = SourceColumn;
            p.SourceVersion = SourceVersion;
            p.SourceColumnNullMapping = SourceColumnNullMapping;
            return p;
        }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public new OleDbParameter Add(OleDbParameter value) { base.Add(value); return value; }
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter { ParameterName = parameterName, Value = value });
        }
    }

    public sealed class OleDbCommand : Component
    {
        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public string CommandText { get; set; } = "";
        public OleDbConnection Connection { get; set; }
        /// <summary>
        /// CommandType and CommandTimeout are stored but never used, while OleDb applies both to
        /// the command it runs.
        /// </summary>
        public CommandType CommandType { get; set; } = CommandType.Text;
        public int CommandTimeout { get; set; } = 30;
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal SqliteCommand ToSqlite()
        {
            // This message always names ExecuteReader, where OleDb names the method that was
            // actually called.
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            SqliteCommand c = new SqliteCommand(JetSql.Translate(CommandText, Connection.Inner), Connection.Inner);
            foreach (OleDbParameter p in Parameters)
                c.Parameters.Add(p.ToSqlite());
            return c;
        }

        public int ExecuteNonQuery()
        {
            return JetSql.Run(CommandText, () => { using (SqliteCommand c = ToSqlite()) return c.ExecuteNonQuery(); });
        }

        public object ExecuteScalar()
        {
            return JetSql.Run(CommandText, () => { using (SqliteCommand c = ToSqlite()) return c.ExecuteScalar(); });
        }

        public OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return JetSql.Run(CommandText, () => new OleDbDataReader(ToSqlite().ExecuteReader(behavior)));
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;
        internal OleDbDataReader(SqliteDataReader inner) { this.inner = inner; }

        public bool HasRows { get { return inner.HasRows; } }
        public object this[int i] { get { return inner[i]; } }
        public object this[string name] { get { return inner[name]; } }
        public bool Read() { return inner.Read(); }
        public string GetString(int i) { return inner.GetString(i); }
        public object GetValue(int i) { return inner.GetValue(i); }
        public void Close() { inner.Close(); }
        public void Dispose() { inner.Dispose(); }
    }

    public sealed class OleDbDataAdapter : Component
    {
        public OleDbCommand SelectCommand { get; set; }
        public OleDbCommand InsertCommand { get; set; }
        public OleDbCommand UpdateCommand { get; set; }
        public OleDbCommand DeleteCommand { get; set; }
        public bool AcceptChangesDuringFill { get; set; } = true;
        public DataTableMappingCollection TableMappings { get; } = new DataTableMappingCollection();

        public int Fill(DataSet dataSet) { return Run(SelectCommand, a => a.Fill(dataSet)); }
        public int Fill(DataTable dataTable) { return Run(SelectCommand, a => a.Fill(dataTable)); }
        public int Update(DataTable dataTable)
        {
            return Run(InsertCommand ?? UpdateCommand ?? DeleteCommand, a => a.Update(dataTable));
        }

        // Opens the connection for the call when it is closed, as DbDataAdapter does, and closes it again.
        private int Run(OleDbCommand main, Func<SqliteDataAdapter, int> work)
        {
            // Fill with no SelectCommand, or Update with none of the three commands set, fails
            // here with a NullReferenceException instead of OleDb's InvalidOperationException.
            OleDbConnection cn = main.Connection;
            bool opened = cn.State == ConnectionState.Closed;
            if (opened) cn.Open();
            try
            {
                return JetSql.Run(main.CommandText, () =>
                {
                    using (SqliteDataAdapter a = new SqliteDataAdapter())
                    {
                        a.AcceptChangesDuringFill = AcceptChangesDuringFill;
                        foreach (DataTableMapping m in TableMappings)
                            a.TableMappings.Add((DataTableMapping)((ICloneable)m).Clone());
                        if (SelectCommand != null) a.SelectCommand = SelectCommand.ToSqlite();
                        if (InsertCommand != null) a.InsertCommand = InsertCommand.ToSqlite();
                        if (UpdateCommand != null) a.UpdateCommand = UpdateCommand.ToSqlite();
                        if (DeleteCommand != null) a.DeleteCommand = DeleteCommand.ToSqlite();
                        return work(a);
                    }
                });
            }
            finally
            {
                if (opened) cn.Close();
            }
        }
    }
}
