/*
 * Tests for price downloads and the engine's live updates, using price files written by
 * Env.WritePrices and results read back from StockItem, WatchItem and the database. Group adds an
 * exchange when it is missing and saves a group on the chosen feed. Culture sets the culture on
 * both the test thread and the UI thread. Close closes the Workspace and restores the IQFeed
 * setting and the en-US culture. Each test opens a fresh database and Workspace and calls Close in
 * finally, so the next test starts from these defaults.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using EvviTra.Properties;
using Xunit;

namespace EvviTra.Tests
{
    /// <summary>
    /// Price feeds and live updates (JOBS.md 3, 4, 22, 23): Yahoo and IQ Feed through the
    /// stand-ins, pairs loaded and updated by the engine, signals recorded, the status-bar lights.
    /// </summary>
    public class FeedTests
    {
        /// <summary>A group on the exchange, as the Workspace's portfolioAdd stores it.</summary>
        static long Group(int feed, string exchangeName)
        {
            // Adds the exchange from AvailableList only if it is missing, so calls with the same
            // name share one exchange. First throws if the name is not available.
            if (!Exchanges.List.Any(x => x.exchange == exchangeName))
                Exchanges.AddExchange(Exchanges.AvailableList.First(x => x.exchange == exchangeName));
            long exchange = Exchanges.List.First(x => x.exchange == exchangeName).ID;
            // The feed argument becomes the group's data feed. The IQFeed test uses 1, the id it
            // checks in Portfolio.DataFeeds, and the other tests use 0.
            var group = new Portfolio("Group " + feed, exchange, 1, feed)
            {
                StandardDeviationLookback = 20, RatioLookback = 20, StretchLookback = 20,
                ExitStretch = 0.5m, TradeValuePerSide = 10000
            };
            group.SaveChanges();
            return group.ID;
        }

        /// <summary>A stock added to the group by code, as StockBulkAdd does.</summary>
        static void Close()
        {
            // Undoes the changes the tests make: the Workspace, the IQFeed setting and the
            // culture. Every test calls it in finally.
            Env.CloseWorkspace();
            Settings.Default.useIQFeed = false;
            Culture("en-US");
        }

        /// <summary>The culture of the test's thread and the UI thread, as a machine's settings give it.</summary>
        static void Culture(string name)
        {
            var culture = new CultureInfo(name);
            Thread.CurrentThread.CurrentCulture = culture;
            // The UI thread gets the same culture, because the Workspace handles feed data there
            // while the test reads on its own thread.
            Env.Ui(() => Thread.CurrentThread.CurrentCulture = culture);
        }

        [Fact]
        public void YahooGroupDownloadsHistoryAndQuoteWithTheExchangeExtension()
        {
            Env.NewDatabase();
            // The file carries the exchange extension, but the stock is added as plain "YHA", so
            // the lookup must add the extension. Closes run 10 to 69, one per day.
            Env.WritePrices("YHA.TO", 60, i => 10 + i);
            Env.OpenWorkspace();
            // A machine that writes decimals with a comma reads the feed's dot decimals alike.
            Culture("de-DE");
            try
            {
                long group = Group(0, "Toronto Stock Exchange");
                StockItem stock = Env.AddStock("YHA", group);
                Assert.Equal("YHA", stock.Code);
                // The last close is 10 + 59 = 69.
                Assert.Equal(69m, stock.Close);
                Assert.Equal(69.69m, stock.High);
                var history = new StockItem(stock.ID).History(DateTime.MinValue);
                // One history row per written day. The oldest row has close 10, from i = 0.
                Assert.Equal(60, history.Count);
                Assert.Equal(10m, history.First().Close);
                Assert.Equal(history.Last().Date, stock.LastTrade.Date);
            }
            finally { Close(); }
        }

        [Fact]
        public void IQFeedGroupDownloadsHistoryAndQuote()
        {
            Env.NewDatabase();
            // Closes run 30 to 89, so the quote is 30 + 59 = 89.
            Env.WritePrices("IQA", 60, i => 30 + i);
            Settings.Default.useIQFeed = true;
            Workspace ws = Env.OpenWorkspace();
            Culture("de-DE");
            try
            {
                // Waits for the Workspace to report the IQFeed connection before a group uses that
                // feed.
                Assert.True(Env.WaitFor(() => ws.iqOn));
                Assert.Contains(Portfolio.DataFeeds("NASDAQ Stock Exchange"), f => f.id == 1);
                long group = Group(1, "NASDAQ Stock Exchange");
                StockItem stock = Env.AddStock("IQA", group);
                Assert.True(IQFeed.Connected);
                Assert.Equal(89m, stock.Close);
                var history = new StockItem(stock.ID).History(DateTime.MinValue);
                Assert.Equal(60, history.Count);
                Assert.Equal(30m, history.First().Close);
                Assert.Equal(history.Last().Date, stock.LastTrade.Date);
            }
            finally { Close(); }
        }

        [Fact]
        public void PairThatCrossesALayerRecordsEntryAndOnItsReturnToTheMeanTheExit()
        {
            Env.NewDatabase();
            Settings.Default.playBuySignal = true;
            Settings.Default.playExitTrigger = true;
            // Both stocks move by at most 0.1 around 20, so the ratio stays near its mean while
            // the prices are quiet.
            Func<int, double> right = i => 20 + 0.1 * Math.Cos(i);
            Env.WritePrices("SGL", 60, i => 20 + 0.1 * Math.Sin(i));
            Env.WritePrices("SGR", 60, right);
            Env.OpenWorkspace();
            try
            {
                long group = Group(0, "NASDAQ Stock Exchange");
                long left = Env.AddStock("SGL", group).ID, rightId = Env.AddStock("SGR", group).ID;
                var pair = new WatchItem(group, left, rightId, 10000, true);
                int updates = 0;
                pair.WatchItemUpdated += (s, e) => updates++;
                Assert.True(Env.WaitFor(() => updates > 0));
                // The first quiet update records no trigger.
                Assert.Empty(TradeHistoryTrigger.List(DateTime.MinValue));

                // The right stock jumps: its ratio crosses the first layer.
                Env.WritePrices("SGR", 60, i => i == 59 ? 21 : right(i));
                Assert.True(Env.WaitFor(() => TradeHistoryTrigger.List(DateTime.MinValue).Any(t => t.Type == "Buy / Sell")), "entry");
                var entry = TradeHistoryTrigger.List(DateTime.MinValue).First();
                // The jump from about 20 to 21 crosses the first layer. The right stock rose, so
                // it is the side sold.
                Assert.Equal(1, entry.CurrentLayer);
                Assert.Equal(21m, entry.RightClosePrice);
                Assert.Equal('R', entry.SellSide);

                // Back to its mean: the trade exits.
                Env.WritePrices("SGR", 60, right);
                Assert.True(Env.WaitFor(() => TradeHistoryTrigger.List(DateTime.MinValue).Any(t => t.Type == "Exit")), "exit");
            }
            finally { Close(); }
        }

        [Fact]
        public void EngineLoadsStoredPairsAtStartAndKeepsThemUpdating()
        {
            Env.NewDatabase();
            // ENL has no price on one day (a zero close): its row takes the day before's, 11.
            Env.WritePrices("ENL", 40, i => i == 20 ? 0 : 10 + i % 3);
            // On the last day, i = 39, ENL closes at 10 + 39 % 3 = 10 and ENR at 12 + 39 % 4 = 15.
            Env.WritePrices("ENR", 40, i => 12 + i % 4);
            Env.OpenWorkspace();
            long id;
            DateTime lastDay;
            try
            {
                long group = Group(0, "NASDAQ Stock Exchange");
                StockItem left = Env.AddStock("ENL", group);
                id = new WatchItem(group, left.ID, Env.AddStock("ENR", group).ID, 5000, true).ID;
                // The history keeps the zero close. Only the pair's trade row for that day carries
                // the filled-in 11.
                DateTime zeroDay = new StockItem(left.ID).History(DateTime.MinValue).Single(h => h.Close == 0).Date;
                lastDay = left.LastTrade.Date;
                using (var db = new orm.DataClasses1DataContext(Settings.Default.evviTraConnectionString))
                    Assert.Equal(11m, db.watchLists.Single(w => w.id == id).tradeDatas.Single(t => t.date == zeroDay).leftClosePrice);
            }
            finally { Close(); }

            // A second Workspace start, which must load the stored pair from the database instead
            // of creating it.
            Env.OpenWorkspace();
            try
            {
                Assert.True(Env.WaitFor(() => Program.engine.GetWatchItem(id) != null));
                int updates = 0;
                Program.engine.GetWatchItem(id).WatchItemUpdated += (s, e) => updates++;
                // More than one update shows the loaded pair keeps updating, not only once at
                // load.
                Assert.True(Env.WaitFor(() => updates > 1));

                // The next day's quote starts a row whose previous-day closes are the last day's (10 and 15).
                DateTime next = lastDay.AddDays(1);
                foreach (string symbol in new[] { "ENL", "ENR" })
                    File.AppendAllText(Path.Combine(Env.Prices, symbol + ".csv"), string.Format("{0:yyyy-MM-dd},9,9,9,9,1000\n", next));
                Func<orm.tradeData[]> nextDay = () =>
                {
                    using (var db = new orm.DataClasses1DataContext(Settings.Default.evviTraConnectionString))
                        return db.watchLists.Single(w => w.id == id).tradeDatas.Where(t => t.date >= next).ToArray();
                };
                Assert.True(Env.WaitFor(() => nextDay().Any()));
                // Every new row must carry the last day's closes as its previous-day closes,
                // formatted to two places.
                Assert.All(nextDay(), t => Assert.Equal("10.00/15.00", t.leftPreviousDayClose.ToString("0.00") + "/" + t.rightPreviousDayClose.ToString("0.00")));
            }
            finally { Close(); }
        }

        [Fact]
        public void LightsFollowTheFeeds()
        {
            Env.NewDatabase();
            Env.WritePrices("LIT", 20, i => 5 + i);
            Settings.Default.useIQFeed = true;
            Workspace ws = Env.OpenWorkspace();
            try
            {
                long group = Group(0, "NASDAQ Stock Exchange");
                Env.AddStock("LIT", group);
                // Both lights must be on before the feed is stopped. The message shows both flags
                // if they are not.
                Assert.True(Env.WaitFor(() => ws.internetOn && ws.iqOn), "on " + ws.internetOn + ws.iqOn);

                Env.StopStandIn();
                try
                {
                    // With the feed stopped, the quote lookup returns null and the internet light
                    // goes off.
                    Assert.Null(dataGrabber.GetStockItem("LIT", group));
                    Assert.False(ws.internetOn);
                    // A history download that gets no answer leaves the light off too.
                    Assert.Empty(dataGrabber.GetStockHistory("LIT", new Portfolio(group).ExchangeID, DateTime.Today.AddDays(-10), group));
                    Assert.False(ws.internetOn);
                    Assert.True(Env.WaitFor(() => !ws.iqOn), "iq off");
                }
                finally { Env.StartStandIn(); }

                Assert.NotNull(dataGrabber.GetStockItem("LIT", group));
                Assert.True(ws.internetOn);
                // The IQFeed light follows the feed asynchronously, so it is polled.
                Assert.True(Env.WaitFor(() => ws.iqOn), "iq on again");
            }
            finally { Close(); }
        }
    }
}
