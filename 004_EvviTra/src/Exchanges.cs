/*
 * An Exchanges instance holds the one exchange row whose id was passed to the constructor and
 * exposes its fields as read-only properties. The data context is stored in myDb from
 * DataAccessBase and stays open after construction. Single throws when the id matches no row or
 * several rows.
 */
using System;
using System.Linq;

using EvviTra.orm;

namespace EvviTra
{
    public partial class Exchanges : DataAccessBase
    {
        #region Data
        private exchange myExchange;
        #endregion

        #region Contructor
        public Exchanges(Int64 id)
        {
            myDb = new DataClasses1DataContext(Properties.Settings.Default.evviTraConnectionString);

            var myExchanges = from e in myDb.exchanges
                            where e.id == id
                            select e;

            myExchange = myExchanges.Single();
        } 
        #endregion

        #region Properties
        public Int64 ID
        {
            get { return myExchange.id; }
        }
        public string Country
        {
            get { return myExchange.country; }
        }
        public string Extension
        {
            get { return myExchange.extension; }
        }
        public string Exchange
        {
            get { return myExchange.exchange1; }
        }
        #endregion
    }
}
