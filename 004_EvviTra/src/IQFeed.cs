/*
 * Talks to a local IQ32.dll client and its TCP ports to get quotes and daily history for a symbol.
 * InitFeed installs a callback and registers the app. That callback sets the static Connected flag
 * and opens a long-lived stream on port 5009. GetStockItem and GetStockHistory give up while
 * Connected is false. Otherwise each quote request opens a fresh connection to port 5009, and each
 * history request one to port 9100, sends a text command and reads lines until the reply looks
 * complete. Raw replies go to LogFeed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO;
using System.Globalization;

namespace EvviTra
{
    public static class IQFeed
    {
        /// <summary>
        /// Never reassigned, so RegisterClientApp and RemoveClientApp both receive IntPtr.Zero.
        /// </summary>
        private static IntPtr m_hClientID = IntPtr.Zero;
        /// <summary>
        /// Written by IQMessage and read(), and checked by the request methods before they touch
        /// the network.
        /// </summary>
        public static bool Connected = false;

        [DllImport("IQ32.dll", EntryPoint = "RegisterClientApp")]
        private static extern int RegisterClientApp(IntPtr hClient,string szProductName,string szProductKey,string szProductVersion);

        [DllImport("IQ32.dll", EntryPoint = "RemoveClientApp")]
        private static extern void RemoveClientApp(IntPtr hClient);

        [DllImport("IQ32.dll", EntryPoint = "SetCallbackFunction")]
        private static extern void SetCallbackFunction(IQCallback callback);
        private delegate void IQCallback(int x, int y);

        /// <summary>
        /// Holds the delegate passed to native code so the garbage collector cannot reclaim it
        /// while IQ32.dll may still call it; a delegate created inline would have no managed
        /// reference left.
        /// </summary>
        private static IQCallback m_callBack;

        #region Init/Deinit
        /// <summary>
        /// The callback is installed first, then the app is registered; connection state arrives
        /// later through IQMessage.
        /// </summary>
        public static void InitFeed()
        {
            m_callBack = new IQCallback(IQMessage);
            SetCallbackFunction(m_callBack);
            RegisterClientApp(m_hClientID, "YOUR_IQFEED_PRODUCT_ID", "0.11111111", "2.0");
        }

        public static void DeInitFeed()
        {
            RemoveClientApp(m_hClientID);
        }
        #endregion Init/Deinit

        #region IQMessage
        /// <summary>
        /// Callback from IQ32.dll. The pair (0, 0) opens the main stream and marks the feed
        /// connected, and any other pair marks it disconnected. Connect runs first, so if it
        /// throws, Connected stays false. Messages arriving before Program.myWorkspace exists are
        /// ignored, leaving Connected unchanged.
        /// </summary>
        private static void IQMessage(int x, int y)
        {
            if (Program.myWorkspace != null)
            {
                if (x == 0 && y == 0)
                {
                    Connect();
                    Program.myWorkspace.SetIQFeedConnection(true);
                    Connected = true;
                }
                else
                {
                    Connected = false;
                    Program.myWorkspace.SetIQFeedConnection(false);
                }
            }
        }
        #endregion IQMessage

        #region GetStockItem
        public static StockItem GetStockItem(string symbol, long portfolioID, long exchangeID)
        {
            try
            {
                if (Connected == false)
                    return null;

                // The symbol is upper-cased, so the later w-to-r replacement in RequestInformation
                // changes only the command letter, for example wMSFT to rMSFT.
                string feedReply = RequestInformation("w" + symbol.ToUpper() + "\r\n");

                if (feedReply.Length == 0)
                    return null;

                // A reply that does not begin with an F line, including an empty one, yields null.
                if (feedReply.StartsWith("F") == false)
                    return null;

                // Quotes become backticks so that description text keeps no double-quote
                // characters.
                feedReply = feedReply.Replace('"', '`');
                string[] fundamentalFields = null;
                string[] priceFields = null;
                // Lines starting with F supply the fundamental fields and lines starting with P
                // supply the price fields. Both lines are needed.
                foreach (string line in feedReply.Split('\n'))
                {
                    if (line.StartsWith("F"))
                        fundamentalFields = line.Split(',');

                    if (line.StartsWith("P"))
                        priceFields = line.Split(',');
                }

                if (fundamentalFields == null || priceFields == null)
                    return null;

                int c = 0;
                foreach (string filler in fundamentalFields)
                {
                    if (filler.Length == 0)
                        fundamentalFields[c] = "0";
                    c++;
                }

                c = 0;
                // Close (price field 3) and last trade (field 30) are checked before blanks become
                // "0", so an empty value there yields null instead of a zero price.
                if (priceFields[3].Length == 0 || priceFields[30].Length == 0)
                    return null;

                foreach (string filler in priceFields)
                {
                    if (filler.Length == 0)
                        priceFields[c] = "0";
                    c++;
                }

                CultureInfo provider = new CultureInfo("en-US", true);
                
                // A close of zero also yields null.
                if(Convert.ToDecimal(priceFields[3], provider) == 0)
                    return null;

                // Indexes reach price field 45 and fundamental field 33; a shorter line throws
                // IndexOutOfRangeException, which the catch logs and turns into null. Values not
                // taken from the reply, such as the moving averages, PegRatio and PriceBook, are
                // set to 0 or empty strings.
                StockItem myStockItem = new StockItem(portfolioID, symbol, exchangeID)
                {
                    AverageDailyVolume = fundamentalFields[4],
                    Close = Convert.ToDecimal(priceFields[3], provider),
                    Code = symbol,
                    Day200MovingAverage = 0,
                    Day50MovingAverage = 0,
                    Description = fundamentalFields[24],
                    DividenYield = Convert.ToDecimal(fundamentalFields[9], provider),
                    FloatShares = fundamentalFields[33],
                    High = Convert.ToDecimal(priceFields[8], provider),
                    LastTrade = DateTime.Parse(priceFields[30], provider),
                    Low = Convert.ToDecimal(priceFields[9], provider),
                    MarketCapitalization = priceFields[45],
                    Notes = "",
                    Open = Convert.ToDecimal(priceFields[19], provider),
                    PegRatio = 0,
                    PERatio = Convert.ToDecimal(fundamentalFields[3], provider),
                    PercentChange52WeekHigh = "",
                    PercentChange52WeekLow = "",
                    PriceBook = 0,
                    PriceEPSEstimateCurrentYear = fundamentalFields[19],
                    PriceEPSEstimateNextYear = fundamentalFields[20],
                    PriceSales = 0,
                    Sector = "",
                    ShortRatio = "",
                    Volume = Convert.ToDecimal(priceFields[6], provider),
                    Week52High = Convert.ToDecimal(fundamentalFields[5], provider),
                    Week52Low = Convert.ToDecimal(fundamentalFields[6], provider),
                    Week52Range = ""
                };

                return myStockItem;
            }
            catch (Exception myException)
            {
                ErrorLog.LogError(myException);
                return null;
            }
        }
        #endregion GetStockItem

        #region Get History
        public static List<StockItem.StockHistoryItem> GetStockHistory(string code, DateTime fromDate)
        {
            // Days counts whole days back from now. A fromDate earlier today gives 0, which is
            // raised to 1, and a future fromDate gives a negative count, which the second check
            // raises to 1. For example, 30.5 days back for msft sends HD,MSFT,30;.
            TimeSpan myTimeSpan = DateTime.Now - fromDate;
            int days = myTimeSpan.Days;
            string skip = "D";

            if (days == 0)
                days = 1;

            List<StockItem.StockHistoryItem> historyItem = new List<StockItem.StockHistoryItem>();

            // When disconnected, an empty list is returned without contacting port 9100.
            if (Connected == false)
                return historyItem;
            if (days <= 0)
                days = 1;

            string stockHistory = RequestHistoryInformation("H" + skip + "," + code.ToUpper() + "," + days.ToString() + ";");

            // Lines starting with T are skipped, and only lines with exactly seven comma-separated
            // parts are parsed. The date is the text before the first space in part 0, and the
            // remaining parts are ordered 1 High, 2 Low, 3 Open, 4 Close, 5 Volume.
            string[] stockResults = stockHistory.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            CultureInfo provider = new CultureInfo("en-US", true);
            foreach (string stockResult in stockResults)
            {
                if (stockResult.StartsWith("T") == false)
                {
                    string[] historyResults = stockResult.Split(',');

                    if (historyResults.Length != 7)
                        continue;

                    StockItem.StockHistoryItem myHistory = new StockItem.StockHistoryItem
                    {
                        Date = DateTime.Parse(historyResults[0].Substring(0, historyResults[0].IndexOf(' ')), provider),
                        High = Convert.ToDecimal(historyResults[1], provider),
                        Close = Convert.ToDecimal(historyResults[4], provider),
                        Low = Convert.ToDecimal(historyResults[2], provider),
                        Open = Convert.ToDecimal(historyResults[3], provider),
                        Volume = Convert.ToInt64(historyResults[5])
                    };
                    historyItem.Add(myHistory);
                }
            }
            return historyItem;
        }
        #endregion Get History

        #region Request Information
        /// <summary>
        /// Opens a new connection to port 5009 on every call. Lines already waiting are read and
        /// discarded so that only the reply to this command is collected. After sending, lines are
        /// read while data is buffered and the socket is connected, and a line beginning with T
        /// forces one more read even if nothing is buffered yet. For a w command the same text with
        /// w replaced by r is sent after the reply is read.
        /// </summary>
        private static string RequestInformation(string command)
        {
            using (TcpClient client = new TcpClient())
            {
                int port = 5009;
                client.Connect("127.0.0.1", port);
                using (StreamReader reader = new StreamReader(client.GetStream(), System.Text.Encoding.ASCII))
                {
                    while (reader.Peek() >= 0)
                    { 
                        string clean =reader.ReadLine();
                    }

                    client.Client.Send(System.Text.Encoding.ASCII.GetBytes(command + "\r\n"));

                    using (StreamReader reader2 = new StreamReader(client.GetStream(), System.Text.Encoding.ASCII))
                    {
                        StringBuilder response = new StringBuilder();
                        bool oneMore = false;
                        while (reader2.Peek() >= 0 && client.Connected || oneMore)
                        {
                            oneMore = false;
                            string line = reader2.ReadLine();
                            response.AppendLine(line);
                            if(line.StartsWith("T"))
                                oneMore = true;
                        }
                        if(command.StartsWith("w"))
                            client.Client.Send(System.Text.Encoding.ASCII.GetBytes(command.Replace('w', 'r')));
                        
                        LogFeed(response.ToString());
                        return response.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the command on port 9100 without a trailing line break and reads until the
        /// accumulated text contains !ENDMSG or SYNTAX_ERROR!. Because oneMore is set after every
        /// line lacking either marker, ReadLine keeps being called and waits for data rather than
        /// stopping when the buffer is empty.
        /// </summary>
        private static string RequestHistoryInformation(string command)
        {
            using (TcpClient client = new TcpClient())
            {
                client.Connect("127.0.0.1", 9100);
                client.Client.Send(System.Text.Encoding.ASCII.GetBytes(command));
                using (StreamReader reader = new StreamReader(client.GetStream(), System.Text.Encoding.ASCII))
                {
                    StringBuilder response = new StringBuilder();
                    bool oneMore = false;
                    while (reader.Peek() >= 0 && client.Connected || oneMore)
                    {
                        oneMore = false;
                        string line = reader.ReadLine();
                        response.AppendLine(line);
                        if(response.ToString().Contains("!ENDMSG") || response.ToString().Contains("SYNTAX_ERROR!"))
                            break;
                        oneMore = true;
                    }

                    LogFeed(response.ToString());
                    return response.ToString();
                }
            }
        }
        #endregion Request Information

        #region Start/Stop Streams

        static TcpClient myMainClient;
        static StreamReader myMainStreamReader;

        /// <summary>
        /// Opens the long-lived stream to port 5009 that read() uses; IQMessage calls this when the
        /// feed reports a connection.
        /// </summary>
        private static void Connect()
        {
            // A reconnect closes the stream it replaces.
            if (myMainClient != null) myMainClient.Close();
            myMainClient = new TcpClient();
            myMainClient.Connect("127.0.0.1", 5009);
            myMainStreamReader = new StreamReader(myMainClient.GetStream(),System.Text.Encoding.ASCII);
        }

        /// <summary>
        /// Collects every line currently buffered on the main stream, then sets Connected to true
        /// and logs the text; it returns an empty string when Peek reports nothing waiting.
        /// </summary>
        private static string read()
        {
            StringBuilder response = new StringBuilder();
            while (myMainStreamReader.Peek() >= 0)
            {
                response.AppendLine(myMainStreamReader.ReadLine());
                if (response == null)
                {
                    Connected = false;
                    if (Program.myWorkspace != null)
                    {
                        Program.myWorkspace.SetIQFeedConnection(false);
                    }
                }
            }
            Connected = true;
            LogFeed(response.ToString());
            return response.ToString();
        }
        #endregion Start/Stop Streams

        #region LogFeed
        /// <summary>
        /// Appends a timestamp and the reply to Program.feedLogName when the logIQFeed setting is
        /// on, and swallows any error so logging never makes a request fail.
        /// </summary>
        public static void LogFeed(string toLog)
        {
            try
            {
                if (Properties.Settings.Default.logIQFeed == true)
                {
                    string logStamp = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "\r\n" + toLog;
                    using (StreamWriter log = new StreamWriter(Program.feedLogName, true))
                    {
                        log.WriteLine(logStamp);
                    }
                }
            }
            catch { }
        }
        #endregion LogFeed
    }
}
