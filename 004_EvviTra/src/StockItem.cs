/*
 * Wraps one row of the stocks table behind properties and keeps unsaved quote fields beside it.
 * Each instance opens its own LINQ to SQL data context, and the row is either found by portfolio,
 * exchange and code (an insert is queued when none exists) or loaded by id. Nothing is written
 * until the base class SaveChanges runs, which Delete and the history methods call. UpdateHistory
 * appends stockTradeHistory child rows from dataGrabber.GetStockHistory and skips dates already
 * held. The static helpers open a short-lived context to list stocks or to build a table of
 * opening prices with one row per stock and one column per day.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;

using EvviTra.orm;

namespace EvviTra
{
    public class StockItem: DataAccessBase
    {
        /// <summary>
        /// The mapped stocks row behind every stored property; setters only change this tracked
        /// object, so edits stay pending until SaveChanges submits them.
        /// </summary>
        private stock myStockItem;

        /// <summary>
        /// Find-or-create: SingleOrDefault throws if more than one row shares this portfolio,
        /// exchange and code; a missing row is only queued for insert, so its id stays unset until
        /// a save.
        /// </summary>
        public StockItem(long portfolioLink, string code, long exchangeLink)
            : base()
        {
            // A context per instance means rows tracked here are not seen by other StockItem
            // objects until they are saved and reloaded.
            myDb = new DataClasses1DataContext(global::EvviTra.Properties.Settings.Default.evviTraConnectionString);

            myStockItem = myDb.stocks.SingleOrDefault(s => s.portfolioLink == portfolioLink && s.exchangeLink == exchangeLink && s.code == code);
            if (myStockItem == null)
            {
                myStockItem = new stock { portfolioLink = portfolioLink, code = code, exchangeLink = exchangeLink };
                myDb.stocks.InsertOnSubmit(myStockItem);
            }
        }

        /// <summary>
        /// Single throws when no row, or more than one row, has this id.
        /// </summary>
        public StockItem(long id)
            : base()
        {
            myDb = new DataClasses1DataContext(global::EvviTra.Properties.Settings.Default.evviTraConnectionString);
            myStockItem = myDb.stocks.Single(s => s.id == id);
        }

        /// <summary>
        /// Queues the row's removal and returns whatever SaveChanges reports.
        /// </summary>
        public bool Delete()
        {
            myDb.stocks.DeleteOnSubmit(myStockItem);
            return this.SaveChanges();
        }
        
        #region Properties
        public long PortFolioID { get { return myStockItem.portfolioLink; } }
        /// <summary>
        /// Builds a new Portfolio from the link on every access, so repeated reads repeat that
        /// lookup.
        /// </summary>
        public Portfolio PortFolio { get { return new Portfolio(PortFolioID); } }


        public string Description
        {
            get
            {
                return myStockItem.description;
            }
            set
            {
                myStockItem.description = value;
            }
        }

        public string Code
        {
            get
            {
                return myStockItem.code;
            }
            set
            {
                myStockItem.code = value;
            }
        }

        public string Sector
        {
            get
            {
                return myStockItem.sector;
            }
            set
            {
                myStockItem.sector = value;
            }
        }
        public string Notes
        {
            get
            {
                return myStockItem.notes;
            }
            set
            {
                myStockItem.notes = value;
            }
        }

        public long StockExchangeID
        {
            get
            {
                return myStockItem.exchangeLink;
            }
            set
            {
                myStockItem.exchangeLink = value;
            }
        }

        /// <summary>
        /// A new Exchanges object is built on each get; StockExchangeDescription below does the
        /// same.
        /// </summary>
        public Exchanges Exchange
        {
            get
            {
                return new Exchanges(myStockItem.exchangeLink);
            }
        }

        public string StockExchangeDescription { get { return (new Exchanges(myStockItem.exchangeLink)).Exchange; } }
        
        public int BackDataYears
        {
            get
            {
                return myStockItem.backDataYears;
            }
            set
            {
                myStockItem.backDataYears = value;
            }
        }
        #endregion

        #region non db stock history

        /// <summary>
        /// Plain in-memory values with no column behind them; they start at zero or null and are
        /// lost when the object goes away.
        /// </summary>
        public decimal PERatio { get; set; }
        public decimal PegRatio { get; set; }
        public string MarketCapitalization { get; set; }
        public decimal DividenYield { get; set; }

        public decimal Week52High { get; set; }
        /// <summary>
        /// The "0.00" pattern always shows two decimals, so 12.5 displays as 12.50; the other
        /// Formatted properties that use it work the same way.
        /// </summary>
        public string Week52HighFormatted { get { return Week52High.ToString("0.00"); } }

        public decimal Week52Low { get; set; }
        public string Week52LowFormatted { get { return Week52Low.ToString("0.00"); } }

        public decimal High { get; set; }
        public string HighFormatted { get { return High.ToString("0.00"); } }

        public decimal Low { get; set; }
        public string LowFormatted { get { return Low.ToString("0.00"); } }
        
        public decimal Open { get; set; }
        public string OpenFormatted { get { return Open.ToString("0.00"); } }

        public decimal Close { get; set; }
        public string CloseFormatted { get { return Close.ToString("0.00"); } }

        public decimal Volume { get; set; }

        public decimal Day50MovingAverage { get; set; }
        /// <summary>
        /// "c" formats as currency in the current culture, so the symbol and separators follow the
        /// machine's settings.
        /// </summary>
        public string Day50MovingAverageFormatted { get { return Day50MovingAverage.ToString("c"); } }

        public decimal Day200MovingAverage { get; set; }
        public string Day200MovingAverageFormatted { get { return Day200MovingAverage.ToString("c"); } }
        
        public decimal PriceSales { get; set; }

        public decimal PriceBook { get; set; }

        public string FloatShares { get; set; }

        public string PercentChange52WeekLow { get; set; }

        public string PercentChange52WeekHigh { get; set; }

        public string AverageDailyVolume { get; set; }

        public string PriceEPSEstimateCurrentYear { get; set; }

        public string PriceEPSEstimateNextYear { get; set; }

        public string Week52Range { get; set; }

        public string ShortRatio { get; set; }
        #endregion

        /// <summary>
        /// A flat projection used by the static List methods; Group carries the owning portfolio's
        /// description.
        /// </summary>
        public class StockListItem
        {
            public string Code { get; set; }
            public long ID { get; set; }
            public string Description { get; set; }
            public string Group { get; set; }
        }


        /// <summary>
        /// One trading day of prices as passed between the history methods and dataGrabber.
        /// </summary>
        public class StockHistoryItem
        {
            public DateTime Date { get; set; }
            public decimal Open { get; set; }
            public decimal High { get; set; }
            public decimal Low { get; set; }
            public decimal Close { get; set; }
            public long Volume { get; set; }
        }

        /// <summary>
        /// A null lastDownload reads as DateTime.MinValue, so the staleness checks in UpdateHistory
        /// and GetHistoryAsCrossTable treat a never-downloaded stock as out of date.
        /// </summary>
        public DateTime LastDownload
        {
            get
            {
                return myStockItem.lastDownload ?? new DateTime();
            }
            set
            {
                myStockItem.lastDownload = value;
            }
        }

        public long ID { get { return myStockItem.id; } }

        public DateTime LastTrade { get; set; }

        /// <summary>
        /// Returns the newest stored trade date, or 1 January 1900 when the stock has no history
        /// yet.
        /// </summary>
        public DateTime LastTradeHistoryDate
        {
            get
            {
                var last = (from d in myStockItem.stockTradeHistories orderby d.date descending select d).FirstOrDefault();
                if (last != null)
                    return last.date;
                return new DateTime(1900, 1, 1);
            }
        }

        #region static functions

        /// <summary>
        /// Stocks of one portfolio ordered by code; ToList runs inside the using block, so the
        /// returned items are plain objects that outlive the disposed context.
        /// </summary>
        public static List<StockListItem> List(long portFolioID)
        {
            List<StockListItem> myList;
            using (DataClasses1DataContext myDb = new DataClasses1DataContext(global::EvviTra.Properties.Settings.Default.evviTraConnectionString))
            {
                var q = from stockItem in myDb.stocks
                        orderby stockItem.code
                        where stockItem.portfolioLink == portFolioID
                        select new StockListItem
                        {
                            Code = stockItem.code,
                            Description = stockItem.description,
                            ID = stockItem.id,
                            Group = stockItem.portfolio.description
                        };
                myList = q.ToList() ?? new List<StockListItem>();

            }
            return myList;

        }

        /// <summary>
        /// Same projection as the overload above but across every portfolio.
        /// </summary>
        public static List<StockListItem> List()
        {
            List<StockListItem> myList;
            using (DataClasses1DataContext myDb = new DataClasses1DataContext(global::EvviTra.Properties.Settings.Default.evviTraConnectionString))
            {
                var q = from stockItem in myDb.stocks
                        orderby stockItem.code
                        select new StockListItem
                        {
                            Code = stockItem.code,
                            Description = stockItem.description,
                            ID = stockItem.id,
                            Group = stockItem.portfolio.description
                        };
                myList = q.ToList() ?? new List<StockListItem>();

            }
            return myList;

        }
        #endregion

        #region History
        /// <summary>
        /// Filters the loaded child collection to dates on or after fromDate, the bound inclusive,
        /// and returns them oldest first.
        /// </summary>
        public List<StockHistoryItem> History(DateTime fromDate)
        {
            var q = (from history in myStockItem.stockTradeHistories
                     where history.date >= fromDate
                     orderby history.date
                     select new StockHistoryItem
                     {
                         Close = history.closePrice,
                         Date = history.date,
                         High = history.highPrice,
                         Low = history.lowPrice,
                         Open = history.openPrice,
                         Volume = history.volume
                     });

            return q.ToList() ?? new List<StockHistoryItem>();

        }

        public bool UpdateHistory()
        {
            // Locking on this serialises calls on the same instance only; two StockItem objects
            // for one stock can still run at once.
            lock (this)
            {
                // Default start is today minus backDataYears, so a value of 2 asks for two years
                // of days when nothing is stored.
                DateTime startDate = DateTime.Now.Date.AddYears(-myStockItem.backDataYears);
                // A download earlier on the same calendar day ends the call at once without
                // contacting dataGrabber.
                if ((new DateTime(LastDownload.Year, LastDownload.Month, LastDownload.Day)) == (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)))
                    return true;

                var t = (from o in myStockItem.stockTradeHistories orderby o.date descending select o).FirstOrDefault();
                DateTime? lastHistoryDate = null;
                if (t != null)
                    lastHistoryDate = t.date;
                // With history present the request starts at the newest stored date, so that day
                // is fetched again and then skipped by the duplicate check below.
                if (lastHistoryDate.HasValue)
                    startDate = lastHistoryDate.Value;

                var theHistory = dataGrabber.GetStockHistory(Code, StockExchangeID, startDate, PortFolioID);
                // A null or empty result saves nothing and leaves LastDownload alone, so the next
                // call tries again.
                if (theHistory != null && theHistory.Count > 0)
                {
                    var sb = new StringBuilder();

                    foreach (var myItem in theHistory)
                    {
                        // Dates already in the collection are skipped, keeping one row per date on
                        // this path.
                        var q = from s in myStockItem.stockTradeHistories where s.date == myItem.Date select s;
                        if (q.Any())
                            continue;

                        var historyRow = new stockTradeHistory();
                        historyRow.closePrice = myItem.Close;
                        historyRow.date = myItem.Date;
                        historyRow.highPrice = myItem.High;
                        historyRow.lowPrice = myItem.Low;
                        historyRow.openPrice = myItem.Open;
                        historyRow.volume = myItem.Volume;
                        myStockItem.stockTradeHistories.Add(historyRow);
                    }

                    // LastDownload is stamped only after rows came back; the SaveChanges result is
                    // not checked, and the method reports true either way.
                    LastDownload = DateTime.Now;
                    this.SaveChanges();

                }

                return true;

            }
        }

        /// <summary>
        /// Upserts the row whose date matches; if several match, LastOrDefault takes the last one
        /// in the collection.
        /// </summary>
        public bool UpdateStockHistoryItem(StockHistoryItem myHistoryItem)
        {
            bool hasChanged = false;
            lock (this)
            {
                var t = (from o in myStockItem.stockTradeHistories where o.date == myHistoryItem.Date select o).LastOrDefault();
                if (t == null)
                    t = new stockTradeHistory();
                t.closePrice = myHistoryItem.Close;
                t.date = myHistoryItem.Date;
                t.highPrice = myHistoryItem.High;
                t.lowPrice = myHistoryItem.Low;
                t.openPrice = myHistoryItem.Open;
                t.volume = myHistoryItem.Volume;

                // An id of 0 marks an object that was created here rather than loaded, so only
                // then is it attached. The return value is true just for such additions, while
                // edits to existing rows are saved but yield false.
                if (t.id == 0)
                {
                    hasChanged = true;
                    myStockItem.stockTradeHistories.Add(t);
                }

                this.SaveChanges();
            }

            return hasChanged;
        }
        #endregion

        /// <summary>
        /// Builds a table with a Code column plus one decimal column per distinct day at or after
        /// fromDate, each cell holding that stock's opening price.
        /// </summary>
        public static System.Data.DataTable GetHistoryAsCrossTable(List<long> stockIDs, System.DateTime fromDate)
        {
            using (global::EvviTra.orm.DataClasses1DataContext myDb = new global::EvviTra.orm.DataClasses1DataContext(global::EvviTra.Properties.Settings.Default.evviTraConnectionString))
            {
                var myHistory = new System.Data.DataTable();

                myHistory.Columns.Add("Code");

                var mystocks = from stock in myDb.stocks where stockIDs.Contains(stock.id) select stock;
                foreach (var i_stock in mystocks)
                {
                    // A separate StockItem with its own context is used so that history older than
                    // an hour is refreshed through UpdateHistory before the row is filled.
                    StockItem myStock = new StockItem(i_stock.id);
                    if ((DateTime.Now - myStock.LastDownload) > (new TimeSpan(1, 0, 0)))
                        myStock.UpdateHistory();

                    var myrow = myHistory.NewRow();
                    myrow["Code"] = myStock.Code;
                    // Prices are read from i_stock, the entity loaded by this method's own
                    // context, not from myStock.
                    var dates = from a in i_stock.stockTradeHistories where a.date >= fromDate orderby a.date select a;
                    foreach (var date in dates)
                    {
                        // Columns are keyed by day and short month name, e.g. 5 March becomes "5
                        // Mar". Dates a year apart share a key, so the later date's price ends up
                        // in the cell. They are added in the order first met, and a stock without
                        // that day leaves the cell DBNull.
                        if (!myHistory.Columns.Contains(date.date.ToString("d MMM")))
                            myHistory.Columns.Add(date.date.ToString("d MMM"), typeof(decimal));
                        myrow[date.date.ToString("d MMM")] = date.openPrice;
                    }
                    myHistory.Rows.Add(myrow);

                }

                return myHistory;
            }
        }
    }

}
