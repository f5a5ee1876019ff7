// Stands in for System.Data.SqlClient.SqlTransaction (the SQL Server client): a SQLite transaction
// that reports the stand-in connection as its Connection, as LINQ to SQL checks.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlClientStandIn
{
    public class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection connection;
        private readonly IsolationLevel level;
        internal readonly SqliteTransaction inner;

        internal SqlTransaction(SqlConnection connection, SqliteTransaction inner, IsolationLevel level)
        {
            this.connection = connection;
            this.inner = inner;
            this.level = level;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return level; } }
        public override void Commit() { inner.Commit(); }
        public override void Rollback() { inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
