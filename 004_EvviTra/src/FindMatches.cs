/*
 * Compares every unordered pair of the given stocks and collects one Match row per pair into a
 * BindingList that the UI can bind to. Matches() creates that list, so it must be called before
 * Begin(), which clears it and then refills it. For each pair, Begin builds a WatchItem over the
 * portfolio and investment amount, copies its trade statistics from fromDate onward into a Match,
 * and raises FindMatchStatusChanged with the pair's codes before the calculation. The derived
 * ratios are computed on read from the stored figures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EvviTra
{
    class FindMatches
    {
        long[] stockIDs;
        DateTime fromDate;
        decimal investmentAmount;
        long portfolioID;

        /// <summary>
        /// Only stores the arguments; no calculation happens until Begin() runs.
        /// </summary>
        public FindMatches(long[] stockIDs, DateTime fromDate, long portfolioID, decimal investmentAmount)
        {
            this.stockIDs = stockIDs;
            this.fromDate = fromDate;
            this.investmentAmount = investmentAmount;
            this.portfolioID = portfolioID;
        }

        BindingList<Match> matches;

        /// <summary>
        /// One result row per stock pair; the settable figures are filled once by Begin, and the
        /// get-only ones are derived from them on each read.
        /// </summary>
        public class Match
        {
            public WatchItem WatchItem { get; set; }
            public decimal AverageCorrelation { get; set; }
            public decimal Profit { get; set; }
            public int NumberOfTrades { get; set; }
            public string LeftCode { get; set; }
            public string RightCode { get; set; }
            public long LeftCodeID { get; set; }
            public long RightCodeID { get; set; }
            /// <summary>
            /// Returns 0 when there were no trades instead of dividing by zero.
            /// </summary>
            public decimal ProfitPerTrade 
            { 
                get 
                {
                    if (NumberOfTrades > 0)
                        return Profit / NumberOfTrades;
                    else
                        return 0;
                } 
            }
            public decimal PercentOfWinningTrades { get; set; }
            public decimal AvgProfitOfWinningTrade { get; set; }
            public decimal AvgLossOfLosingTrade { get; set; }
            /// <summary>
            /// Defined only when the average loss is negative; for example, 300 / |-150| gives 2,
            /// and zero or positive values give 0.
            /// </summary>
            public decimal AvgWinningOverAvgLosing
            {
                get
                {
                    if (AvgLossOfLosingTrade < 0)
                        return AvgProfitOfWinningTrade / Math.Abs(AvgLossOfLosingTrade);
                    else
                        return 0;
                }
            }
            public decimal BiggestWinningTrade { get; set; }
            public decimal BiggestLosingTrade { get; set; }
            public decimal AvgDaysInTrade { get; set; }
            public decimal TotalPnLLessBiggestWinningTrade
            {
                get 
                {
                    return Profit - BiggestWinningTrade;
                }
            }
            /// <summary>
            /// Profit minus the stored figure; if the biggest loss is stored as a negative number,
            /// such as 1000 and -200, the result is 1200.
            /// </summary>
            public decimal TotalPnLLessBiggestLosingTrade
            {
                get
                {
                    return Profit - BiggestLosingTrade;
                }
            }
            public decimal MedianPnL { get; set; }
        }

        public class FindMatchStatusEventArgs : EventArgs
        {
            public string status { get; set; }
        }

        public delegate void FindMatchStatus(object sender, FindMatchStatusEventArgs e);

        FindMatchStatus findMatchStatus;

        /// <summary>
        /// Handlers are kept in the private findMatchStatus delegate, and OnFindMatchStatusChanged
        /// invokes them.
        /// </summary>
        public event FindMatchStatus FindMatchStatusChanged
        {
            add
            {
                findMatchStatus += value;
            }
            remove
            {
                findMatchStatus -= value;
            }
        }

        public void OnFindMatchStatusChanged(FindMatches.FindMatchStatusEventArgs e)
        {
            // A local copy is taken so that a handler removed between the null check and the call
            // cannot cause a null invocation.
            FindMatchStatus handler = findMatchStatus;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Throws if Matches() has not been called yet, because matches stays null until then.
        /// </summary>
        public void Begin()
        {
            matches.Clear();

            // IDs that have already been the outer item are skipped as the inner item, so each
            // unordered pair is computed once. For [A, B, C] this gives A/B, A/C and B/C.
            List<long> processedStockIDs = new List<long>();

            foreach (long item in stockIDs)
            {
                foreach (long item2 in stockIDs)
                {
                    if (item != item2)
                    {
                        if (!processedStockIDs.Contains(item2))
                        {
                            OnFindMatchStatusChanged(new FindMatches.FindMatchStatusEventArgs{status = String.Format("{0} / {1} Calculating", new StockItem(item).Code, new StockItem(item2).Code)});
                            WatchItem wi = new WatchItem(portfolioID, item, item2, investmentAmount, false);

                            Match m = new Match();

                            m.AverageCorrelation = wi.AverageCorrelation;
                            m.LeftCode = wi.LeftStock.Code;
                            m.NumberOfTrades = wi.NumberOfTrades(fromDate);
                            m.Profit = wi.Profit(fromDate);
                            m.RightCode = wi.RightStock.Code;
                            m.WatchItem = wi;
                            m.LeftCodeID = wi.LeftStockID;
                            m.RightCodeID = wi.RightStockID;
                            m.AvgDaysInTrade = wi.AvgDaysInTrade(fromDate);
                            m.AvgLossOfLosingTrade = wi.AvgLosingTrade(fromDate);
                            m.AvgProfitOfWinningTrade = wi.AvgWinningTrade(fromDate);
                            m.BiggestLosingTrade = wi.BiggestLosingTrade(fromDate);
                            m.BiggestWinningTrade = wi.BiggestWinningTrade(fromDate);
                            m.MedianPnL = wi.MedianProfitLoss(fromDate);
                            m.PercentOfWinningTrades = wi.PercentOfWinningTrades(fromDate);

                            matches.Add(m);
                            wi = null;
                            GC.Collect();
                            // Pumps pending window messages so the status and the bound list can
                            // update while this long loop runs on the caller's thread.
                            Application.DoEvents();
                        }
                    }
                }

                processedStockIDs.Add(item);
            }
        }

        public BindingList<Match> Matches()
        {
            if (matches == null)
                matches = new BindingList<Match>();

            return matches;
        }
    }
}
