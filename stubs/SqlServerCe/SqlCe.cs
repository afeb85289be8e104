// Stand-in for the SQL Server Compact ADO.NET provider (System.Data.SqlServerCe), which does not
// run on these machines. LINQ to SQL asks for it by the invariant name System.Data.SqlServerCe.3.5
// when the connection string's Data Source ends in .sdf; this provider hands the work on to SQLite
// (Mono.Data.Sqlite) and rewrites the T-SQL that LINQ to SQL sends into SQLite's dialect.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }
        public override DbCommand CreateCommand() { return new SqlCeCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        private readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString;

        internal SqliteConnection Inner { get { return inner; } }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = value ?? "" };
                string file = b.ContainsKey("Data Source") ? (string)b["Data Source"] : "";
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                file = file.Replace("|DataDirectory|", dir.TrimEnd('/', '\\') + "/").Replace('\\', '/').Replace("//", "/");
                inner.ConnectionString = "Data Source=" + file + ";FailIfMissing=True";
            }
        }

        public override string Database { get { return inner.Database; } }
        public override string DataSource { get { return inner.DataSource; } }
        public override string ServerVersion { get { return "3.5.0"; } }
        public override ConnectionState State { get { return inner.State; } }
        public override void ChangeDatabase(string databaseName) { inner.ChangeDatabase(databaseName); }
        public override void Close() { inner.Close(); }
        public override void Open() { inner.Open(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlCeTransaction)value; inner.Transaction = transaction == null ? null : transaction.Inner; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        public override int ExecuteNonQuery()
        {
            inner.CommandText = SqlCeDialect.ToSqlite(CommandText);
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            inner.CommandText = SqlCeDialect.ToSqlite(CommandText);
            return inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            inner.CommandText = SqlCeDialect.ToSqlite(CommandText);
            return new SqlCeDataReader(inner.ExecuteReader(behavior));
        }
    }

    /// <summary>LINQ to SQL compiles its row readers against this type by name.</summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly DbDataReader inner;

        internal SqlCeDataReader(DbDataReader inner) { this.inner = inner; }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override void Close() { inner.Close(); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
    }

    /// <summary>Rewrites the T-SQL that LINQ to SQL sends in SQL CE mode into SQLite's dialect.</summary>
    public static class SqlCeDialect
    {
        private static readonly Regex Top = new Regex(@"\bSELECT\s+TOP\s*\((\d+|@p\d+)\)\s*", RegexOptions.IgnoreCase);
        private static readonly Regex BigInt = new Regex(@"\bCONVERT\(BigInt,", RegexOptions.IgnoreCase);
        private static readonly Regex DateAdd = new Regex(@"\bDATEADD\((ms|day),\s*", RegexOptions.IgnoreCase);
        private static readonly Regex OuterApply = new Regex(@"\bOUTER APPLY \(\s*SELECT TOP \(1\) (.*?)\s+FROM\s+(\S+ AS (\[\w+\]))\s+WHERE\s+", RegexOptions.Singleline);
        private static readonly Regex Alias = new Regex(@"\G\s*AS (\[\w+\])");

        public static string ToSqlite(string sql)
        {
            sql = sql.Replace("[dbo].", "").Replace("CONVERT(Int,@@IDENTITY)", "last_insert_rowid()");
            Match m;
            while ((m = BigInt.Match(sql)).Success)
            {
                int end = Close(sql, m.Index + m.Length);
                sql = sql.Substring(0, m.Index) + "CAST(" + sql.Substring(m.Index + m.Length, end - m.Index - m.Length) + " AS INTEGER" + sql.Substring(end);
            }
            // The last DATEADD holds no other, so nested calls are rewritten from the inside out into
            // the text form that Mono.Data.Sqlite writes DateTime values in (no trailing zeros).
            while ((m = DateAdd.Match(sql, Math.Max(0, sql.LastIndexOf("DATEADD(", StringComparison.OrdinalIgnoreCase)))).Success)
            {
                int comma = Close(sql, m.Index + m.Length, ','), end = Close(sql, comma + 1);
                string n = sql.Substring(m.Index + m.Length, comma - m.Index - m.Length);
                string modifier = m.Groups[1].Value.ToLowerInvariant() == "ms" ? "((" + n + ") / 1000.0) || ' seconds'" : "(" + n + ") || ' days'";
                sql = sql.Substring(0, m.Index) + "rtrim(rtrim(strftime('%Y-%m-%d %H:%M:%f', " + sql.Substring(comma + 1, end - comma - 1).Trim()
                    + ", " + modifier + "), '0'), '.'" + sql.Substring(end);
            }
            // OUTER APPLY (SELECT TOP (1) cols FROM t AS a WHERE cond) AS b becomes a LEFT JOIN of that
            // select, matched on the Id of the first row that the condition picks.
            while ((m = OuterApply.Match(sql)).Success)
            {
                int end = Close(sql, m.Index + m.Length);
                Match alias = Alias.Match(sql, end + 1);
                string cond = sql.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd();
                sql = sql.Substring(0, m.Index) + "LEFT JOIN (SELECT " + m.Groups[1].Value + " FROM " + m.Groups[2].Value + ") AS " + alias.Groups[1].Value
                    + " ON " + alias.Groups[1].Value + ".[Id] = (SELECT " + m.Groups[3].Value + ".[Id] FROM " + m.Groups[2].Value + " WHERE " + cond + " LIMIT 1)"
                    + sql.Substring(alias.Index + alias.Length);
            }
            while ((m = Top.Match(sql)).Success)
            {
                // The LIMIT goes at the end of the SELECT that TOP stands in: before the bracket
                // that closes its sub-select, or at the end of the statement.
                int end = Close(sql, m.Index + m.Length);
                string limit = " LIMIT " + m.Groups[1].Value;
                sql = sql.Substring(0, m.Index) + "SELECT " + sql.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd() + limit + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>The index of the bracket (or the given separator) that ends the text at this depth; else the end.</summary>
        private static int Close(string sql, int start, char separator = ')')
        {
            int depth = 0;
            for (int i = start; i < sql.Length; i++)
            {
                if (sql[i] == '(') depth++;
                else if ((sql[i] == ')' || sql[i] == separator) && depth == 0) return i;
                else if (sql[i] == ')') depth--;
            }
            return sql.Length;
        }
    }
}
