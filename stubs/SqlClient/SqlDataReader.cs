// Stands in for System.Data.SqlClient.SqlDataReader (the SQL Server client): reads SQLite rows the
// way LINQ to SQL asks for them (char from a one-letter string; a decimal kept as REAL comes back
// as the exact double, so the conflict check of a later update compares equal).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlClientStandIn
{
    public class SqlDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;
        private readonly Action closed;

        internal SqlDataReader(SqliteDataReader inner, Action closed)
        {
            this.inner = inner;
            this.closed = closed;
        }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close()
        {
            inner.Close();
            closed();
        }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        /// <summary>
        /// These getters convert whatever SQLite returns, unlike SqlDataReader, whose typed getters
        /// perform no conversion and throw InvalidCastException on a mismatched type.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(inner.GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(inner.GetValue(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(inner.GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(inner.GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return (float)GetDouble(ordinal); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(inner.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(inner.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal) { return GetString(ordinal)[0]; }
        public override DateTime GetDateTime(int ordinal)
        {
            object v = inner.GetValue(ordinal);
            return v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }

        public override decimal GetDecimal(int ordinal)
        {
            // A computed column has no declared type: its value comes as stored.
            object v = inner.GetFieldType(ordinal) == typeof(decimal) ? inner.GetDouble(ordinal) : inner.GetValue(ordinal);
            // Decimals come from SQLite doubles here, while SqlDataReader reads SQL Server's exact
            // decimal; the R round trip keeps every digit of the double, so 0.30000000000000004
            // stays as it is, where Convert.ToDecimal would give 0.3.
            return v is double ? decimal.Parse(((double)v).ToString("R", CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture)
                : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }
    }
}
