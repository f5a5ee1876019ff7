// Stands in for System.Data.SqlClient.SqlConnection (the SQL Server client): one SQLite file
// (Mono.Data.Sqlite), named by the connection string's Data Source, e.g. "Data Source=/path/evviTra.db".
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlClientStandIn
{
    public class SqlConnection : DbConnection
    {
        internal readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString;

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        // Write-ahead log unless told otherwise: readers and the one writer do not block each other
        // (Mono.Data.Sqlite would set the rollback journal on every open).
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                inner.ConnectionString = value != null && value.IndexOf("Journal Mode", System.StringComparison.OrdinalIgnoreCase) < 0 ? value + ";Journal Mode=WAL" : value;
            }
        }
        public override string Database { get { return inner.Database; } }
        public override string DataSource { get { return inner.DataSource; } }
        public override string ServerVersion { get { return inner.ServerVersion; } }
        public override ConnectionState State { get { return inner.State; } }
        public override void ChangeDatabase(string databaseName) { inner.ChangeDatabase(databaseName); }
        public override void Close() { inner.Close(); }

        public override void Open()
        {
            inner.Open();
            // Several threads write at once: wait for a lock instead of failing at once.
            using (var c = inner.CreateCommand())
            {
                c.CommandText = "PRAGMA busy_timeout = 30000; PRAGMA foreign_keys = ON;";
                c.ExecuteNonQuery();
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // BEGIN IMMEDIATE: the write lock is taken (or waited for) at the start.
            return new SqlTransaction(this, inner.BeginTransaction(IsolationLevel.Serializable), isolationLevel);
        }

        protected override DbCommand CreateDbCommand() { return new SqlCommand("", this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
