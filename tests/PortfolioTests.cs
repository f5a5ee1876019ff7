/*
 * Drives the running Workspace through its UI for a pair trading group. OpenPairWithSignal builds
 * a fresh database with two 60-day price series, opens the Pilot console with the pair selected,
 * and returns the console, passing the Workspace out through a one-element array. The tests then
 * work from that selection: adding a trade from a signal row and partly closing it in the
 * Portfolio Manager, closing a hand-made position with too large a quantity, and viewing each
 * stock's prices. Each test closes the Workspace in finally, so a failed assertion still closes
 * it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvviTra.Interface.Dialogs;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace EvviTra.Tests
{
    public class PortfolioTests
    {
        /// <summary>
        /// A group with a pair whose ratio leaps on the last day well beyond its standard deviation,
        /// past the seeded 2.0 stretch layer, so the pair's last row is a signal. The Workspace is
        /// open and the Pilot shows the pair.
        /// </summary>
        static MainConsole OpenPairWithSignal(Workspace[] ws)
        {
            Env.NewDatabase();
            // LLL alternates 20.2 and 20 (i=0 gives 20.2, i=59 gives 20), so its last close is 20;
            // RRR cycles 20, 20.2, 20.4 until day 59, when it jumps to 30.
            Env.WritePrices("LLL", 60, i => 20 + ((i + 1) % 2) * 0.2);
            Env.WritePrices("RRR", 60, i => i == 59 ? 30 : 20 + (i % 3) * 0.2);
            Exchanges.AddExchange(new Exchanges.ExchangeListItem { country = "Australia", exchange = "ASX", extension = "N/A" });
            // All three lookbacks are 20 days, inside the 60 days written; the TradeValuePerSide
            // of 10000 sets the trade sizes the first test checks.
            var group = new Portfolio("Pairs", Exchanges.List[0].ID, 60, 0) { StandardDeviationLookback = 20, RatioLookback = 20, StretchLookback = 20, ExitStretch = 0.5m, TradeValuePerSide = 10000 };
            group.SaveChanges();
            // The array lets the caller reach the Workspace even though this method returns the
            // console.
            ws[0] = Env.OpenWorkspace();
            Assert.True(Env.WaitFor(() => Program.engine != null));
            foreach (string code in new[] { "LLL", "RRR" })
                Env.AddStock(code, group.ID);
            // The ids keep the order StockItem.List returns them in, and the first becomes the
            // pair's left stock.
            long[] ids = StockItem.List(group.ID).Select(s => s.ID).ToArray();
            Env.Ui(() => new WatchItem(group.ID, ids[0], ids[1], 10000, true));
            Env.Click(ws[0], "openConsole");
            MainConsole console = Env.Ui(() => ws[0].MdiChildren.OfType<MainConsole>().Single());
            // The grid fills after the click, so the wait for its single row must come before row
            // 0 is selected.
            Assert.True(Env.WaitFor(() => Env.Grid(console, "ultraGrid1").Rows.Count == 1));
            Env.Select(Env.Grid(console, "ultraGrid1"), 0);
            return console;
        }

        [Fact]
        public void AddTradeFromASignalRowIsListedByThePortfolioManagerAndClosedInPart()
        {
            var ws = new Workspace[1];
            try
            {
                MainConsole console = OpenPairWithSignal(ws);
                Env.Click(console, "Watch");
                Interface.WatchExplorer watch = Env.Ui(() => ws[0].MdiChildren.OfType<Interface.WatchExplorer>().Single());
                // The user's button: Add Trade sits in the window's ribbon.
                Assert.Contains(Env.Ui(() => Env.Field<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(watch, "ultraToolbarsManager1").Ribbon.NonInheritedRibbonTabs.SelectMany(t => t.Groups).SelectMany(g => g.Tools).ToList()), t => t.Key == "addTrade");
                UltraGrid trades = Env.Grid(watch, "tradeList");
                // The last day's leap is a signal row (the first days, with little history, may be too).
                int signal = Env.Ui(() => trades.Rows.Last(r => (bool)r.Cells["BuySellTrigger"].Value).Index);
                Assert.Equal(59, signal);
                Env.Select(trades, signal);
                // The handler is registered before the click, so it is ready when the Add Trade
                // dialog opens.
                Env.When<AddTrade>(Env.Ok);
                Env.Click(watch, "addTrade");

                Env.Click(ws[0], "portfolioExplorer");
                Interface.PortfolioManager manager = Env.Ui(() => ws[0].MdiChildren.OfType<Interface.PortfolioManager>().Single());
                UltraGrid list = Env.Grid(manager, "tradeGrid");
                var legs = Env.Ui(() => list.Rows.Select(r => (PortfolioItem.PortfolioListItem)r.ListObject).ToList());
                // The ratio is high, so the left stock is bought and the right one sold, 10000 a side.
                Assert.Equal(new[] { "LLL:Buy:500", "RRR:Sell:333" }, legs.Select(l => l.StockCode + ":" + l.Type + ":" + l.QtyRemaining).OrderBy(s => s));

                int sold = legs.FindIndex(l => l.StockCode == "RRR");
                Env.Select(list, sold);
                // With qty1 set to 100, the close leaves 333 - 100 = 233 open on the sold leg.
                Env.When<AddTrade>(d => { Env.Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(d, "qty1").Value = 100; Env.Ok(d); });
                Env.Ui(() => Env.Call(manager, "btnClose_Click", null, EventArgs.Empty));

                var after = Env.Ui(() => list.Rows.Select(r => (PortfolioItem.PortfolioListItem)r.ListObject).ToList());
                Assert.Equal(233, after.Single(l => l.ID == legs[sold].ID).QtyRemaining);
                // The closing trade buys back what was sold and leaves nothing open itself.
                var closing = after.Single(l => legs.All(o => o.ID != l.ID));
                Assert.Equal("RRR:Buy:100:0", closing.StockCode + ":" + closing.Type + ":" + closing.Qty + ":" + closing.QtyRemaining);
            }
            finally
            {
                Env.CloseWorkspace();
            }
        }

        [Fact]
        public void ClosingTakesTheOtherSideAndNoMoreThanRemains()
        {
            var ws = new Workspace[1];
            try
            {
                MainConsole console = OpenPairWithSignal(ws);
                WatchItem pair = Program.engine.GetWatchList().Single();
                // A buy of 500 LLL at 20 is made directly, without a signal, to serve as the
                // position to close.
                Env.Ui(() => new PortfolioItem(DateTime.Today, 500, 20m, 0m, pair.ID, pair.PortfolioID, pair.LeftStockID, PortfolioItem.OrderType.Buy));
                Env.Click(ws[0], "portfolioExplorer");
                var manager = Env.Ui(() => ws[0].MdiChildren.OfType<Interface.PortfolioManager>().Single());
                UltraGrid list = Env.Grid(manager, "tradeGrid");
                Env.Select(list, 0);
                // The close asks for 900 when only 500 are open, and it is expected to be capped
                // at 500, leaving both rows with 0 remaining.
                Env.When<AddTrade>(d => { Env.Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(d, "qty1").Value = 900; Env.Ok(d); });
                Env.Ui(() => Env.Call(manager, "btnClose_Click", null, EventArgs.Empty));

                var rows = Env.Ui(() => list.Rows.Select(r => (PortfolioItem.PortfolioListItem)r.ListObject).ToList());
                Assert.Equal(new[] { "LLL:Sell:500:0", "LLL:Buy:500:0" }, rows.Select(l => l.StockCode + ":" + l.Type + ":" + l.Qty + ":" + l.QtyRemaining));

                // A position with nothing left open is not closed again.
                Env.Select(list, 1);
                // Row 1 is the original buy, which now has 0 remaining; the message and the
                // unchanged row count show that no trade was added.
                Env.Ui(() => Env.Call(manager, "btnClose_Click", null, EventArgs.Empty));
                Assert.Contains("This position is already closed", Env.Messages);
                Assert.Equal(2, Env.Ui(() => list.Rows.Count));

                // The pair deleted in the Pilot while the manager is open takes its trades off the list.
                Env.Select(Env.Grid(console, "ultraGrid1"), 0);
                // Message boxes raised by Delete are answered Yes.
                Env.AnswerMessages(DialogResult.Yes);
                Env.Click(console, "Delete");
                // The manager's list empties without being reopened.
                Assert.Equal(0, Env.Ui(() => list.Rows.Count));
            }
            finally
            {
                Env.CloseWorkspace();
            }
        }

        [Fact]
        public void ViewOpensAStockWindowWithItsPricesForEachStockOfThePair()
        {
            var ws = new Workspace[1];
            try
            {
                MainConsole console = OpenPairWithSignal(ws);
                Env.Click(console, "View");
                var windows = Env.Ui(() => ws[0].MdiChildren.OfType<Interface.StockItem>().ToList());
                Assert.Equal(new[] { "LLL", "RRR" }, Env.Ui(() => windows.Select(w => Env.Field<Control>(w, "code").Text).ToArray()));
                // Each window lists all 60 days written for its stock.
                Assert.Equal(new[] { 60, 60 }, Env.Ui(() => windows.Select(w => Env.Grid(w, "historyGrid").Rows.Count).ToArray()));
                // By the assertion above, windows[1] is RRR, and its last close is the 30 written
                // for day 59.
                Assert.Equal(30m, Env.Ui(() => ((StockItem.StockHistoryItem)Env.Grid(windows[1], "historyGrid").Rows.Last().ListObject).Close));
            }
            finally
            {
                Env.CloseWorkspace();
            }
        }
    }
}
