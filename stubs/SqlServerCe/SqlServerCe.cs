// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which is Windows-only.
// Only the members the program calls; each hands on to SQLite through Mono.Data.Sqlite.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Routes the program's SQL Server Compact calls to SQLite. The connection wraps a
    /// SqliteConnection and hands out SqlCeCommand wrappers. These collect SqlCeParameter objects
    /// in their own list and copy them into the SQLite command on every execute, after clearing the
    /// ones copied the time before. The static constructor registers the MDYDATE collation before
    /// the first connection is created.
    /// </summary>
    public class SqlCeConnection : DbConnection
    {
        SqliteConnection c;
        static SqlCeConnection() { SqliteFunction.RegisterFunction(typeof(DateCollation)); }
        /// <summary>
        /// |DataDirectory| always becomes the application base folder here, while SQL Server
        /// Compact first uses a DataDirectory value set on the application domain when there is
        /// one.
        /// </summary>
        public SqlCeConnection(string connectionString) { c = new SqliteConnection(connectionString.Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory).Replace('\\', '/')); }
        public override string ConnectionString { get { return c.ConnectionString; } set { c.ConnectionString = value; } }
        public override string Database { get { return c.Database; } }
        public override string DataSource { get { return c.DataSource; } }
        public override string ServerVersion { get { return c.ServerVersion; } }
        public override ConnectionState State { get { return c.State; } }
        public override void ChangeDatabase(string databaseName) { c.ChangeDatabase(databaseName); }
        public override void Open() { c.Open(); }
        public override void Close() { c.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return c.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new SqlCeCommand(c.CreateCommand(), this); }
        protected override void Dispose(bool disposing) { if (disposing) c.Dispose(); base.Dispose(disposing); }
    }

    // The date columns hold the program's M/D/YYYY text; SQL Server Compact orders a date column by date (cpaps.datesetup is
    // declared COLLATE MDYDATE in the database file).
    [SqliteFunction(Name = "MDYDATE", FuncType = FunctionType.Collation)]
    class DateCollation : SqliteFunction
    {
        public override int Compare(string param1, string param2)
        {
            DateTime date1, date2;
            DateTime.TryParse(param1, CultureInfo.InvariantCulture, DateTimeStyles.None, out date1);
            DateTime.TryParse(param2, CultureInfo.InvariantCulture, DateTimeStyles.None, out date2);
            return date1.CompareTo(date2);
        }
    }

    // Keeps its own parameters (Mono.Data.Sqlite takes only its own sealed kind) and copies them in at execute time.
    class SqlCeCommand : DbCommand
    {
        SqliteCommand c;
        SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        public SqlCeCommand(SqliteCommand c, DbConnection connection) { this.c = c; DbConnection = connection; }
        public override string CommandText { get { return c.CommandText; } set { c.CommandText = value; } }
        public override int CommandTimeout { get { return c.CommandTimeout; } set { c.CommandTimeout = value; } }
        public override CommandType CommandType { get { return c.CommandType; } set { c.CommandType = value; } }
        public override bool DesignTimeVisible { get { return c.DesignTimeVisible; } set { c.DesignTimeVisible = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return c.UpdatedRowSource; } set { c.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { c.Cancel(); }
        public override void Prepare() { c.Prepare(); }
        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(null, SqlDbType.NVarChar, 0); }
        public override int ExecuteNonQuery() { Bind(); return c.ExecuteNonQuery(); }
        public override object ExecuteScalar() { Bind(); return c.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { Bind(); return c.ExecuteReader(behavior); }
        protected override void Dispose(bool disposing) { if (disposing) c.Dispose(); base.Dispose(disposing); }

        void Bind()
        {
            c.Parameters.Clear();
            foreach (DbParameter p in parameters)
                c.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value is Guid ? ((Guid)p.Value).ToString("D") : p.Value));
        }
    }

    // The SqlDbType and size are not used: SQLite takes the value's own type; a Guid goes in as lower-case text.
    public class SqlCeParameter : DbParameter
    {
        public SqlCeParameter(string name, SqlDbType type, int size) { ParameterName = name; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    class SqlCeParameterCollection : DbParameterCollection
    {
        List<DbParameter> list = new List<DbParameter>();
        public override int Count { get { return list.Count; } }
        public override object SyncRoot { get { return list; } }
        public override int Add(object value) { list.Add((DbParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        public override int IndexOf(object value) { return list.IndexOf((DbParameter)value); }
        public override int IndexOf(string parameterName) { return list.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { list.Insert(index, (DbParameter)value); }
        public override void Remove(object value) { list.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { list.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return list[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { list[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { list[IndexOf(parameterName)] = value; }
    }
}
