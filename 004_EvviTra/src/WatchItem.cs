/*
 * Tracks one pair of stocks in a portfolio (a stored watchList row, loaded through the inherited
 * myDb context). It turns the daily price histories of both stocks into a series of tradeData
 * rows. Each row is scored with correlation, ratio, volatility, RSI and a mean/standard-deviation
 * band, and entry and exit signals are set from that band. A System.Timers.Timer hands polling to
 * the thread pool; each poll fetches live quotes, updates or appends the current day's row, scores
 * it, saves, and raises WatchItemUpdated. Scoring reads earlier rows of the same entity set, so
 * rows must be scored in date order. The summary statistics and GraphTable only read that set.
 * SaveChanges does nothing unless autoSave is set, and the InternalActive flag decides whether
 * timer work runs and whether triggers are recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.Data;
using EvviTra.orm;
using System.Data.Common;
using EvviTra.Properties;

namespace EvviTra
{
    /// <summary>
    /// The instance holds one loaded watchList entity and its tradeDatas. All reads and writes go
    /// through the inherited myDb context, and that context is shared by the timer thread and any
    /// caller.
    /// </summary>
    public class WatchItem : DataAccessBase
    {
        /// <summary>
        /// This is the watchList entity that every member reads. The id-based constructors use
        /// SingleOrDefault, so it is null when no row matches. UpdateTradeData returns false in
        /// that case, and the timer-starting constructor then starts no timer.
        /// </summary>
        private watchList myWatchItem;

        /// <summary>
        /// This counter is static, so it is shared by every WatchItem. It counts down from
        /// Int64.MaxValue, and the first value handed out is Int64.MaxValue - 1. It supplies the id
        /// of each tradeData row created in memory here.
        /// </summary>
        private static long _uniqueID = Int64.MaxValue;
        /// <summary>
        /// updateHistory sets this when the portfolio's data feed is offline and clears it after a
        /// successful download. UpdateLatestTradeItem retries the download on each poll while it is
        /// set.
        /// </summary>
        private bool WaitingUpdateHistory;
        /// <summary>
        /// The timer drives live polling. It exists only when the constructor with the extra flag,
        /// the constructor with addToEngine true, or initTimer created it.
        /// </summary>
        private System.Timers.Timer myTimer;
        /// <summary>
        /// When this is false, the overridden SaveChanges returns false without touching the
        /// database. Inserts, deletes and computed rows then stay pending in myDb.
        /// </summary>
        private bool autoSave;
        /// <summary>
        /// Every read changes shared state, so two reads never return the same value. Read it once
        /// per new row.
        /// </summary>
        public static long UniqueID
        {
            get
            {
                // Interlocked keeps the decrement atomic across timer threads, and each thread
                // gets the value its own decrement left.
                return System.Threading.Interlocked.Decrement(ref _uniqueID);
            }
        }

        #region events

        /// <summary>
        /// Carries the summary of the row a poll just produced, together with the WatchItem that
        /// produced it.
        /// </summary>
        public class WatchItemUpdatedEventArgs : EventArgs
        {
            public WatchItemTradeDetailsListItem WatchItem { get; set; }
            public WatchItem WatchItemSource { get; set; }
        }
        public event WatchItemUpdatedDelegate WatchItemUpdated;
        public delegate void WatchItemUpdatedDelegate(object sender, WatchItemUpdatedEventArgs e);
        /// <summary>
        /// The handler is copied to a local before the null test, so a subscriber removed between
        /// the test and the call cannot cause a null invocation.
        /// </summary>
        public void OnWatchItemUpdated(WatchItemUpdatedEventArgs e)
        {
            var handler = WatchItemUpdated;
            if (handler != null) handler(this, e);
        }

        public class WatchItemStatusChangedEventArgs : EventArgs
        {
            public string status { get; set; }
        }

        public event WatchItemStatus WatchItemStatusChanged;
        public delegate void WatchItemStatus(object sender, WatchItemStatusChangedEventArgs e);
        /// <summary>
        /// Raised with progress text ("Updating Trade Data", "Calculating Trade Data", "Getting
        /// Trade Data") at the start of the long-running methods.
        /// </summary>
        public void OnWatchItemStatusChanged(WatchItemStatusChangedEventArgs e)
        {
            var handler = WatchItemStatusChanged;
            if (handler != null) handler(this, e);
        }

        #endregion
        #region properties
        /// <summary>
        /// Returns the newest row, ordered by date, then lastUpdate, then id, all descending; null
        /// when there are no rows. Most "latest row" lookups in this class use the same three-key
        /// order, so ties on date are settled by the time the row was last updated.
        /// </summary>
        public tradeData LastTradeData
        {
            get
            {
                return this.myWatchItem.tradeDatas.OrderByDescending(o => o.date).ThenByDescending(o => o.lastUpdate).ThenByDescending(o => o.id).FirstOrDefault();
            }
        }

        /// <summary>
        /// Checks both orders of the pair, so the check is symmetric. If left 5 / right 7 exists in
        /// portfolio p, CheckExists(7, 5, p) is also true. It uses its own short-lived context, so
        /// only saved rows are seen.
        /// </summary>
        public static bool CheckExists(long leftCode, long rightCode, long portfolioID)
        {
            using (DataClasses1DataContext myDb = new DataClasses1DataContext(Settings.Default.evviTraConnectionString))
            {
                var IAMFIRST = myDb.watchLists.Any(l => l.leftStock == leftCode && l.rightStock == rightCode && l.portfolioLink == portfolioID);

                var IAMSECOND = myDb.watchLists.Any(l => l.rightStock == leftCode && l.leftStock == rightCode && l.portfolioLink == portfolioID);

                return (IAMFIRST || IAMSECOND);
            }
        }
        /// <summary>
        /// Returns the portfolio's enableAlerts flag, not a per-watch flag. Single throws when no
        /// watch list has this id. This context is built with the parameterless constructor, unlike
        /// the others here, which pass the configured connection string.
        /// </summary>
        public static bool IsWatchEnabled(long id)
        {
            using (DataClasses1DataContext myDb = new DataClasses1DataContext())
            {
                return myDb.watchLists.Single(w => w.id == id).portfolio.enableAlerts;
            }
        }

        /// <summary>
        /// Only changes the entity collection. The layer reaches the database on the next
        /// SaveChanges, which is skipped when autoSave is false. While any layer exists,
        /// checkBuySell uses these layers instead of the system-wide ones.
        /// </summary>
        public void AddPairStetchLayer(watchListStretch myStretch)
        {
            this.myWatchItem.watchListStretches.Add(myStretch);
        }

        public void RemovePairStetchLayer(watchListStretch myStretch)
        {
            this.myWatchItem.watchListStretches.Remove(myStretch);
        }

        /// <summary>
        /// Returns a new list each time, so adding to or removing from it does not change the watch
        /// list's layers.
        /// </summary>
        public List<watchListStretch> Layers
        {
            get
            {
                return this.myWatchItem.watchListStretches.ToList();
            }
        }

        /// <summary>
        /// Empties the in-memory set of rows and then calls SaveChanges. With autoSave false, the
        /// change stays pending.
        /// </summary>
        public void ClearTradeData()
        {
            myWatchItem.tradeDatas.Clear();
            SaveChanges();
        }

        #endregion
        #region constructors

        /// <summary>
        /// Loads the watch list and brings its rows up to date from stored history, without
        /// downloading and without a timer. If the id is not found, UpdateTradeData returns false
        /// and the instance holds a null entity.
        /// </summary>
        public WatchItem(long id)
        {

            this.autoSave = true;

            myDb = new DataClasses1DataContext(Settings.Default.evviTraConnectionString);

            myWatchItem = myDb.watchLists.SingleOrDefault(w => w.id == id);
            UpdateTradeData();
        }

        /// <summary>
        /// Reading treats a null active as false. Setting true runs under a lock on this instance
        /// and counts the active watch lists of the portfolio in a separate context, so only saved
        /// state is counted. If the count already reaches Portfolio.MaximumActiveTrades, nothing
        /// changes and no event fires. For example, with a maximum of 3 and 3 active, it returns at
        /// once, and a maximum of 0 means the setter never activates. Setting false always clears
        /// the flag. Both paths raise OnActiveUpdated before saving.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return this.myWatchItem.active.GetValueOrDefault(false);
            }
            set
            {
                if (value == true)
                {
                    lock (this)
                    {
                        using (DataClasses1DataContext myDb = new DataClasses1DataContext(Settings.Default.evviTraConnectionString))
                        {
                            // The count includes this item if it is already active. With a maximum
                            // of 3, this item plus two others already reach 3, so the method
                            // returns and the item simply stays active.
                            int activeTrades = myDb.watchLists.Count(a => a.active == true && a.portfolioLink == this.PortfolioID);

                            if (activeTrades >= this.Portfolio.MaximumActiveTrades)
                                return;

                            this.myWatchItem.active = true;

                            if (OnActiveUpdated != null)
                                OnActiveUpdated(this, new EventArgs());

                            this.SaveChanges();
                        }
                    }
                }
                else
                {
                    this.myWatchItem.active = false;

                    if (OnActiveUpdated != null) OnActiveUpdated(this, new EventArgs());

                    this.SaveChanges();
                }
            }
        }


        /// <summary>
        /// The &amp;&amp; short-circuits, so base.SaveChanges runs only when autoSave is true.
        /// Otherwise the result is false and nothing is written.
        /// </summary>
        public override bool SaveChanges()
        {
            return
            autoSave && base.SaveChanges();
        }

        /// <summary>
        /// This event is static: one subscription hears active changes from every WatchItem, and
        /// sender tells which one changed.
        /// </summary>
        public static event EventHandler OnActiveUpdated;


        /// <summary>
        /// Builds a live, polling instance. It loads the entity, marks it internally active,
        /// downloads history for both stocks and rebuilds rows. It then starts a timer whose first
        /// tick comes after one second; updateWatchItem resets the interval to the portfolio's
        /// frequency on that first tick. If the id is not found, it does none of this and
        /// InternalActive stays false.
        /// </summary>
        public WatchItem(long id, bool updateStockData)
        {
            this.autoSave = true;

            myDb = new DataClasses1DataContext(Settings.Default.evviTraConnectionString);

            myWatchItem = myDb.watchLists.SingleOrDefault(w => w.id == id);

            if (myWatchItem != null)
            {
                // Set before updateHistory and the timer, so the first tick is not skipped by the
                // InternalActive check in updateWatchItem.
                InternalActive = true;

                this.updateHistory();

                myTimer = new System.Timers.Timer(1000);
                myTimer.Elapsed += new ElapsedEventHandler(myTimer_Elapsed);
                myTimer.Enabled = true;
            }
        }

        /// <summary>
        /// A dataFeed of 0 needs Program.myWorkspace.internetOn and a dataFeed of 1 needs iqOn; any
        /// other value skips both checks. When the needed feed is off, it only sets
        /// WaitingUpdateHistory so the next poll retries. Otherwise it downloads both stocks'
        /// histories and then appends and scores new rows through UpdateTradeData. It saves nothing
        /// itself.
        /// </summary>
        private void updateHistory()
        {
            if (this.myWatchItem.portfolio.dataFeed == 0 && !Program.myWorkspace.internetOn)
            {
                this.WaitingUpdateHistory = true;
                return;
            }

            if (this.myWatchItem.portfolio.dataFeed == 1 && !Program.myWorkspace.iqOn)
            {
                this.WaitingUpdateHistory = true;
                return;
            }

            StockItem myLeftStock = new StockItem(this.myWatchItem.leftStock);
            myLeftStock.UpdateHistory();

            StockItem myRightStock = new StockItem(this.myWatchItem.rightStock);
            myRightStock.UpdateHistory();
            UpdateTradeData();

            this.WaitingUpdateHistory = false;
        }

        /// <summary>
        /// The timer is switched off before work is queued, so a slow poll never overlaps the next
        /// tick. updateWatchItem switches it back on when it finishes.
        /// </summary>
        void myTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            myTimer.Enabled = false;

            ThreadPool.QueueUserWorkItem(new WaitCallback(updateWatchItem));
        }

        /// <summary>
        /// Runs on a thread-pool thread. When InternalActive is false it returns without
        /// re-enabling the timer, so clearing that flag ends the polling loop.
        /// </summary>
        private void updateWatchItem(Object o)
        {

            try
            {
                if (this.InternalActive == false) return;

                // pairUpdateFrequency is in seconds: 30 gives an interval of 30000 ms. It is set
                // before the poll, so an interval changed during the poll (checkBuySell sets 100
                // ms) decides only the next tick.
                myTimer.Interval = this.myWatchItem.portfolio.pairUpdateFrequency.Value * 1000;

                // Returns null when the portfolio is inactive, the feed is offline, a quote is
                // missing or the quote date is before 1900. Listeners are told only about real
                // updates.
                WatchItemTradeDetailsListItem myResult = this.UpdateLatestTradeItem();

                if (myResult != null)
                    OnWatchItemUpdated(new WatchItemUpdatedEventArgs() { WatchItem = myResult, WatchItemSource = this });

                myTimer.Enabled = true;
            }
            catch (Exception e)
            {
                ErrorLog.LogError(e);
            }
        }

        /// <summary>
        /// Stops polling first, so no queued poll works on a row that is being deleted. The delete
        /// is only queued in myDb; SaveChanges sends it only when autoSave is true. The method
        /// returns true either way.
        /// </summary>
        public bool Delete()
        {
            this.InternalActive = false;
            // An item made from its id alone has no timer.
            if (this.myTimer != null) this.myTimer.Enabled = false;

            myDb.watchLists.DeleteOnSubmit(myWatchItem);
            SaveChanges();

            return true;
        }

        #endregion
        #region myHeart
        public long ID
        {
            get
            {
                return this.myWatchItem.id;
            }
        }
        public long LeftStockID
        {
            get
            {
                return this.myWatchItem.leftStock;
            }
        }

        public long RightStockID
        {
            get
            {
                return this.myWatchItem.rightStock;
            }
        }

        public long PortfolioID
        {
            get
            {
                return this.myWatchItem.portfolioLink;
            }
        }

        public DateTime? LastDownload
        {
            get
            {
                return this.myWatchItem.lastDownload;
            }
        }
        public Decimal InvestmentMoney
        {
            get
            {
                return this.myWatchItem.investmentMoney;
            }
            set
            {
                this.myWatchItem.investmentMoney = value;
            }
        }
        /// <summary>
        /// A new Portfolio object is built on every read. Calculate and checkBuySell read this
        /// property several times per row, and each read builds another one.
        /// </summary>
        public Portfolio Portfolio
        {
            get
            {
                return new Portfolio(this.myWatchItem.portfolioLink);
            }
        }
        public StockItem LeftStock
        {
            get
            {
                return new StockItem(this.myWatchItem.leftStock);
            }
        }

        public StockItem RightStock
        {
            get
            {
                return new StockItem(this.myWatchItem.rightStock);
            }
        }

        /// <summary>
        /// Kept only in memory. It gates polling in updateWatchItem and, in Calculate and
        /// checkBuySell, whether signals are written through TradeHistoryTrigger.Create.
        /// </summary>
        public bool InternalActive { get; set; }
        public System.DateTime LastRefreshed { get; set; }

        public decimal? ExitStretch
        {
            get
            {
                return this.myWatchItem.exitStretch;
            }
            set
            {
                this.myWatchItem.exitStretch = value;
            }
        }

        public int? MaximumDaysInTrade
        {
            get
            {
                return this.myWatchItem.maximumDaysInTrade;
            }
            set
            {
                this.myWatchItem.maximumDaysInTrade = value;
            }
        }

        /// <summary>
        /// Returns the live entity set, not a copy, so callers that change it change this watch
        /// list's rows.
        /// </summary>
        public System.Data.Linq.EntitySet<tradeData> TradeData
        {
            get
            {
                return this.myWatchItem.tradeDatas;
            }
        }
        /// <summary>
        /// Returns {left close, right close} of the last initial entry row, in the entity set's own
        /// enumeration order rather than sorted by date. It returns {0, 0} when there is no such
        /// row.
        /// </summary>
        public decimal[] LastTradeOpen
        {
            get
            {
                var myTrade = this.myWatchItem.tradeDatas.LastOrDefault(t => (t.pairBuySignalTriggered == true || t.pairSellSignalTriggered == true) && t.initialTrade == true);

                decimal myLeftOpen = 0;
                decimal myRightOpen = 0;

                if (myTrade != null)
                {
                    myLeftOpen = myTrade.leftClosePrice;
                    myRightOpen = myTrade.rightClosePrice;
                }


                decimal[] result = { myLeftOpen, myRightOpen };
                return result;
            }
        }
        /// <summary>
        /// Same shape as LastTradeOpen, but for the last row carrying an exit trigger; {0, 0} when
        /// none exists.
        /// </summary>
        public decimal[] LastTradeExit
        {
            get
            {
                var myTrade = this.myWatchItem.tradeDatas.LastOrDefault(t => t.exitTrigger == true);

                decimal myLeftOpen = 0;
                decimal myRightOpen = 0;

                if (myTrade != null)
                {
                    myLeftOpen = myTrade.leftClosePrice;
                    myRightOpen = myTrade.rightClosePrice;
                }


                decimal[] result = { myLeftOpen, myRightOpen };
                return result;
            }
        }
        /// <summary>
        /// Picks the newest entry row of any layer on or before exitTradeDate, using the usual
        /// three-key order, and returns its buySide. It returns 'N' when no entry row exists by
        /// that date.
        /// </summary>
        public char OriginalBuySide(DateTime exitTradeDate)
        {
            var firstBuy = this.myWatchItem.tradeDatas
                .Where(t => (t.pairSellSignalTriggered == true || t.pairBuySignalTriggered == true) && t.date <= exitTradeDate)
                .OrderByDescending(d => d.date)
                .ThenByDescending(o => o.lastUpdate)
                .ThenByDescending(o => o.id)
                .FirstOrDefault();

            if (firstBuy != null)
            {
                return firstBuy.buySide.Value;
            }

            return 'N';
        }

        /// <summary>
        /// Intraday rows are left out. Averaging nullable decimals skips null correlations and
        /// yields null when none remain, which is returned as 0.
        /// </summary>
        public decimal AverageCorrelation
        {
            get
            {
                var correlation =
                    this.myWatchItem.tradeDatas.Where(a =>
                        !a.inDayTrade
                    ).Average(a => a.correlation);

                if (!correlation.HasValue)
                    return 0;

                return correlation.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Sums profit over every row, not only exit rows. Rows are created with profit 0 and
        /// checkBuySell does not set profit, so in practice only exit rows add to the total.
        /// </summary>
        public decimal TotalProfit
        {
            get
            {
                var profit = this.myWatchItem.tradeDatas.Sum(s => s.profit);

                if (!profit.HasValue)
                    return 0;

                return profit.GetValueOrDefault();
            }
        }
        /// <summary>
        /// Finds the earliest exit on or after fromDate and sums exit profits from that exit's date
        /// onward. Because that exit is the earliest one, this equals the sum of every exit since
        /// fromDate. It returns 0 when there is no exit.
        /// </summary>
        public decimal Profit(DateTime fromDate)
        {
            var myFirstTrade =
                (from d in this.myWatchItem.tradeDatas
                 where d.date >= fromDate
                 orderby d.date
                 where
                    d.exitTrigger == true
                 select d).FirstOrDefault();

            if (myFirstTrade != null)
            {
                var profit =
                    (from d in this.myWatchItem.tradeDatas
                     where d.date >= myFirstTrade.date
                     where (d.exitTrigger == true)
                     select d).Sum(s => s.profit);

                if (profit.HasValue)
                    return profit.Value;
            }

            return 0;
        }
        /// <summary>
        /// A round trip is counted once, on its exit row; entry rows are not counted.
        /// </summary>
        public int NumberOfTrades(DateTime fromDate)
        {
            return
                (from t in this.myWatchItem.tradeDatas
                 where t.date >= fromDate &&
                 t.exitTrigger == true
                 select t).Count();
        }
        public int TotalNumberOfTrades
        {
            get
            {
                return
                    (from t in this.myWatchItem.tradeDatas
                     where t.exitTrigger == true
                     select t).Count();
            }
        }
        /// <summary>
        /// Losing exits are included, so with exit profits of -5 and -2 it returns -2. Max over an
        /// empty sequence of non-nullable decimals throws, and the catch returns 0.
        /// </summary>
        public decimal BiggestWinningTrade(DateTime fromDate)
        {
            try
            {
                return
                    (from t in this.myWatchItem.tradeDatas
                     where t.date >= fromDate &&
                     t.exitTrigger == true
                     select t.profit.GetValueOrDefault(0)).Max();
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// A null profit fails the &lt;= 0 test and is left out. With exit profits of 4, -3 and -7
        /// it returns -7. An empty selection throws in Min, and the catch returns 0.
        /// </summary>
        public decimal BiggestLosingTrade(DateTime fromDate)
        {
            try
            {
                return
                    (from t in this.myWatchItem.tradeDatas
                     where t.date >= fromDate &&
                     t.exitTrigger == true &&
                     t.profit <= 0
                     select t.profit.GetValueOrDefault(0)).Min();
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Counts non-intraday rows still in a trade and adds one day per exit, because exit rows
        /// carry inTrade false. With 2 exits and 8 in-trade rows, the result is (8 + 2) / 2 = 5. It
        /// returns 0 when there are no exits.
        /// </summary>
        public decimal AvgDaysInTrade(DateTime fromDate)
        {

            int trades = this.NumberOfTrades(fromDate);

            int myDaysInTrade =
                (from t in this.myWatchItem.tradeDatas
                 where t.date >= fromDate &&
                 t.inTrade == true
                 && t.inDayTrade == false
                 select t).Count();

            myDaysInTrade += trades;

            if (trades <= 0)
                return 0;

            return (decimal)(myDaysInTrade) / (decimal)trades;
        }
        /// <summary>
        /// Sorts exit profits ascending so GetMedian can pick the middle. Any failure, or no exits,
        /// gives 0.
        /// </summary>
        public decimal MedianProfitLoss(DateTime fromDate)
        {
            try
            {
                decimal[] numbers =
                (from t in this.myWatchItem.tradeDatas
                 where t.date >= fromDate &&
                 t.exitTrigger == true
                 orderby t.profit
                 select t.profit.GetValueOrDefault(0)).ToArray();

                if (numbers.Length > 0)
                    return GetMedian(numbers);

            }
            catch { }
            return 0;
        }

        /// <summary>
        /// Needs a non-empty array sorted ascending; the caller checks the length. For [1, 3, 7],
        /// middle = 1 gives 3. For [1, 3, 7, 9], middle = 2 gives (7 + 3) / 2 = 5.
        /// </summary>
        private static decimal GetMedian(decimal[] pNumbers)
        {
            int length = pNumbers.Length;
            int middle = length / 2;

            decimal median = (length % 2) != 0 ? (pNumbers[middle]) : ((pNumbers[middle] + pNumbers[middle - 1]) / 2);

            return median;
        }
        /// <summary>
        /// Returns a fraction, not a percentage: 3 winning exits out of 4 give 0.75. A profit of
        /// exactly 0 does not count as a win.
        /// </summary>
        public decimal PercentOfWinningTrades(DateTime fromDate)
        {
            int profitableTrades =
                (from t in this.myWatchItem.tradeDatas
                 where t.date >= fromDate &&
                 t.exitTrigger == true &&
                 t.profit > 0
                 select t).Count();

            int tradesSinceDate = NumberOfTrades(fromDate);

            if (tradesSinceDate <= 0)
                return 0;

            return (decimal)(profitableTrades) / (decimal)(tradesSinceDate);
        }
        /// <summary>
        /// Averaging nullable decimals gives null when nothing matches, and that is returned as 0.
        /// Only exits with profit above 0 count.
        /// </summary>
        public decimal AvgWinningTrade(DateTime fromDate)
        {
            try
            {
                return
                (from t in this.myWatchItem.tradeDatas
                 where t.date >= fromDate &&
                 t.exitTrigger == true &&
                 t.profit > 0
                 select t.profit).Average().GetValueOrDefault(0);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Exits with profit of exactly 0 count as losing here, as in BiggestLosingTrade.
        /// </summary>
        public decimal AvgLosingTrade(DateTime fromDate)
        {
            try
            {
                return
                (from t in this.myWatchItem.tradeDatas
                 where t.date >= fromDate &&
                 t.exitTrigger == true &&
                 t.profit <= 0
                 select t.profit).Average().GetValueOrDefault(0);
            }
            catch
            {
                return 0;
            }
        }

        public bool AutoSave
        {
            get
            {
                return autoSave;
            }
            set
            {
                autoSave = value;
            }
        }


        /// <summary>
        /// Finds the pair in the given left/right order only; unlike CheckExists, the reverse order
        /// is not matched. If it is not found, a new watch list is queued for insert. It then
        /// downloads both histories and builds and scores rows. With addToEngine false, autoSave is
        /// false, so nothing is saved and no timer runs. With addToEngine true, it saves, registers
        /// with Program.engine and starts polling at the portfolio's frequency.
        /// </summary>
        public WatchItem(long portFolioID, long leftStock, long rightStock, decimal investmentMoney, bool addToEngine = false)
        {
            this.autoSave = true;

            // This overrides the true set just above, so autoSave follows addToEngine.
            this.autoSave = addToEngine;

            myDb = new DataClasses1DataContext(Settings.Default.evviTraConnectionString);

            // SingleOrDefault throws if the same ordered pair appears twice in the portfolio.
            myWatchItem = myDb.watchLists.Where(cw => cw.leftStock == leftStock && cw.rightStock == rightStock && cw.portfolioLink == portFolioID).SingleOrDefault();

            if (myWatchItem == null)
            {
                myWatchItem = new watchList()
                {
                    leftStock = leftStock,
                    rightStock = rightStock,
                    portfolioLink = portFolioID,
                    investmentMoney = investmentMoney
                };

                myDb.watchLists.InsertOnSubmit(myWatchItem);
            }

            StockItem leftStockItem = new StockItem(leftStock);
            StockItem rightStockItem = new StockItem(rightStock);

            leftStockItem.UpdateHistory();
            rightStockItem.UpdateHistory();

            UpdateTradeData();

            if (addToEngine)
            {
                // Saved before the item is registered with the engine, so a newly inserted watch
                // list is written first.
                SaveChanges();

                Program.engine.AddWatchItem(this);

                this.InternalActive = true;

                // Uses the left stock's portfolio frequency in seconds; 60 gives a tick every
                // 60000 ms.
                myTimer = new System.Timers.Timer(leftStockItem.PortFolio.PairUpdateFrequency * 1000);
                myTimer.Elapsed += new ElapsedEventHandler(myTimer_Elapsed);
                myTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Restarts live polling. InternalActive is set before the timer starts, so the first tick
        /// is not dropped by updateWatchItem's check.
        /// </summary>
        public void initTimer()
        {
            this.InternalActive = true;

            // The timer it replaces is stopped, so the pair is polled by one timer.
            if (myTimer != null) myTimer.Dispose();
            myTimer = new System.Timers.Timer(this.Portfolio.PairUpdateFrequency * 1000);
            myTimer.Elapsed += new ElapsedEventHandler(myTimer_Elapsed);
            myTimer.Enabled = true;
        }

        /// <summary>
        /// Appends one row per day on which both stocks have stored history, dated after the newest
        /// existing row, and then scores every unscored row. It returns false only when the entity
        /// is null. It does not save; new rows stay pending in myDb until a later SaveChanges.
        /// </summary>
        public bool UpdateTradeData()
        {
            if (myWatchItem == null)
                return false;

            this.OnWatchItemStatusChanged(new WatchItemStatusChangedEventArgs()
            {
                status = "Updating Trade Data"
            });

            // Used only when there are no rows yet. History dated on or before 1 Jan 2000 is then
            // never added, because of the query filter and the later > test.
            DateTime fromDate = new DateTime(2000, 1, 1);

            // The newest row sets the starting date and the starting previous-day closes for
            // carrying values forward.
            var myLastTrade = this.myWatchItem.tradeDatas.OrderByDescending(o => o.date).ThenByDescending(o => o.lastUpdate).ThenByDescending(o => o.id).FirstOrDefault();

            decimal lastLeftClose = 0;
            decimal lastRightClose = 0;
            decimal leftOpen = 0;
            decimal rightOpen = 0;
            decimal leftHigh = 0;
            decimal rightHigh = 0;
            decimal leftLow = 0;
            decimal rightLow = 0;
            long leftVolume = 0;
            long rightVolume = 0;

            if (myLastTrade != null)
            {
                fromDate = myLastTrade.date;

                lastLeftClose = myLastTrade.leftPreviousDayClose;
                lastRightClose = myLastTrade.rightPreviousDayClose;
            }

            // The join on r.stockLink plus the equal-date filter pairs each left history day with
            // the right stock's history for the same date. A day present for only one stock
            // produces no row. The filter uses >= so the newest existing day is read again,
            // letting its closes seed the carried values.
            var myList = from l in myDb.stockTradeHistories
                         where
                         l.stockLink == myWatchItem.leftStock
                         join r in myDb.stockTradeHistories
                         on myWatchItem.rightStock equals r.stockLink
                         where
                         l.date >= fromDate
                         &&
                         l.date == r.date
                         select new
                         {
                             l,
                             r
                         };

            var myOrdered =
                from a in myList
                select new
                {
                    leftHigh = a.l.highPrice,
                    rightHigh = a.r.highPrice,
                    a.l.date,
                    leftLow = a.l.lowPrice,
                    rightLow = a.r.lowPrice,
                    leftVolume = a.l.volume,
                    rightVolume = a.r.volume,
                    leftOpen = a.l.openPrice,
                    rightOpen = a.r.openPrice,
                    leftClose = a.l.closePrice,
                    rightClose = a.r.closePrice,
                    id = this.ID
                };

            // Must be in date order, because each new row takes the carried closes of the day
            // before it.
            foreach (var myItem in myOrdered.OrderBy(a => a.date))
            {
                // The day already stored at fromDate is skipped here but still updates the carried
                // values below. For example, with rows up to day D and history for D and D+1, no
                // row is added for D, and the row for D+1 gets D's closes as its previous-day
                // closes.
                if (myItem.date > fromDate)
                {
                    // correlation is left null on purpose: Calculate() treats a null correlation
                    // as "not yet scored".
                    tradeData myTrade = new tradeData()
                    {
                        leftClosePrice = myItem.leftClose,
                        date = myItem.date,
                        leftHighPrice = myItem.leftHigh,
                        leftLowPrice = myItem.leftLow,
                        leftOpenPrice = myItem.leftOpen,
                        leftVolume = myItem.leftVolume,
                        rightClosePrice = myItem.rightClose,
                        rightHighPrice = myItem.rightHigh,
                        rightLowPrice = myItem.rightLow,
                        rightOpenPrice = myItem.rightOpen,
                        rightVolume = myItem.rightVolume,
                        rightPreviousDayClose = lastRightClose,
                        leftPreviousDayClose = lastLeftClose,
                        inTrade = false,
                        inDayTrade = false,
                        qtyPurchased = 0,
                        qtySold = 0,
                        purchaseCost = 0,
                        soldCost = 0,
                        profit = 0,
                        currentLayer = 0,
                        highestLayer = 0,
                        lastUpdate = DateTime.Now,
                        id = UniqueID
                    };

                    // A zero close means that side has no price for the day. The last non-zero
                    // values are written onto the new row.
                    if (myItem.leftClose == 0)
                    {
                        myTrade.leftClosePrice = lastLeftClose;

                        myTrade.leftOpenPrice = leftOpen;
                        myTrade.leftHighPrice = leftHigh;
                        myTrade.leftLowPrice = leftLow;
                        myTrade.leftVolume = leftVolume;
                    }

                    if (myItem.rightClose == 0)
                    {
                        myTrade.rightClosePrice = lastRightClose;

                        myTrade.rightOpenPrice = rightOpen;
                        myTrade.rightHighPrice = rightHigh;
                        myTrade.rightLowPrice = rightLow;
                        myTrade.rightVolume = rightVolume;
                    }

                    // The row is only added to the entity set here. Calculate() at the end scores
                    // it, and saving happens elsewhere.
                    myWatchItem.tradeDatas.Add(myTrade);

                }

                // Only a non-zero close replaces the carried values. A day with a zero close
                // therefore passes the older prices on to the next day as well. Open, high, low
                // and volume start at 0 until the first non-zero day is seen.
                if (myItem.leftClose != 0)
                {
                    lastLeftClose = myItem.leftClose;
                    leftOpen = myItem.leftOpen;
                    leftHigh = myItem.leftHigh;
                    leftLow = myItem.leftLow;
                    leftVolume = myItem.leftVolume;
                }
                if (myItem.rightClose != 0)
                {
                    lastRightClose = myItem.rightClose;
                    rightOpen = myItem.rightOpen;
                    rightHigh = myItem.rightHigh;
                    rightLow = myItem.rightLow;
                    rightVolume = myItem.rightVolume;
                }
            }

            // Scores every row whose correlation is still null, including the ones just added, in
            // date order.
            this.Calculate();

            return true;
        }

        /// <summary>
        /// Scores one row from itself and the earlier non-intraday rows, newest first, trimmed to
        /// each indicator's lookback. It then decides exit, continuation or a new entry. The steps
        /// run in a fixed order: the ratio is computed first because the volatility, RSI, deviation
        /// and mean windows all include this row's own ratio. Any exception is logged and null is
        /// returned, and the row then keeps whatever was set before the failure.
        /// </summary>
        private tradeData Calculate(tradeData myTradeData)
        {
            try
            {
                if (myTradeData == null) return null;

                #region Correlation
                //Correlation
                var myPairData =
                    from bd in
                        (from d in myWatchItem.tradeDatas
                         where
                             !d.inDayTrade &&
                             d.date <= myTradeData.date
                         orderby d.date descending, d.lastUpdate descending, d.id descending
                         select new { leftClose = Convert.ToDouble(d.leftClosePrice), rightClose = Convert.ToDouble(d.rightClosePrice) }).Take(Settings.Default.correlationLookbackPeriod)
                    select new
                    {
                        leftClose = bd.leftClose,
                        rightClose = bd.rightClose
                    };

                // myPairData is a deferred query, so Count and each Select below run it again over
                // the entity set.
                if (myPairData.Count() > 0)
                {
                    var leftClosePrice = myPairData.Select(s => s.leftClose).ToArray();
                    var rightClosePrice = myPairData.Select(s => s.rightClose).ToArray();

                    if (leftClosePrice.Count() > 0 && rightClosePrice.Count() > 0)
                    {
                        // Returns a NaN or infinite result when the series cannot be correlated,
                        // for example when one side is flat; the test below turns that into 0.
                        var correlation = Stats.GetCorrelation(leftClosePrice, rightClosePrice);

                        if (!Double.IsNaN(correlation) && !Double.IsInfinity(correlation))
                        {
                            myTradeData.correlation = Convert.ToDecimal(correlation);
                        }
                        else
                        {
                            myTradeData.correlation = 0; //No correlation outside -1 and +1
                        }
                    }
                    else
                    {
                        myTradeData.correlation = 0;
                    }
                }
                else
                {
                    myTradeData.correlation = 0;
                }
                #endregion

                #region Ratio
                // The ratio is the right stock's share of the pair's combined close. With left 30
                // and right 20 it is 20 / 50 = 0.4. For positive prices it stays between 0 and 1,
                // and two zero closes give 0.
                if (myTradeData.leftClosePrice + myTradeData.rightClosePrice > 0)
                {
                    myTradeData.ratio = myTradeData.rightClosePrice / (myTradeData.leftClosePrice + myTradeData.rightClosePrice);
                }
                else
                {
                    myTradeData.ratio = 0;
                }


                #endregion

                #region Volatility
                //Volatility

                var volatilityRatios =
                    from r in
                        (from d in this.myWatchItem.tradeDatas
                         where
                             d.date <= myTradeData.date &&
                             !d.inDayTrade
                         orderby d.date descending, d.lastUpdate descending, d.id descending
                         select new { ratio = Convert.ToDouble(Math.Abs(50m - d.ratio.GetValueOrDefault(0))) }).Take(Settings.Default.volatilityStandardDeviationTime)
                    select new
                    {
                        ratio = r.ratio
                    };


                // The window holds |50 - ratio| for each row. A ratio of 0.4 contributes 49.6.
                if (volatilityRatios.Count() > 0)
                {
                    var volatilityStdDev = Stats.GetStandardDeviation(volatilityRatios.Select(s => s.ratio).ToArray());

                    if (!Double.IsNaN(volatilityStdDev))
                    {
                        myTradeData.volatilityStdDev = Convert.ToDecimal(volatilityStdDev);
                    }
                    else
                    {
                        myTradeData.volatilityStdDev = 0;
                    }

                    try
                    {
                        if (myTradeData.ratio > 0)
                        {
                            // Divides the standard deviation by this row's |50 - ratio|. The row's
                            // Volatility is then the average of that scaled value over the newest
                            // volatilityLookbackAverage rows, including this one, which has just
                            // been set.
                            myTradeData.volatilityStdDev = myTradeData.volatilityStdDev / Math.Abs(50 - myTradeData.ratio.GetValueOrDefault(0));
                            myTradeData.Volatility =
                                Convert.ToDecimal(this.myWatchItem.tradeDatas
                                .Where(d => d.date <= myTradeData.date && !d.inDayTrade)
                                .OrderByDescending(d => d.date).ThenByDescending(o => o.lastUpdate).ThenByDescending(o => o.id)
                                .Take(Settings.Default.volatilityLookbackAverage).Average(a => a.volatilityStdDev.GetValueOrDefault(0)));
                        }
                        else
                        {
                            myTradeData.Volatility = 0;
                            myTradeData.volatilityStdDev = 0;
                        }
                    }
                    catch (System.Exception)
                    {
                        myTradeData.Volatility = 0;
                    }
                }
                else
                {
                    myTradeData.Volatility = 0;
                }
                #endregion

                #region RSI
                //RSI

                decimal lastRsiValue = -1;
                // The RSI block reads rsiLookback + 1 rows, newest first. The first row only sets
                // the baseline, so up to rsiLookback steps are compared.
                decimal sumHigher = 0;
                decimal sumLower = 0;
                decimal sumOfLeftHigherPriceMovement = 0;
                decimal sumOfLeftLowerPriceMovement = 0;
                decimal sumOfRightHigherPriceMovement = 0;
                decimal sumOfRightLowerPriceMovement = 0;
                decimal downCount = 0;

                // Each later row's ratio is compared with the ratio of the row visited just before
                // it, and the difference goes into sumHigher or sumLower. The left and right sums
                // instead compare each row's close with its own previous-day close, so they do not
                // depend on the visiting order.
                foreach (var z in myWatchItem.tradeDatas.Where(d => d.date <= myTradeData.date && !d.inDayTrade).OrderByDescending(d => d.date).ThenByDescending(o => o.lastUpdate).ThenByDescending(o => o.id).Take(Settings.Default.rsiLookback + 1))
                {
                    if (lastRsiValue == -1)
                    {
                        lastRsiValue = z.ratio.GetValueOrDefault(0);
                        continue;
                    }

                    downCount++;

                    decimal valueHigher = 0;
                    decimal valueLower = 0;
                    decimal leftHigher = 0;
                    decimal leftLower = 0;
                    decimal rightHigher = 0;
                    decimal rightLower = 0;

                    if (z.ratio.GetValueOrDefault(0) > lastRsiValue)
                    {
                        valueHigher = z.ratio.GetValueOrDefault(0) - lastRsiValue;
                    }
                    else
                    {
                        valueLower = lastRsiValue - z.ratio.GetValueOrDefault(0);
                    }

                    if (z.leftClosePrice > z.leftPreviousDayClose)
                    {
                        leftHigher = z.leftClosePrice - z.leftPreviousDayClose;
                    }
                    else
                    {
                        leftLower = z.leftPreviousDayClose - z.leftClosePrice;
                    }

                    if (z.rightClosePrice > z.rightPreviousDayClose)
                    {
                        rightHigher = z.rightClosePrice - z.rightPreviousDayClose;
                    }
                    else
                    {
                        rightLower = z.rightPreviousDayClose - z.rightClosePrice;
                    }

                    sumOfLeftHigherPriceMovement += leftHigher;
                    sumOfLeftLowerPriceMovement += leftLower;
                    sumOfRightHigherPriceMovement += rightHigher;
                    sumOfRightLowerPriceMovement += rightLower;

                    sumHigher += valueHigher;
                    sumLower += valueLower;

                    lastRsiValue = z.ratio.GetValueOrDefault(0);
                }

                // With average up 2 and average down 1, RS = 2 and RSI = 100 - 100 / 3 ≈ 66.67. If
                // either average is zero, RS stays 0 and the RSI is 0. With no compared rows, all
                // three RSI values are 0.
                if (downCount > 0)
                {
                    //AVERAGE
                    decimal averageHigh = sumHigher / (downCount);
                    decimal averageLow = sumLower / (downCount);

                    decimal averageLeftHigherPriceMovement = sumOfLeftHigherPriceMovement / (downCount);
                    decimal averageLeftLowerPriceMovement = sumOfLeftLowerPriceMovement / (downCount);
                    decimal averageRightHigherPriceMovement = sumOfRightHigherPriceMovement / (downCount);
                    decimal averageRightLowerPriceMovement = sumOfRightLowerPriceMovement / (downCount);

                    //RS LEFT PAIR
                    decimal leftRs = 0;

                    if (averageLeftHigherPriceMovement != 0 && averageLeftLowerPriceMovement != 0)
                    {
                        leftRs = averageLeftHigherPriceMovement / averageLeftLowerPriceMovement;
                    }

                    decimal leftRsi = 100 - 100 / (++leftRs);

                    myTradeData.rsiLeftPair = leftRsi;

                    //RS RIGHT PAIR
                    decimal rightRs = 0;

                    if (averageRightHigherPriceMovement != 0 && averageRightLowerPriceMovement != 0)
                    {
                        rightRs = averageRightHigherPriceMovement / averageRightLowerPriceMovement;
                    }

                    decimal rightRsi = 100 - 100 / (++rightRs);

                    myTradeData.rsiRightPair = rightRsi;

                    //RS
                    decimal rs = 0;

                    if (averageHigh != 0 && averageLow != 0)
                    {
                        rs = averageHigh / averageLow;
                    }

                    double Rsi = 100 - 100 / (1 + (double)rs);

                    myTradeData.rsiRatio = (decimal)Rsi;
                }
                else
                {
                    myTradeData.rsiRatio = 0;
                    myTradeData.rsiLeftPair = 0;
                    myTradeData.rsiRightPair = 0;
                }

                #endregion

                #region Standard Deviation

                //Standard Deviation
                double ratioStandardDev = 0.0;

                // Window of the newest Portfolio.StretchLookback ratios. Its spread, together with
                // averageRatio below, defines the band that checkBuySell and the exit test measure
                // against.
                var stretchRatios =
                    from y in
                    (
                    from d in this.myWatchItem.tradeDatas
                    where
                        d.date <= myTradeData.date &&
                        !d.inDayTrade
                    orderby d.date descending, d.lastUpdate descending, d.id descending
                    select new { ratio = Convert.ToDouble(d.ratio.GetValueOrDefault(0)) }).Take(this.Portfolio.StretchLookback)
                    select new
                    {
                        ratio = y.ratio
                    };

                if (stretchRatios != null)
                {
                    ratioStandardDev = Stats.GetStandardDeviation(stretchRatios.Select(a => a.ratio).ToArray());
                }

                if (!Double.IsNaN(ratioStandardDev))
                {
                    myTradeData.standardDeviationOnRatio = Convert.ToDecimal(ratioStandardDev);
                }
                else
                {
                    myTradeData.standardDeviationOnRatio = 0;
                }

                #endregion

                #region Mean Reversion


                // averageRatio is the mean of the newest Portfolio.RatioLookback ratios. When the
                // window is empty, the field keeps its previous value.
                var mean =
                    from a in
                    (from d in this.myWatchItem.tradeDatas
                     where
                         d.date <= myTradeData.date &&
                         !d.inDayTrade
                     orderby d.date descending, d.lastUpdate descending, d.id descending
                     select new { ratio = Convert.ToDouble((d.ratio)) }).Take(this.Portfolio.RatioLookback)
                    select new
                    {
                        ratio = a.ratio
                    };

                if (mean.Count() > 0)
                {

                    myTradeData.averageRatio = Convert.ToDecimal(Stats.GetAvg(mean.Select(a => a.ratio).ToArray()));
                }

                #endregion



                #region Triggers

                // Takes the newest other row dated on or before this one, intraday rows included.
                // Being in a trade and the current layers carry forward from it.
                var lastStateItem = this.myWatchItem.tradeDatas.Where(d => d.date <= myTradeData.date && d != myTradeData).OrderByDescending(d => d.date).ThenByDescending(o => o.lastUpdate).ThenByDescending(o => o.id).FirstOrDefault();

                if (lastStateItem != null)
                {
                    myTradeData.inTrade = lastStateItem.inTrade;

                    if (lastStateItem.inTrade == true)
                    {
                        myTradeData.currentLayer = lastStateItem.currentLayer.GetValueOrDefault(1);
                        myTradeData.highestLayer = lastStateItem.highestLayer.GetValueOrDefault(1);
                    }
                }

                if (myTradeData.inTrade.Value)
                {
                    // The open position is anchored at the newest initial entry row. If no such
                    // row exists while in a trade, neither an exit nor a new entry is checked.
                    var firstBuyItem =
                        myWatchItem.tradeDatas.Where(t => (t.pairSellSignalTriggered == true || t.pairBuySignalTriggered == true) && t.initialTrade == true && t.date <= myTradeData.date)
                            .OrderByDescending(d => d.date).ThenByDescending(o => o.lastUpdate).ThenByDescending(o => o.id).FirstOrDefault();

                    if (firstBuyItem != null)
                    {
                        // Portfolio values are the defaults; the watch list's own exitStretch and
                        // maximumDaysInTrade replace them when set.
                        int portFolioMaximumDaysInTrade = this.Portfolio.MaximumDaysInTrade;
                        decimal portfolioExitStretch = this.Portfolio.ExitStretch;

                        if (myTradeData.watchList.exitStretch != null)
                        {
                            portfolioExitStretch = myTradeData.watchList.exitStretch.Value;
                        }

                        if (myTradeData.watchList.maximumDaysInTrade != null)
                        {
                            portFolioMaximumDaysInTrade = myTradeData.watchList.maximumDaysInTrade.Value;
                        }


                        // Deviations from the mean = (averageRatio - ratio) / standard deviation,
                        // and 0 when the deviation is 0. An entry with average 0.5, ratio 0.44 and
                        // deviation 0.02 gives +3.
                        decimal numberOfDeviationsFromMean =
                            (firstBuyItem.standardDeviationOnRatio != 0 ? ((firstBuyItem.averageRatio.Value - firstBuyItem.ratio.Value) / firstBuyItem.standardDeviationOnRatio.Value) : 0);

                        decimal numberOfDeviationsFromMeanAfterTrade =
                            (myTradeData.standardDeviationOnRatio != 0 ? ((myTradeData.averageRatio.Value - myTradeData.ratio.Value) / myTradeData.standardDeviationOnRatio.Value) : 0);

                        // The exit direction follows the sign at entry. After a negative entry,
                        // the stretch is negated and the exit fires once the current value rises
                        // to it; with stretch 0.5 that is -0.5 or above. After a zero or positive
                        // entry, the exit fires once the current value falls to the stretch or
                        // below; with a current value of 0.25 and stretch 0.5 it exits.
                        if (numberOfDeviationsFromMean < 0)
                        {
                            portfolioExitStretch = portfolioExitStretch * -1;

                            if (numberOfDeviationsFromMeanAfterTrade >= portfolioExitStretch)
                            {
                                myTradeData.exitTrigger = true;
                                myTradeData.inTrade = false;
                            }
                        }
                        else
                        {
                            if (numberOfDeviationsFromMeanAfterTrade <= portfolioExitStretch)
                            {
                                myTradeData.exitTrigger = true;
                                myTradeData.inTrade = false;
                            }
                        }

                        // The time limit is switched on by the portfolio's own MaximumDaysInTrade
                        // being above 0, but the limit compared is the possibly overridden value.
                        // The count must exceed the limit: with a limit of 10, day 11 after entry
                        // exits and day 10 does not.
                        if (myTradeData.exitTrigger.GetValueOrDefault(false) == false && this.Portfolio.MaximumDaysInTrade > 0)
                        {
                            if ((myTradeData.date - firstBuyItem.date).Days > portFolioMaximumDaysInTrade)
                            {
                                myTradeData.exitTrigger = true;
                                myTradeData.inTrade = false;
                            }
                        }

                        // The exit unwinds the entry. It buys back the side sold at entry with the
                        // entry's qtySold and sells the side bought with the entry's qtyPurchased.
                        // Only the initial entry's quantities are used.
                        if (myTradeData.exitTrigger == true && myTradeData.exitTrigger != null)
                        {
                            decimal buyPrice = 0;
                            decimal sellPrice = 0;

                            if (firstBuyItem.buySide == 'L')
                            {
                                buyPrice = myTradeData.rightClosePrice;
                                sellPrice = myTradeData.leftClosePrice;
                            }
                            else
                            {
                                buyPrice = myTradeData.leftClosePrice;
                                sellPrice = myTradeData.rightClosePrice;
                            }

                            myTradeData.buySellDate = firstBuyItem.date;

                            myTradeData.qtyPurchased = firstBuyItem.qtySold.GetValueOrDefault(0);
                            myTradeData.qtySold = firstBuyItem.qtyPurchased.GetValueOrDefault(0);

                            myTradeData.purchaseCost = myTradeData.qtyPurchased.GetValueOrDefault(0) * buyPrice;
                            myTradeData.soldCost = myTradeData.qtySold.GetValueOrDefault(0) * sellPrice;

                            // Profit is entry sale - exit buy + exit sale - entry buy. With 100
                            // left bought at 10 and 50 right sold at 20, exiting at left 11 and
                            // right 19 gives 1000 - 950 + 1100 - 1000 = 150.
                            myTradeData.profit = firstBuyItem.soldCost.GetValueOrDefault(0) - myTradeData.purchaseCost.GetValueOrDefault(0) + myTradeData.soldCost.GetValueOrDefault(0) - firstBuyItem.purchaseCost.GetValueOrDefault(0);

                            // The exit is recorded only for an item that is active, or when the
                            // portfolio has no limit, and that is polling. Recording it also
                            // releases the item's active slot.
                            if (this.IsActive || Portfolio.MaximumActiveTrades == 0)
                            {
                                if (this.InternalActive == true)
                                {
                                    TradeHistoryTrigger.Create(myTradeData);

                                    this.IsActive = false;
                                }
                            }

                            if (Settings.Default.playExitTrigger == true && this.ID > 0)
                            {
                                UI.playExitTrigger();
                            }
                        }
                        else
                        {
                            // Still in the trade: checkBuySell may add a deeper layer, since it
                            // only looks at layers above highestLayer.
                            this.checkBuySell(myTradeData);
                        }
                    }
                }
                else
                {
                    this.checkBuySell(myTradeData);
                }

                return myTradeData;
                #endregion
            }
            catch (Exception e)
            {
                ErrorLog.LogError(e);

                return null;
            }
        }
        /// <summary>
        /// Finds the earliest unscored row and clears the correlation of every later row. Each row
        /// reads earlier rows, so everything after a gap must be scored again. It then scores all
        /// unscored rows in date order. A row that throws is logged and keeps a null correlation,
        /// so the next call retries it.
        /// </summary>
        private void Calculate()
        {
            this.OnWatchItemStatusChanged(new WatchItemStatusChangedEventArgs()
            {
                status = "Calculating Trade Data"
            });

            var findFirst =
                (from l in this.myWatchItem.tradeDatas
                 orderby l.date
                 select l).FirstOrDefault(t => t.correlation == null);

            if (findFirst != null)
            {
                // Only rows dated after findFirst are cleared; other rows on the same date are
                // rescored only if they are already null.
                var items =
                    this.myWatchItem.tradeDatas.Where(w => w.date > findFirst.date);

                foreach (var item in items)
                {
                    item.correlation = null;
                }
            }

            var query =
                (from b in this.myWatchItem.tradeDatas
                 where
                     b.correlation == null
                 orderby b.date
                 select b);

            foreach (var item in query)
            {
                try
                {
                    this.Calculate(item);
                }
                catch (Exception e)
                {
                    ErrorLog.LogError(e);
                }
            }
        }

        /// <summary>
        /// Maps every row on or after fromDate to a flat item, in the entity set's enumeration
        /// order rather than sorted.
        /// </summary>
        public List<TradeDataListItem> TradeDataList(long watchLink, DateTime fromDate)
        {

            var myData = from t in this.myWatchItem.tradeDatas where t.date >= fromDate select t;

            var result = from t in myData
                         select new TradeDataListItem()
                         {
                             AverageRatio = t.averageRatio,
                             AvgRatioAtTimeOfTrigger = t.avgRatioAtTimeOfTrigger,
                             BuySide = t.buySide,
                             Correlation = t.correlation,
                             Date = t.date,
                             ExitTrigger = t.exitTrigger,
                             InDayTrade = t.inDayTrade,
                             InTrade = t.inTrade,
                             LeftClosePrice = t.leftClosePrice,
                             LeftHighPrice = t.leftHighPrice,
                             LeftLowPrice = t.leftLowPrice,
                             LeftOpenPrice = t.leftOpenPrice,
                             LeftPreviousDayClose = t.leftPreviousDayClose,
                             LeftVolume = t.leftVolume,
                             PairBuySignalTriggered = t.pairBuySignalTriggered,
                             PairSellSingleTriggered = t.pairSellSignalTriggered,
                             Ratio = t.ratio,
                             RightClosePrice = t.rightClosePrice,
                             RightHighPrice = t.rightHighPrice,
                             ID = t.id,
                             RightLowPrice = t.rightLowPrice,
                             RightOpenPrice = t.rightOpenPrice,
                             RightPreviousDayClose = t.rightPreviousDayClose,
                             RightVolume = t.rightVolume,
                             RsiLeftPair = t.rsiLeftPair,
                             RsiRatio = t.rsiRatio,
                             RsiRightPair = t.rsiRightPair,
                             SellSide = t.sellSide,
                             StandardDeviationOnRatio = t.standardDeviationOnRatio,
                             volatility = t.Volatility,
                             WatchLinkID = t.watchLink
                         };

            return result.ToList() ?? new List<TradeDataListItem>();
        }
        /// <summary>
        /// Date-ordered summary rows. PercentFromMean = 1 - ratio / average; with average 0.5 and
        /// ratio 0.45 that is 0.1, and it is 0 when the average is 0.
        /// </summary>
        public List<WatchItemTradeDetailsListItem> TradeList(DateTime fromDate)
        {
            var myData = from t in this.myWatchItem.tradeDatas where t.date >= fromDate orderby t.date select t;

            var result = from t in myData
                         select new WatchItemTradeDetailsListItem()
                         {
                             BuySellTrigger = t.pairBuySignalTriggered == true || t.pairSellSignalTriggered == true,
                             BuySide = t.buySide.GetValueOrDefault('N'),
                             ExitTrigger = t.exitTrigger ?? false,
                             InTrade = t.inTrade ?? false,
                             LeftClosePrice = t.leftClosePrice,
                             RightClosePrice = t.rightClosePrice,
                             TradeDate = t.date,
                             Layer = t.currentLayer,
                             ID = t.id,
                             numberOfDeviationsFromMean = (t.standardDeviationOnRatio.GetValueOrDefault(0) != 0 ? ((t.averageRatio.GetValueOrDefault(0) - t.ratio.GetValueOrDefault(0)) / t.standardDeviationOnRatio.GetValueOrDefault(0)) : 0),
                             WatchItemID = t.watchLink,
                             PercentFromMean = t.averageRatio.GetValueOrDefault(0) != 0 ? 1 - t.ratio.GetValueOrDefault(0) / t.averageRatio.GetValueOrDefault(0) : 0
                         };

            return result.ToList() ?? new List<WatchItemTradeDetailsListItem>();
        }

        /// <summary>
        /// Orders by date, then id, without the lastUpdate key that LastTradeData uses, so on a day
        /// with several rows the two can pick different rows. It returns null when there are no
        /// rows.
        /// </summary>
        public WatchItemTradeDetailsListItem LastTrade
        {
            get
            {
                var result =
                    (from t in this.myWatchItem.tradeDatas
                     orderby t.date descending, t.id descending
                     select new WatchItemTradeDetailsListItem()
                     {
                         BuySellTrigger = t.pairBuySignalTriggered == true || t.pairSellSignalTriggered == true,
                         BuySide = t.buySide.GetValueOrDefault('N'),
                         ExitTrigger = t.exitTrigger ?? false,
                         ID = t.id,
                         InTrade = t.inTrade ?? false,
                         LeftClosePrice = t.leftClosePrice,
                         RightClosePrice = t.rightClosePrice,
                         TradeDate = t.date,
                         Layer = t.currentLayer,
                         WatchItemID = this.ID,
                         PercentFromMean = (t.averageRatio.GetValueOrDefault(0) != 0 ? (1 - t.ratio.GetValueOrDefault(0) / t.averageRatio.GetValueOrDefault(0)) : 0),
                         numberOfDeviationsFromMean = (t.standardDeviationOnRatio.GetValueOrDefault(0) != 0 ? ((t.averageRatio.GetValueOrDefault(0) - t.ratio.GetValueOrDefault(0)) / t.standardDeviationOnRatio.GetValueOrDefault(0)) : 0)
                     }).FirstOrDefault();

                return result;
            }
        }

        /// <summary>
        /// Flat copy of every stored tradeData field, used by TradeDataList.
        /// </summary>
        public class TradeDataListItem
        {
            public long ID { get; set; }
            public decimal LeftOpenPrice { get; set; }
            public decimal LeftHighPrice { get; set; }
            public decimal LeftLowPrice { get; set; }
            public decimal LeftClosePrice { get; set; }
            public long WatchLinkID { get; set; }
            public bool? InTrade { get; set; }
            public decimal RightOpenPrice { get; set; }
            public decimal RightHighPrice { get; set; }
            public decimal RightLowPrice { get; set; }
            public decimal RightClosePrice { get; set; }
            public decimal? Correlation { get; set; }
            public decimal? Ratio { get; set; }
            public decimal? volatility { get; set; }
            public decimal? RsiRatio { get; set; }
            public decimal? RsiLeftPair { get; set; }
            public decimal? RsiRightPair { get; set; }
            public decimal? AverageRatio { get; set; }
            public decimal? StandardDeviationOnRatio { get; set; }
            public bool? PairSellSingleTriggered { get; set; }
            public bool? PairBuySignalTriggered { get; set; }
            public bool? ExitTrigger { get; set; }
            public long LeftVolume { get; set; }
            public long RightVolume { get; set; }
            public DateTime Date { get; set; }
            public decimal LeftPreviousDayClose { get; set; }
            public decimal RightPreviousDayClose { get; set; }
            public char? SellSide { get; set; }
            public char? BuySide { get; set; }
            public decimal? AvgRatioAtTimeOfTrigger { get; set; }
            public bool? InDayTrade { get; set; }
        }

        /// <summary>
        /// Plain holder of a pair's two codes and its id.
        /// </summary>
        public class WatchItemListItem
        {
            public string LeftCode { get; set; }
            public string RightCode { get; set; }
            public long ID { get; set; }
        }

        /// <summary>
        /// Row summary shared by TradeList, LastTrade, UpdateLatestTradeItem and the
        /// WatchItemUpdated event.
        /// </summary>
        public class WatchItemTradeDetailsListItem
        {
            public long ID { get; set; }
            public decimal LeftClosePrice { get; set; }
            public decimal RightClosePrice { get; set; }
            public bool InTrade { get; set; }
            public bool ExitTrigger { get; set; }
            public char BuySide { get; set; }
            public bool BuySellTrigger { get; set; }
            public int? Layer { get; set; }
            public DateTime TradeDate { get; set; }
            public long WatchItemID { get; set; }
            public decimal numberOfDeviationsFromMean { get; set; }
            public decimal PercentFromMean { get; set; }
        }

        /// <summary>
        /// Builds a table with a Description column and one decimal column per non-intraday day
        /// since fromDate, named ddMMyyyy and added in date order. The first row holds the chosen
        /// series for the pair. For the Ratio chart, a second row holds a rolling average.
        /// </summary>
        public DataTable GraphTable(DateTime fromDate, UI.ChartTypes myChartType)
        {
            this.OnWatchItemStatusChanged(new WatchItemStatusChangedEventArgs()
            {
                status = "Getting Trade Data"
            });

            DataTable table = new DataTable();
            table.Columns.Add("Description", Type.GetType("System.String"));
            DataRow correlationRow = table.NewRow();

            correlationRow["Description"] = LeftStock.Code + "/" + RightStock.Code;


            var items =
                (from t in this.myWatchItem.tradeDatas
                 where t.date >= fromDate &&
                 t.inDayTrade == false
                 orderby t.date
                 select t);

            tradeData lastOpenPair = null;
            decimal cumTotal = 0;
            long qtyLeft = 0;
            long qtyRight = 0;
            decimal lastLeftPrice = 0;
            decimal lastRightPrice = 0;
            decimal runningProfitLoss = 0;
            char buySide = 'L';

            foreach (tradeData myItem in items)
            {
                // The column name holds only the day, so two rows on one day would share a column,
                // with the later row overwriting the value. Leaving intraday rows out of the query
                // keeps one row per day in the usual case.
                string columnHeader = myItem.date.ToString("ddMMyyyy");

                if (!table.Columns.Contains(columnHeader))
                    table.Columns.Add(columnHeader, Type.GetType("System.Decimal"));


                switch (myChartType)
                {
                    case UI.ChartTypes.Correlation:
                        correlationRow[columnHeader] = myItem.correlation.GetValueOrDefault(0);
                        break;
                    // This chart plots left / right, not the stored ratio of right / (left +
                    // right); with left 30 and right 20 it shows 1.5.
                    case UI.ChartTypes.Ratio:
                        if (myItem.rightClosePrice > 0)
                        {
                            correlationRow[columnHeader] = myItem.leftClosePrice / myItem.rightClosePrice;
                        }
                        else
                        {
                            correlationRow[columnHeader] = 0;
                        }
                        break;
                    case UI.ChartTypes.RSI:
                        correlationRow[columnHeader] = myItem.rsiRatio.GetValueOrDefault(0);
                        break;
                    // Scaled by 100 for display.
                    case UI.ChartTypes.Volatility:
                        correlationRow[columnHeader] = myItem.Volatility.GetValueOrDefault(0) * 100;
                        break;
                    case UI.ChartTypes.Spread:
                        correlationRow[columnHeader] = Math.Abs(myItem.leftClosePrice - myItem.rightClosePrice);
                        break;
                    case UI.ChartTypes.PlusMinus:
                        decimal returnValue = 0;

                        if (myItem.standardDeviationOnRatio.GetValueOrDefault(0) != 0)
                        {
                            returnValue =
                                ((myItem.averageRatio.GetValueOrDefault(0) - myItem.ratio.GetValueOrDefault(0)) / myItem.standardDeviationOnRatio.GetValueOrDefault(0));
                        }

                        correlationRow[columnHeader] = returnValue;

                        break;
                    case UI.ChartTypes.PercentFromMean:
                        decimal percentFromMean = 0;

                        if (myItem.averageRatio.GetValueOrDefault(0) != 0)
                        {
                            percentFromMean = 1 - myItem.ratio.GetValueOrDefault(0) / myItem.averageRatio.GetValueOrDefault(0);
                        }

                        correlationRow[columnHeader] = percentFromMean;
                        break;
                    // qtyLeft holds the quantity bought and qtyRight the quantity sold, whichever
                    // side each was, captured at the first in-trade row of a position. From the
                    // next in-trade or exit row onward, the open result is marked to the current
                    // closes. For example, buying 100 left at 10 and selling 50 right at 20, then
                    // seeing left 10.5 and right 19.8, gives 50 + 10 = 60.
                    case UI.ChartTypes.RunningPnL:
                        if (myItem.inTrade == true && qtyLeft == 0)
                        {
                            qtyLeft = myItem.qtyPurchased.GetValueOrDefault(0);
                            lastLeftPrice = myItem.leftClosePrice;
                            lastRightPrice = myItem.rightClosePrice;
                            buySide = myItem.buySide.GetValueOrDefault('L');
                            qtyRight = myItem.qtySold.GetValueOrDefault(0);
                        }

                        if (lastOpenPair != null)
                        {
                            if (myItem.inTrade == true || myItem.exitTrigger == true)
                            {
                                if (buySide == 'L')
                                {
                                    runningProfitLoss = (myItem.leftClosePrice - lastLeftPrice) * qtyLeft;

                                    runningProfitLoss += (lastRightPrice - myItem.rightClosePrice) * qtyRight;
                                }
                                else
                                {
                                    runningProfitLoss = (myItem.rightClosePrice - lastRightPrice) * qtyLeft;

                                    runningProfitLoss += (lastLeftPrice - myItem.leftClosePrice) * qtyRight;
                                }
                            }

                        }
                        if (myItem.inTrade == true || myItem.exitTrigger == true)
                        {
                            lastOpenPair = myItem;
                        }
                        else
                        {
                            lastOpenPair = null;
                        }

                        // Each point is the open result plus everything already closed, so the
                        // line carries realised profit forward across trades.
                        correlationRow[columnHeader] = runningProfitLoss + cumTotal;
                        // An exit moves the open result into the running total and clears the
                        // captured position, so the next in-trade row starts a new capture.
                        if (myItem.exitTrigger == true)
                        {
                            cumTotal += runningProfitLoss;
                            runningProfitLoss = 0;
                            qtyLeft = 0;
                            qtyRight = 0;
                            lastLeftPrice = 0;
                            lastRightPrice = 0;
                        }
                        break;
                }


            }


            table.Rows.Add(correlationRow);


            correlationRow = table.NewRow();


            // items is a deferred query, so this loop runs it again. It produces the same days, so
            // every column written here already exists.
            if (myChartType == UI.ChartTypes.Ratio)
            {
                correlationRow["Description"] = "Average Ratio of " + LeftStock.Code + "/" + RightStock.Code;

                foreach (tradeData myValue in items)
                {
                    string myColumn = myValue.date.ToString("ddMMyyyy");

                    if (myValue.averageRatio != null)
                    {
                        // Averages left / right over the newest RatioLookback rows on or before
                        // that day, intraday rows included. Adding 0.0001 to both prices keeps a
                        // zero right close from dividing by zero.
                        correlationRow[myColumn] =
                        this.myWatchItem.tradeDatas
                        .Where(d => d.date <= myValue.date)
                        .OrderByDescending(d => d.date).ThenByDescending(o => o.lastUpdate)
                        .ThenByDescending(o => o.id)
                        .Take(this.Portfolio.RatioLookback)
                        .Average(t => (t.leftClosePrice + 0.0001m) / (t.rightClosePrice + 0.0001m));
                    }
                    else
                    {
                        correlationRow[myColumn] = 0;
                    }
                }

                table.Rows.Add(correlationRow);
            }


            return table;
        }

        /// <summary>
        /// Deletes recorded triggers, empties the rows, rebuilds them from stored history and
        /// scores them. The second Calculate pass only reaches rows whose correlation is still
        /// null.
        /// </summary>
        public void ReCaclculate()
        {
            TradeHistoryTrigger.ClearByWatchItem(this);

            ClearTradeData();

            UpdateTradeData();

            Calculate();
        }
        #endregion

        #region tradThread
        /// <summary>
        /// One poll. It fetches both live quotes and updates the current day's row in place, or
        /// appends a new row. It writes the quotes into stock history, scores the row, saves, and
        /// returns a summary. It returns null, without changing anything, when the portfolio is
        /// inactive, the feed is offline, a quote is missing or the quote date is unusable.
        /// </summary>
        public WatchItemTradeDetailsListItem UpdateLatestTradeItem()
        {
            // Retries the history download a previous poll could not do because the feed was
            // offline.
            if (this.WaitingUpdateHistory)
                this.updateHistory();

            if (Portfolio.IsActive(myWatchItem.portfolioLink) == false)
                return null;


            if (myWatchItem.portfolio.dataFeed == 1 && !Program.myWorkspace.iqOn)
                return null;

            StockItem newLeftStockData =
                dataGrabber.GetStockItem(myWatchItem.stock.code, myWatchItem.portfolioLink);

            StockItem newRightStockData =
                dataGrabber.GetStockItem(myWatchItem.stock1.code, myWatchItem.portfolioLink);

            // The internet feed is checked only after the quotes are requested, unlike the IQ
            // check above.
            if (myWatchItem.portfolio.dataFeed == 0 && !Program.myWorkspace.internetOn)
                return null;

            if (newLeftStockData == null || newRightStockData == null)
                return null;

            StockItem leftStock = new StockItem(this.myWatchItem.leftStock);
            StockItem rightStock = new StockItem(this.myWatchItem.rightStock);

            var myLastTrade = this.myWatchItem.tradeDatas.OrderByDescending(d => d.date).ThenByDescending(o => o.lastUpdate).ThenByDescending(o => o.id).FirstOrDefault();

            tradeData myTradeData = null;

            // The trade day is the later of the two quotes' calendar days, so one stale quote does
            // not hold the row on an older day.
            DateTime leftLastTrade = newLeftStockData.LastTrade;
            DateTime tradeDay = new DateTime(leftLastTrade.Year, newLeftStockData.LastTrade.Month, newLeftStockData.LastTrade.Day);
            DateTime rightLastTrade = newRightStockData.LastTrade;
            DateTime rightTradeDay = new DateTime(rightLastTrade.Year, newRightStockData.LastTrade.Month, newRightStockData.LastTrade.Day);

            if (tradeDay < rightTradeDay)
            {
                tradeDay = rightTradeDay;
            }

            // A quote date before 1900, such as a default DateTime, means there is no usable
            // quote.
            if (tradeDay < new DateTime(1900, 1, 1)) return null;

            LastRefreshed = DateTime.Now;

            if (myLastTrade != null &&
            new DateTime(myLastTrade.date.Year, myLastTrade.date.Month, myLastTrade.date.Day) == tradeDay)
            {
                // A row carrying an entry or exit signal is kept as it is. A new row is made for
                // the same day instead, so the signal's prices are not overwritten by later
                // quotes.
                if (myLastTrade.pairBuySignalTriggered != true &&
                myLastTrade.pairSellSignalTriggered != true
                && myLastTrade.exitTrigger != true)
                {
                    myTradeData = myLastTrade;
                }
            }

            if (myTradeData == null)
            {
                myTradeData = new tradeData()
                {
                    date = tradeDay,
                    rightClosePrice = newRightStockData.Close,
                    leftClosePrice = newLeftStockData.Close,
                    leftHighPrice = newLeftStockData.High,
                    rightHighPrice = newRightStockData.High,
                    leftLowPrice = newLeftStockData.Low,
                    rightLowPrice = newRightStockData.Low,
                    leftOpenPrice = newLeftStockData.Open,
                    rightOpenPrice = newRightStockData.Open,
                    leftVolume = (long)newLeftStockData.Volume,
                    rightVolume = (long)newRightStockData.Volume,
                    leftPreviousDayClose = 0,
                    rightPreviousDayClose = 0,
                    inTrade = false,
                    inDayTrade = false,
                    qtyPurchased = 0,
                    qtySold = 0,
                    purchaseCost = 0,
                    soldCost = 0,
                    profit = 0,
                    lastUpdate = DateTime.Now,
                    id = UniqueID
                };

                // On the same day the new row keeps the previous-day closes of the row it
                // follows; on a new day that row's closes are the previous day's.
                if (myLastTrade != null)
                {
                    bool sameDay = myLastTrade.date.Date == tradeDay;
                    myTradeData.leftPreviousDayClose = sameDay ? myLastTrade.leftPreviousDayClose : myLastTrade.leftClosePrice;
                    myTradeData.rightPreviousDayClose = sameDay ? myLastTrade.rightPreviousDayClose : myLastTrade.rightClosePrice;
                }

                // Added before scoring, so Calculate's windows include it.
                myWatchItem.tradeDatas.Add(myTradeData);


                if (myLastTrade != null)
                {
                    // This compares days, as the row date may hold the quote's time. When they
                    // match, the older row is marked as intraday, and indicator windows then
                    // exclude it.
                    if (myLastTrade.date.Date == tradeDay)
                    {
                        myLastTrade.inDayTrade = true;
                    }
                }

            }

            // Only a quote at least as new as the stored history updates the close, moves the
            // row's date forward (possibly to a time within the day) and writes the day's history.
            // Volume is narrowed to int for the history record.
            if (leftStock.LastTradeHistoryDate <= newLeftStockData.LastTrade)
            {
                myTradeData.leftClosePrice = newLeftStockData.Close;

                if (newLeftStockData.LastTrade > myTradeData.date)
                    myTradeData.date = newLeftStockData.LastTrade;


                var leftHistory = new StockItem.StockHistoryItem()
                {
                    Close = newLeftStockData.Close,
                    Date =
                        new DateTime(newLeftStockData.LastTrade.Year,
                            newLeftStockData.LastTrade.Month, newLeftStockData.LastTrade.Day),
                    High = newLeftStockData.High,
                    Low = newLeftStockData.Low,
                    Open = newLeftStockData.Open,
                    Volume = (int)newLeftStockData.Volume
                };

                leftStock.UpdateStockHistoryItem(leftHistory);
            }

            if (rightStock.LastTradeHistoryDate <= newRightStockData.LastTrade)
            {
                myTradeData.rightClosePrice = newRightStockData.Close;


                if (newRightStockData.LastTrade > myTradeData.date)
                    myTradeData.date = newRightStockData.LastTrade;


                var rightHistory = new StockItem.StockHistoryItem()
                {
                    Close = newRightStockData.Close,
                    Date =
                        new DateTime(newRightStockData.LastTrade.Year,
                            newRightStockData.LastTrade.Month, newRightStockData.LastTrade.Day),
                    High = newRightStockData.High,
                    Low = newRightStockData.Low,
                    Open = newRightStockData.Open,
                    Volume = (int)newRightStockData.Volume
                };

                rightStock.UpdateStockHistoryItem(rightHistory);
            }

            // Calculate returns null on any error, after logging it; the row is then kept as
            // it is, so the quote is saved and polling goes on.
            this.Calculate(myTradeData);

            // submit
            this.SaveChanges();

            // Deviations and PercentFromMean are worked out as in TradeList. The 0 fallbacks also
            // apply when Calculate failed and left the fields unset.
            return new WatchItemTradeDetailsListItem()
            {
                BuySellTrigger = myTradeData.pairBuySignalTriggered == true || myTradeData.pairSellSignalTriggered == true,
                ExitTrigger = myTradeData.exitTrigger ?? false,
                BuySide = myTradeData.buySide.GetValueOrDefault('N'),
                InTrade = myTradeData.inTrade ?? false,
                LeftClosePrice = myTradeData.leftClosePrice,
                RightClosePrice = myTradeData.rightClosePrice,
                ID = myTradeData.id,
                Layer = myTradeData.currentLayer,
                TradeDate = myTradeData.date,
                WatchItemID = this.ID,
                numberOfDeviationsFromMean = (myTradeData.standardDeviationOnRatio.GetValueOrDefault(0) != 0 ? (myTradeData.averageRatio.GetValueOrDefault(0) - myTradeData.ratio.GetValueOrDefault(0)) / myTradeData.standardDeviationOnRatio.GetValueOrDefault(0) : 0),
                PercentFromMean =
                myTradeData.averageRatio.GetValueOrDefault(0) != 0 ? 1 - myTradeData.ratio.GetValueOrDefault(0) / myTradeData.averageRatio.GetValueOrDefault(0) : 0
            };
        }
        #endregion

        #region Buy Sell Triggers
        /// <summary>
        /// Looks for a new entry or deeper layer. It uses the watch list's own layers if any exist,
        /// otherwise every system-wide layer, and takes the first layer above highestLayer whose
        /// band the ratio breaks. On a signal it sizes both legs from the watch list's money, tries
        /// to activate the item, records the trigger and shortens the next poll. It returns true
        /// only when a signal is present.
        /// </summary>
        private bool checkBuySell(tradeData myTradeData)
        {

            var pairStretch = new List<systemPairStretch>();

            //See if this watchItem has custom layers
            if (myWatchItem.watchListStretches.Count > 0)
            {
                // Own layers are copied into new systemPairStretch objects so both sources can be
                // handled as one list type.
                foreach (var myStretch in myWatchItem.watchListStretches.ToList())
                {
                    pairStretch.Add(new systemPairStretch()
                    {
                        buyDollars = myStretch.buyDollars,
                        buyQty = myStretch.buyQty,
                        layer = myStretch.layer,
                        pairStretch = myStretch.pairStretch,
                        sellDollars = myStretch.sellDollars,
                        sellQty = myStretch.sellQty
                    });
                }

            }
            else
            {
                // use the portfolio layers
                pairStretch = this.myDb.systemPairStretches.ToList();
            }

            #region CheckIfLayerBuySell
            // New rows leave the layer fields null, so they start at layer 0 here, meaning no
            // position open.
            if (myTradeData.currentLayer == null)
            {
                myTradeData.currentLayer = 0;
            }

            if (myTradeData.highestLayer == null)
            {
                myTradeData.highestLayer = 0;
            }

            double avg = (double)(myTradeData.averageRatio).GetValueOrDefault(0);
            double standardDev = (double)(myTradeData.standardDeviationOnRatio).GetValueOrDefault(0);

            // Only layers above the highest one already reached are tested, lowest first, so each
            // layer can fire once per position.
            var myStretches =
                from pStretch in
                    (from c in pairStretch
                     where
                         c.layer > myTradeData.highestLayer.GetValueOrDefault(1)
                     orderby c.layer ascending
                     select c)
                select pStretch;

            foreach (var myStretch in myStretches)
            {
                // Band = average ± deviation × stretch. With average 0.5, deviation 0.02 and
                // stretch 2, the band runs from 0.46 to 0.54. A ratio of 0.55 sells right and buys
                // left, and 0.45 sells left and buys right.
                double topStretch = avg + standardDev * (double)myStretch.pairStretch;
                double bottomStretch = avg - standardDev * (double)myStretch.pairStretch;

                if ((double)myTradeData.ratio.GetValueOrDefault(0) > topStretch)
                {
                    myTradeData.pairSellSignalTriggered = true;

                    // An entry from layer 0 is the initial trade, the row that the exit test in
                    // Calculate anchors to.
                    if (myTradeData.currentLayer == 0)
                        myTradeData.initialTrade = true;

                    myTradeData.currentLayer = myStretch.layer;
                    myTradeData.highestLayer = myStretch.layer;

                    myTradeData.sellSide = 'R';
                    myTradeData.buySide = 'L';
                    myTradeData.inTrade = true;
                    break;
                }
                if ((double)myTradeData.ratio.GetValueOrDefault(0) < bottomStretch)
                {
                    myTradeData.pairBuySignalTriggered = true;

                    if (myTradeData.currentLayer == 0)
                        myTradeData.initialTrade = true;

                    myTradeData.currentLayer = myStretch.layer;
                    myTradeData.highestLayer = myStretch.layer;
                    myTradeData.sellSide = 'L';
                    myTradeData.buySide = 'R';
                    myTradeData.inTrade = true;
                    break;
                }
            }

            #endregion
            #region BuySell Signal
            // A row whose sides are both set has a signal to size and record.
            if (myTradeData.sellSide != null &&
                myTradeData.buySide != null)
            {
                //Have a buy/sell signal


                decimal myInvestmentMoney = myWatchItem.investmentMoney;

                decimal costBuy = 0;
                decimal costSell = 0;

                if (myTradeData.buySide == 'L')
                {
                    costBuy = myTradeData.leftClosePrice;
                    costSell = myTradeData.rightClosePrice;
                }
                else
                {
                    costBuy = myTradeData.rightClosePrice;
                    costSell = myTradeData.leftClosePrice;
                }

                // The cast to long truncates: 10000 of investment money at a price of 30 buys 333
                // shares for 9990. A zero close makes the decimal division throw, and Calculate's
                // catch logs it and returns null.
                myTradeData.qtyPurchased = (long)(myInvestmentMoney / costBuy);
                myTradeData.qtySold = (long)(myInvestmentMoney / costSell);
                myTradeData.purchaseCost = myTradeData.qtyPurchased.GetValueOrDefault(0) * costBuy;
                myTradeData.soldCost = myTradeData.qtySold.GetValueOrDefault(0) * costSell;


                // The activation attempt can be refused by the portfolio limit. The IsActive read
                // just after shows whether it succeeded. With a limit of 0, activation never
                // succeeds, but the second condition still records the trigger.
                IsActive = true;

                if (this.IsActive || Portfolio.MaximumActiveTrades == 0)
                {
                    if (this.InternalActive == true)
                    {
                        TradeHistoryTrigger.Create(myTradeData);
                    }
                }

                if (Settings.Default.playBuySignal == true && this.ID > 0)
                {
                    UI.playBuyTrigger();
                }

                // The next poll comes after 100 ms. updateWatchItem sets the portfolio interval
                // again at the start of that poll, so only one tick is shortened.
                if (myTimer != null)
                {
                    myTimer.Interval = 100;
                }

                return true;
            }

            return false;
            #endregion
        }

        #endregion




    }
}
