/*
 * Tests the Workspace toolbar tools. Each test opens the Workspace on a new database with
 * generated price files and queues an answer for the dialog a tool opens. It clicks the tool
 * through its ToolClick handler, then checks what the program stored and which message boxes
 * appeared. Message boxes are answered automatically and their texts collected in Env.Messages,
 * which Open clears, so a test can assert the exact sequence of validation messages. Every test
 * closes the Workspace in finally, so its pairs and timers do not keep running into the next test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvviTra.Interface.Dialogs;
using EvviTra.orm;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace EvviTra.Tests
{
    /// <summary>The Workspace's windows for exchanges, groups, stocks, pairs, back tests and signals.</summary>
    public class WorkspaceWindowTests
    {
        /// <summary>
        /// Set only by Open with groups true; tests that call Open(false) must not read them.
        /// </summary>
        long groupOne, groupTwo;

        /// <summary>
        /// A fresh database with the NASDAQ exchange, "Group One" (AAA, BBB, CCC) and "Group Two"
        /// (CCC, DDD), each stock looked up and its history downloaded, and the Workspace open.
        /// </summary>
        Workspace Open(bool groups = true)
        {
            Env.NewDatabase();
            // Index i runs from 0 for the oldest weekday to 199 for today, as WritePrices passes
            // days-1-n. AAA swings between about 26.5 and 33.5. BBB is close to twice AAA and CCC
            // is 10 plus a third of AAA, so both move with AAA, while DDD follows its own cosine
            // around 40.
            Func<int, double> a = i => 30 + 3 * Math.Sin(i / 9.0) + 0.5 * Math.Sin(i * 1.7);
            Env.WritePrices("AAA", 200, a);
            Env.WritePrices("BBB", 200, i => 2 * a(i) + 0.3 * Math.Sin(i * 2.3));
            Env.WritePrices("CCC", 200, i => 10 + a(i) / 3);
            Env.WritePrices("DDD", 200, i => 40 - Math.Cos(i / 7.0));
            // Cleared under the lock because the UI thread's timer adds to this list; messages
            // left over from an earlier test would otherwise spoil the sequence assertions.
            lock (Env.Messages)
                Env.Messages.Clear();
            Workspace ws = Env.OpenWorkspace();
            Assert.True(Env.WaitFor(() => Program.engine != null));
            if (groups)
            {
                // The exchange must be stored before the groups, because Group takes
                // Exchanges.List[0], and NASDAQ is then the only entry there.
                Exchanges.AddExchange(Exchanges.AvailableList.First(e => e.exchange.StartsWith("NASDAQ")));
                groupOne = Group("Group One", "AAA", "BBB", "CCC");
                // CCC is stored once in each group as two separate stocks, which the stock list
                // expects as two rows and Stock tells apart by group.
                groupTwo = Group("Group Two", "CCC", "DDD");
            }
            return ws;
        }

        static long Group(string name, params string[] codes)
        {
            // Lookbacks of 50 fit well inside the 200 days of history each stock receives, and
            // Env.AddStock downloads one year of history for each code.
            var group = new Portfolio(name, Exchanges.List[0].ID, 300, 0) { StandardDeviationLookback = 50, RatioLookback = 50, StretchLookback = 50, ExitStretch = 1, TradeValuePerSide = 10000 };
            group.SaveChanges();
            foreach (string code in codes)
                Env.AddStock(code, group.ID);
            return group.ID;
        }

        static UltraComboEditor Combo(Form form, string name)
        {
            return Env.Field<UltraComboEditor>(form, name);
        }

        /// <summary>
        /// Copied under the lock because the UI thread may add a message while a test reads the
        /// list.
        /// </summary>
        static string[] Messages()
        {
            lock (Env.Messages)
                return Env.Messages.ToArray();
        }

        /// <summary>
        /// Single throws if the code is missing from the group; CCC resolves to a different ID in
        /// each group.
        /// </summary>
        static long Stock(string code, long group)
        {
            return StockItem.List(group).Single(s => s.Code == code).ID;
        }

        /// <summary>
        /// The first OK has no current cell and must raise the only message, keeping the dialog
        /// open; the second picks the London row by its extension. The added exchange must then
        /// leave the offered list while others, such as .TO, stay.
        /// </summary>
        [Fact]
        public void AddExchangesStoresTheChosenExchangeWhichIsThenNoLongerOffered()
        {
            Workspace ws = Open(false);
            try
            {
                Env.When<AddExchange>(d =>
                {
                    UltraGrid grid = Env.Field<UltraGrid>(d, "exchangeGrid");
                    ((DataGridView)grid).CurrentCell = null;
                    Env.Ok(d);
                    int london = grid.Rows.First(r => ((Exchanges.ExchangeListItem)r.ListObject).extension == ".L").Index;
                    ((DataGridView)grid).CurrentCell = ((DataGridView)grid).Rows[london].Cells[0];
                    Env.Ok(d);
                });
                Env.Click(ws, "addExchanges");

                // Exactly one message, so the second OK went through without complaint.
                Assert.Equal(new[] { "You must select an exchange" }, Messages());
                Assert.Equal(".L", Exchanges.List.Single(e => e.exchange == "London Stock Exchange").extension);
                Assert.DoesNotContain(Exchanges.AvailableList, e => e.extension == ".L");
                Assert.Contains(Exchanges.AvailableList, e => e.extension == ".TO");
            }
            finally { Env.CloseWorkspace(); }
        }

        /// <summary>
        /// Only .AX is stored and the answer sets no exchange, yet the stored group must come back
        /// with .AX.
        /// </summary>
        [Fact]
        public void GroupAddStoresEveryValueTheDialogReturns()
        {
            Workspace ws = Open(false);
            try
            {
                Exchanges.AddExchange(Exchanges.AvailableList.First(e => e.extension == ".AX"));
                Env.When<PortfolioAdd>(d =>
                {
                    Env.Field<Control>(d, "portfolioDescription").Text = "Miners";
                    Env.Field<UltraNumericEditor>(d, "pairUpdateFrequency").Value = 120;
                    Env.Field<UltraCheckEditor>(d, "enableAlerts").Checked = true;
                    Env.Field<UltraCheckEditor>(d, "timerEnable").Checked = true;
                    Env.Field<UltraCheckEditor>(d, "timerMonday").Checked = true;
                    Env.Field<UltraCheckEditor>(d, "timerFriday").Checked = true;
                    Env.Field<UltraNumericEditor>(d, "standardDeviationLookback").Value = 50;
                    Env.Field<UltraNumericEditor>(d, "ratioLookback").Value = 60;
                    Env.Field<UltraNumericEditor>(d, "stretchLookback").Value = 70;
                    Env.Field<UltraNumericEditor>(d, "exitStretch").Value = 0.5;
                    Env.Field<UltraNumericEditor>(d, "maximumDaysInTrade").Value = 20;
                    Env.Field<UltraNumericEditor>(d, "maxActiveTrades").Value = 3;
                    Env.Field<UltraCurrencyEditor>(d, "tradeValuePerSide").Value = 5000m;
                    Env.Ok(d);
                });
                Env.Click(ws, "portfolioAdd");

                var group = new Portfolio(Portfolio.List.Single().ID);
                Assert.Equal("Miners", group.Description);
                Assert.Equal(".AX", group.Exchange.Extension);
                Assert.Equal(120, group.PairUpdateFrequency);
                Assert.True(group.EnableAlerts);
                Assert.True(group.TimerEnabled);
                // The chosen days combine as flags, so Monday and Friday together are one value.
                Assert.Equal(Portfolio.TimerDayOfWeek.Monday | Portfolio.TimerDayOfWeek.Friday, group.TimerDayOfWeekSelection);
                // The integer settings are compared as one array in the order 50, 60, 70, 20, 3;
                // ExitStretch and TradeValuePerSide are decimals and are checked separately.
                Assert.Equal(new[] { 50, 60, 70, 20, 3 }, new[] { group.StandardDeviationLookback, group.RatioLookback, group.StretchLookback, group.MaximumDaysInTrade, group.MaximumActiveTrades });
                Assert.Equal(0.5m, group.ExitStretch);
                Assert.Equal(5000m, group.TradeValuePerSide);
            }
            finally { Env.CloseWorkspace(); }
        }

        /// <summary>
        /// Both answers are queued before the click. The bulk add's new-group button opens
        /// PortfolioAdd modally, and the queued PortfolioAdd answer is matched there by a timer
        /// tick running inside that modal loop.
        /// </summary>
        [Fact]
        public void CreateGroupMakesTheGroupAndStoresTheKnownCodesWithTheirHistory()
        {
            Workspace ws = Open(false);
            try
            {
                Exchanges.AddExchange(Exchanges.AvailableList.First(e => e.exchange.StartsWith("NASDAQ")));
                Env.When<PortfolioAdd>(d =>
                {
                    Env.Field<Control>(d, "portfolioDescription").Text = "Tech";
                    Env.Ok(d);
                });
                Env.When<StockBulkAdd>(d =>
                {
                    // OK with no group yields the first message.
                    Env.Ok(d);
                    Env.Call(d, "btnNewGroup_Click", null, EventArgs.Empty);
                    // The new group is now chosen, so this OK fails only for the empty code list.
                    Env.Ok(d);
                    // Lower case and mixed comma and space separators are accepted: aaa is stored
                    // as AAA. ZZZ has no price file, so it is reported as not found.
                    Env.Field<Control>(d, "codes").Text = "aaa, ZZZ BBB";
                    Env.Field<UltraNumericEditor>(d, "backDataYears").Value = 2;
                    Env.Ok(d);
                });
                Env.Click(ws, "Add");

                Assert.Equal(new[] { "You must select a stock group", "You must enter at least one stock code" }, Messages().Take(2));
                Assert.Equal("These codes were not found and have not been added: ZZZ", Messages()[2]);
                long group = Portfolio.List.Single(p => p.Description == "Tech").ID;
                // Only the found codes are stored, in the order AAA, BBB.
                Assert.Equal(new[] { "AAA", "BBB" }, StockItem.List(group).Select(s => s.Code));
                var aaa = new StockItem(Stock("AAA", group));
                Assert.Equal(2, aaa.BackDataYears);
                // WritePrices wrote 200 weekdays, about 40 weeks, so a two-year back-data setting
                // downloads every row.
                Assert.Equal(200, aaa.History(DateTime.MinValue).Count);
            }
            finally { Env.CloseWorkspace(); }
        }

        [Fact]
        public void StockListShowsEveryStoredStockWithItsGroup()
        {
            Workspace ws = Open();
            try
            {
                Env.Click(ws, "Explorer");
                Form list = Env.Ui(() => ws.MdiChildren.OfType<Interface.StockExplorer>().Single());
                string[] rows = Env.Ui(() => Env.Field<UltraGrid>(list, "stockGrid").Rows
                    .Select(r => r.Cells["Code"].Value + " " + r.Cells["Group"].Value).ToArray());
                // Sorted first, because the grid's row order is not part of the check.
                Assert.Equal(new[] { "AAA Group One", "BBB Group One", "CCC Group One", "CCC Group Two", "DDD Group Two" }, rows.OrderBy(r => r));
            }
            finally { Env.CloseWorkspace(); }
        }

        /// <summary>
        /// The pair must keep the chosen order, DDD left and CCC right, and the amount must be
        /// stored as the watch list's investment money, with no message shown.
        /// </summary>
        [Fact]
        public void PairAddWatchesTheChosenPairOfTheGroup()
        {
            Workspace ws = Open();
            try
            {
                Env.When<PairAdd>(d =>
                {
                    // The combos take IDs, so group and stocks are set by their stored IDs.
                    Combo(d, "portfolioSelect").Value = groupTwo;
                    Combo(d, "leftStock").Value = Stock("DDD", groupTwo);
                    Combo(d, "rightStock").Value = Stock("CCC", groupTwo);
                    Env.Field<UltraCurrencyEditor>(d, "amount").Value = 7000m;
                    Env.Ok(d);
                });
                Env.Click(ws, "pairAdd");

                WatchItem pair = Program.engine.GetWatchList(groupTwo).Single();
                Assert.Equal(new[] { "DDD", "CCC" }, new[] { pair.LeftStock.Code, pair.RightStock.Code });
                using (var db = new DataClasses1DataContext())
                    Assert.Equal(7000m, db.watchLists.Single().investmentMoney);
                Assert.Empty(Messages());
            }
            finally { Env.CloseWorkspace(); }
        }

        /// <summary>
        /// AAA/BBB is watched before the dialog opens. The answer tries the same stock on both
        /// sides, then AAA/BBB, then BBB/AAA, and each attempt must be refused, leaving one watch
        /// list row.
        /// </summary>
        [Fact]
        public void PairAddRefusesTheSameStockOnBothSidesAndAPairAlreadyWatchedInEitherOrder()
        {
            Workspace ws = Open();
            try
            {
                long aaa = Stock("AAA", groupOne), bbb = Stock("BBB", groupOne);
                Env.Ui(() => new WatchItem(groupOne, aaa, bbb, 10000, true));
                Env.When<PairAdd>(d =>
                {
                    Combo(d, "leftStock").Value = aaa;
                    Combo(d, "rightStock").Value = aaa;
                    Env.Ok(d);
                    Combo(d, "rightStock").Value = bbb;
                    Env.Ok(d);
                    Combo(d, "leftStock").Value = bbb;
                    Combo(d, "rightStock").Value = aaa;
                    Env.Ok(d);
                    // No OK succeeded, so the dialog is still open; closing it lets the modal
                    // ShowDialog return, and with it Env.Click, which waits on the UI thread.
                    d.Close();
                });
                Env.Click(ws, "pairAdd");

                Assert.Equal(new[] { "The left and right stock must be different", "This pair already exists", "This pair already exists" }, Messages());
                using (var db = new DataClasses1DataContext())
                    Assert.Equal(1, db.watchLists.Count());
            }
            finally { Env.CloseWorkspace(); }
        }

        /// <summary>
        /// Group One is picked, and the tester window must be titled after it.
        /// </summary>
        [Fact]
        public void BackTesterListsAResultForEveryPairOfTheChosenStocks()
        {
            Workspace ws = Open();
            try
            {
                Env.When<PortfolioSelection>(d =>
                {
                    Combo(d, "portfolioSelect").Value = groupOne;
                    Env.Ok(d);
                });
                Env.Click(ws, "backTester");
                Form tester = Env.Ui(() => ws.MdiChildren.OfType<Interface.MatchMaker>().Single());
                Assert.Equal("Backtest for Group One", Env.Ui(() => tester.Text));

                // Both runs happen in one UI call. The first, with nothing selected, raises the
                // message; the second runs with all three stocks selected.
                Env.Ui(() =>
                {
                    Env.Call(tester, "btnRun_Click", null, EventArgs.Empty);
                    foreach (DataGridViewRow r in ((DataGridView)Env.Grid(tester, "stockGrid")).Rows)
                        r.Selected = true;
                    Env.Call(tester, "btnRun_Click", null, EventArgs.Empty);
                });

                // Waited for rather than read at once, since the message box is answered by a
                // later timer tick.
                Assert.True(Env.WaitFor(() => Messages().Length == 1));
                Assert.Equal("Please choose at least two stocks", Messages()[0]);
                string[] pairs = Env.Ui(() => Env.Field<UltraGrid>(tester, "matchGrid").Rows
                    .Select(r => r.Cells["LeftCode"].Value + "/" + r.Cells["RightCode"].Value).ToArray());
                // Three stocks give three pairs (3 × 2 / 2 = 3), each listed with the
                // alphabetically earlier code on the left.
                Assert.Equal(new[] { "AAA/BBB", "AAA/CCC", "BBB/CCC" }, pairs.OrderBy(p => p));
                Assert.Equal("Finished", Env.Ui(() => Env.Field<Control>(tester, "status").Text));
            }
            finally { Env.CloseWorkspace(); }
        }

        [Fact]
        public void TradingSignalsListsASignalRecordedAndDropsItWhenDeleted()
        {
            Workspace ws = Open();
            try
            {
                // Creating the watched pair stores its trade data rows; the newest of these is
                // recorded as a signal below.
                WatchItem pair = Env.Ui(() => new WatchItem(groupOne, Stock("AAA", groupOne), Stock("BBB", groupOne), 10000, true));
                Env.Click(ws, "triggers");
                Form signals = Env.Ui(() => ws.MdiChildren.OfType<Triggers>().Single());
                Assert.Equal(0, Env.Ui(() => Env.Grid(signals, "triggerGrid").RowCount));

                using (var db = new DataClasses1DataContext())
                    TradeHistoryTrigger.Create(db.tradeDatas.Where(t => t.watchLink == pair.ID).OrderByDescending(t => t.date).First());
                // The open grid must pick up the new signal by itself, so its row count is polled.
                Assert.True(Env.WaitFor(() => Env.Grid(signals, "triggerGrid").RowCount == 1));
                Assert.Equal("AAA", Env.Ui(() => Env.Field<UltraGrid>(signals, "triggerGrid").Rows[0].Cells["LeftCode"].Value));

                // The delete asks for confirmation, which is accepted here; finally sets the
                // answer back to OK so later tests get the default.
                Env.AnswerMessages(DialogResult.Yes);
                Env.Ui(() =>
                {
                    DataGridView grid = Env.Grid(signals, "triggerGrid");
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Env.Call(signals, "btnDelete_Click", null, EventArgs.Empty);
                });
                // The row must leave the grid, and no stored signal may remain.
                Assert.True(Env.WaitFor(() => Env.Grid(signals, "triggerGrid").RowCount == 0));
                Assert.Empty(TradeHistoryTrigger.List(DateTime.MinValue));
            }
            finally
            {
                Env.AnswerMessages(DialogResult.OK);
                Env.CloseWorkspace();
            }
        }

        /// <summary>
        /// The selection combo must offer both groups in this order. Setting DialogResult to Cancel
        /// closes the modal dialog, and afterwards the Workspace must still be open and visible.
        /// </summary>
        [Fact]
        public void ChangeGroupOffersTheGroupsAndCancelKeepsTheProgramRunning()
        {
            Workspace ws = Open();
            try
            {
                string[] offered = null;
                Env.When<PortfolioSelection>(d =>
                {
                    offered = ((System.Collections.Generic.List<Portfolio.PortFolioListItem>)Combo(d, "portfolioSelect").DataSource).Select(p => p.Description).ToArray();
                    d.DialogResult = DialogResult.Cancel;
                });
                Env.Click(ws, "portfolioChange");

                Assert.Equal(new[] { "Group One", "Group Two" }, offered);
                Assert.True(Env.Ui(() => ws.Visible && !ws.IsDisposed));
            }
            finally { Env.CloseWorkspace(); }
        }
    }
}
