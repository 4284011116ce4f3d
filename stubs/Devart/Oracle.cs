// Stand-in for Devart.Data.Oracle (the ADO.NET provider for Oracle) and the Oracle servers behind it.
// It hands on to SQLite through Mono.Data.Sqlite: a connection opens <name>.db in the folder named by
// the environment variable SAFEGUARD_ORACLE_DIR, where name is the Sid for a direct connection, else
// the Server (TNS alias). Oracle's decode and nvl are registered, foreign keys are on, :name
// parameters pass through, and values come back as Oracle's provider gives them (NUMBER as decimal,
// DATE as DateTime, unquoted names in upper case).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// Commands run as SQLite SQL on a local file rather than on an Oracle server, so only SQL that
    /// SQLite accepts works; decode and nvl are the only Oracle functions added, and a statement
    /// that Oracle accepts but SQLite does not fails here.
    /// </summary>
    public enum OracleConnectMode { Normal, SysDba }

    public enum OracleDbType { VarChar, Number, Date, DateTime, Blob }

    public class OracleException : DbException
    {
        public OracleException(int code, string message) : base(string.Format("ORA-{0:00000}: {1}", code, message)) { }
        public OracleException(string message) : base(message) { }
    }

    public class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        object get(string key) { object value; return TryGetValue(key, out value) ? value : null; }
        public string UserId { get { return (string)get("User Id"); } set { this["User Id"] = value; } }
        public string Password { get { return (string)get("Password"); } set { this["Password"] = value; } }
        public OracleConnectMode ConnectMode
        {
            get { object v = get("Connect Mode"); return v == null ? OracleConnectMode.Normal : (OracleConnectMode)Enum.Parse(typeof(OracleConnectMode), v.ToString(), true); }
            set { this["Connect Mode"] = value.ToString(); }
        }
        public bool Direct { get { object v = get("Direct"); return v != null && Convert.ToBoolean(v); } set { this["Direct"] = value; } }
        public string Server { get { return (string)get("Server"); } set { this["Server"] = value; } }
        public int Port { get { object v = get("Port"); return v == null ? 1521 : Convert.ToInt32(v); } set { this["Port"] = value; } }
        public string Sid { get { return (string)get("Sid"); } set { this["Sid"] = value; } }
    }

    public class OracleConnection : DbConnection
    {
        static OracleConnection()
        {
            SqliteFunction.RegisterFunction(typeof(DecodeFunction));
            SqliteFunction.RegisterFunction(typeof(NvlFunction));
        }

        internal SqliteConnection Sqlite;
        string connectionString;
        ConnectionState state = ConnectionState.Closed;

        public OracleConnection() { }

        public override string ConnectionString { get { return connectionString; } set { connectionString = value; } }
        public override string Database { get { return DataSource; } }
        public override string DataSource
        {
            get
            {
                var builder = new OracleConnectionStringBuilder { ConnectionString = connectionString ?? "" };
                return builder.Direct ? builder.Sid : builder.Server;
            }
        }
        /// <summary>
        /// Reports the SQLite engine's version, not an Oracle server version.
        /// </summary>
        public override string ServerVersion { get { return Sqlite == null ? null : Sqlite.ServerVersion; } }
        public override ConnectionState State { get { return state; } }

        public override void Open()
        {
            // User Id, Password and Connect Mode are never checked, so any credentials open the
            // file, whereas a real Oracle server rejects a wrong login with an ORA- error.
            var builder = new OracleConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            string name = DataSource;
            string folder = Environment.GetEnvironmentVariable("SAFEGUARD_ORACLE_DIR") ?? ".";
            string file = string.IsNullOrEmpty(name) ? null : Path.Combine(folder, name + ".db");
            if (file == null || !File.Exists(file))
            {
                // A direct connection names the SID itself, so an unknown one is reported without an
                // ORA- code, as Diagnostics expects ("Invalid SID").
                if (builder.Direct) throw new OracleException(string.Format("Invalid SID {0} on {1}:{2}", name, builder.Server, builder.Port));
                throw new OracleException(12154, "TNS:could not resolve the connect identifier specified");
            }
            Sqlite = new SqliteConnection("Data Source=" + file + ";Enlist=N");
            Sqlite.Open();
            using (var pragma = new SqliteCommand("PRAGMA foreign_keys = ON", Sqlite)) pragma.ExecuteNonQuery();
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            if (Sqlite != null) Sqlite.Close();
            Sqlite = null;
            state = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        /// <summary>
        /// BeginTransaction always throws, unlike the Devart provider, which starts an Oracle
        /// transaction, so each statement here commits on its own.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
        protected override DbCommand CreateDbCommand() { return new OracleCommand(null, this); }
    }

    public class OracleParameter : DbParameter
    {
        public OracleParameter() { }
        public OracleParameter(string name, object value) { ParameterName = name; Value = value; }
        public OracleDbType OracleDbType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    public class OracleParameterCollection : DbParameterCollection
    {
        readonly List<OracleParameter> list = new List<OracleParameter>();
        public override int Add(object value) { list.Add((OracleParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains((OracleParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        public override int Count { get { return list.Count; } }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        public override int IndexOf(object value) { return list.IndexOf((OracleParameter)value); }
        public override int IndexOf(string parameterName) { return list.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { list.Insert(index, (OracleParameter)value); }
        public override void Remove(object value) { list.Remove((OracleParameter)value); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { list.RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return list; } }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return list[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { list[index] = (OracleParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { list[IndexOf(parameterName)] = (OracleParameter)value; }
    }

    public class OracleCommand : DbCommand
    {
        readonly OracleParameterCollection parameters = new OracleParameterCollection();
        public OracleCommand() { }
        public OracleCommand(string commandText, OracleConnection connection) { CommandText = commandText; Connection = connection; }
        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandType and CommandTimeout, like each parameter's Direction and OracleDbType, are
        /// only stored: the text always runs as plain SQL with input values, so stored procedure
        /// calls and output parameters, which the Devart provider supports, do not work here.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;
        public new OracleConnection Connection { get; set; }
        public new OracleParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OracleConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        /// <summary>
        /// Cancel does nothing here, while the Devart provider asks the server to stop the running
        /// command.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OracleParameter(); }

        SqliteCommand sqliteCommand()
        {
            if (Connection == null || Connection.State != ConnectionState.Open) throw new InvalidOperationException("Connection is not open");
            var command = new SqliteCommand(CommandText, Connection.Sqlite);
            foreach (OracleParameter parameter in parameters)
            {
                object value = parameter.Value ?? DBNull.Value;
                if (value is DateTime) value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                else if (value is bool) value = (bool)value ? 1L : 0L;
                else if (value is decimal) value = decimal.Truncate((decimal)value) == (decimal)value ? (object)decimal.ToInt64((decimal)value) : (object)decimal.ToDouble((decimal)value);
                command.Parameters.Add(new SqliteParameter(":" + parameter.ParameterName.TrimStart(':'), value));
            }
            return command;
        }

        public override int ExecuteNonQuery() { using (var command = sqliteCommand()) return command.ExecuteNonQuery(); }
        public override object ExecuteScalar()
        {
            using (var reader = ExecuteReader())
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
        }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var command = sqliteCommand();
            return new OracleDataReader(command, command.ExecuteReader(behavior & ~CommandBehavior.CloseConnection));
        }
    }

    public class OracleDataReader : DbDataReader
    {
        readonly SqliteCommand command;
        readonly SqliteDataReader reader;
        internal OracleDataReader(SqliteCommand command, SqliteDataReader reader) { this.command = command; this.reader = reader; }

        public override Type GetFieldType(int ordinal)
        {
            string type = (reader.GetDataTypeName(ordinal) ?? "").ToUpperInvariant();
            if (type.Contains("CHAR") || type.Contains("CLOB") || type.Contains("TEXT")) return typeof(string);
            if (type.Contains("BLOB") || type.Contains("RAW")) return typeof(byte[]);
            if (type.Contains("DATE") || type.Contains("TIME")) return typeof(DateTime);
            if (type.Contains("NUM") || type.Contains("INT") || type.Contains("DEC") || type.Contains("FLOAT") || type.Contains("REAL") || type.Contains("DOUBLE")) return typeof(decimal);
            Type stored = reader.GetFieldType(ordinal);
            return stored == typeof(long) || stored == typeof(int) || stored == typeof(double) ? typeof(decimal) : stored;
        }

        public override object GetValue(int ordinal)
        {
            object value = reader.GetValue(ordinal);
            if (value == null || value is DBNull) return DBNull.Value;
            Type type = GetFieldType(ordinal);
            if (type == typeof(decimal) && !(value is string)) return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            if (type == typeof(DateTime) && value is string) return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            if (value is long || value is int || value is double) return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            return value;
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        /// <summary>
        /// Every name comes back in upper case, including a quoted or aliased name in mixed case,
        /// which Oracle keeps as written.
        /// </summary>
        public override string GetName(int ordinal) { return reader.GetName(ordinal).ToUpperInvariant(); }
        public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return reader.GetDataTypeName(ordinal); }
        public override bool IsDBNull(int ordinal) { return reader.IsDBNull(ordinal); }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int FieldCount { get { return reader.FieldCount; } }
        public override bool HasRows { get { return reader.HasRows; } }
        public override bool IsClosed { get { return reader.IsClosed; } }
        public override int RecordsAffected { get { return reader.RecordsAffected; } }
        public override int Depth { get { return 0; } }
        public override bool Read() { return reader.Read(); }
        public override bool NextResult() { return reader.NextResult(); }
        public override void Close() { reader.Close(); command.Dispose(); }
        public override DataTable GetSchemaTable() { return reader.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
    }

    public class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter() { }
        public OracleDataAdapter(OracleCommand selectCommand) { SelectCommand = selectCommand; }
        public OracleDataAdapter(string selectCommandText, OracleConnection connection) : this(new OracleCommand(selectCommandText, connection)) { }
    }

    // Oracle's decode(expr, search, result [, search, result]... [, default]); NULL matches NULL.
    [SqliteFunction(Name = "decode", Arguments = -1, FuncType = FunctionType.Scalar)]
    class DecodeFunction : SqliteFunction
    {
        static bool same(object a, object b)
        {
            if (a is DBNull || b is DBNull) return a is DBNull && b is DBNull;
            if (!(a is string) && !(b is string)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }
        public override object Invoke(object[] args)
        {
            int i = 1;
            for (; i + 1 < args.Length; i += 2) if (same(args[0], args[i])) return args[i + 1];
            return i < args.Length ? args[i] : DBNull.Value;
        }
    }

    [SqliteFunction(Name = "nvl", Arguments = 2, FuncType = FunctionType.Scalar)]
    class NvlFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return args[0] is DBNull || args[0] == null ? args[1] : args[0]; }
    }
}
