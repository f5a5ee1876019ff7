/*
 * Exchange rows are read and written through static members that each open their own data context
 * from the configured connection string and dispose it before returning. List returns the active
 * rows sorted by exchange name, then country. AvailableList depends on List: it parses an embedded
 * resource of comma-separated lines and keeps only entries whose extension no active row already
 * uses. GetExtension turns a stored "N/A" in any letter case into an empty string, and AddExchange
 * inserts a new row marked active.
 */
namespace EvviTra
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using orm;

    public partial class Exchanges
    {
        #region Custom Types
        /// <summary>
        /// Plain copy of an exchange row that is not tied to a data context, so callers can still
        /// use it after the context is disposed. Items built by AvailableList keep ID at its
        /// default of 0.
        /// </summary>
        public class ExchangeListItem
        {
            public string country { get; set; }
            public string exchange { get; set; }
            public Int64 ID { get; set; }
            public string extension { get; set; }
        } 
        #endregion

        #region Properties
        public static List<ExchangeListItem> List
        {
            get
            {
                using (DataClasses1DataContext myDb = new DataClasses1DataContext( Properties.Settings.Default.evviTraConnectionString))
                {
                    var exchangeList = from exchanges in myDb.exchanges
                                       where exchanges.active == true
                                       orderby exchanges.exchange1, exchanges.country
                                       select new ExchangeListItem
                                       {
                                           country = exchanges.country,
                                           exchange = exchanges.exchange1,
                                           extension = exchanges.extension,
                                           ID = exchanges.id
                                       };

                    // ToList runs the query while the context is still open. Returning the
                    // deferred query instead would enumerate it after the using block has disposed
                    // myDb.
                    return exchangeList.ToList();
                }
            } 
        }
        public static List<ExchangeListItem> AvailableList
        {
            get
            {
                var myExchangeList = List;
                var exchanges = new List<ExchangeListItem>();

                using (StringReader stringReader = new StringReader(Properties.Resources.exchanges))
                {
                    // Only CRLF counts as a line break, and blank lines are dropped. Each line
                    // needs at least three comma fields: "A,B,C" gives country A, exchange B and
                    // extension C, any later fields are ignored, and a line with fewer fields
                    // throws at split[2].
                    string[] strings = stringReader.ReadToEnd().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var tmpString in strings)
                    {
                        var split = tmpString.Split(',');

                        var myExchange = new ExchangeListItem()
                        {
                            country = split[0],
                            exchange = split[1],
                            extension = split[2]
                        };

                        // The match is exact and case-sensitive and only looks at active rows, so
                        // an extension held only by an inactive row still shows as available.
                        // Duplicate lines in the resource are all kept.
                        if(myExchangeList.Any(l => l.extension == myExchange.extension) == false)
                        {
                            exchanges.Add(myExchange);
                        }
                    }
                }

                return exchanges;
            } 
        } 
        #endregion

        #region Methods
        public static string GetExtension(Int64 exchangeID)
        {
            using (DataClasses1DataContext myDb = new DataClasses1DataContext( Properties.Settings.Default.evviTraConnectionString))
            {
                // Single throws if no row, or more than one row, has this id.
                string extension = myDb.exchanges.Single(e => e.id == exchangeID).extension;

                if (extension.ToUpper() == "N/A")
                    return "";
                else
                    return extension;
            }
        }
        /// <summary>
        /// The item's ID is not copied, and the new row is always marked active, so it appears in
        /// List straight away.
        /// </summary>
        public static void AddExchange(ExchangeListItem myExchange)
        {
            using (DataClasses1DataContext myDb = new DataClasses1DataContext( Properties.Settings.Default.evviTraConnectionString))
            {
                var exchange = new exchange
                {
                    active = true,
                    country = myExchange.country,
                    extension = myExchange.extension,
                    exchange1 = myExchange.exchange
                };

                myDb.exchanges.InsertOnSubmit(exchange);
                myDb.SubmitChanges();
            }
        }
        #endregion
    }
}
