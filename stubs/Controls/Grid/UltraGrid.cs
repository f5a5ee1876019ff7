// Stands in for the commercial WinForms control library's grid (UltraWinGrid): a DataGridView in
// virtual mode that shows the bound list's rows through the designer's band columns, written from
// the program's callers. Cell values are read from the list objects whenever the grid paints.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ExtendLastColumn }
    public enum AllowAddNew { Default, Yes, No }
    public enum AllowColMoving { Default, NotAllowed, WithinBand }
    public enum AllowColSizing { Default, None, Free }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand }
    public enum AllowGroupMoving { Default, NotAllowed }
    public enum AllowGroupSwapping { Default, NotAllowed }
    public enum AllowMultiCellOperation { None }
    public enum AllowRowSummaries { Default, False, True }
    public enum CellClickAction { Default, RowSelect, EditAndSelectText }
    public enum FixedRowIndicator { Default, Button }
    public enum FixedRowStyle { Default, Top }
    public enum HeaderClickAction { Default, Select, SortMulti }
    public enum RowLayoutSizing { Default, None }
    public enum RowSizing { Default, Fixed }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum SelectType { Default, None, Single, Extended }
    public enum ViewStyle { SingleBand }
    public enum ViewStyleBand { Vertical, OutlookGroupBy }

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class AfterSelectChangeEventArgs : EventArgs { }

    public class InitializeLayoutEventArgs : EventArgs { }

    /// <summary>
    /// Of these, only RowSelectors, SelectTypeRow, AllowColMoving and AllowColSizing on the
    /// layout's override are read, when columns are made; the rest are stored with no effect,
    /// whereas the library's grid applies each of them.
    /// </summary>
    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public AllowGroupMoving AllowGroupMoving { get; set; }
        public AllowGroupSwapping AllowGroupSwapping { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutCellSpanSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowMoving AllowRowLayoutColMoving { get; set; }
        public RowLayoutSizing AllowRowLayoutLabelSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutLabelSpanSizing { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public FixedRowStyle FixedRowStyle { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
    }

    /// <summary>
    /// Stored only: no group-by box is drawn and rows are never grouped, even with
    /// ViewStyleBand.OutlookGroupBy, unlike the library's grid.
    /// </summary>
    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;
        internal int position;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }
        public string Caption { get { return caption ?? column.Key; } set { caption = value; column.Changed(); } }
        /// <summary>Place among the band's columns as shown (the user may drag columns).</summary>
        public int VisiblePosition
        {
            get { return column.Shown != null ? column.Shown.DisplayIndex : position; }
            set
            {
                position = value;
                if (column.Shown == null || column.Grid == null) return;
                // Moved among the columns as they are shown now, the others keeping their order.
                List<UltraGridColumn> order = column.Band.Columns.Where(c => c != column && c.Shown != null).OrderBy(c => c.Shown.DisplayIndex).ToList();
                order.Insert(Math.Max(0, Math.Min(value, order.Count)), column);
                for (int i = 0; i < order.Count; i++) order[i].Header.position = i;
                column.Grid.ShowOrder();
            }
        }
        public string ToolTipText { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class UltraGridColumn
    {
        bool hidden;
        internal int width = 100;
        string format;
        internal UltraGridBand Band;
        internal PropertyDescriptor Property;
        internal DataGridViewColumn Shown;

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }
        public UltraGridColumn(string key, int index) : this(key) { }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        /// <summary>Width as shown (the user may resize columns).</summary>
        public int Width
        {
            get { if (Shown != null) width = Shown.Width; return width; }
            set { width = value; if (Grid != null) Grid.ShowWidth(this); }
        }
        public string Format { get { return format; } set { format = value; Changed(); } }
        public Appearance CellAppearance { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        /// <summary>
        /// Stored only; cells show as text and are never edited through this control, unlike the
        /// library's grid, which embeds it in the column's cells.
        /// </summary>
        public Control EditorControl { get; set; }

        internal UltraGrid Grid { get { return Band == null || Band.Layout == null ? null : Band.Layout.Grid; } }
        internal void Changed() { if (Grid != null) Grid.ShowColumn(this); }

        internal string Text(object value)
        {
            if (value == null || value is DBNull) return "";
            IFormattable f = value as IFormattable;
            return f != null && !string.IsNullOrEmpty(format) ? f.ToString(format, null) : Convert.ToString(value);
        }
    }

    public class ColumnsCollection : Collection<UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }
        /// <summary>Keys match whatever their case, as the callers write them.</summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }
        internal UltraGridColumn Find(string key) { return this.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); }
        protected override void InsertItem(int index, UltraGridColumn item) { item.Band = band; base.InsertItem(index, item); }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// Both arguments are dropped and the band keeps no key or parent; the library's band keeps
        /// its key and sits under the band at parentIndex, while here only band 0 is ever shown.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Columns = new ColumnsCollection(this);
            Override = new UltraGridOverride();
        }
        public ColumnsCollection Columns { get; private set; }
        public UltraGridOverride Override { get; private set; }
        internal UltraGridLayout Layout;
    }

    public class BandsCollection : Collection<UltraGridBand>
    {
        readonly UltraGridLayout layout;
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }
        protected override void InsertItem(int index, UltraGridBand item)
        {
            item.Layout = layout;
            base.InsertItem(index, item);
            if (layout.Grid != null) layout.Grid.Rebind(true);
        }
    }

    public class RowScrollRegion
    {
        readonly UltraGrid grid;
        internal RowScrollRegion(UltraGrid grid) { this.grid = grid; }
        /// <summary>Height of the area the rows are shown in.</summary>
        public int Height { get { return grid == null ? 0 : grid.RowAreaHeight; } }
        /// <summary>Index of the first row shown.</summary>
        public int ScrollPosition
        {
            get { return grid == null ? 0 : Math.Max(0, grid.FirstDisplayedScrollingRowIndex); }
            set { if (grid != null) grid.ScrollTo(value); }
        }
    }

    public class RowScrollRegionsCollection : ReadOnlyCollection<RowScrollRegion>
    {
        /// <summary>
        /// Always exactly one region, whatever MaxRowScrollRegions says; the library's grid lets
        /// the user split the rows into several regions.
        /// </summary>
        internal RowScrollRegionsCollection(UltraGrid grid) : base(new[] { new RowScrollRegion(grid) }) { }
    }

    public class UltraGridLayout
    {
        internal readonly UltraGrid Grid;
        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            Override = new UltraGridOverride();
            GroupByBox = new GroupByBox();
            RowScrollRegions = new RowScrollRegionsCollection(grid);
        }
        public BandsCollection Bands { get; private set; }
        public BandsCollection BandsSerializer { get { return Bands; } }
        public UltraGridOverride Override { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public RowScrollRegionsCollection RowScrollRegions { get; private set; }
        public RowsCollection Rows { get { return Grid == null ? null : Grid.Rows; } }
        /// <summary>
        /// Appearance, AutoFitStyle, BorderStyle, CaptionVisible, ScrollBounds, ScrollStyle and the
        /// view styles are stored with no effect here, so, for one, ExtendLastColumn does not
        /// stretch the last column as it does in the library's grid.
        /// </summary>
        public Appearance Appearance { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>Writes the first band's columns: key, position, width, hidden and format, one a line.</summary>
        public void Save(string fileName)
        {
            // Writes only these five settings as tab-separated text, not the library's layout
            // format, which also keeps appearances and overrides; Load here reads only files
            // written by this Save.
            using (StreamWriter w = new StreamWriter(fileName))
                if (Bands.Count > 0)
                    foreach (UltraGridColumn c in Bands[0].Columns)
                        w.WriteLine(string.Join("\t", c.Key, c.Header.VisiblePosition, c.Width, c.Hidden, c.Format));
        }

        /// <summary>Applies a layout written by Save to the columns of the first band.</summary>
        public void Load(string fileName)
        {
            if (Bands.Count == 0) return;
            foreach (string line in File.ReadAllLines(fileName))
            {
                string[] f = line.Split('\t');
                UltraGridColumn c = f.Length < 5 ? null : Bands[0].Columns.Find(f[0]);
                if (c == null) continue;
                c.Header.position = int.Parse(f[1]);
                c.Width = int.Parse(f[2]);
                c.Hidden = bool.Parse(f[3]);
                c.Format = f[4].Length == 0 ? null : f[4];
            }
            if (Grid != null) Grid.ShowOrder();
        }
    }

    public class UltraGridCell
    {
        object unboundValue;
        Appearance appearance;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        internal UltraGridRow Row { get; private set; }
        internal UltraGridColumn Column { get; private set; }
        public bool Hidden { get { return Column.Hidden; } }

        /// <summary>A bound cell reads and writes the list object's property; an unbound one keeps its value.</summary>
        public object Value
        {
            get { return Column.Property != null ? Column.Property.GetValue(Row.ListObject) : unboundValue; }
            set
            {
                PropertyDescriptor p = Column.Property;
                if (p == null) unboundValue = value;
                else
                {
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (value != null && !t.IsInstanceOfType(value) && value is IConvertible) value = Convert.ChangeType(value, t);
                    p.SetValue(Row.ListObject, value);
                }
                Row.Repaint();
            }
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.Changed += delegate { Row.Repaint(); };
                }
                return appearance;
            }
            set { appearance = value; Row.Repaint(); }
        }
        internal Appearance AppearanceIfSet { get { return appearance; } }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        ColumnsCollection Columns { get { return row.Grid.DisplayLayout.Bands[0].Columns; } }
        public UltraGridCell this[string key] { get { return row.Cell(Columns[key]); } }
        public UltraGridCell this[int index] { get { return row.Cell(Columns[index]); } }
        public UltraGridCell this[UltraGridColumn column] { get { return row.Cell(column); } }
        public IEnumerator<UltraGridCell> GetEnumerator() { return Columns.Select(c => row.Cell(c)).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridRow
    {
        readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal readonly UltraGrid Grid;
        internal UltraGridRow(UltraGrid grid, object listObject) { Grid = grid; ListObject = listObject; Cells = new CellsCollection(this); }
        public object ListObject { get; internal set; }
        public int Index { get; internal set; }
        public CellsCollection Cells { get; private set; }
        public int Height { get { return Grid.RowHeight(Index); } }

        internal UltraGridCell Cell(UltraGridColumn column)
        {
            UltraGridCell c;
            if (!cells.TryGetValue(column, out c)) cells[column] = c = new UltraGridCell(this, column);
            return c;
        }
        internal UltraGridCell CellIfMade(UltraGridColumn column)
        {
            UltraGridCell c;
            cells.TryGetValue(column, out c);
            return c;
        }
        internal void Repaint() { Grid.RepaintRow(this); }
    }

    public class RowsCollection : ReadOnlyCollection<UltraGridRow>
    {
        internal RowsCollection(IList<UltraGridRow> rows) : base(rows) { }
    }

    public class SelectedRowsCollection : ReadOnlyCollection<UltraGridRow>
    {
        internal SelectedRowsCollection(IList<UltraGridRow> rows) : base(rows) { }
    }

    public class Selected
    {
        readonly UltraGrid grid;
        internal Selected(UltraGrid grid) { this.grid = grid; }
        /// <summary>The rows selected in the grid, in grid order.</summary>
        public SelectedRowsCollection Rows { get { return new SelectedRowsCollection(grid.SelectedGridRows()); } }
    }

    public class UltraGrid : DataGridView, ISupportInitialize
    {
        readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        object dataSource;
        string dataMember;
        IList list;
        IBindingList notifier;
        string schema;
        UltraGridRow initializingRow;
        bool initializing, quiet, pending;
        int updating;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(rows);
            Selected = new Selected(this);
            VirtualMode = true;
            AutoGenerateColumns = false;
            // New rows and deletion are turned off and, below, every cell is read-only and whole
            // rows are selected, whatever AllowAddNew, AllowDelete, AllowUpdate, CellClickAction
            // and SelectTypeCell say; the library's grid offers an add row, deletion, editing and
            // cell selection when these allow them.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = true;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
        }

        public event InitializeRowEventHandler InitializeRow;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event InitializeLayoutEventHandler InitializeLayout;

        public UltraGridLayout DisplayLayout { get; private set; }
        public new RowsCollection Rows { get; private set; }
        public Selected Selected { get; private set; }
        /// <summary>
        /// Only a getter here, so code cannot activate a row by setting ActiveRow, as it can with
        /// the library's grid.
        /// </summary>
        public UltraGridRow ActiveRow
        {
            get { int i = CurrentCellAddress.Y; return i >= 0 && i < rows.Count ? rows[i] : null; }
        }

        public new object DataSource { get { return dataSource; } set { dataSource = value; Rebind(false); } }
        public new string DataMember { get { return dataMember; } set { dataMember = value; Rebind(false); } }

        /// <summary>Reads the data source again: rows, values and columns.</summary>
        public void DataBind() { Rebind(false); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0 && --updating == 0 && pending) Rebind(false); }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; Rebind(true); }

        /// <summary>Runs on the thread that made the grid (callers update it from worker threads).</summary>
        void OnUI(MethodInvoker a)
        {
            if (IsHandleCreated && InvokeRequired) BeginInvoke(a); else a();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && list != null && list.Count == rows.Count && e.NewIndex >= 0 && e.NewIndex < rows.Count)
                OnUI(delegate { if (e.NewIndex < rows.Count) { RepaintRow(rows[e.NewIndex]); RaiseInitializeRow(rows[e.NewIndex]); } });
            else Rebind(e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged);
        }

        internal void Rebind(bool columns)
        {
            if (columns) schema = null;
            if (initializing || updating > 0 || quiet) { pending = true; return; }
            OnUI(Sync);
        }

        void Sync()
        {
            pending = false;
            quiet = true;
            try
            {
                object source = dataSource;
                IListSource ls = source as IListSource;
                IList l = source == null ? null : (IList)ListBindingHelper.GetList(source);
                if (!string.IsNullOrEmpty(dataMember) && (source is DataSet || (ls != null && ls.ContainsListCollection)))
                    l = (IList)ListBindingHelper.GetList(source, dataMember);
                if (!ReferenceEquals(l as IBindingList, notifier))
                {
                    if (notifier != null) notifier.ListChanged -= OnListChanged;
                    notifier = l as IBindingList;
                    if (notifier != null) notifier.ListChanged += OnListChanged;
                }
                list = l;
                PropertyDescriptorCollection props = l == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(l);
                string s = string.Join(",", props.Cast<PropertyDescriptor>().Select(p => p.Name));
                bool newColumns = schema != s;
                if (newColumns) { schema = s; MakeColumns(l, props); }

                // Rows keep their cells (unbound values, appearances) while their list object stays.
                HashSet<UltraGridRow> selected = new HashSet<UltraGridRow>(SelectedGridRows());
                UltraGridRow active = ActiveRow;
                Dictionary<object, UltraGridRow> old = new Dictionary<object, UltraGridRow>();
                foreach (UltraGridRow r in rows) old[Identity(r.ListObject)] = r;
                rows.Clear();
                for (int i = 0; l != null && i < l.Count; i++)
                {
                    UltraGridRow r;
                    if (!old.TryGetValue(Identity(l[i]), out r) || rows.Contains(r)) r = new UltraGridRow(this, l[i]);
                    r.ListObject = l[i];
                    r.Index = i;
                    rows.Add(r);
                }
                base.RowCount = 0;
                base.RowCount = rows.Count;
                int activeIndex = active == null ? -1 : rows.IndexOf(active);
                UltraGridColumn first = DisplayLayout.Bands.Count == 0 ? null : DisplayLayout.Bands[0].Columns.FirstOrDefault(c => c.Shown != null && c.Shown.Visible);
                try { CurrentCell = activeIndex >= 0 && first != null ? base.Rows[activeIndex].Cells[first.Shown.Index] : null; }
                catch (InvalidOperationException) { }
                ClearSelection();
                foreach (UltraGridRow r in rows) if (selected.Contains(r)) base.Rows[r.Index].Selected = true;
                quiet = false;
                if (newColumns && InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs());
                foreach (UltraGridRow r in rows.ToList()) RaiseInitializeRow(r);
                if (selected.Count != SelectedGridRows().Count && AfterSelectChange != null) AfterSelectChange(this, new AfterSelectChangeEventArgs());
                Invalidate();
            }
            finally { quiet = false; }
            if (pending) Rebind(false);
        }

        static object Identity(object o) { DataRowView v = o as DataRowView; return v != null ? v.Row : o ?? new object(); }

        /// <summary>Not raised again for a row while its handler runs (a handler may change the row).</summary>
        void RaiseInitializeRow(UltraGridRow r)
        {
            if (InitializeRow == null || r == initializingRow) return;
            UltraGridRow outer = initializingRow;
            initializingRow = r;
            try { InitializeRow(this, new InitializeRowEventArgs(r)); }
            finally { initializingRow = outer; }
        }

        /// <summary>Band 0 takes the designer's columns (bound by key) and a column for every other property.</summary>
        void MakeColumns(IList l, PropertyDescriptorCollection props)
        {
            if (DisplayLayout.Bands.Count == 0 && l == null) return;
            if (DisplayLayout.Bands.Count == 0)
            {
                DisplayLayout.Bands.Add(new UltraGridBand(ListBindingHelper.GetListName(l, null), -1));
                pending = false;
            }
            UltraGridBand band = DisplayLayout.Bands[0];
            foreach (UltraGridColumn c in band.Columns) { c.Property = props.Find(c.Key, true); c.width = c.Width; c.Shown = null; }
            foreach (PropertyDescriptor p in props)
                if (band.Columns.Find(p.Name) == null && (p.PropertyType == typeof(string)
                    || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType) && !typeof(IListSource).IsAssignableFrom(p.PropertyType)))
                {
                    UltraGridColumn c = new UltraGridColumn(p.Name) { Property = p };
                    c.Header.position = band.Columns.Count;
                    band.Columns.Add(c);
                }
            base.RowCount = 0;
            Columns.Clear();
            foreach (UltraGridColumn c in band.Columns)
            {
                // NotSortable: a header click never sorts, even with HeaderClickAction.SortMulti,
                // and row filtering and summaries are absent too, unlike the library's grid.
                c.Shown = new DataGridViewTextBoxColumn { Name = c.Key, Width = Math.Max(5, c.width), SortMode = DataGridViewColumnSortMode.NotSortable };
                // Of a column's CellAppearance only a right text alignment is applied; its colours
                // and a header's Appearance are not painted, only the BackColor and ForeColor set
                // on single cells, while the library's grid paints them all.
                if (c.CellAppearance != null && c.CellAppearance.TextHAlignAsString == "Right")
                    c.Shown.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Columns.Add(c.Shown);
                ShowColumn(c);
            }
            ShowOrder();
            UltraGridOverride o = DisplayLayout.Override;
            // Read from DisplayLayout.Override only; a band's own Override, which takes precedence
            // in the library's grid, is ignored.
            RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            MultiSelect = o.SelectTypeRow != SelectType.Single;
            AllowUserToOrderColumns = o.AllowColMoving != AllowColMoving.NotAllowed;
            AllowUserToResizeColumns = o.AllowColSizing != AllowColSizing.None;
        }

        internal void ShowColumn(UltraGridColumn c)
        {
            OnUI(delegate
            {
                DataGridViewColumn s = c.Shown;
                if (s == null || s.DataGridView != this) return;
                s.HeaderText = c.Header.Caption;
                s.ToolTipText = c.Header.ToolTipText;
                s.Visible = !c.Hidden;
                Invalidate();
            });
        }

        internal void ShowWidth(UltraGridColumn c)
        {
            OnUI(delegate { if (c.Shown != null) c.Shown.Width = Math.Max(c.Shown.MinimumWidth, c.width); });
        }

        /// <summary>Shows the band's widths and order from its columns' settings.</summary>
        internal void ShowOrder()
        {
            if (DisplayLayout.Bands.Count == 0) return;
            List<UltraGridColumn> cols = DisplayLayout.Bands[0].Columns.Where(c => c.Shown != null).ToList();
            // Each column in turn is moved behind the others, which leaves them in the wanted order
            // (Mono's DataGridView places a column behind the others only past the last index).
            foreach (UltraGridColumn c in cols.OrderBy(c => c.Header.position).ThenBy(c => cols.IndexOf(c)))
                try { c.Shown.DisplayIndex = 10000; } catch (ArgumentOutOfRangeException) { c.Shown.DisplayIndex = Columns.Count - 1; }
        }

        internal List<UltraGridRow> SelectedGridRows()
        {
            return base.SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index >= 0 && r.Index < rows.Count)
                .OrderBy(r => r.Index).Select(r => rows[r.Index]).ToList();
        }

        internal int RowHeight(int index) { return index >= 0 && index < base.RowCount ? base.Rows.SharedRow(index).Height : RowTemplate.Height; }

        internal int RowAreaHeight
        {
            get { return ClientSize.Height - (ColumnHeadersVisible ? ColumnHeadersHeight : 0) - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0); }
        }

        internal void ScrollTo(int index)
        {
            OnUI(delegate { if (index >= 0 && index < base.RowCount) FirstDisplayedScrollingRowIndex = index; });
        }

        internal void RepaintRow(UltraGridRow r)
        {
            OnUI(delegate { if (r.Index < base.RowCount && r.Index < rows.Count && rows[r.Index] == r) InvalidateRow(r.Index); });
        }

        UltraGridColumn ColumnAt(int index)
        {
            return DisplayLayout.Bands.Count == 0 ? null : DisplayLayout.Bands[0].Columns.FirstOrDefault(c => c.Shown != null && c.Shown.Index == index);
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            UltraGridColumn c = ColumnAt(e.ColumnIndex);
            if (c != null && e.RowIndex < rows.Count)
            {
                try { e.Value = c.Text(rows[e.RowIndex].Cell(c).Value); }
                catch (Exception) { e.Value = ""; }
            }
            base.OnCellValueNeeded(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            UltraGridColumn c = ColumnAt(e.ColumnIndex);
            UltraGridCell cell = c == null || e.RowIndex < 0 || e.RowIndex >= rows.Count ? null : rows[e.RowIndex].CellIfMade(c);
            Appearance a = cell == null ? null : cell.AppearanceIfSet;
            if (a != null && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a != null && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            base.OnCellFormatting(e);
        }

        /// <summary>
        /// Runs the action with the selected rows kept. The DataGridView picks a current row when
        /// shown; unless the action activates a row, the grid keeps none chosen.
        /// </summary>
        void KeepSelection(MethodInvoker a, bool activates = false)
        {
            List<UltraGridRow> selected = SelectedGridRows();
            UltraGridRow active = ActiveRow;
            bool was = quiet;
            quiet = true;
            try
            {
                a();
                if (!activates && active == null && ActiveRow != null) try { CurrentCell = null; } catch (InvalidOperationException) { }
                ClearSelection();
                foreach (UltraGridRow r in selected) if (r.Index < base.RowCount) base.Rows[r.Index].Selected = true;
            }
            finally { quiet = was; }
        }

        protected override void OnHandleCreated(EventArgs e) { KeepSelection(delegate { base.OnHandleCreated(e); }); }
        protected override void OnBindingContextChanged(EventArgs e) { KeepSelection(delegate { base.OnBindingContextChanged(e); }); }

        /// <summary>A click on a row selector makes that row the active row, as a click on a cell does.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.RowHeader || hit.RowIndex >= rows.Count || FirstDisplayedScrollingColumnIndex < 0) return;
            // Making a cell current selects its row alone; the rows the click selected are kept.
            KeepSelection(delegate { CurrentCell = base.Rows[hit.RowIndex].Cells[FirstDisplayedScrollingColumnIndex]; }, true);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!quiet && AfterSelectChange != null) AfterSelectChange(this, new AfterSelectChangeEventArgs());
        }
    }
}
