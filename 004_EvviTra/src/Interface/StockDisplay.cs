using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvviTra;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;

namespace EvviTra.Interface
{
    public partial class StockDisplay : Form
    {
        private WatchItem myWatchItem;
        private System.Data.DataTable myTable;
        private System.Timers.Timer myTimer;

        public StockDisplay(WatchItem myItem)
        {
            InitializeComponent();

            myWatchItem = myItem;

            chart1.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Minutes;
            chart1.Axis.X.TickmarkStyle = AxisTickStyle.Percentage;
            chart1.Axis.X.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.None;
            chart1.Tooltips.FormatString = "<DATA_LABEL> <DATA_VALUE:0.00>";
            chart1.Axis.X.Visible = false;

            // One row holds the pair label and each gap becomes a new decimal column, so the chart
            // draws the row as one line over time.
            myTable = new DataTable();
            myTable.Columns.Add("Description", typeof(string));
            System.Data.DataRow row = myTable.NewRow();
            row["Description"] = myItem.LeftStock.Code + "/" + myItem.RightStock.Code;
            myTable.Rows.Add(row);

            if (myItem.LastTradeData != null)
            {
                string t = myItem.LastTradeData.date.ToString("d MMM");
                // The gap is the absolute difference of closes; for example, 12.50 and 10.25 give
                // 2.25.
                decimal gap = Math.Abs(myItem.LastTradeData.leftClosePrice - myItem.LastTradeData.rightClosePrice);

                myTable.Columns.Add(t, typeof(decimal));
                row[t] = gap;
            }

            // Bound even without a first gap, so the polled gaps show.
            chart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.00>";
            chart1.DataSource = myTable;


            myTimer = new System.Timers.Timer(5000);
            // Each poll runs on the UI thread, which owns the chart, one at a time.
            myTimer.SynchronizingObject = this;
            myTimer.Elapsed += new System.Timers.ElapsedEventHandler(myTimer_Elapsed);
            myTimer.Enabled = true;
            
        }

        void myTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try {
                EvviTra.StockItem leftStock = dataGrabber.GetStockItem(myWatchItem.LeftStock.Code, myWatchItem.PortfolioID);
                EvviTra.StockItem rightStock = dataGrabber.GetStockItem(myWatchItem.RightStock.Code, myWatchItem.PortfolioID);

                // At one poll every 5 seconds, 8640 columns is about 12 hours of gaps. The oldest
                // gap goes; column 0 is the pair label.
                if (myTable.Columns.Count > 8640)
                    myTable.Columns.RemoveAt(1);

                if (leftStock != null && rightStock != null)
                {
                    decimal gap = Math.Abs(leftStock.Close - rightStock.Close);
                    // Column names must be unique in a DataTable, so each column is named by the
                    // poll time to the second; a gap left from the same clock time 12 hours
                    // earlier gives way to the new one.
                    string t = DateTime.Now.ToString("hh mm ss");
                    if (myTable.Columns.Contains(t))
                        myTable.Columns.Remove(t);
                    
                    myTable.Columns.Add(t, typeof(decimal));
                    myTable.Rows[0][t] = gap;
                }

                // A width of 979 gives 81 columns per tick; integer division keeps the interval at
                // 0 until that many columns exist.
                int interval = this.Width / 12;
                if (interval < 30)
                    interval = 30;

                chart1.Axis.X.TickmarkInterval = myTable.Columns.Count / interval;

                decimal lastGap = 0;
                if (myTable.Columns.Count > 1)
                {
                    try
                    {
                        // The last column holds the newest gap; lastGap stays 0 when only the
                        // label column exists or the cell is not numeric.
                        lastGap = Convert.ToDecimal(myTable.Rows[0][myTable.Columns.Count - 1]);
                    }
                    catch { }
                }

                chart1.TitleBottom.Text = string.Format("Last Spread {0}", lastGap.ToString("c") + "/" + Convert.ToDecimal(myTable.Rows[0][myTable.Columns.Count - 1]).ToString("c"));

                chart1.DataBind();
            }
            catch (Exception exc) { ErrorLog.LogError(exc); }
            
        }
    }
}
