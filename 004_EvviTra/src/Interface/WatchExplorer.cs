/*
 * Shows one pair watch item in a form with four charts, a grid of trade detail rows and a grid of
 * side-by-side figures for the pair's two stocks. The chart types and lookbacks come from user
 * settings, and the trade list's range comes from the displayRange toolbar combo. Live updates
 * from the watch item go through intervalUpdate, which edits matching grid rows in place or
 * appends to the bound list and raises rebindTradeList. timer2_Tick then does the actual DataBind
 * and scrolls to the newest rows. On load a separate thread runs updateBias, which hands its rows
 * to the UI thread and re-enables timer1, whose tick starts the same thread again, so the figures
 * refresh in a loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using EvviTra.Helpers;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Shared.Styles;
using EvviTra.Interface.Dialogs;
using Infragistics.UltraChart.Resources.Appearance;
using EvviTra.Properties;
using Infragistics.Win.UltraWinDataSource;

namespace EvviTra.Interface {
    public partial class WatchExplorer : Form {

        /// <summary>
        /// Set by the constructor and by intervalUpdate after appending to the bound list, and
        /// cleared by timer2_Tick before it rebinds, so changes to the list reach the grid only on
        /// the next timer2 tick.
        /// </summary>
        private bool rebindTradeList = false;
        private long portfolioID;
        /// <summary>
        /// Set once in the constructor; UpdateCharts hides all four charts while it is null, and
        /// updateTradeList leaves the grid untouched.
        /// </summary>
        private EvviTra.WatchItem activeWatchItem = null;

        public WatchExplorer(EvviTra.WatchItem myWatchItem) {
            InitializeComponent();

            // The handler is attached before Value is set. If that assignment raises
            // ToolValueChanged, updateTradeList runs while activeWatchItem is still null and
            // changes nothing, and the explicit call further down does the real fill.
            ComboBoxTool displayRange = (ComboBoxTool)ultraToolbarsManager1.Tools["displayRange"];
            displayRange.ValueList = UI.DateLookBackList;
            displayRange.ToolValueChanged += new ToolEventHandler(myTool_ToolValueChanged);
            displayRange.Value = 90;
            // No row is selected yet, so this starts the form with addTrade disabled.
            updateButtons();

            this.portfolioID = myWatchItem.PortfolioID;
            // Watch items raise their updates on their timer threads, and intervalUpdate writes
            // into tradeList there. With cross-thread checking on, those writes would throw
            // InvalidOperationException under the debugger.
            Control.CheckForIllegalCrossThreadCalls = false;     
            this.Text = string.Format("Pair Charts {0}/{1} - {2}", myWatchItem.LeftStock.Code, myWatchItem.RightStock.Code, myWatchItem.Portfolio.Description);
            // Removed again in WatchExplorer_FormClosing with a new delegate for the same method,
            // which matches because delegates compare by target and method.
            myWatchItem.WatchItemUpdated += new EvviTra.WatchItem.WatchItemUpdatedDelegate(myItem_WatchItemUpdated);
            this.activeWatchItem = myWatchItem;
            // The trade list is filled before the charts, and setting rebindTradeList afterwards
            // makes the first timer2 tick rebind the grid and scroll it to the end.
            this.updateTradeList();
            this.UpdateCharts();
            this.rebindTradeList = true;

            // Both close price columns switch to a fixed four-place format, so 12.5 is shown as
            // 12.5000.
            if (EvviTra.Properties.Settings.Default.useFourDecimalPlaces == true) {
                this.tradeList.DisplayLayout.Bands[0].Columns["leftClosePrice"].Format = "0.0000";
                this.tradeList.DisplayLayout.Bands[0].Columns["rightClosePrice"].Format = "0.0000";
            }
        }

        /// <summary>
        /// Enables addTrade whenever any row is selected, while tradeList_AfterSelectChange enables
        /// it only for an active buy/sell trigger row; whichever runs last decides the state.
        /// </summary>
        private void updateButtons() {
            if (this.tradeList.Selected.Rows.Count > 0) {
                this.ultraToolbarsManager1.Tools["addTrade"].SharedProps.Enabled = true;
            } else {
                this.ultraToolbarsManager1.Tools["addTrade"].SharedProps.Enabled = false;
            }
        }

        private void myItem_WatchItemUpdated(object sender, EvviTra.WatchItem.WatchItemUpdatedEventArgs e) {
            this.intervalUpdate(e.WatchItem);
        }

        private void myTool_ToolValueChanged(object sender, ToolEventArgs e) {
            updateTradeList();
        }

        /// <summary>
        /// Each chart takes its type (cast from the stored integer) and its lookback from its own
        /// pair of settings. The charts are filled by SetChart before they are made visible, and
        /// any exception is logged instead of thrown.
        /// </summary>
        public void UpdateCharts() {
            try {
                this.Cursor = Cursors.WaitCursor;

                if (this.activeWatchItem != null) {
                    SetChart(this.chart1, (UI.ChartTypes)Settings.Default.topLeftChart, Settings.Default.topLeftChartLookback);
                    SetChart(this.chart2, (UI.ChartTypes)Settings.Default.topRightChart, Settings.Default.topRigthChartLookback);
                    SetChart(this.chart3, (UI.ChartTypes)Settings.Default.bottomLeftChart, Settings.Default.bottomLeftChartLookback);
                    SetChart(this.chart4, (UI.ChartTypes)Settings.Default.bottomRightChart, Settings.Default.bottomRightChartLookback);
                    this.chart3.Visible = true;
                    this.chart2.Visible = true;
                    this.chart4.Visible = true;
                    this.chart1.Visible = true;
                } else {
                    this.chart3.Visible = false;
                    this.chart2.Visible = false;
                    this.chart4.Visible = false;
                    this.chart1.Visible = false;
                }
                this.Cursor = Cursors.Default;
            } catch (Exception exc) {
                ErrorLog.LogError(exc);
            }
        }

        /// <summary>
        /// Fills one chart for the active watch item: a title naming both stock codes, the type and
        /// the lookback, then data from GraphTable starting lookback days before now. A bottom
        /// title shows a single value read from that table. Types formatted with "p" show fractions
        /// as percentages, so 0.25 shows as 25 percent; the others show two decimals. fullChartView
        /// also uses this method on its own chart.
        /// </summary>
        private void SetChart(Infragistics.Win.UltraWinChart.UltraChart myChart, UI.ChartTypes chartType, int lookback) {
            try {
                if (this.activeWatchItem != null) {
                    myChart.Axis.X.TickmarkIntervalType = AxisIntervalType.Days;
                    myChart.Axis.X.TickmarkStyle = AxisTickStyle.Percentage;
                    myChart.Axis.X.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;

                    myChart.TitleTop.Text = String.Format("{0} / {1} {2}  for the last {3} days", this.activeWatchItem.LeftStock.Code
                                                                                                , this.activeWatchItem.RightStock.Code
                                                                                                , chartType.ToString()
                                                                                                , lookback);

                    switch (chartType) {
                        case UI.ChartTypes.Spread:
                            // The start date is lookback whole days before the current time, so a
                            // lookback of 30 starts exactly 30 days ago at this time of day.
                            // Spread is the only type that hides the X axis labels.
                            myChart.DataSource = this.activeWatchItem.GraphTable(DateTime.Now.Subtract(new TimeSpan(lookback, 0, 0, 0)), chartType);
                            myChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.00>";
                            myChart.Axis.X.Labels.Visible = false;
                            myChart.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:0.00>";
                            break;

                        case UI.ChartTypes.Correlation:
                            myChart.DataSource = this.activeWatchItem.GraphTable(DateTime.Now.Subtract(new TimeSpan(lookback, 0, 0, 0)), chartType);
                            myChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:p>";
                            myChart.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:p>";
                            break;

                        case UI.ChartTypes.RSI:
                            myChart.DataSource = this.activeWatchItem.GraphTable(DateTime.Now.Subtract(new TimeSpan(lookback, 0, 0, 0)), chartType);
                            myChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.00>";
                            myChart.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:0.00>";
                            break;

                        case UI.ChartTypes.Volatility:
                            myChart.DataSource = this.activeWatchItem.GraphTable(DateTime.Now.Subtract(new TimeSpan(lookback, 0, 0, 0)), chartType);
                            myChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:p>";
                            myChart.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:p>";
                            break;

                        case UI.ChartTypes.Ratio:
                            myChart.DataSource = this.activeWatchItem.GraphTable(DateTime.Now.Subtract(new TimeSpan(lookback, 0, 0, 0)), chartType);
                            myChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.00>";
                            myChart.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:0.00>";
                            break;

                        case UI.ChartTypes.PlusMinus:
                            myChart.DataSource = this.activeWatchItem.GraphTable(DateTime.Now.Subtract(new TimeSpan(lookback, 0, 0, 0)), chartType);
                            myChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.00>";
                            myChart.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:0.00>";
                            break;

                        case UI.ChartTypes.PercentFromMean:
                            myChart.DataSource = this.activeWatchItem.GraphTable(DateTime.Now.Subtract(new TimeSpan(lookback, 0, 0, 0)), chartType);
                            myChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:p>";
                            myChart.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:p>";
                            break;
                    }

                    // The cast assumes GraphTable returned a DataTable; a chart type outside the
                    // switch leaves the chart's earlier DataSource in place.
                    DataTable myTable = (DataTable)myChart.DataSource;
                    myChart.Axis.X.TickmarkInterval = 1;
                    Decimal lastValue = 0;

                    // The table needs at least two columns and one row; the value comes from the
                    // last column of row 0. If conversion fails, lastValue stays 0 and the bottom
                    // title shows zero.
                    if (myTable.Columns.Count > 1 && myTable.Rows.Count > 0) {
                        try {
                            lastValue = Convert.ToDecimal(myTable.Rows[0][myTable.Columns.Count - 1]);
                        } catch {
                        }
                    }

                    string postFix = "";
                    switch (chartType) {
                        case UI.ChartTypes.Spread:
                            // "c" formats with the current culture's currency, so the Spread title
                            // reads like "Last Spread" followed by an amount in that currency.
                            postFix = lastValue.ToString("c");
                            break;

                        case UI.ChartTypes.Correlation:
                        case UI.ChartTypes.Volatility:
                        case UI.ChartTypes.PercentFromMean:
                            postFix = lastValue.ToString("p");
                            break;

                        case UI.ChartTypes.Ratio:
                        case UI.ChartTypes.RSI:
                        case UI.ChartTypes.PlusMinus:
                            postFix = lastValue.ToString("0.00");
                            break;
                    }

                    myChart.TitleBottom.Text = String.Format("Last {0} {1}", chartType, postFix);
                }
            }
            catch (Exception excep) {
                ErrorLog.LogError(excep);
            }
        }

        private void myWatchItem_WatchItemUpdated(object sender, EvviTra.WatchItem.WatchItemUpdatedEventArgs e) {
            this.intervalUpdate(e.WatchItem);
        }

        /// <summary>
        /// Only addTrade is handled. The order type starts as Buy and the active row decides
        /// whether it becomes Sell, before the AddTrade dialog opens with it.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e) {
            switch (e.Tool.Key) {
                case "addTrade":
                    PortfolioItem.OrderType orderType = PortfolioItem.OrderType.Buy;
                    WatchItem myWatchItem = this.activeWatchItem;
                    EvviTra.WatchItem.WatchItemTradeDetailsListItem tradeItem = (EvviTra.WatchItem.WatchItemTradeDetailsListItem)this.tradeList.ActiveRow.ListObject;
                    // A buy/sell trigger row becomes Sell only when BuySide is 'R'. Any other row
                    // uses the watch item's original buy side for the row's trade date and becomes
                    // Sell only when that side is 'L'.
                    if ((bool)this.tradeList.ActiveRow.Cells["BuySellTrigger"].Value) {
                        //this is a buy point/sell point
                        if ((char)this.tradeList.ActiveRow.Cells["BuySide"].Value == 'R') {
                            orderType = PortfolioItem.OrderType.Sell;
                        }
                    } else {
                        //this is an exit point
                        if (myWatchItem.OriginalBuySide((DateTime)this.tradeList.ActiveRow.Cells["TradeDate"].Value) == 'L') {
                            orderType = PortfolioItem.OrderType.Sell;
                        }
                    }

                    AddTrade frmAddTrade = new AddTrade(myWatchItem, orderType);
                    try {
                        // Nothing is recorded unless the dialog returns OK, and each of its two
                        // trades is optional and handled separately.
                        if (frmAddTrade.ShowDialog() == DialogResult.OK) {
                            if (frmAddTrade.Trade1 != null) {
                                // The new PortfolioItem is not stored here. It gets the watch item
                                // ID from the active row and the portfolio chosen in the dialog.
                                new PortfolioItem(frmAddTrade.Trade1.Date, frmAddTrade.Trade1.Qty, frmAddTrade.Trade1.Price, frmAddTrade.Trade1.commission, tradeItem.WatchItemID, Convert.ToInt64(frmAddTrade.portfolioSelect.Value), frmAddTrade.Trade1.stockID, frmAddTrade.Trade1.Type);
                            }
                            if (frmAddTrade.Trade2 != null) {
                                new PortfolioItem(frmAddTrade.Trade2.Date, frmAddTrade.Trade2.Qty, frmAddTrade.Trade2.Price, frmAddTrade.Trade2.commission, tradeItem.WatchItemID, Convert.ToInt64(frmAddTrade.portfolioSelect.Value), frmAddTrade.Trade2.stockID, frmAddTrade.Trade2.Type);
                            }

                            // The portfolio manager grid is refreshed only if that form exists and
                            // has not been disposed.
                            if (Program.myWorkspace.myPortfolioManager != null && !Program.myWorkspace.myPortfolioManager.IsDisposed) {
                                Program.myWorkspace.myPortfolioManager.RefreshGrid();
                            }
                        }
                    } finally {
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here whatever the result.
                        if (frmAddTrade != null) { frmAddTrade.Dispose(); }
                    }
                    break;
            }
        }

        /// <summary>
        /// Each chart's click opens a full view with the same settings pair that filled it in
        /// UpdateCharts.
        /// </summary>
        private void chart1_Click(object sender, EventArgs e) {
            this.fullChartView((UI.ChartTypes)Settings.Default.topLeftChart, Settings.Default.topLeftChartLookback);
        }

        private void chart2_Click(object sender, EventArgs e) {
            this.fullChartView((UI.ChartTypes)Settings.Default.topRightChart, Settings.Default.topRigthChartLookback);
        }

        private void chart3_Click(object sender, EventArgs e) {
            this.fullChartView((UI.ChartTypes)Settings.Default.bottomLeftChart, Settings.Default.bottomLeftChartLookback);
        }

        private void chart4_Click(object sender, EventArgs e) {
            this.fullChartView((UI.ChartTypes)Settings.Default.bottomRightChart, Settings.Default.bottomRightChartLookback);
        }

        /// <summary>
        /// Builds the enlarged view through SetChart on the dialog's own chart, then shows it as an
        /// MDI child through UI.ShowMDIChild instead of modally.
        /// </summary>
        private void fullChartView(UI.ChartTypes chartType, int lookback) {
            FullChartView frmFullChartView = new FullChartView();
            frmFullChartView.Text = string.Format("{0} / {1} {2}",this.activeWatchItem.LeftStock.Code,this.activeWatchItem.RightStock.Code,chartType.ToString());
            this.SetChart(frmFullChartView.ultraChart1, chartType, lookback);
            frmFullChartView.ultraChart1.Axis.X.TickmarkInterval = 1;
            UI.ShowMDIChild(frmFullChartView);
        }

        /// <summary>
        /// Turns the displayRange choice into a start date, binds the watch item's trade list from
        /// that date, scrolls to the last rows and renames the two price column headers after the
        /// stocks.
        /// </summary>
        private void updateTradeList() {
            try {
                ComboBoxTool displayRange = (ComboBoxTool)this.ultraToolbarsManager1.Tools["displayRange"];

                DateTime lookBackDate = DateTime.Now;

                // The combo's text decides the unit. Text with "year" in any case means Value
                // counts years from midnight today, so 2 gives today's date two years back. Any
                // other text means Value counts days from now, so 90 gives now minus 90 days with
                // the time of day kept.
                if (((TextBoxTool)displayRange).Text.ToLower().Contains("year")) {
                    lookBackDate = DateTime.Now.Date.AddYears(-(int)displayRange.Value);
                } else {
                    lookBackDate = DateTime.Now.Subtract(new TimeSpan((int)displayRange.Value, 0, 0, 0));
                }

                if (this.activeWatchItem != null) {
                    this.tradeList.DataSource = this.activeWatchItem.TradeList(lookBackDate);

                    if (this.tradeList.Rows.Count > 0) {
                        // The number of rows that fit is the scroll region's height divided by the
                        // first row's height. With 300 and 20 that is 15, so 40 rows give
                        // scrollPosition 25 and leave the last 15 rows in view.
                        int visibleRows = tradeList.DisplayLayout.RowScrollRegions[0].Height / tradeList.DisplayLayout.Rows[0].Height;
                        int scrollPosition = tradeList.Rows.Count - visibleRows;

                        // A list shorter than the view gives a negative position, and both clamps
                        // reset to 0. Position 0 is never applied, so the grid keeps its current
                        // scroll.
                        if (scrollPosition < 0) { scrollPosition = 0; }
                        if (scrollPosition > tradeList.Rows.Count - 1) { scrollPosition = 0; }
                        if (scrollPosition > 0) {
                            tradeList.DisplayLayout.RowScrollRegions[0].ScrollPosition = scrollPosition;
                        }
                    }

                    // The headers are set by column position, so columns 1 and 2 must stay the
                    // left and right close prices.
                    this.tradeList.DisplayLayout.Bands[0].Columns[1].Header.Caption = this.activeWatchItem.LeftStock.Code;
                    this.tradeList.DisplayLayout.Bands[0].Columns[2].Header.Caption = this.activeWatchItem.RightStock.Code;

                }
            }
            catch (Exception excep) {
                ErrorLog.LogError(excep);
            }
        }

        /// <summary>
        /// Colours each row by its flags in a fixed order of precedence: ExitTrigger, then
        /// BuySellTrigger, then InTrade, then plain. Each branch returns, so a row with several
        /// flags gets only the first match. Hidden cells are skipped throughout.
        /// </summary>
        private void tradeList_InitializeRow(object sender, InitializeRowEventArgs e) {
            try {
                if ((bool)e.Row.Cells["ExitTrigger"].Value) {
                    foreach (UltraGridCell aCell in e.Row.Cells) {
                        if (!aCell.Hidden) {
                            aCell.Appearance.BackColor = Color.Navy;
                            aCell.Appearance.ForeColor = Color.White;
                        }
                    }
                    return;
                }
                if ((bool)e.Row.Cells["BuySellTrigger"].Value) {
                    // Green marks the side given by BuySide and maroon the other side, so 'L'
                    // gives a green left price and 'R' or any other value gives a green right
                    // price.
                    if ((char)e.Row.Cells["BuySide"].Value == 'L') {
                        e.Row.Cells["LeftClosePrice"].Appearance.BackColor = Color.DarkGreen;
                        e.Row.Cells["RightClosePrice"].Appearance.BackColor = Color.Maroon;
                        e.Row.Cells["Layer"].Appearance.BackColor = Color.Black;
                        e.Row.Cells["numberOfDeviationsFromMean"].Appearance.BackColor = Color.Black;
                        e.Row.Cells["percentFromMean"].Appearance.BackColor = Color.Black;
                    }
                    else {
                        e.Row.Cells["LeftClosePrice"].Appearance.BackColor = Color.Maroon;
                        e.Row.Cells["RightClosePrice"].Appearance.BackColor = Color.DarkGreen;
                        e.Row.Cells["Layer"].Appearance.BackColor = Color.Black;
                        e.Row.Cells["numberOfDeviationsFromMean"].Appearance.BackColor = Color.Black;
                        e.Row.Cells["percentFromMean"].Appearance.BackColor = Color.Black;
                    }
                    e.Row.Cells["TradeDate"].Appearance.BackColor = Color.Black;
                    foreach (UltraGridCell aCell in e.Row.Cells) {
                        if (!aCell.Hidden) {
                            aCell.Appearance.ForeColor = Color.White;
                        }
                    }
                    return;
                }
                if ((bool)e.Row.Cells["InTrade"].Value) {
                    foreach (UltraGridCell aCell in e.Row.Cells) {
                        if (!aCell.Hidden) {
                            aCell.Appearance.BackColor = Color.Gold;
                            aCell.Appearance.ForeColor = Color.Black;
                        }
                    }
                    return;
                }
                // A row can be initialized again after its values change, so a row that no longer
                // carries a flag has its earlier colours reset here.
                foreach (UltraGridCell aCell in e.Row.Cells) {
                    if (!aCell.Hidden) {
                        aCell.Appearance.Reset();
                    }
                }
            }
            catch (Exception excep) {
                ErrorLog.LogError(excep);
            }
        }

        /// <summary>
        /// Ignores null items, items with ID 0 and items for another watch item. Otherwise it
        /// searches the visible rows for the item's ID and overwrites five figures in the match. An
        /// item with no matching row is appended to the list bound to the grid.
        /// </summary>
        private void intervalUpdate(EvviTra.WatchItem.WatchItemTradeDetailsListItem myTradeItem) {
            try {
                if (myTradeItem != null && myTradeItem.ID != 0 && myTradeItem.WatchItemID == this.activeWatchItem.ID) {
                    // updateTradeList binds the list returned by TradeList, and this cast expects
                    // that object to be a List of trade detail items.
                    List<EvviTra.WatchItem.WatchItemTradeDetailsListItem> myTradeList = (List<EvviTra.WatchItem.WatchItemTradeDetailsListItem>)this.tradeList.DataSource;
                    if (myTradeList != null) {
                        bool needsAdd = true;
                        foreach (UltraGridRow aRow in tradeList.Rows) {
                            // The search is linear over all grid rows and stops at the first row
                            // with the same ID, so only one row is updated.
                            if ((long)aRow.Cells["ID"].Value == myTradeItem.ID) {

                                aRow.Cells["LeftClosePrice"].Value = myTradeItem.LeftClosePrice;
                                aRow.Cells["RightClosePrice"].Value = myTradeItem.RightClosePrice;
                                aRow.Cells["Layer"].Value = myTradeItem.Layer;
                                aRow.Cells["PercentFromMean"].Value = myTradeItem.PercentFromMean;
                                aRow.Cells["NumberOfDeviationsFromMean"].Value = myTradeItem.numberOfDeviationsFromMean;
                                needsAdd = false;
                                break;
                            }
                        }

                        if (needsAdd) {
                            // Adding to the list does not show the row. The grid sees it only when
                            // timer2_Tick calls DataBind after rebindTradeList is set.
                            myTradeList.Add(myTradeItem);
                            this.rebindTradeList = true;
                        }
                    }
                }
            } catch (Exception excep) {
                ErrorLog.LogError(excep);
            }
        }

        /// <summary>
        /// Unsubscribing stops the watch item from holding this form and calling intervalUpdate on
        /// it after it closes.
        /// </summary>
        private void WatchExplorer_FormClosing(object sender, FormClosingEventArgs e) {
            this.activeWatchItem.WatchItemUpdated -= new EvviTra.WatchItem.WatchItemUpdatedDelegate(this.myItem_WatchItemUpdated);
        }

        private void timer2_Tick(object sender, EventArgs e) {
            try {
                // The flag is cleared before DataBind, so an update that arrives during the bind
                // sets it again and is picked up on the next tick.
                if (this.rebindTradeList == true) {
                    this.rebindTradeList = false;
                    this.tradeList.DataBind();
                    if (this.tradeList.Rows.Count > 0) {
                        // Scrolls only when fewer rows fit than Count minus one. With 15 rows in
                        // view and 40 rows the position is 25; with 16 rows, 15 is not less than
                        // 15, so nothing moves.
                        int visibleRows = this.tradeList.DisplayLayout.RowScrollRegions[0].Height / this.tradeList.DisplayLayout.Rows[0].Height;
                        if (visibleRows < this.tradeList.Rows.Count - 1) {
                            int scrollPosition = this.tradeList.Rows.Count - visibleRows;
                            if (scrollPosition < 0) { scrollPosition = 0; }
                            if (scrollPosition > this.tradeList.Rows.Count - 1) { scrollPosition = 0; }
                            this.tradeList.DisplayLayout.RowScrollRegions[0].ScrollPosition = scrollPosition;
                        }
                    }
                }
            } catch (Exception excep) {
                ErrorLog.LogError(excep);
            }
        }

        /// <summary>
        /// Enables addTrade only when the active row is a buy/sell trigger row, so exit rows and
        /// plain rows leave it disabled.
        /// </summary>
        private void tradeList_AfterSelectChange(object sender, AfterSelectChangeEventArgs e) {
            bool enableAddTrade = false;
            if (this.tradeList.ActiveRow != null) {
                if ((bool)this.tradeList.ActiveRow.Cells["BuySellTrigger"].Value) {
                    enableAddTrade = true;
                }
            }
            this.ultraToolbarsManager1.Tools["addTrade"].SharedProps.Enabled = enableAddTrade;
        }

        /// <summary>
        /// Runs on the thread started by WatchExplorer_Load. The two GetStockItem calls happen on
        /// that thread, and Invoke blocks until the UI thread has rebuilt the bias grid. The bare
        /// catch swallows any failure from either step, so the grid keeps its earlier rows.
        /// </summary>
        private void updateBias() {
            try {
                WatchItem myItem = this.activeWatchItem;

                EvviTra.StockItem myLeftStock = dataGrabber.GetStockItem(myItem.LeftStock.Code, myItem.PortfolioID);
                EvviTra.StockItem myRightStock = dataGrabber.GetStockItem(myItem.RightStock.Code, myItem.PortfolioID);
                // The figures are written on the UI thread, which owns biasDataSource and biasGrid.
                this.Invoke((MethodInvoker)delegate {
                    // Clearing first makes each refresh end with exactly fourteen rows in fixed
                    // order, each holding a label in desc and the two stocks' values in lc and rc.
                    this.biasDataSource.Rows.Clear();

                    // As in the trade list, the left and right value columns are found by position
                    // 1 and 2 and named after the stock codes.
                    this.biasGrid.DisplayLayout.Bands[0].Columns[1].Header.Caption = myLeftStock.Code;
                    this.biasGrid.DisplayLayout.Bands[0].Columns[2].Header.Caption = myRightStock.Code;

                    UltraDataRow myRow;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "P/E";
                    myRow["lc"] = myLeftStock.PERatio;
                    myRow["rc"] = myRightStock.PERatio;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "PEG";
                    myRow["lc"] = myLeftStock.PegRatio;
                    myRow["rc"] = myRightStock.PegRatio;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "MC";
                    myRow["lc"] = myLeftStock.MarketCapitalization;
                    myRow["rc"] = myRightStock.MarketCapitalization;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "Yield";
                    myRow["lc"] = myLeftStock.DividenYield;
                    myRow["rc"] = myRightStock.DividenYield;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "P/S";
                    myRow["lc"] = myLeftStock.PriceSales;
                    myRow["rc"] = myRightStock.PriceSales;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "P/B";
                    myRow["lc"] = myLeftStock.PriceBook;
                    myRow["rc"] = myRightStock.PriceBook;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "Float";
                    myRow["lc"] = myLeftStock.FloatShares;
                    myRow["rc"] = myRightStock.FloatShares;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "%52WKl";
                    myRow["lc"] = myLeftStock.PercentChange52WeekLow;
                    myRow["rc"] = myRightStock.PercentChange52WeekLow;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "%52WKh";
                    myRow["lc"] = myLeftStock.PercentChange52WeekHigh;
                    myRow["rc"] = myRightStock.PercentChange52WeekHigh;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "Avg Vol";
                    myRow["lc"] = myLeftStock.AverageDailyVolume;
                    myRow["rc"] = myRightStock.AverageDailyVolume;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "EPS CYr";
                    myRow["lc"] = myLeftStock.PriceEPSEstimateCurrentYear;
                    myRow["rc"] = myRightStock.PriceEPSEstimateCurrentYear;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "EPS NYr";
                    myRow["lc"] = myLeftStock.PriceEPSEstimateNextYear;
                    myRow["rc"] = myRightStock.PriceEPSEstimateNextYear;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "W52 Kr";
                    myRow["lc"] = myLeftStock.Week52Range;
                    myRow["rc"] = myRightStock.Week52Range;

                    myRow = this.biasDataSource.Rows.Add();
                    myRow["desc"] = "SR";
                    myRow["lc"] = myLeftStock.ShortRatio;
                    myRow["rc"] = myRightStock.ShortRatio;
                });

            } catch {
            }

            // timer1 is enabled only after the bias figures have been attempted, whether or not
            // they loaded. It ticks on the thread that enables it, so that is the UI thread; a
            // form closed meanwhile has none.
            try {
                this.BeginInvoke((MethodInvoker)delegate { this.timer1.Enabled = true; });
            } catch (InvalidOperationException) {
            }
        }

        /// <summary>
        /// Each call starts a new thread below normal priority, so fetching the figures does not
        /// block the form. timer1_Tick calls this method again to refresh them.
        /// </summary>
        private void WatchExplorer_Load(object sender, EventArgs e) {
            System.Threading.Thread updateBiasThread = new System.Threading.Thread(new System.Threading.ThreadStart(updateBias));
            updateBiasThread.Priority = ThreadPriority.BelowNormal;
            updateBiasThread.Start();
        }

        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e) {

        }

        private void timer1_Tick(object sender, EventArgs e) {
            // The figures are fetched again every five minutes; updateBias enables the timer again.
            this.timer1.Enabled = false;
            this.WatchExplorer_Load(sender, e);
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e) {

        }

        private void chart1_ChartDataClicked(object sender, Infragistics.UltraChart.Shared.Events.ChartDataEventArgs e) {

        }
}
}
