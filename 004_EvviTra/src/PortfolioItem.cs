/*
 * Reads and writes stored trades through a LINQ to SQL data context held in myDb. One constructor
 * inserts a new row and saves it at once, while the other loads an existing row by id. The
 * properties read from or write to that loaded row. A change to QtyRemaining stays in the row
 * until SaveChanges is called, as the closing flow in PortfolioManager does. List works apart from
 * any instance: it opens its own context and reads every trade into flat rows for a grid.
 */
namespace EvviTra {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvviTra.orm;
    using EvviTra.Properties;

    /// <summary>
    /// One trade entered into a portfolio, usually one leg of a pair's trade.
    /// </summary>
    public class PortfolioItem : DataAccessBase {
        public enum OrderType {
            Buy = 0,
            Sell = 1
        }

        public class PortfolioListItem {
            public long ID { get; set; }
            public DateTime Date { get; set; }
            public string Group { get; set; }
            public string StockCode { get; set; }
            public OrderType Type { get; set; }
            public int Qty { get; set; }
            public int QtyRemaining { get; set; }
            public decimal Price { get; set; }
            public decimal Commission { get; set; }
        }

        private portfolioItem myPortfolioItem;

        /// <summary>
        /// Stores the trade at once; the whole quantity is open until a closing trade lowers it.
        /// </summary>
        public PortfolioItem(DateTime date, int qty, decimal price, decimal commission, long? watchItemId, long portfolioId, long stockId, OrderType type) {
            myDb = new DataClasses1DataContext(Settings.Default.evviTraConnectionString);
            // qtyRemaining starts equal to qty. A closing trade's caller sets it to 0 afterwards
            // and saves again.
            myPortfolioItem = new portfolioItem {
                date = date,
                qty = qty,
                qtyRemaining = qty,
                price = price,
                commission = commission,
                watchListId = watchItemId,
                portfolioId = portfolioId,
                stockId = stockId,
                type = (int)type
            };
            myDb.portfolioItems.InsertOnSubmit(myPortfolioItem);
            SaveChanges();
        }

        public PortfolioItem(long id) {
            myDb = new DataClasses1DataContext(Settings.Default.evviTraConnectionString);
            // Single throws when no row has this id, so a stale id from the grid fails here rather
            // than giving an empty item.
            myPortfolioItem = myDb.portfolioItems.Single(p => p.id == id);
        }

        public long ID {
            get { return myPortfolioItem.id; }
        }

        public string StockCode {
            get { return myPortfolioItem.stock.code; }
        }

        public OrderType Type {
            // The stored int maps back by value, with 0 as Buy and 1 as Sell. Any other stored
            // number gives an unnamed OrderType value rather than an error.
            get { return (OrderType)myPortfolioItem.type; }
        }

        public int QtyRemaining {
            get { return myPortfolioItem.qtyRemaining; }
            set { myPortfolioItem.qtyRemaining = value; }
        }

        /// <summary>
        /// The pair the trade was entered from; null for a trade entered on its own.
        /// </summary>
        public WatchItem WatchItem {
            get { return myPortfolioItem.watchListId.HasValue ? new WatchItem(myPortfolioItem.watchListId.Value) : null; }
        }

        /// <summary>
        /// Every stored trade, newest first.
        /// </summary>
        public static List<PortfolioListItem> List() {
            using (DataClasses1DataContext myDb = new DataClasses1DataContext(Settings.Default.evviTraConnectionString)) {
                // Sorting by id after date keeps trades from the same day in a stable order, with
                // the higher id first.
                var q = from p in myDb.portfolioItems
                        orderby p.date descending, p.id descending
                        select new PortfolioListItem {
                            ID = p.id,
                            Date = p.date,
                            Group = p.portfolio.description,
                            StockCode = p.stock.code,
                            Type = (OrderType)p.type,
                            Qty = p.qty,
                            QtyRemaining = p.qtyRemaining,
                            Price = p.price,
                            Commission = p.commission
                        };
                // ToList runs the query before the using block disposes the context. Returning q
                // itself would hand back a query whose context is already disposed.
                return q.ToList();
            }
        }
    }
}
