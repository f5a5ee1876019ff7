// Stands in for System.Data.SqlClient.SqlCommand (the SQL Server client): runs the command on
// SQLite, first turning the T-SQL forms LINQ to SQL emits that SQLite lacks into SQLite's own.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlClientStandIn
{
    public class SqlCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlConnection connection;
        private SqlTransaction transaction;

        public SqlCommand() { }
        public SqlCommand(string commandText, SqlConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlTransaction)value; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        public override int ExecuteNonQuery()
        {
            try { Translate(); return inner.ExecuteNonQuery(); }
            finally { Release(); }
        }

        public override object ExecuteScalar()
        {
            try { Translate(); return inner.ExecuteScalar(); }
            finally { Release(); }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Translate();
            try { return new SqlDataReader(inner.ExecuteReader(behavior), Release); }
            catch { Release(); throw; }
        }

        // LINQ to SQL leaves its commands undisposed: their SQLite statements are finalized once
        // run, so closing the connection releases the file.
        private void Release()
        {
            inner.Connection = null;
        }

        private static readonly Regex convert = new Regex(@"\bCONVERT\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex top = new Regex(@"\bSELECT\s+(DISTINCT\s+)?TOP\s*\(\s*(@?\w+)\s*\)\s*", RegexOptions.IgnoreCase);

        private void Translate()
        {
            string sql = CommandText ?? "";
            // Tables are mapped as dbo.name; SQLite has one schema per file.
            sql = Regex.Replace(sql, @"\[dbo\]\.", "", RegexOptions.IgnoreCase);
            // The identity read LINQ to SQL sends after an INSERT, in the same batch.
            sql = Regex.Replace(sql, @"\s*SELECT\s+CONVERT\s*\(\s*BigInt\s*,\s*SCOPE_IDENTITY\(\)\s*\)\s+AS\s+\[value\]", ";SELECT last_insert_rowid() AS [value]", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\(\s*SCOPE_IDENTITY\(\)\s*\)", "(last_insert_rowid())", RegexOptions.IgnoreCase);
            // CONVERT(type, expr) becomes CAST(expr AS type).
            Match m;
            while ((m = convert.Match(sql)).Success)
            {
                int comma = EndOfSelect(sql, m.Index + m.Length, true);
                int end = EndOfSelect(sql, comma + 1, false);
                sql = sql.Substring(0, m.Index) + "CAST(" + sql.Substring(comma + 1, end - comma - 1).Trim() + " AS " + sql.Substring(m.Index + m.Length, comma - m.Index - m.Length).Trim() + sql.Substring(end);
            }
            // SELECT TOP (n) ... becomes SELECT ... LIMIT n, closing the same (sub)query.
            while ((m = top.Match(sql)).Success)
            {
                int end = EndOfSelect(sql, m.Index + m.Length, false);
                sql = sql.Substring(0, end) + " LIMIT " + m.Groups[2].Value + sql.Substring(end);
                sql = sql.Substring(0, m.Index) + "SELECT " + m.Groups[1].Value + sql.Substring(m.Index + m.Length);
            }
            inner.Connection = connection == null ? null : connection.inner;
            inner.Transaction = transaction == null ? null : transaction.inner;
            inner.CommandText = sql;
        }

        // Where the select (or argument, when atComma) that starts before position i ends: its
        // closing parenthesis, a ';' or the end (or a comma at its own level).
        private static int EndOfSelect(string sql, int i, bool atComma)
        {
            int depth = 0;
            for (; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    i = sql.IndexOf(close, i + 1);
                    if (i < 0) return sql.Length;
                }
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (c == ';' && depth == 0) return i;
                else if (c == ',' && depth == 0 && atComma) return i;
            }
            return sql.Length;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
