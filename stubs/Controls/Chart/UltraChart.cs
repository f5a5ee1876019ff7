// Stands in for the commercial WinForms control library's chart control: the rest of the UltraChart
// partial class whose first part is the library piece in 001. It draws its DataSource, a DataTable
// (first column the label, the other columns the values in order), as one line per row, scaled to
// the control, under TitleTop and over TitleBottom; axis, tooltip and colour settings are stored.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
    public partial class UltraChart
    {
        private ChartTypeAppearance[] chartTypeAppearance = new ChartTypeAppearance[Enum.GetValues(typeof(ChartType)).Length];
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
        private object dataSource;
        private string[] columnLabels = new string[0];
        private double[][] rowValues = new double[0][];

        public UltraChart()
        {
            chartTypeAppearance[(int)ChartType.SplineAreaChart3D] = new SplineAreaChart3DAppearance(this);
            chartTypeAppearance[(int)ChartType.SplineChart3D] = new SplineChart3DAppearance(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        /// <summary>
        /// Stored but never read by OnPaint, so every chart type is drawn as straight lines between
        /// points; the library's chart draws the chosen type, splines and 3D included.
        /// </summary>
        public ChartType ChartType { get; set; }
        public AxisAppearance Axis { get; } = new AxisAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        public TitleAppearance TitleBottom { get; } = new TitleAppearance();
        /// <summary>
        /// Tooltip and effect settings are only stored: no tooltip or highlight is shown and no
        /// gradient effect is painted, unlike the library's chart.
        /// </summary>
        public ChartTooltipAppearance Tooltips { get; } = new ChartTooltipAppearance();
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public EffectsAppearance Effects { get; } = new EffectsAppearance();

        /// <summary>
        /// Handlers are stored but nothing here raises the event, so a click on the data calls no
        /// handler, whereas the library's chart raises it for the clicked item.
        /// </summary>
        public event ChartDataClickedEventHandler ChartDataClicked
        {
            add { Events.AddHandler(EVENT_CHARTDATACLICKED, value); }
            remove { Events.RemoveHandler(EVENT_CHARTDATACLICKED, value); }
        }

        /// <summary>The DataTable drawn; setting it binds it.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; DataBind(); }
        }

        /// <summary>Takes the DataSource's current rows and columns and redraws.</summary>
        public void DataBind()
        {
            DataTable table = dataSource as DataTable;
            string[] labels = new string[0];
            double[][] values = new double[0][];
            if (table != null)
            {
                labels = new string[Math.Max(0, table.Columns.Count - 1)];
                for (int c = 1; c < table.Columns.Count; c++)
                    labels[c - 1] = table.Columns[c].ColumnName;
                values = new double[table.Rows.Count][];
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    values[r] = new double[labels.Length];
                    for (int c = 0; c < labels.Length; c++)
                    {
                        object v = table.Rows[r][c + 1];
                        values[r][c] = v == null || v == DBNull.Value ? double.NaN : Convert.ToDouble(v);
                    }
                }
            }
            columnLabels = labels;
            rowValues = values;
            InvalidateLayers();
        }

        void IChartComponent.Invalidate(CacheLevel level) { InvalidateLayers(); }

        private void InvalidateLayers()
        {
            if (InvokeRequired && IsHandleCreated) BeginInvoke((MethodInvoker)Invalidate);
            else Invalidate();
        }

        public void BeginInit() { }
        public void EndInit() { InvalidateLayers(); }

        private static string FormatLabel(string format, string label, double value)
        {
            return Regex.Replace(format.Replace("<ITEM_LABEL>", label), "<DATA_VALUE(?::([^>]*))?>",
                m => value.ToString(m.Groups[1].Success ? m.Groups[1].Value : "G"));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = _SmoothingMode;
            string[] labels = columnLabels;
            double[][] values = rowValues;
            int top = 4, bottom = ClientSize.Height - 4;
            using (Brush text = new SolidBrush(ForeColor))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
            {
                if (TitleTop.Text.Length > 0)
                {
                    g.DrawString(TitleTop.Text, Font, text, new RectangleF(0, top, ClientSize.Width, Font.Height), center);
                    top += Font.Height + 4;
                }
                if (TitleBottom.Text.Length > 0)
                {
                    bottom -= Font.Height;
                    g.DrawString(TitleBottom.Text, Font, text, new RectangleF(0, bottom, ClientSize.Width, Font.Height), center);
                    bottom -= 4;
                }
            }
            // Only the X and Y axes are laid out; X2, Y2, Z and Z2 are never drawn here, though
            // the library's chart draws the visible ones.
            int left = Axis.Y.Visible ? Axis.Y.Extent : 8;
            Rectangle plot = new Rectangle(left, top, ClientSize.Width - left - 8, bottom - (Axis.X.Visible ? Axis.X.Extent : 4) - top);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            using (Brush back = new SolidBrush(Axis.BackColor)) g.FillRectangle(back, plot);

            double min = double.MaxValue, max = double.MinValue;
            foreach (double[] row in values)
                foreach (double v in row)
                    if (!double.IsNaN(v)) { min = Math.Min(min, v); max = Math.Max(max, v); }
            if (min > max) return;
            if (max == min) { double pad = Math.Abs(max) * 0.1 + 1; min -= pad; max += pad; }
            Func<double, float> yOf = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            Func<int, float> xOf = c => labels.Length == 1 ? plot.Left + plot.Width / 2f : plot.Left + c * (float)plot.Width / (labels.Length - 1);

            // Five value ticks with their grid lines and labels.
            AxisLabelAppearance yl = Axis.Y.Labels;
            using (Pen grid = new Pen(Axis.Y.MajorGridLines.Color))
            using (Brush yBrush = new SolidBrush(yl.FontColor))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                for (int i = 0; i <= 4; i++)
                {
                    // Always five evenly spaced ticks from min to max; Axis.Y.TickmarkInterval,
                    // TickmarkStyle and MinorGridLines are not read, while the library's chart
                    // places its ticks by those settings.
                    double v = min + (max - min) * i / 4;
                    float y = yOf(v);
                    if (Axis.Y.MajorGridLines.Visible) g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    if (Axis.Y.Visible && yl.Visible)
                        g.DrawString(FormatLabel(yl.ItemFormatString.Length > 0 ? yl.ItemFormatString : "<DATA_VALUE:0.##>", "", v),
                            yl.Font, yBrush, new RectangleF(0, y - yl.Font.Height, left - 2, 2 * yl.Font.Height), right);
                }

            // Item labels under the plot, as many as fit.
            AxisLabelAppearance xl = Axis.X.Labels;
            if (Axis.X.Visible && xl.Visible && labels.Length > 0)
                using (Brush xBrush = new SolidBrush(xl.FontColor))
                {
                    int step = Math.Max(1, labels.Length / Math.Max(1, plot.Width / 70));
                    for (int c = 0; c < labels.Length; c += step)
                        g.DrawString(FormatLabel(xl.ItemFormatString.Length > 0 ? xl.ItemFormatString : "<ITEM_LABEL>", labels[c], 0),
                            xl.Font, xBrush, xOf(c) - 10, plot.Bottom + 2);
                }

            // One line per row, coloured along the colour model from ColorBegin to ColorEnd.
            for (int r = 0; r < values.Length; r++)
            {
                float t = values.Length == 1 ? 0.5f : (float)r / (values.Length - 1);
                Color b = ColorModel.ColorBegin, en = ColorModel.ColorEnd;
                Color color = Color.FromArgb(ColorModel.AlphaLevel,
                    (int)(b.R + (en.R - b.R) * t), (int)(b.G + (en.G - b.G) * t), (int)(b.B + (en.B - b.B) * t));
                using (Pen pen = new Pen(color, 2))
                using (Brush dot = new SolidBrush(color))
                {
                    PointF? last = null;
                    for (int c = 0; c < values[r].Length; c++)
                    {
                        if (double.IsNaN(values[r][c])) continue;
                        PointF p = new PointF(xOf(c), yOf(values[r][c]));
                        if (last.HasValue) g.DrawLine(pen, last.Value, p);
                        else g.FillEllipse(dot, p.X - 2, p.Y - 2, 4, 4);
                        last = p;
                    }
                }
            }
        }
    }
}
