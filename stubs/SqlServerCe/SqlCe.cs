// Stand-in for SQL Server, for machines that have none: an ADO.NET provider named as LINQ to
// SQL's SQL Server Compact mode looks it up (a connection string whose database ends in .sdf).
// It keeps the data in a SQLite file through Mono.Data.Sqlite, and changes only the SQL forms
// that LINQ to SQL sends and SQLite lacks: the [dbo]. prefix, SELECT TOP (n) and the identity
// select. A real deployment uses SQL Server and does not load this assembly.
using System.Collections;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Unlike the SQL Server Compact factory, this stub creates only connections; commands,
    /// parameters and the rest fall to DbProviderFactory's defaults, which return null.
    /// </summary>
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            Inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand { Connection = this };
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

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private static readonly Regex top = new Regex(@"^SELECT TOP \((\w+)\) (.*)$", RegexOptions.Singleline);
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (SqlCeConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (SqlCeTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        /// <summary>
        /// Prepare does nothing in this stub, whereas SQL Server Compact's command prepares the
        /// statement here.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Translate();
            return new SqlCeDataReader(inner.ExecuteReader(behavior));
        }

        public override int ExecuteNonQuery()
        {
            Translate();
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            Translate();
            return inner.ExecuteScalar();
        }

        /// <summary>
        /// SQL Server Compact runs CommandText as given, but this stub rewrites it on every
        /// execution and leaves CommandText itself unchanged. For example, SELECT TOP (1)
        /// [t0].[Name] FROM [dbo].[Customers] AS [t0] runs as SELECT [t0].[Name] FROM [Customers]
        /// AS [t0] LIMIT 1.
        /// </summary>
        private void Translate()
        {
            string sql = CommandText.Replace("[dbo].", string.Empty)
                .Replace("CONVERT(Int,@@IDENTITY)", "last_insert_rowid()");
            inner.CommandText = top.Replace(sql, "SELECT $2 LIMIT $1");
        }
    }

    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly DbDataReader inner;

        internal SqlCeDataReader(DbDataReader inner)
        {
            this.inner = inner;
        }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }

        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close() { inner.Close(); }

        public override DataTable GetSchemaTable()
        {
            // SQLite's INTEGER is 64 bits and SQL Server's Int is 32: a reader that LINQ to SQL
            // buffers into a DataTable must hold the ints that its mappings read.
            DataTable schema = inner.GetSchemaTable();
            schema.Columns[SchemaTableColumn.DataType].ReadOnly = false;
            foreach (DataRow column in schema.Rows)
                if ((Type)column[SchemaTableColumn.DataType] == typeof(long))
                    column[SchemaTableColumn.DataType] = typeof(int);
            return schema;
        }

        public override IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }
    }
}
