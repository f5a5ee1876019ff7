// Stands in for the commercial WinForms control library's in-memory data source: designer columns
// and rows kept in a DataTable, which a bound grid shows through IListSource.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        internal readonly DataColumn Column;
        public UltraDataColumn(string key) { Column = new DataColumn(key, typeof(string)); }
        public Type DataType { get { return Column.DataType; } set { Column.DataType = value; } }
        public object DefaultValue { get { return Column.DefaultValue; } set { Column.DefaultValue = value; } }
    }

    public class UltraDataColumnsCollection
    {
        readonly DataTable table;
        internal UltraDataColumnsCollection(DataTable table) { this.table = table; }
        public void Add(UltraDataColumn column) { table.Columns.Add(column.Column); }
        public void AddRange(object[] columns) { foreach (UltraDataColumn c in columns) Add(c); }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(DataTable table) { Columns = new UltraDataColumnsCollection(table); }
        public UltraDataColumnsCollection Columns { get; private set; }
    }

    public class UltraDataRow
    {
        readonly DataRow row;
        internal UltraDataRow(DataRow row) { this.row = row; }
        /// <summary>
        /// Only a setter is given here, so values can be written by key but not read back, whereas
        /// the library's row indexer can also be read.
        /// </summary>
        public object this[string key] { set { row[key] = value ?? DBNull.Value; } }
    }

    public class UltraDataRowsCollection
    {
        readonly DataTable table;
        internal UltraDataRowsCollection(DataTable table) { this.table = table; }
        public UltraDataRow Add()
        {
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            return new UltraDataRow(row);
        }
        public void Clear() { table.Rows.Clear(); }
    }

    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        readonly DataTable table = new DataTable("Band 0");

        public UltraDataSource(IContainer container)
        {
            Band = new UltraDataBand(table);
            Rows = new UltraDataRowsCollection(table);
            if (container != null) container.Add(this);
        }

        public UltraDataBand Band { get; private set; }
        public UltraDataRowsCollection Rows { get; private set; }

        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() { return table.DefaultView; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
