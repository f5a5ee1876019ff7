/*
 * Wraps one row of the portfolios table in a LINQ to SQL data context and exposes its columns as
 * properties. It also adds static helpers for listing portfolios, offering data feeds by exchange
 * name, and checking a portfolio's trading time window. Each instance creates its own context in
 * either constructor: one queues a new row for insertion, the other loads an existing row by id.
 * Property setters only change the in-memory row, and Delete is the only member here that calls
 * SubmitChanges. IsActive builds a fresh instance on every call to read the stored time filter.
 */
namespace EvviTra {
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using EvviTra.orm;
    using EvviTra.Properties;


    public class Portfolio : DataAccessBase {
        /// <summary>
        /// Each day is a distinct bit so a selection can combine days, e.g. Monday|Friday = 1 + 16
        /// = 17, stored as an int in timeFilterDayOfWeek.
        /// </summary>
        [Flags]
        public enum TimerDayOfWeek {
            Monday = 1,
            Tuesday = 2,
            Wednesday = 4,
            Thursday = 8,
            Friday = 16,
            Saturday = 32,
            Sunday = 64,
        }

        public class DataFeedItem {
            public long id { get; set; }
            public string description { get; set; }
        }

        public class PortFolioListItem {
            public string Description { get; set; }
            public long ID { get; set; }
        }

        /// <summary>
        /// The row this instance reads and writes, tracked by myDb so edits are picked up when that
        /// context submits.
        /// </summary>
        private portfolio myPortfolio;

        /// <summary>
        /// Builds a new row with empty notes and the local creation time, then queues it with
        /// InsertOnSubmit; nothing reaches the database until SubmitChanges runs on myDb, and
        /// columns not set here keep their defaults.
        /// </summary>
        public Portfolio(string description, long exchangeID, int pairUpdateFrequency, int feed) {
            myDb = new DataClasses1DataContext(Settings.Default.evviTraConnectionString);
            myPortfolio = new portfolio {
                exchangeLink = exchangeID,
                pairUpdateFrequency = pairUpdateFrequency,
                dateCreated = DateTime.Now,
                description = description,
                notes = "",
                dataFeed = feed
            };

            myDb.portfolios.InsertOnSubmit(myPortfolio);
        }

        public Portfolio(long id) {
            myDb = new DataClasses1DataContext(Settings.Default.evviTraConnectionString);
            // Single throws InvalidOperationException when no row, or more than one row, has this
            // id.
            myPortfolio = myDb.portfolios.Single(p => p.id == id);
        }


        #region Properties

        public string Description {
            get {
                return myPortfolio.description;
            }
            set {
                myPortfolio.description = value;
            }
        }

        public long ID {
            get {
                return myPortfolio.id;
            }
        }

        public string Notes {
            get {
                return myPortfolio.notes;
            }
            set {
                myPortfolio.notes = value;
            }
        }

        public long ExchangeID {
            get {
                return myPortfolio.exchangeLink;
            }
            set {
                myPortfolio.exchangeLink = value;
            }
        }

        public Exchanges Exchange {
            get {
                // A new Exchanges object is built on every read, so repeated reads do not share an
                // instance.
                return new EvviTra.Exchanges(myPortfolio.exchangeLink);
            }
        }

        public int DataFeed {
            get {
                // A null dataFeed reads as 0, which is the Yahoo id offered by DataFeeds.
                return myPortfolio.dataFeed.GetValueOrDefault(0);
            }
            set {
                myPortfolio.dataFeed = value;
            }
        }

        public bool EnableAlerts {
            get {
                return myPortfolio.enableAlerts;
            }
            set {
                myPortfolio.enableAlerts = value;
            }
        }

        public bool TimerEnabled {
            get {
                return myPortfolio.timeFilter;
            }
            set {
                myPortfolio.timeFilter = value;
            }
        }

        public DateTime? TimerStart {
            get {
                return myPortfolio.timeFilterStartTime;
            }
            set {
                myPortfolio.timeFilterStartTime = value;
            }
        }

        public DateTime? TimerEnd {
            get {
                return myPortfolio.timeFilterEndTime;
            }
            set {
                myPortfolio.timeFilterEndTime = value;
            }
        }

        public TimerDayOfWeek TimerDayOfWeekSelection {
            get {
                // The stored int is cast as-is, so any bits outside the seven days are kept.
                return (TimerDayOfWeek)myPortfolio.timeFilterDayOfWeek;
            }
            set {
                myPortfolio.timeFilterDayOfWeek = (int)value;
            }
        }

        public int StandardDeviationLookback {
            get {
                return myPortfolio.standardDeviationLookback;
            }
            set {
                myPortfolio.standardDeviationLookback = value;
            }
        }


        public int RatioLookback {
            get {
                return myPortfolio.raioLookback;
            }
            set {
                myPortfolio.raioLookback = value;
            }
        }

        public int StretchLookback {
            get {
                return myPortfolio.stretchLookback;
            }
            set {
                myPortfolio.stretchLookback = value;
            }
        }

        public decimal ExitStretch {
            get {
                return myPortfolio.exitStretch;
            }
            set {
                myPortfolio.exitStretch = value;
            }
        }

        public int MaximumDaysInTrade {
            get {
                return myPortfolio.maximumDaysInTrade;
            }
            set {
                myPortfolio.maximumDaysInTrade = value;
            }
        }

        public int MaximumActiveTrades {
            get {
                return myPortfolio.maximumActiveTrades;
            }
            set {
                myPortfolio.maximumActiveTrades = value;
            }
        }

        public decimal TradeValuePerSide {
            get {
                return myPortfolio.tradeValuePerSide;
            }
            set {
                myPortfolio.tradeValuePerSide = value;
            }
        }

        public int PairUpdateFrequency {
            get {
                // Value throws InvalidOperationException when the column is null; rows created by
                // the first constructor always have it set.
                return myPortfolio.pairUpdateFrequency.Value;
            }
            set {
                myPortfolio.pairUpdateFrequency = value;
            }
        }

        #endregion Properties


        /// <summary>
        /// Queues the row for deletion and submits at once, so any other pending edits on this
        /// context, such as property changes, are written in the same submit.
        /// </summary>
        public void Delete() {
            myDb.portfolios.DeleteOnSubmit(myPortfolio);
            myDb.SubmitChanges();
        }

        /// <summary>
        /// Offers IQ Feed (id 1) next to Yahoo (id 0) only when the name exactly matches one of
        /// three exchange strings and the useIQFeed setting is on; any other name, including null
        /// or a different casing, gets Yahoo alone.
        /// </summary>
        public static List<DataFeedItem> DataFeeds(string exchange) {
            if (exchange == "NASDAQ Stock Exchange" || exchange == "New York Stock Exchange" || exchange == "Toronto Stock Exchange") {
                if (Settings.Default.useIQFeed) {
                    return new List<DataFeedItem> { 
                        new DataFeedItem { description = "Yahoo", id = 0 }, 
                        new DataFeedItem { description = "IQ Feed", id = 1 } 
                    };
                }
            }

            return new List<DataFeedItem> { 
                        new DataFeedItem { description = "Yahoo", id = 0 }, 
                    };
        }

        public static List<PortFolioListItem> List {
            get {
                // A short-lived context disposed by the using block; ToList runs the query before
                // disposal, so the returned items do not depend on it.
                using (var connection = new DataClasses1DataContext(Properties.Settings.Default.evviTraConnectionString)) {

                    var portfolios = from portfolio in connection.portfolios
                                     orderby portfolio.description
                                     select new PortFolioListItem {
                                         Description = portfolio.description,
                                         ID = portfolio.id
                                     };

                    // Items come back sorted by description; an empty table gives an empty list.
                    return portfolios.ToList() ?? new List<PortFolioListItem>();
                }
            }
        }
        
        /// <summary>
        /// Returns true whenever the time filter is off; otherwise true only if the current local
        /// time of day is within the stored start and end times, inclusive, and today's bit is set
        /// in the day selection.
        /// </summary>
        public static bool IsActive(long portfolioID) {
            var portfolio = new Portfolio(portfolioID);
            if (!portfolio.TimerEnabled) { return true; }

            // All three times are put on the same fixed date so only hour, minute and second are
            // compared; e.g. now 10:30:00 with start 09:00 and end 16:00 is inside. A null start
            // or end becomes midnight through GetValueOrDefault.
            var currentTime = new DateTime(1999, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            var startTime = new DateTime(1999, 1, 1, portfolio.TimerStart.GetValueOrDefault().Hour, portfolio.TimerStart.GetValueOrDefault().Minute, portfolio.TimerStart.GetValueOrDefault().Second);
            var endTime = new DateTime(1999, 1, 1, portfolio.TimerEnd.GetValueOrDefault().Hour, portfolio.TimerEnd.GetValueOrDefault().Minute, portfolio.TimerEnd.GetValueOrDefault().Second);

            // The window does not wrap past midnight: with start 22:00 and end 02:00 no time meets
            // both conditions, so the result is false.
            if (currentTime >= startTime && currentTime <= endTime) {
                // Maps the .NET day to its flag bit; e.g. on a Wednesday with selection 17
                // (Monday|Friday), 17 & 4 = 0, so control falls through to the final false.
                switch (DateTime.Now.DayOfWeek) {
                    case DayOfWeek.Monday:
                        if ((portfolio.TimerDayOfWeekSelection & TimerDayOfWeek.Monday) > 0) { return true; }
                        break;
                    case DayOfWeek.Tuesday:
                        if ((portfolio.TimerDayOfWeekSelection & TimerDayOfWeek.Tuesday) > 0) { return true; }
                        break;
                    case DayOfWeek.Wednesday:
                        if ((portfolio.TimerDayOfWeekSelection & TimerDayOfWeek.Wednesday) > 0) { return true; }
                        break;
                    case DayOfWeek.Thursday:
                        if ((portfolio.TimerDayOfWeekSelection & TimerDayOfWeek.Thursday) > 0) { return true; }
                        break;
                    case DayOfWeek.Friday:
                        if ((portfolio.TimerDayOfWeekSelection & TimerDayOfWeek.Friday) > 0) { return true; }
                        break;
                    case DayOfWeek.Saturday:
                        if ((portfolio.TimerDayOfWeekSelection & TimerDayOfWeek.Saturday) > 0) { return true; }
                        break;
                    case DayOfWeek.Sunday:
                        if ((portfolio.TimerDayOfWeekSelection & TimerDayOfWeek.Sunday) > 0) { return true; }
                        break;
                }
            } else {
                return false;
            }

            // Reached when the time is inside the window but today's bit is not selected.
            return false;
        }
    }
}
