/*
 * Tests of the Pilot window, the MainConsole opened by the Workspace tool "openConsole", and the
 * windows its tools open, all on a fresh group of priced pairs. OpenPilot is the shared setup.
 * Pair maps a grid row to the engine's WatchItem, Child waits for an MDI child of a given type,
 * and AnswerLayer fills the AddLayer dialog. The tests drive tools and handlers through Env and
 * compare what the windows show with WatchItem figures and stored rows. xUnit calls Dispose after
 * each test, which closes the Workspace that OpenPilot opened.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvviTra.Interface;
using EvviTra.Interface.Dialogs;
using EvviTra.orm;
using EvviTra.Properties;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using NPOI.HSSF.UserModel;
using Xunit;

namespace EvviTra.Tests
{
    /// <summary>
    /// The Pilot (Workspace tool "openConsole", MainConsole) and its tools, on a group whose
    /// pairs have price history.
    /// </summary>
    public class PilotTests : IDisposable
    {
        /// <summary>
        /// OK is set as the answer first, so a message raised while closing is answered and does
        /// not block.
        /// </summary>
        public void Dispose()
        {
            Env.AnswerMessages(DialogResult.OK);
            Env.CloseWorkspace();
        }

        /// <summary>
        /// A fresh database, the workspace open, one group of three stocks with history (written
        /// for the stand-in, downloaded as Create Group does), the pairs (left, right stock index)
        /// made as Pair Add does, and the Pilot opened from the workspace.
        /// </summary>
        internal static MainConsole OpenPilot(string prefix, params int[] pairs)
        {
            // Each test passes its own prefix, so stock codes and price files differ from test to
            // test.
            Env.NewDatabase();
            // Stock A swings with a sine around a slow rise, B is almost flat, and C swings with a
            // cosine around 10, giving pairs with different figures.
            Env.WritePrices(prefix + "A", 160, i => 20 + 2 * Math.Sin(i / 4.0) + i * 0.01);
            Env.WritePrices(prefix + "B", 160, i => 20 + 0.005 * i);
            Env.WritePrices(prefix + "C", 160, i => 10 + Math.Cos(i / 6.0));
            Workspace ws = Env.OpenWorkspace();
            Assert.True(Env.WaitFor(() => Program.engine != null));
            // The exchange, group, stocks and pairs are made on the UI thread.
            Env.Ui(() =>
            {
                Exchanges.AddExchange(new Exchanges.ExchangeListItem { country = "Test", exchange = "Pilot", extension = "N/A" });
                Portfolio group = new Portfolio("Pilot group", Exchanges.List.Single(e => e.exchange == "Pilot").ID, 60, 0);
                group.StandardDeviationLookback = group.RatioLookback = group.StretchLookback = 20;
                group.ExitStretch = 0.5m;
                group.TradeValuePerSide = 10000;
                group.SaveChanges();
                // Stocks are kept in A, B, C order, so index 0 is A, 1 is B and 2 is C in the
                // pairs list.
                long[] stocks = new[] { "A", "B", "C" }.Select(c => Env.AddStock(prefix + c, group.ID).ID).ToArray();
                // Indexes are read two at a time, so (0, 1, 0, 2) makes A/B and A/C. An odd last
                // index is ignored.
                for (int i = 0; i + 1 < pairs.Length; i += 2)
                    new WatchItem(group.ID, stocks[pairs[i]], stocks[pairs[i + 1]], 10000, true);
            });
            Env.Click(ws, "openConsole");
            MainConsole console = Env.Ui(() => ws.MdiChildren.OfType<MainConsole>().Single());
            // The grid is filled asynchronously, so the test waits for one row per pair.
            Assert.True(Env.WaitFor(() => Env.Grid(console).Rows.Count == pairs.Length / 2));
            return console;
        }

        static WatchItem Pair(MainConsole console, int row)
        {
            // Reads the row's id cell and asks the engine for that WatchItem. The result is null
            // if the engine does not hold it.
            return Env.Ui(() => Program.engine.GetWatchItem(Convert.ToInt64(Env.Grid(console).Rows[row].Cells["id"].Value)));
        }

        static T Child<T>() where T : Form
        {
            T form = null;
            // Waits until the Workspace has a child of type T and takes the last one in
            // MdiChildren.
            Assert.True(Env.WaitFor(() => (form = Program.myWorkspace.MdiChildren.OfType<T>().LastOrDefault()) != null));
            return form;
        }

        static void AnswerLayer(Action<UltraNumericEditor, AddLayer> fill)
        {
            // Registers a handler for the next AddLayer dialog: fill gets the stretch editor and
            // the dialog, then OK is pressed.
            Env.When<AddLayer>(a =>
            {
                fill(Env.Field<UltraNumericEditor>(a, "txtStretch"), a);
                Env.Call(a, "btnOk_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void PilotListsEachPairWithItsFiguresAndColoursRowsByState()
        {
            // Pairs A/B and A/C. Row 0 is A/B.
            MainConsole console = OpenPilot("PG", 0, 1, 0, 2);
            UltraGrid grid = Env.Grid(console);
            WatchItem pair = Pair(console, 0);
            Env.Ui(() =>
            {
                UltraGridRow row = grid.Rows[0];
                tradeData t = pair.LastTradeData;
                Assert.Equal("PGA", row.Cells["leftCode"].Value);
                Assert.Equal("PGB", row.Cells["rightCode"].Value);
                // The spread is the absolute difference of the last closes, the ratio is left over
                // right, and correlation is shown times 100.
                Assert.Equal(Math.Abs(t.leftClosePrice - t.rightClosePrice), row.Cells["spread"].Value);
                Assert.Equal(t.leftClosePrice / t.rightClosePrice, row.Cells["ratio"].Value);
                Assert.Equal(t.correlation * 100, row.Cells["correlation"].Value);

                // The last trade's state decides the status and colours each time the row is
                // initialized (the grid's refresh).
                tradeData last = pair.TradeData.OrderByDescending(d => d.date).ThenByDescending(d => d.id).First();
                // Changes the flags of that trade row and rebinds the grid, so the rows are
                // initialized again. The row variable is fetched anew because DataBind rebuilds
                // the rows.
                Action<bool, bool, char, bool> state = (exit, enter, side, inTrade) =>
                {
                    last.exitTrigger = exit; last.pairBuySignalTriggered = enter; last.pairSellSignalTriggered = false;
                    last.buySide = side; last.inTrade = inTrade;
                    grid.DataBind();
                    row = grid.Rows[0];
                };
                Func<string, Infragistics.Win.Appearance> look = key => row.Cells[key].Appearance;

                // Exit takes precedence: with both the exit and entry flags set, the status is
                // Exit Trade.
                state(true, true, 'L', true);
                Assert.Equal("Exit Trade", row.Cells["myStatus"].Value);
                Assert.Equal(Color.Navy, look("spread").BackColor);
                Assert.Equal(Color.White, look("leftCode").ForeColor);

                state(false, true, 'L', true);
                Assert.Equal("Enter Trade", row.Cells["myStatus"].Value);
                Assert.Equal(Color.DarkGreen, look("leftCode").BackColor);
                Assert.Equal(Color.Maroon, look("rightCode").BackColor);
                Assert.Equal(Color.Black, look("spread").BackColor);
                Assert.Equal(Color.White, look("spread").ForeColor);

                // The buy side decides which code is green and which maroon. Swapping L for R
                // swaps the two.
                state(false, true, 'R', true);
                Assert.Equal(Color.Maroon, look("leftCode").BackColor);
                Assert.Equal(Color.DarkGreen, look("rightCode").BackColor);

                state(false, false, 'R', true);
                Assert.Equal("In Trade", row.Cells["myStatus"].Value);
                Assert.Equal(Color.Gold, look("leftCode").BackColor);
                Assert.Equal(Color.Black, look("spread").ForeColor);

                // Not in a trade and no signal: the cells are left with no colour, so the colours
                // are empty.
                state(false, false, 'N', false);
                Assert.Equal("Watching", row.Cells["myStatus"].Value);
                Assert.True(look("leftCode").BackColor.IsEmpty);
                Assert.True(look("spread").ForeColor.IsEmpty);
            });
        }

        [Fact]
        public void WatchShowsTheChosenChartsTheTradesOfTheRangeTheFiguresAndAFullChart()
        {
            // The four chart choices are saved here and put back in finally, because the test
            // changes them and System Preferences saves new ones.
            int[] kept = { Settings.Default.topLeftChart, Settings.Default.topRightChart, Settings.Default.bottomLeftChart, Settings.Default.bottomRightChart };
            try
            {
                Settings.Default.topLeftChart = (int)UI.ChartTypes.Volatility;
                Settings.Default.topRightChart = (int)UI.ChartTypes.PlusMinus;
                Settings.Default.bottomLeftChart = (int)UI.ChartTypes.PercentFromMean;
                Settings.Default.bottomRightChart = (int)UI.ChartTypes.RunningPnL;
                MainConsole console = OpenPilot("PW", 0, 1);
                WatchItem pair = Pair(console, 0);
                // Watch acts on the selected row.
                Env.Select(Env.Grid(console), 0);
                Env.Click(console, "Watch");
                WatchExplorer watch = Child<WatchExplorer>();
                Env.Ui(() =>
                {
                    string[] titles = new[] { "chart1", "chart2", "chart3", "chart4" }.Select(c => Env.Field<UltraChart>(watch, c).TitleTop.Text).ToArray();
                    Assert.StartsWith("PWA / PWB Volatility", titles[0]);
                    Assert.StartsWith("PWA / PWB PlusMinus", titles[1]);
                    Assert.StartsWith("PWA / PWB PercentFromMean", titles[2]);
                    Assert.StartsWith("PWA / PWB RunningPnL", titles[3]);
                    // The chart's DataTable has more than 50 columns, one per day of the range.
                    Assert.True(((DataTable)Env.Field<UltraChart>(watch, "chart1").DataSource).Columns.Count > 50);

                    // The trade list holds the days of the range chosen.
                    UltraGrid trades = Env.Grid(watch, "tradeList");
                    // The list opens on the last 90 days. Setting displayRange to 30 refills it
                    // from TradeList for 30 days.
                    Assert.Equal(pair.TradeList(DateTime.Now.AddDays(-90)).Count, trades.Rows.Count);
                    ((ComboBoxTool)Env.Field<UltraToolbarsManager>(watch, "ultraToolbarsManager1").Tools["displayRange"]).Value = 30;
                    Assert.Equal(pair.TradeList(DateTime.Now.AddDays(-30)).Count, trades.Rows.Count);
                    // A loose bound on the number of rows in a 30-day range.
                    Assert.InRange(trades.Rows.Count, 15, 25);

                    // Clicking chart 3 opens it full size, which is checked below.
                    Env.Call(watch, "chart3_Click", null, EventArgs.Empty);
                });
                // The bias figures of both stocks come in from a worker thread.
                Assert.True(Env.WaitFor(() => Env.Grid(watch, "biasGrid").Rows.Count == 14));
                Assert.Equal("PWA", Env.Ui(() => Env.Grid(watch, "biasGrid").DisplayLayout.Bands[0].Columns[1].Header.Caption));
                FullChartView full = Child<FullChartView>();
                Assert.Equal("PWA / PWB PercentFromMean", full.Text);
                // The full chart must carry the same bottom title as the chart it was opened from.
                Assert.Equal(Env.Ui(() => Env.Field<UltraChart>(watch, "chart3").TitleBottom.Text), Env.Ui(() => full.ultraChart1.TitleBottom.Text));

                // System Preferences redraws the open window with the charts it saves.
                Env.When<SystemSettings>(d => { Env.Field<UltraComboEditor>(d, "tlChart").Value = (int)UI.ChartTypes.Correlation; Env.Ok(d); });
                Env.Click(Program.myWorkspace, "preferences");
                Assert.StartsWith("PWA / PWB Correlation", Env.Ui(() => Env.Field<UltraChart>(watch, "chart1").TitleTop.Text));
            }
            finally
            {
                Settings.Default.topLeftChart = kept[0]; Settings.Default.topRightChart = kept[1];
                Settings.Default.bottomLeftChart = kept[2]; Settings.Default.bottomRightChart = kept[3];
            }
        }

        [Fact]
        public void GraphTableGivesTheFiguresOfEachChartTypeByDay()
        {
            // Pair A/C, so the Description column reads "PTA/PTC".
            WatchItem pair = Pair(OpenPilot("PT", 0, 2), 0);
            Env.Ui(() =>
            {
                DateTime from = DateTime.Today.AddDays(-60);
                // The days the table should hold: from 60 days back, leaving out in-day rows,
                // oldest first.
                tradeData[] days = pair.TradeData.Where(t => t.date >= from && !t.inDayTrade).OrderBy(t => t.date).ToArray();
                Func<UI.ChartTypes, Func<tradeData, decimal>, DataTable> check = (type, figure) =>
                {
                    DataTable table = pair.GraphTable(from, type);
                    Assert.Equal("PTA/PTC", table.Rows[0]["Description"]);
                    // One column per day plus the Description column.
                    Assert.Equal(days.Length + 1, table.Columns.Count);
                    foreach (tradeData t in days)
                        Assert.Equal(figure(t), (decimal)table.Rows[0][t.date.ToString("ddMMyyyy")]);
                    return table;
                };
                check(UI.ChartTypes.Spread, t => Math.Abs(t.leftClosePrice - t.rightClosePrice));
                check(UI.ChartTypes.Correlation, t => t.correlation.Value);
                check(UI.ChartTypes.RSI, t => t.rsiRatio.Value);
                check(UI.ChartTypes.Volatility, t => t.Volatility.Value * 100);
                // For example, an average ratio of 1.00, a ratio of 0.98 and a deviation of 0.01
                // give (1.00 - 0.98) / 0.01 = 2.
                check(UI.ChartTypes.PlusMinus, t => (t.averageRatio.Value - t.ratio.Value) / t.standardDeviationOnRatio.Value);
                // With the same ratio of 0.98 and average of 1.00, this gives 1 - 0.98 = 0.02.
                check(UI.ChartTypes.PercentFromMean, t => 1 - t.ratio.Value / t.averageRatio.Value);
                DataTable ratio = check(UI.ChartTypes.Ratio, t => t.leftClosePrice / t.rightClosePrice);
                // The Ratio table holds a second row with the average ratio.
                Assert.Equal("Average Ratio of PTA/PTC", ratio.Rows[1]["Description"]);
            });
        }

        [Fact]
        public void SpreadGraphAddsTheSpreadAtEachPoll()
        {
            MainConsole console = OpenPilot("PS", 0, 1);
            Env.Select(Env.Grid(console), 0);
            Env.Click(console, "View Spread Graph");
            StockDisplay display = Child<StockDisplay>();
            Assert.Equal("PSA/PSB Spread", display.Text);
            UltraChart chart = Env.Field<UltraChart>(display, "chart1");
            DataTable table = (DataTable)chart.DataSource;
            // The label column plus one spread point.
            Assert.Equal(2, table.Columns.Count);
            // A poll adds one column. The timeout argument is 12000.
            Assert.True(Env.WaitFor(() => table.Columns.Count == 3, 12000));
            // The prices have not changed, so the polled spread equals the first point.
            Assert.Equal(table.Rows[0][1], table.Rows[0][2]);
            // The title repeats the last spread twice in the current culture's currency format.
            Assert.Equal(string.Format("Last Spread {0:c}/{0:c}", table.Rows[0][2]), chart.TitleBottom.Text);

            // A pair with no trade data yet shows the gaps polled from its opening on.
            WatchItem pair = Pair(console, 0);
            // The pair is made inactive before its trade data is cleared on the UI thread.
            pair.InternalActive = false;
            Env.Ui(() => pair.ClearTradeData());
            Env.Click(console, "View Spread Graph");
            Assert.True(Env.WaitFor(() => Program.myWorkspace.MdiChildren.OfType<StockDisplay>().Count() == 2));
            UltraChart fresh = Env.Ui(() => Env.Field<UltraChart>(Program.myWorkspace.MdiChildren.OfType<StockDisplay>().Single(d => d != display), "chart1"));
            // With no trade data, the new chart must still reach a label column and one polled
            // point.
            Assert.True(Env.WaitFor(() => fresh.DataSource is DataTable && ((DataTable)fresh.DataSource).Columns.Count == 2, 12000));
        }

        [Fact]
        public void EditLayersAddsEditsRemovesAndSavesWithinTheNeighboursBounds()
        {
            MainConsole console = OpenPilot("PL", 0, 1);
            WatchItem pair = Pair(console, 0);
            // Edit Pair Layers acts on the active row, which a click on its row selector makes.
            Env.ClickRowSelector(Env.Grid(console), 0);
            // bounds holds: the first layer's minimum, the default value of the second layer, then
            // the middle layer's minimum and maximum while it is edited.
            decimal[] bounds = new decimal[4];
            // Starts true, so the check fails if the handler never reaches the point where this is
            // read.
            bool editAfterRemove = true;
            Env.When<PairStretch>(p =>
            {
                // A new layer starts a cent above the last one (the first at 1.01) and may not
                // go below it.
                AnswerLayer((stretch, a) => { bounds[0] = Convert.ToDecimal(stretch.MinValue); stretch.Value = 1.5m; });
                Env.Call(p, "btnAddLayer_Click", null, EventArgs.Empty);
                // The second layer is left at its default, 1.50 + 0.01 = 1.51.
                AnswerLayer((stretch, a) => bounds[1] = Convert.ToDecimal(stretch.Value));
                Env.Call(p, "btnAddLayer_Click", null, EventArgs.Empty);
                AnswerLayer((stretch, a) => stretch.Value = 2m);
                Env.Call(p, "btnAddLayer_Click", null, EventArgs.Empty);

                // Editing the middle layer keeps it a cent clear of both neighbours.
                UltraGrid layers = Env.Grid(p, "layerGrid");
                // Selects the row for layer 2, whatever the grid's order.
                Env.Select(layers, layers.Rows.Single(r => ((watchListStretch)r.ListObject).layer == 2).Index);
                AnswerLayer((stretch, a) =>
                {
                    bounds[2] = Convert.ToDecimal(stretch.MinValue);
                    bounds[3] = Convert.ToDecimal(stretch.MaxValue);
                    stretch.Value = 1.6m;
                    Env.Field<UltraNumericEditor>(a, "txtBuyQty").Value = 7;
                });
                // Layer 2 sits between 1.50 and 2.00, so it is bounded to 1.51-1.99, and it is
                // changed to 1.6 with a buy quantity of 7.
                Env.Call(p, "btnEditLayer_Click", null, EventArgs.Empty);
                // Removes layer 3, the 2.00 layer, leaving layers 1 and 2.
                Env.Call(p, "btnRemoveLastLayer_Click", null, EventArgs.Empty);
                // With no row selected, Edit has nothing to act on.
                ((DataGridView)layers).ClearSelection();
                // Read after the selection is cleared: Edit must be disabled.
                editAfterRemove = Env.Field<Control>(p, "btnEditLayer").Enabled;
                Env.Field<UltraNumericEditor>(p, "exitStretch").Value = 0.75m;
                Env.Field<UltraNumericEditor>(p, "maximumDaysInTrade").Value = 9;
                Env.Call(p, "btnSaveLayers_Click", null, EventArgs.Empty);
                p.Close();
            });
            // Opens the PairStretch dialog that the handler above works through and closes.
            Env.Click(console, "editLayers");
            Assert.Equal(new[] { 0.01m, 1.51m, 1.51m, 1.99m }, bounds);
            Assert.False(editAfterRemove);
            using (var db = new DataClasses1DataContext(Settings.Default.evviTraConnectionString))
            {
                watchList stored = db.watchLists.Single(w => w.id == pair.ID);
                // Layer 1 kept 1.5 and quantity 0. Layer 2 holds the edited 1.6 and 7.
                Assert.Equal(new[] { "1:1.5000:0", "2:1.6000:7" }, stored.watchListStretches.OrderBy(s => s.layer).Select(s => s.layer + ":" + s.pairStretch.ToString("0.0000") + ":" + s.buyQty));
                Assert.Equal(0.75m, stored.exitStretch);
                Assert.Equal(9, stored.maximumDaysInTrade);
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedPairsOnlyWhenConfirmed()
        {
            // Three pairs: A/B, A/C and B/C.
            MainConsole console = OpenPilot("PD", 0, 1, 0, 2, 1, 2);
            UltraGrid grid = Env.Grid(console);
            // A trade entered on the first pair.
            WatchItem traded = Pair(console, 0);
            // A buy on the first pair, so deleting it must also remove its trades.
            Env.Ui(() => new PortfolioItem(DateTime.Today, 500, 20m, 0m, traded.ID, traded.PortfolioID, traded.LeftStockID, PortfolioItem.OrderType.Buy));
            // Rows 0 and 2 (A/B and B/C) are selected, which leaves A/C.
            Env.Select(grid, 0, 2);
            // Answering No must leave all three rows.
            Env.AnswerMessages(DialogResult.No);
            Env.Click(console, "Delete");
            Assert.Equal(3, Env.Ui(() => grid.Rows.Count));

            Env.AnswerMessages(DialogResult.Yes);
            Env.Click(console, "Delete");
            Assert.True(Env.WaitFor(() => grid.Rows.Count == 1));
            Assert.Equal("PDA", Env.Ui(() => grid.Rows[0].Cells["leftCode"].Value));
            Assert.Equal("PDC", Env.Ui(() => grid.Rows[0].Cells["rightCode"].Value));
            // The engine has dropped the deleted pairs too.
            Assert.Single(Program.engine.GetWatchList());
            using (var db = new DataClasses1DataContext(Settings.Default.evviTraConnectionString))
            {
                Assert.Equal(1, db.watchLists.Count());
                // The pair's trades go with it.
                Assert.Equal(0, db.portfolioItems.Count());
            }
        }

        [Fact]
        public void RecalculateRebuildsTheSelectedPairsFromTheirHistory()
        {
            MainConsole console = OpenPilot("PR", 0, 1, 0, 2);
            UltraGrid grid = Env.Grid(console);
            WatchItem first = Pair(console, 0), second = Pair(console, 1);
            // Trade ids are taken before the rebuild: the first pair's ids must all change, and
            // the second pair's must not.
            long[] firstIds = Env.Ui(() => first.TradeData.Select(t => t.id).ToArray());
            long[] secondIds = Env.Ui(() => second.TradeData.Select(t => t.id).ToArray());
            // The cell is set to 0, so a value equal to the rebuilt correlation shows that the row
            // was refreshed.
            Env.Ui(() => grid.Rows[0].Cells["correlation"].Value = 0m);
            // The group polls every second from now on, so the poll after the rebuild comes soon.
            Env.Ui(() => { Portfolio group = first.Portfolio; group.PairUpdateFrequency = 1; group.SaveChanges(); });
            // Only row 0 is selected, so only the first pair is rebuilt.
            Env.Select(grid, 0);
            Env.AnswerMessages(DialogResult.Yes);
            Env.Click(console, "Recalculate");
            Env.Ui(() =>
            {
                // The same number of rows, all with new ids.
                Assert.Equal(firstIds.Length, first.TradeData.Count);
                Assert.Empty(first.TradeData.Select(t => t.id).Intersect(firstIds));
                Assert.Equal(secondIds, second.TradeData.Select(t => t.id).ToArray());
                // The row shows the rebuilt figures again (a live update may have moved them since).
                Assert.Equal(first.LastTradeData.correlation * 100, grid.Rows[0].Cells["correlation"].Value);
                // The rebuilt pair is active again, so the engine polls it.
                Assert.True(first.InternalActive);
            });
            // The pair is polled again, and that poll stores its rebuilt rows.
            Assert.True(Env.WaitFor(() =>
            {
                // Polled from the database: the rebuilt rows count only once a poll has stored
                // them.
                using (var db = new DataClasses1DataContext(Settings.Default.evviTraConnectionString))
                    return db.tradeDatas.Count(t => t.watchLink == first.ID) == firstIds.Length;
            }));
        }

        [Fact]
        public void LayoutIsSavedReappliedOnOpeningAndReset()
        {
            // The folder Program.Main makes for the program's files.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "EvviTra");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "pilot.lyt");
            try
            {
                MainConsole console = OpenPilot("PY", 0, 1);
                // A change a fresh layout lacks: the spread column hidden.
                Env.Ui(() => Env.Grid(console).DisplayLayout.Bands[0].Columns["spread"].Hidden = true);
                Env.Click(console, "saveLayout");
                Assert.True(File.Exists(file));

                Env.Ui(() => console.Close());
                Env.Click(Program.myWorkspace, "openConsole");
                console = Child<MainConsole>();
                // Reopening the Pilot applies the saved file, so the column stays hidden.
                Assert.True(Env.Ui(() => Env.Grid(console).DisplayLayout.Bands[0].Columns["spread"].Hidden));

                Env.Click(console, "Reset Layout");
                // Reset deletes the file and asks the user to reopen the Pilot.
                Assert.False(File.Exists(file));
                Assert.True(Env.WaitFor(() => Env.Messages.Any(m => m.StartsWith("Please close and open the Pilot"))));
            }
            finally
            {
                // Removes the file whether or not the test passed. File.Delete does not throw if
                // the file is already gone.
                File.Delete(file);
            }
        }

        [Fact]
        public void ExcelExportWritesTheGridToTheWorkbookChosen()
        {
            // Written under Env.Root.
            string file = Path.Combine(Env.Root, "pilot-export.xls");
            MainConsole console = OpenPilot("PX", 0, 1, 1, 2);
            // The save dialog is a form of Mono's own: its file name is typed and Save pressed.
            Type dialog = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            // Env.When is generic, so it is made for that type at run time. Action<Form> can stand
            // for Action<DialogForm> because Action's type parameter is contravariant.
            typeof(Env).GetMethod("When").MakeGenericMethod(dialog).Invoke(null, new object[] { (Action<Form>)(d =>
            {
                // Every control of the dialog at any depth, from Controls below.
                Control[] all = Controls(d).ToArray();
                // The first editable combo box is the file-name box. The full path is typed into
                // it.
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all.OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
            }) });
            Env.Click(console, "excelExport");
            Assert.True(File.Exists(file));
            using (FileStream f = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(f).GetSheetAt(0);
                string[] header = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToArray();
                // Columns are found by their header text, so their order does not matter. IndexOf
                // gives -1 if a header is missing.
                int left = Array.IndexOf(header, "Left code"), right = Array.IndexOf(header, "Right code");
                // LastRowNum counts from zero, so 2 means the header plus one row per pair.
                Assert.Equal(2, sheet.LastRowNum);
                // Row 1 is pair A/B and row 2 is pair B/C.
                Assert.Equal("PXA", sheet.GetRow(1).GetCell(left).StringCellValue);
                Assert.Equal("PXC", sheet.GetRow(2).GetCell(right).StringCellValue);
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Controls(Control c)
        {
            // The control itself, then each child's subtree in order, depth first.
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Controls));
        }
    }
}
