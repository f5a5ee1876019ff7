/*
 * Records pair-trade signals as history rows and reports new ones through events and alerts. Each
 * instance wraps one row of the tradeHistoryTriggers table together with the data context
 * inherited from DataAccessBase. Create copies a tradeData record into a new row, saves it, raises
 * Added, and for recent triggers calls sendAlert to post to the console, Twitter, a CSV file and
 * email as the settings allow. The static List and ClearByWatchItem methods each open their own
 * short-lived context, while Delete works through the instance's own context. The Added, Deleted
 * and WatchItemCleared events are static, so a subscriber hears about every trigger, not only one
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EvviTra.orm;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;
using System.IO;
using EvviTra.Properties;

namespace EvviTra { 
    /// <summary>
    /// The public properties are thin views over the wrapped row: reads come straight from its
    /// columns and writes are private, so a row can only be filled through Create.
    /// </summary>
    public class TradeHistoryTrigger : DataAccessBase
    {
        /// <summary>
        /// The row this instance reads and writes; it is attached to myDb, so changes reach the
        /// database only when SaveChanges submits that context.
        /// </summary>
        private EvviTra.orm.tradeHistoryTrigger myTrigger;

        /// <summary>
        /// Thrown by the id constructor when no row has the requested id, so callers get an
        /// exception rather than an object wrapping nothing.
        /// </summary>
        public class TradeHistoryNotFoundException : Exception
        {
            public TradeHistoryNotFoundException() { }
        }

        /// <summary>
        /// The numeric value is what is stored in the triggerType column, so these numbers must not
        /// change once rows exist.
        /// </summary>
        public enum TriggerType {  buySell = 1, exit = 2}

        /// <summary>
        /// Private because only Create builds new rows; the row is queued for insertion at once, so
        /// the next SaveChanges on this context inserts it even if no property was set.
        /// </summary>
        private TradeHistoryTrigger()
        {
            myDb = new DataClasses1DataContext();            
            myTrigger = new tradeHistoryTrigger();
            myDb.tradeHistoryTriggers.InsertOnSubmit(myTrigger);
        }

        /// <summary>
        /// Loads an existing row into a fresh context so that later Delete calls can remove it
        /// through the same context.
        /// </summary>
        public TradeHistoryTrigger(long id)
        {
            myDb = new DataClasses1DataContext();
            // SingleOrDefault returns null when no row matches and throws if more than one row
            // shares the id.
            this.myTrigger = myDb.tradeHistoryTriggers.SingleOrDefault(t => t.id == id);

            // Stops construction here so that no instance ever holds a null row, which every
            // property getter dereferences.
            if (object.ReferenceEquals(this.myTrigger, null))
            {
                throw new TradeHistoryNotFoundException();
            }
        }

        public long ID 
        { 
            get { 
                return myTrigger.id; 
            }
        }

        /// <summary>
        /// Casts the stored integer straight to the enum; a stored value other than 1 or 2 still
        /// casts without error and matches neither named member.
        /// </summary>
        public TriggerType Trigger
        {
            get {
                return (TriggerType)myTrigger.triggerType;
            }
            private set {
                myTrigger.triggerType = (int)value; 
            }
        }

        public decimal LeftOpenPrice
        {
            get 
            {
                return myTrigger.leftOpenPrice;
            }
            private set 
            {
                myTrigger.leftOpenPrice = value;
            }
        }

        public decimal LeftHighPrice
        {
            get 
            {
                return myTrigger.leftHighPrice;
            }
            private set 
            {
                myTrigger.leftHighPrice = value;
            }
        }

        public decimal LeftLowPrice
        {
            get 
            {
                return myTrigger.leftLowPrice;
            }
            private set 
            {
                myTrigger.leftLowPrice = value;
            }
        }

        public decimal LeftClosePrice
        {
            get 
            {
                return myTrigger.leftClosePrice;
            }
            private set 
            {
                myTrigger.leftClosePrice = value;
            }
        }

        public long WatchLink 
        { 
            get 
            { 
                return myTrigger.watchLink; 
            }
            private set 
            { 
                myTrigger.watchLink = value; 
            }
        }

        /// <summary>
        /// Builds a new WatchItem from WatchLink on every read, so repeated reads do not share one
        /// object.
        /// </summary>
        public WatchItem WatchItem
        {
            get
            {
                return new WatchItem(this.WatchLink);
            }
        }

        public decimal RightOpenPrice
        {
            get 
            {
                return myTrigger.rightOpenPrice;
            }
            private set 
            {
                myTrigger.rightOpenPrice = value;
            }
        }

        public decimal RightHighPrice
        {
            get 
            {
                return myTrigger.rightHighPrice;
            }
            private set 
            {
                myTrigger.rightHighPrice = value;
            }
        }

        public decimal RightLowPrice
        {
            get 
            {
                return myTrigger.rightLowPrice;
            }
            private set 
            {
                myTrigger.rightLowPrice = value;
            }
        }

        public decimal RightClosePrice
        {
            get 
            {
                return myTrigger.rightClosePrice;
            }
            private set 
            {
                myTrigger.rightClosePrice = value;
            }
        }

        /// <summary>
        /// This getter and the nullable ones below it return 0 when the column is null, so a stored
        /// zero and a missing value look the same to callers.
        /// </summary>
        public decimal Correlation 
        { 
            get 
            { 
                return myTrigger.correlation ?? 0M; 
            }
            private set 
            { 
                myTrigger.correlation = value; 
            }
        }

        public decimal Ratio
        {
            get
            {
                return myTrigger.ratio ?? 0M;
            }
            private set
            {
                myTrigger.ratio = value;
            }
        }

        public decimal Volatility
        {
            get
            {
                return myTrigger.Volatility ?? 0M;
            }
            private set
            {
                myTrigger.Volatility = value;
            }
        }

        public decimal RsiRatio
        {
            get
            {
                return myTrigger.rsiRatio ?? 0M;
            }
            private set
            {
                myTrigger.rsiRatio = value;
            }
        }

        public decimal RsiLeftPair
        {
            get
            {
                return myTrigger.rsiLeftPair ?? 0M;
            }
            private set
            {
                myTrigger.rsiLeftPair = value;
            }
        }

        public decimal RsiRightPair
        {
            get
            {
                return myTrigger.rsiRightPair ?? 0M;
            }
            private set
            {
                myTrigger.rsiRightPair = value;
            }
        }

        public decimal AverageRatio
        {
            get
            {
                return myTrigger.averageRatio ?? 0M;
            }
            private set
            {
                myTrigger.averageRatio = value;
            }
        }

        public decimal StandardDeviationOnRatio
        {
            get
            {
                return myTrigger.standardDeviationOnRatio ?? 0M;
            }
            private set
            {
                myTrigger.standardDeviationOnRatio = value;
            }
        }

        public long leftVolume
        {
            get
            {
                return myTrigger.leftVolume;
            }
            private set
            {
                myTrigger.leftVolume = value;
            }
        }

        public long rightVolume
        {
            get
            {
                return myTrigger.rightVolume;
            }
            private set
            {
                myTrigger.rightVolume = value;
            }
        }

        public DateTime TriggerDate
        {
            get
            {
                return myTrigger.triggerDate;
            }
            private set
            {
                myTrigger.triggerDate = value;
            }            
        }

        /// <summary>
        /// Declared nullable, but the getter never yields null.
        /// </summary>
        public char? SellSide
        {
            get 
            {
                // GetValueOrDefault turns a null column into the char '\0', not 'N' as Create and
                // List use for a missing side.
                return myTrigger.sellSide.GetValueOrDefault();
            }
            private set
            {
                myTrigger.sellSide = value;
            }
        }

        /// <summary>
        /// Compared against 'L' in sendAlert to decide which leg is long; any other value, '\0'
        /// included, makes the right leg the long one.
        /// </summary>
        public char? BuySide
        {
            get 
            {
                return myTrigger.buySide.GetValueOrDefault();
            }
            private set
            {
                myTrigger.buySide = value;
            }
        }

        public decimal AvgRatioAtTimeOfTrigger
        {
            get
            {
                return myTrigger.avgRatioAtTimeOfTrigger ?? 0M;
            }
            private set
            {
                myTrigger.avgRatioAtTimeOfTrigger = value;
            }
        }

        public long QtyPurchased
        {
            get
            {
                return myTrigger.qtyPurchased ?? 0L;
            }
            private set
            {
                myTrigger.qtyPurchased = value;
            }
        }

        public long QtySold
        {
            get
            {
                return myTrigger.qtySold ?? 0L;
            }
            private set
            {
                myTrigger.qtySold = value;
            }
        }

        public decimal Profit
        {
            get
            {
                return myTrigger.profit ?? 0M;
            }
            private set
            {
                myTrigger.profit = value;
            }
        }

        public decimal PurchaseCost
        {
            get
            {
                return myTrigger.purchaseCost ?? 0M;
            }
            private set
            {
                myTrigger.purchaseCost = value;
            }
        }

        public decimal SoldCost
        {
            get
            {
                return myTrigger.soldCost ?? 0M;
            }
            private set
            {
                myTrigger.soldCost = value;
            }
        }

        public decimal VolaitilityStdDev
        {
            get
            {
                return myTrigger.volatilityStdDev ?? 0;
            }
            private set
            {
                myTrigger.volatilityStdDev = value;
            }
        }

        public int CurrentLayer
        {
            get
            {
                return myTrigger.currentLayer ?? 0;
            }
            private set
            {
                myTrigger.currentLayer = value;
            }
        }

        public int HighestLayer
        {
            get
            {
                return myTrigger.highestLayer ?? 0;
            }
            private set
            {
                myTrigger.highestLayer = value;
            }
        }

        public string LeftCode
        {
            get
            {
                return myTrigger.leftCode;
            }
            private set
            {
                myTrigger.leftCode = value;
            }
        }
            
        public string RightCode
        {
            get
            {
                return myTrigger.rightCode;
            }
            private set
            {
                myTrigger.rightCode = value;
            }
        }

        public string Portfolio
        {
            get
            {
                return myTrigger.portfolio;
            }
            private set
            {
                myTrigger.portfolio = value;
            }
        }

        public DateTime? TimeStamp
        {
            get
            {
                return myTrigger.timeStamp;
            }
            private set
            {
                myTrigger.timeStamp = value;
            }
        }

        /// <summary>
        /// Flat row shape returned by List, holding only the columns a listing needs plus a
        /// readable Type label.
        /// </summary>
        public class TradeHistoryTriggerListItem
        {
            public long ID { get; set; }
            public DateTime Date { get; set; }
            public string Type { get; set; }
            public string LeftCode { get; set; }
            public string RightCode { get; set; }
            public long WatchLink { get; set; }
            public char? BuySide { get; set; }
            public char? SellSide { get; set; }
            public decimal LeftClosePrice { get; set; }
            public decimal RightClosePrice { get; set; }
            public int CurrentLayer { get; set; }
            public decimal Profit { get; set; }
            public decimal PurchaseCost { get; set; }
            public decimal SoldCost { get; set; }
            public long QtyPurchased { get; set; }
            public long QtySold { get; set; }
            public string Portfolio { get; set; }
            public DateTime? TimeStamp { get; set; }
        }

        /// <summary>
        /// Returns every trigger dated on or after fromDate, oldest first, as detached list items;
        /// an empty table or a future date gives an empty list.
        /// </summary>
        public static List<TradeHistoryTriggerListItem> List(DateTime fromDate)
        {
            using (DataClasses1DataContext myDb = new DataClasses1DataContext())
            {
                // The projection is translated into SQL, so the null fallbacks here give 'N' for a
                // missing side and 0 for missing numbers. Type is "Exit" for exit triggers,
                // otherwise "Buy / Sell" when buySide is 'L' and "Sell / Buy" for any other side,
                // null included.
                var query = myDb.tradeHistoryTriggers.Where(t => t.triggerDate >= fromDate).OrderBy(t => t.triggerDate).Select(t => new TradeHistoryTriggerListItem { 
                    BuySide = t.buySide ?? 'N', CurrentLayer = t.currentLayer ?? 0, 
                    Date = t.triggerDate, ID = t.id, LeftClosePrice = t.leftClosePrice, LeftCode = t.leftCode, 
                    Portfolio = t.portfolio, Profit = t.profit ?? 0, PurchaseCost = t.purchaseCost ?? 0,
                    QtyPurchased = t.qtyPurchased ?? 0, QtySold = t.qtySold ?? 0, RightClosePrice = t.rightClosePrice,
                    RightCode = t.rightCode, SellSide = t.sellSide ?? 'N', SoldCost = t.soldCost ?? 0, WatchLink = t.watchLink,
                    Type = (TriggerType)t.triggerType == TradeHistoryTrigger.TriggerType.exit ? "Exit" 
                        : t.buySide == 'L' ?  "Buy / Sell" : "Sell / Buy",
                        TimeStamp = t.timeStamp});
                // ToList runs the deferred query while the context is still open; returning the
                // query itself would leave it bound to a disposed context.
                return query.ToList<TradeHistoryTriggerListItem>();
            }
        }

        /// <summary>
        /// Deletes every history row linked to the given watch item in one submit.
        /// </summary>
        public static void ClearByWatchItem(WatchItem watchItem)
        {
            // Listeners are told before the delete runs, and the event is raised even if the
            // delete then throws.
            onWatchItemCleared(watchItem, new EventArgs());
            using (var myDb = new DataClasses1DataContext())
            {
                // Compares against watchItem.ID, so a null watchItem fails with an exception only
                // after the event has already fired.
                var toDel = myDb.tradeHistoryTriggers.Where(d => d.watchLink == watchItem.ID);
                myDb.tradeHistoryTriggers.DeleteAllOnSubmit(toDel);
                myDb.SubmitChanges();
            }
        }

        /// <summary>
        /// Copies a tradeData record into a new saved history row and returns it, or returns null
        /// when the record has no positive watch link or the save fails.
        /// </summary>
        public static TradeHistoryTrigger Create(tradeData myTradeData)
        {
            // Rows must link to a watch item; a watchLink of 0 or below produces no row, no event
            // and no alert.
            if (myTradeData.watchLink <= 0)
            {
                return null;
            }

            // The private constructor has already queued the empty row for insertion, so each
            // assignment below fills a row that SaveChanges will insert.
            TradeHistoryTrigger myTradeHistoryTrigger = new TradeHistoryTrigger();

            myTradeHistoryTrigger.AverageRatio = myTradeData.averageRatio ?? 0;
            myTradeHistoryTrigger.AvgRatioAtTimeOfTrigger = myTradeData.avgRatioAtTimeOfTrigger ?? 0;
            // Missing sides are stored as 'N', matching the fallback List applies, and missing
            // numeric values are stored as 0.
            myTradeHistoryTrigger.BuySide = myTradeData.buySide ?? 'N';
            myTradeHistoryTrigger.Correlation = myTradeData.correlation ?? 0;
            myTradeHistoryTrigger.CurrentLayer = myTradeData.currentLayer ?? 0;
            myTradeHistoryTrigger.HighestLayer = myTradeData.highestLayer ?? 0;
            myTradeHistoryTrigger.LeftClosePrice = myTradeData.leftClosePrice;
            myTradeHistoryTrigger.LeftHighPrice = myTradeData.leftHighPrice;
            myTradeHistoryTrigger.LeftLowPrice = myTradeData.leftLowPrice;
            myTradeHistoryTrigger.LeftOpenPrice = myTradeData.leftOpenPrice;
            myTradeHistoryTrigger.leftVolume = myTradeData.leftVolume;
            myTradeHistoryTrigger.Profit = myTradeData.profit ?? 0;
            myTradeHistoryTrigger.PurchaseCost = myTradeData.purchaseCost ?? 0;
            myTradeHistoryTrigger.QtyPurchased = myTradeData.qtyPurchased ?? 0;
            myTradeHistoryTrigger.QtySold = myTradeData.qtySold ?? 0;
            myTradeHistoryTrigger.Ratio = myTradeData.ratio ?? 0;
            myTradeHistoryTrigger.RightClosePrice = myTradeData.rightClosePrice;
            myTradeHistoryTrigger.RightHighPrice = myTradeData.rightHighPrice;
            myTradeHistoryTrigger.RightLowPrice = myTradeData.rightLowPrice;
            myTradeHistoryTrigger.RightOpenPrice = myTradeData.rightOpenPrice;
            myTradeHistoryTrigger.rightVolume = myTradeData.rightVolume;
            myTradeHistoryTrigger.RsiLeftPair = myTradeData.rsiLeftPair ?? 0;
            myTradeHistoryTrigger.RsiRatio = myTradeData.rsiRatio ?? 0;
            myTradeHistoryTrigger.RsiRightPair = myTradeData.rsiRightPair ?? 0;
            myTradeHistoryTrigger.SellSide = myTradeData.sellSide ?? 'N';
            myTradeHistoryTrigger.SoldCost = myTradeData.soldCost ?? 0;
            myTradeHistoryTrigger.StandardDeviationOnRatio = myTradeData.standardDeviationOnRatio ?? 0;
            myTradeHistoryTrigger.TriggerDate = myTradeData.date;
            myTradeHistoryTrigger.VolaitilityStdDev = myTradeData.volatilityStdDev ?? 0;
            myTradeHistoryTrigger.Volatility = myTradeData.Volatility ?? 0;
            myTradeHistoryTrigger.WatchLink = myTradeData.watchLink;
            // The two stock codes and the portfolio name are copied as text through the watchList
            // navigation, so the history row keeps them even if the watch list changes later.
            myTradeHistoryTrigger.LeftCode = myTradeData.watchList.stock.code;
            myTradeHistoryTrigger.RightCode = myTradeData.watchList.stock1.code;
            myTradeHistoryTrigger.Portfolio = myTradeData.watchList.portfolio.description;
            // Records when the row was written, which differs from TriggerDate whenever older
            // market data is processed.
            myTradeHistoryTrigger.TimeStamp = DateTime.Now;

            // A null exitTrigger is treated as false, so the row becomes a buy/sell trigger.
            if (myTradeData.exitTrigger ?? false) {
                myTradeHistoryTrigger.Trigger = TriggerType.exit;
            }
            else {
                myTradeHistoryTrigger.Trigger = TriggerType.buySell;
            }

            // SaveChanges is inherited and reports success as a bool; Added and alerts depend on
            // it returning true.
            var saved = myTradeHistoryTrigger.SaveChanges();

            if (saved)
            {
                OnAdded(myTradeHistoryTrigger, new EventArgs());
                // Only triggers dated within the last 48 hours send alerts, so reprocessing old
                // data stays quiet. With now at noon on day 10, a trigger dated noon on day 8 or
                // later alerts and one dated day 7 does not.
                if (myTradeHistoryTrigger.TriggerDate >= DateTime.Now.Subtract(new TimeSpan(48,0,0))) {
                    sendAlert(myTradeHistoryTrigger);
                }
                return myTradeHistoryTrigger;
            }
            else { return null; }
        }

        /// <summary>
        /// Builds one message for a saved trigger and sends it to each alert channel that is
        /// switched on in the settings.
        /// </summary>
        static void sendAlert(TradeHistoryTrigger myTrigger)
        {
            // Skips all work, including the watch lookup, when every channel is off.
            if (Properties.Settings.Default.sendAlertsToTwitterChannel ||
                Properties.Settings.Default.sendAlertsToEmail ||
                Properties.Settings.Default.sendAlertsToCSVFile)
            {
                // Alerts go out only while the trigger's watch item is enabled.
                if (WatchItem.IsWatchEnabled(myTrigger.WatchLink))
                {
                    string longSide = "";
                    string shorSide = "";
                    decimal longPrice = 0;
                    decimal shortPrice = 0;

                    // Maps left/right to long/short. With BuySide 'L', left code AAA at 10 and
                    // right code BBB at 20, the message says Long AAA at 10, Short BBB at 20. With
                    // any other side, the legs and prices are swapped.
                    if (myTrigger.BuySide == 'L')
                    {
                        longSide = myTrigger.LeftCode;
                        shorSide = myTrigger.RightCode;
                        longPrice = myTrigger.LeftClosePrice;
                        shortPrice = myTrigger.RightClosePrice;
                    }
                    else
                    {
                        longSide = myTrigger.RightCode;
                        shorSide = myTrigger.LeftCode;
                        longPrice = myTrigger.RightClosePrice;
                        shortPrice = myTrigger.LeftClosePrice;
                    }

                    string msg = "";

                    // The exit message lists the legs in left/right order with their close prices
                    // and ignores long/short. The entry message also names the long and short legs
                    // and the current layer.
                    if (myTrigger.Trigger == TriggerType.exit)
                    {
                        msg = string.Format("{2} Exit Trade {0} @ {3}/{1} @ {4}", myTrigger.LeftCode, myTrigger.RightCode, myTrigger.TriggerDate.ToShortDateString(), myTrigger.LeftClosePrice, myTrigger.RightClosePrice);
                    }
                    else
                    {
                        msg = string.Format("{7} Enter Trade {0}/{1} - Long {2} at {4}, Short {3} at {5} Layer {6}", myTrigger.LeftCode, myTrigger.RightCode, longSide, shorSide, longPrice, shortPrice, myTrigger.CurrentLayer, myTrigger.TriggerDate.ToShortDateString());
                    }

                    // Written to the console whatever the channel settings are.
                    Console.WriteLine(msg);
                    
                    if (Properties.Settings.Default.sendAlertsToTwitterChannel)
                    {
                        Twitter.Post(msg);
                    }

                    if (Properties.Settings.Default.sendAlertsToCSVFile)
                    {
                        // A missing folder silently skips the CSV output; the channel setting is
                        // not checked again.
                        if (Directory.Exists(Properties.Settings.Default.sendAlertsToCSVFileSaveLocation))
                        {
                            try
                            {
                                // One file per trigger, named by its ID inside the configured
                                // folder; StreamWriter overwrites any existing file with that
                                // name. The line holds the quoted message followed by codes, close
                                // prices, buy side, layer and portfolio.
                                using (StreamWriter myWriter = new StreamWriter(Properties.Settings.Default.sendAlertsToCSVFileSaveLocation + @"\" + myTrigger.ID.ToString() + ".csv"))
                                {
                                    myWriter.WriteLine("\"" + msg + "\"," + myTrigger.LeftCode + "," + myTrigger.RightCode + "," + myTrigger.LeftClosePrice.ToString() + "," + myTrigger.RightClosePrice.ToString() 
                                        + "," + myTrigger.BuySide + "," + myTrigger.CurrentLayer + "," + myTrigger.Portfolio);
                                }
                            }
                            catch (Exception x)
                            {
                                // File errors are logged and swallowed, so the email step still
                                // runs.
                                ErrorLog.LogError(x);
                            }
                        }
                    }

                    if (Properties.Settings.Default.sendAlertsToEmail)
                    {
                        // Sends the same message to the configured address through the configured
                        // SMTP server with a fixed subject line.
                        AlertMailer.Send(msg, Properties.Settings.Default.sendAlertsToEmailAddress, 
                            Properties.Settings.Default.sendAlertsSMTPServerUsername, 
                            Properties.Settings.Default.sendAlertsSMTPServerPassword, 
                            "Pairtrade Finder Alert", 
                            Properties.Settings.Default.sendAlertsSMTPServer, 
                            Properties.Settings.Default.sendAlertsSMTPServerPort);
                    }
                }
            }
        }

        /// <summary>
        /// Removes this instance's row through its own context; it returns the save result and
        /// raises Deleted only when the save succeeds.
        /// </summary>
        public bool Delete()
        {
            myDb.tradeHistoryTriggers.DeleteOnSubmit(myTrigger);
            var success = SaveChanges();

            if (success)
            {
                OnDeleted(this, new EventArgs());
            }

            return success;
        }
        
        /// <summary>
        /// Static events shared by all instances; Added and Deleted pass the affected trigger as
        /// sender, and WatchItemCleared passes the watch item.
        /// </summary>
        public static event EventHandler Deleted;
        public static event EventHandler Added;
        public static event EventHandler WatchItemCleared;

        /// <summary>
        /// Public, so other code can raise WatchItemCleared too; ClearByWatchItem calls it before
        /// deleting.
        /// </summary>
        public static void onWatchItemCleared(object sender, EventArgs e)
        {
            // Copying the delegate first means a subscriber leaving between the null check and the
            // call cannot cause a null invocation; OnAdded and OnDeleted follow the same pattern.
            EventHandler handler = WatchItemCleared;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Called by Create after a successful save and before any alert is sent.
        /// </summary>
        public static void OnAdded(object sender, EventArgs e)
        {
            EventHandler handler = Added;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Called by Delete only after SaveChanges has succeeded.
        /// </summary>
        public static void OnDeleted(object sender, EventArgs e)
        {
            EventHandler handler = Deleted;

            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
