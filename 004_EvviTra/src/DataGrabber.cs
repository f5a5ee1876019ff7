/*
 * Fetches a stock quote or a daily price history for a code, either from a CSV web service or,
 * depending on the portfolio's DataFeed, from IQFeed. GetStockItem and GetStockHistory both append
 * the exchange extension to the code and download through GetResponse, which retries. They pass
 * the raw reply to LogFeed and parse it with en-US rules. Both report reachability through
 * Program.myWorkspace.SetInternetConnection: true after a successful parse, and false when parsing
 * throws or GetResponse gives up. Failures are logged and returned as null rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Globalization;
using System.Web;
using System.ComponentModel;
using System.Net.Sockets;

namespace EvviTra
{
    static class dataGrabber
    {
        /// <summary>
        /// Template whose {host}, {codes} and {options} tokens are replaced in GetStockItem; the
        /// host comes from the yahooDataFeed setting.
        /// </summary>
        private static string url = "http://{host}/d/quotes.csv?s={codes}&f={options}";
        /// <summary>
        /// Sent as {options}. GetStockItem reads the reply by fixed column positions 0 to 27, so
        /// those indexes must stay in step with this string.
        /// </summary>
        private static string parameters = "nsol1hgvrr5j1ykjm3m4n4xd1p5p6j6k5a2r6r7ws7f6";

        /// <summary>
        /// Filled by String.Format in GetStockHistory: {0} is the code with its extension, {1} to
        /// {3} are the start month, day and year, and {4} to {6} are the end month, day and year.
        /// </summary>
        private static string historyUrl = "http://ichart.finance.yahoo.com/table.csv?s={0}&a={1}&b={2}&c={3}&d={4}&e={5}&f={6}&g=d&ignore.csv";

        public static StockItem GetStockItem(string code, long portfolio)
        {
            // The bare code is kept for the StockItem, because code gets the exchange extension
            // appended before the request.
            string realCode = code;
            string response = "";
            Portfolio myPortfolio = new Portfolio(portfolio);
            long exchangeID = myPortfolio.ExchangeID;

            // DataFeed 0 selects the web CSV feed; any other value hands off to
            // IQFeed.GetStockItem.
            if (myPortfolio.DataFeed == 0)
            {
                using (WebClient webClient = new WebClient())
                {
                    try
                    {
                        code += Exchanges.GetExtension(exchangeID);
                        response = GetResponse(url.Replace("{host}", Properties.Settings.Default.yahooDataFeed).Replace("{codes}", code).Replace("{options}", parameters));

                        LogFeed(response);
                        StringBuilder builder = new StringBuilder();
                        bool inQuotes = false;
                        // Commas inside quoted text become dots so the Split below does not break
                        // a quoted field. For example, "Acme, Inc",12.5 becomes "Acme. Inc",12.5,
                        // which splits into two fields. A doubled quote toggles inQuotes twice and
                        // leaves the state unchanged.
                        foreach (char currentChar in response)
                        {
                            if (currentChar == '"')
                                inQuotes = !inQuotes;
                            if (currentChar == ',' && inQuotes != false)
                                builder.Append('.');
                            else
                                builder.Append(currentChar);
                        }
                        response = builder.ToString();
                        // Doubled quotes become a backtick, and line breaks are dropped so the
                        // last field carries no trailing newline into conversion.
                        response = response.Replace("\"\"", "`");
                        response = response.Replace("\n", "");
                        response = response.Replace("\r", "");

                        string[] rets = response.Split(',');
                        int count = 0;
                        // Indexes up to 27 are read below, so a shorter reply yields null before
                        // any of them is touched.
                        if (rets.Length < 28)
                            return null;

                        // Empty and N/A fields become "0" so Convert.ToDecimal accepts them;
                        // writing array elements inside foreach is allowed because the length does
                        // not change.
                        foreach (string value in rets)
                        {
                            if (value.Length == 0)
                                rets[count] = "0";

                            if (value == "N/A")
                                rets[count] = "0";

                            count++;
                        }

                        // Exact N/A values are already "0", so this catches column 16 when N/A
                        // comes with other characters such as quotes; no quote is built in that
                        // case.
                        if (rets[16].Contains("N/A"))
                            return null;

                        // en-US makes '.' the decimal separator whatever the machine culture is.
                        // Any conversion failure below jumps to the catch, which logs it, marks
                        // the connection down and ends at the final return null.
                        CultureInfo provider = new CultureInfo("en-US", true);
                        StockItem myStockItem = null;
                        // Notes is empty when column 15 was blank or N/A, LastTrade comes from
                        // column 17 with its quotes stripped, and several ratio and range columns
                        // are kept as text.
                        myStockItem = new StockItem(portfolio, realCode, exchangeID)
                        {
                            Description = rets[0].Replace("\"", ""),
                            Open = Convert.ToDecimal(rets[2], provider),
                            Close = Convert.ToDecimal(rets[3], provider),
                            High = Convert.ToDecimal(rets[4], provider),
                            Low = Convert.ToDecimal(rets[5], provider),
                            Volume = Convert.ToDecimal(rets[6], provider),
                            PERatio = Convert.ToDecimal(rets[7], provider),
                            PegRatio = Convert.ToDecimal(rets[8], provider),
                            MarketCapitalization = rets[9],
                            DividenYield = Convert.ToDecimal(rets[10], provider),
                            Week52High = Convert.ToDecimal(rets[11], provider),
                            Week52Low = Convert.ToDecimal(rets[12], provider),
                            Day50MovingAverage = Convert.ToDecimal(rets[13], provider),
                            Day200MovingAverage = Convert.ToDecimal(rets[14], provider),
                            Notes = (rets[15] != "0") ? rets[15].Replace("\"", "") : "",
                            LastTrade = DateTime.Parse(rets[17].Replace("\"", "").Replace("\r\n", ""), provider),
                            PriceSales = Convert.ToDecimal(rets[18], provider),
                            PriceBook = Convert.ToDecimal(rets[19], provider),
                            PercentChange52WeekLow = rets[20],
                            PercentChange52WeekHigh = rets[21],
                            AverageDailyVolume = rets[22],
                            PriceEPSEstimateCurrentYear = rets[23],
                            PriceEPSEstimateNextYear = rets[24],
                            Week52Range = rets[25],
                            ShortRatio = rets[26],
                            FloatShares = rets[27]
                        };
                        // Reached only after every field has parsed, so only a complete quote
                        // marks the connection as up.
                        Program.myWorkspace.SetInternetConnection(true);                       
                        return myStockItem;
                    }
                    catch (Exception myException)
                    {
                        ErrorLog.LogError(myException);
                        Program.myWorkspace.SetInternetConnection(false);
                    }
                }
            }
            else
            {
                // The IQFeed path gets the code without the exchange extension.
                return IQFeed.GetStockItem(code, portfolio, exchangeID);
            }

            return null;
         }

        public static List<StockItem.StockHistoryItem> GetStockHistory(string code, long exchangeID, DateTime fromDate, long portfolio)
        {
            DateTime endDate = DateTime.Now;

            //for no reason will we get history if the fromdate is the same as the end date or greater
            if (fromDate >= endDate)
                return new List<StockItem.StockHistoryItem>();

            Portfolio myPortfolio = new Portfolio(portfolio);
            // DataFeed 1 uses IQFeed only while it is connected; otherwise, and for every other
            // DataFeed value, the web history service is used.
            if (myPortfolio.DataFeed == 1)
            {
                if (IQFeed.Connected)
                {
                    return IQFeed.GetStockHistory(code, fromDate);
                }
            }

            code += Exchanges.GetExtension(exchangeID);
            // The service takes zero-based months, hence Month - 1. The start is moved back 5
            // days, presumably to cover non-trading days, and rows before fromDate are filtered
            // out later.
            DateTime startDate = fromDate.AddDays(-5);
            // Month is written zero-based, so a start in March is sent as {1} = 2.
            string toURL = String.Format(historyUrl, code, startDate.Month - 1, startDate.Day, startDate.Year,
                endDate.Month - 1, endDate.Day, endDate.Year);

            int offset = 0;
            CultureInfo provider = new CultureInfo("en-US", true);
            // GetResponse catches its own failures and returns an empty string, so it sits outside
            // the try; an empty reply has no rows and gives an empty list.
            string response = GetResponse(toURL);
            LogFeed(response);
            try
            {
                List<StockItem.StockHistoryItem> toRet = new List<StockItem.StockHistoryItem>();

                using (StringReader reader = new StringReader(response))
                {
                    // The first line holds the column names and is skipped.
                    string header = reader.ReadLine(); //header

                    while (reader.Peek() > -1)
                    {
                        string line = reader.ReadLine();
                        string[] rets = line.Split(',');
                        DateTime newD = DateTime.Now;
                        // Column 0 is the date, parsed after quotes are removed; with offset 0 the
                        // price columns are read at 1 to 5 as Open, High, Low, Close, Volume.
                        newD = DateTime.Parse(rets[offset].Replace("\"", ""), provider);

                        // Rows from the five extra days fetched before fromDate are dropped here.
                        if (newD >= fromDate)
                        {
                            StockItem.StockHistoryItem myStockHistoryItem = new StockItem.StockHistoryItem()
                            {
                                Date = newD,
                                Open = Convert.ToDecimal(rets[1 + offset], provider),
                                High = Convert.ToDecimal(rets[2 + offset], provider),
                                Low = Convert.ToDecimal(rets[3 + offset], provider),
                                Close = Convert.ToDecimal(rets[4 + offset], provider),
                                Volume = Convert.ToInt64(rets[5 + offset])
                            };
                            toRet.Add(myStockHistoryItem);
                        }
                    }
                }
                // An empty reply (every attempt failed, or 404) says nothing of the connection.
                if (response.Length > 0)
                    Program.myWorkspace.SetInternetConnection(true);
                return toRet;
            }
            catch (Exception myException)
            {
                // Any malformed row discards the whole result: the caller gets null rather than a
                // partial list, unlike the empty list returned for an empty reply or a future
                // fromDate.
                Program.myWorkspace.SetInternetConnection(false);
                ErrorLog.LogError(myException);
            }

            return null;
        }

        /// <summary>
        /// Downloads url with up to four tries (attempt 0 to 3). A 404 in the exception message
        /// returns an empty string at once, without retrying or changing the connection state. The
        /// third failure marks the connection down, and one more try follows before an empty string
        /// is returned.
        /// </summary>
        private static string GetResponse(string url)
        {
            int attempt = 0;

            while (attempt <= 3)
            {
                string response = "";
                using (WebClient webClient = new WebClient())
                {
                    try
                    {
                        response = webClient.DownloadString(url);
                        return response;
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("404"))
                            return "";

                        attempt++;

                        if(attempt == 3)
                            Program.myWorkspace.SetInternetConnection(false);
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Appends a timestamp line and the raw reply to Program.yahooFeedLogName, but only when
        /// the logIQFeed setting is on. Any error, such as a locked file, is swallowed so logging
        /// never makes a fetch fail.
        /// </summary>
        public static void LogFeed(string toLog)
        {
           try
           {
              if (Properties.Settings.Default.logIQFeed == true)
              {
                  string logStamp = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "\r\n" + toLog;
                  using (StreamWriter log = new StreamWriter(Program.yahooFeedLogName, true))
                  {
                      log.WriteLine(logStamp);
                   }
               }
           }
           catch { }
        }
    }
}
