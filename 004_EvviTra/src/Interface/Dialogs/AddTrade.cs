/*
 * Runs a dialog that collects one or two trades and hands them back to its caller as Trade
 * objects. Each constructor fills the editors in its own way: a pair from a watch item, a single
 * closing trade from a portfolio item, a single buy from a stock item, or blank values. Every
 * constructor calls setPortfolio, which binds the portfolio list and picks a selection; changing
 * that selection reloads both stock code lists and clears the codes. Quantity, price and total
 * editors recalculate one another on validation. The OK button turns the editors into Trade1 and
 * Trade2, which the caller reads after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;
using EvviTra;
using Infragistics.Win.UltraWinGrid;

namespace EvviTra.Interface.Dialogs
{
    public partial class AddTrade : Form
    {
        /// <summary>
        /// Watch item the trades are linked to; zero means no link, and btnOk_Click then leaves
        /// WatchItemLink null.
        /// </summary>
        private long myWatchItemID = 0;

        /// <summary>
        /// Stays null unless code1 had a selected value when OK was clicked.
        /// </summary>
        public Trade Trade1;
        public Trade Trade2;


        #region CallMethods

        /// <summary>
        /// Add two trades as a pair from a watch item
        /// </summary>
        public AddTrade(WatchItem myWatchItem, PortfolioItem.OrderType myOrderType)
        {
            InitializeComponent();

            using (pleaseWait pleaseWait1 = new pleaseWait())
            {
                // The wait window is refreshed so it paints before the stock lookups run, and it
                // is disposed when the using block ends.
                pleaseWait1.status.Text = "Please wait fetching stock details";
                pleaseWait1.Show();
                pleaseWait1.Refresh();

                setPortfolio();
                // The portfolio is chosen before any code text is set, because a selection change
                // clears both codes and reloads their lists.
                portfolioSelect.Value = myWatchItem.PortfolioID;

                EvviTra.StockItem Stock1 = dataGrabber.GetStockItem(myWatchItem.LeftStock.Code, myWatchItem.PortfolioID);
                EvviTra.StockItem Stock2 = dataGrabber.GetStockItem(myWatchItem.RightStock.Code, myWatchItem.PortfolioID);

                code1.Text = Stock1.Code;
                code2.Text = Stock2.Code;
                price1.Value = Stock1.Close;
                price2.Value = Stock2.Close;
                // Each side gets roughly the same money: for example, with TradeValuePerSide 10000
                // and a close of 33, 10000 / 33 = 303.03, so the quantity is 303 and the total is
                // 303 × 33 = 9999.
                qty1.Value = Math.Round(myWatchItem.Portfolio.TradeValuePerSide / Stock1.Close);
                qty2.Value = Math.Round(myWatchItem.Portfolio.TradeValuePerSide / Stock2.Close);
                total1.Value = Convert.ToDecimal(qty1.Value) * Convert.ToDecimal(price1.Value);
                total2.Value = Convert.ToDecimal(qty2.Value) * Convert.ToDecimal(price2.Value);
                commission1.Value = 0;
                commission2.Value = 0;
                orderType1.Value = (int)myOrderType;
                myWatchItemID = myWatchItem.ID;

                // The second leg always takes the opposite order type to the first, so the pair is
                // one buy and one sell.
                if (myOrderType == PortfolioItem.OrderType.Buy)
                {
                    orderType2.Value = (int)PortfolioItem.OrderType.Sell;
                }
                else
                {
                    orderType2.Value = (int)PortfolioItem.OrderType.Buy;
                }

            }
        }


        /// <summary>
        /// Add a trade and close the original trade if possible.
        /// </summary>
        public AddTrade(PortfolioItem myItem)
        {
            InitializeComponent();

            using (pleaseWait pleaseWait1 = new pleaseWait())
            {
                pleaseWait1.status.Text = "Please wait fetching stock details";
                pleaseWait1.Show();
                pleaseWait1.Refresh();

                setPortfolio();
                portfolioSelect.Value = myItem.WatchItem.PortfolioID;
                // Keeping the watch item ID means the closing trade is linked back to the same
                // watch item when OK is clicked.
                myWatchItemID = myItem.WatchItem.ID;


                EvviTra.StockItem Stock1 = dataGrabber.GetStockItem(myItem.StockCode, myItem.WatchItem.PortfolioID);

                code1.Text = Stock1.Code;
                price1.Value = Stock1.Close;
                qty1.Value = myItem.QtyRemaining;

                code1.ReadOnly = true;
                // The quantity cannot exceed what is still open on the item, so this trade can
                // close the position but never reverse it.
                qty1.MaxValue = myItem.QtyRemaining;
                orderType1.ReadOnly = true;


                total1.Value = Convert.ToDecimal(qty1.Value) * Convert.ToDecimal(price1.Value);
                commission1.Value = 0;


                // The closing order reverses the item's type: a held buy is closed with a sell,
                // and a short sale is closed with a buy.
                if (myItem.Type == PortfolioItem.OrderType.Buy)
                {
                    orderType1.Value = (int)PortfolioItem.OrderType.Sell;
                }
                else
                {
                    orderType1.Value = (int)PortfolioItem.OrderType.Buy;
                }


                //Hide existing items
                code2.Visible = false;
                // Only the first row is used here; code2 is hidden and keeps no value, so
                // btnOk_Click builds no Trade2.
                orderType2.Visible = false;
                qty2.Visible = false;
                total2.Visible = false;
                commission2.Visible = false;
                price2.Visible = false;
                l1.Visible = false;
                l2.Visible = false;
                l3.Visible = false;
                l4.Visible = false;
                l5.Visible = false;
                l6.Visible = false;

            }

        }


        /// <summary>
        /// Create a new trade from a stock item
        /// </summary>
        public AddTrade(EvviTra.StockItem myStockItem)
        {
            InitializeComponent();
            using (pleaseWait pleaseWait1 = new pleaseWait())
            {
                pleaseWait1.status.Text = "Please wait fetching stock details";
                pleaseWait1.Show();
                pleaseWait1.Refresh();


                setPortfolio();
                portfolioSelect.Value = myStockItem.PortFolioID;
                EvviTra.StockItem Stock1 = dataGrabber.GetStockItem(myStockItem.Code, myStockItem.PortFolioID);
 

                code1.Text = Stock1.Code;
                price1.Value = Stock1.Close;
                // Sized the same way as the watch item pair: the per-side trade value divided by
                // the latest close, rounded to whole shares.
                qty1.Value = Math.Round(myStockItem.PortFolio.TradeValuePerSide / Stock1.Close);
                total1.Value = Convert.ToDecimal(qty1.Value) * Convert.ToDecimal(price1.Value);
                orderType1.Value = (int)PortfolioItem.OrderType.Buy;
                orderType2.Value = (int)PortfolioItem.OrderType.Sell;
                commission1.Value = 0;
                commission2.Value = 0;
            }
        }


        /// <summary>
        /// Blank dialog: every amount starts at zero and the user picks both codes from the chosen
        /// portfolio.
        /// </summary>
        public AddTrade()
        {
            InitializeComponent();
            setPortfolio();

            price1.Value = 0;
            price2.Value = 0;
            qty1.Value = 0;
            qty2.Value = 0;
            total1.Value = 0;
            total2.Value = 0;
            orderType1.Value = (int)PortfolioItem.OrderType.Buy;
            orderType2.Value = (int)PortfolioItem.OrderType.Sell;
            commission1.Value = 0;
            commission2.Value = 0;
        }
        #endregion


        #region Objects

        /// <summary>
        /// Plain result record read by the caller after the dialog returns OK.
        /// </summary>
        public class Trade
        {
            public long stockID { get; set; }

            public decimal Price { get; set; }

            public int Qty { get; set; }

            public DateTime Date { get; set; }

            public PortfolioItem.OrderType Type { get; set; }

            /// <summary>
            /// Null unless the dialog was opened with a nonzero watch item ID.
            /// </summary>
            public long? WatchItemLink { get; set; }

            public decimal commission { get; set; }
        }

        #endregion


        #region Events


        private void btnOk_Click(object sender, EventArgs e)
        {
            // A row becomes a trade only when its combo holds a selected stock ID; typed text that
            // matches no list row leaves the trade null.
            if (code1.Value != null)
            {
                Trade1 = new Trade
                {
                    commission = commission1.Value,
                    Date = Convert.ToDateTime(ultraDateTimeEditor1.Value),
                    Price = price1.Value,
                    Qty = Convert.ToInt32(qty1.Value),
                    stockID = Convert.ToInt32(code1.Value),
                    Type = (PortfolioItem.OrderType)Convert.ToInt16(orderType1.Value)
                };
            }

            if (code2.Value != null)
            {
                Trade2 = new Trade
                {
                    commission = commission2.Value,
                    Date = Convert.ToDateTime(ultraDateTimeEditor1.Value),
                    Price = price2.Value,
                    Qty = Convert.ToInt32(qty2.Value),
                    stockID = Convert.ToInt32(code2.Value),
                    Type = (PortfolioItem.OrderType)Convert.ToInt16(orderType2.Value)
                };
            }

            if (myWatchItemID != 0)
            {
                if (Trade1 != null)
                {
                    Trade1.WatchItemLink = myWatchItemID;
                }
                if (Trade2 != null)
                {
                    Trade2.WatchItemLink = myWatchItemID;
                }
            }


            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }


        private void qty1_Validated(object sender, EventArgs e)
        {
            updateTotal1();
        }


        private void price1_Validated(object sender, EventArgs e)
        {
            updateTotal1();
        }


        /// <summary>
        /// Editing the total works backwards to the quantity: a total of 1000 at price 3 gives
        /// 333.33, rounded to 333. The total itself is left as typed, and a zero price skips the
        /// step so there is no division by zero.
        /// </summary>
        private void total1_Validated(object sender, EventArgs e)
        {
            if (price1.Value != 0)
            {
                qty1.Value = Math.Round(Convert.ToDecimal(total1.Value) / Convert.ToDecimal(price1.Value));
            }
        }


        /// <summary>
        /// Forward calculation used when the quantity or price is edited: 303 shares at 33 gives a
        /// total of 9999.
        /// </summary>
        private void updateTotal1()
        {
            total1.Value = Convert.ToDecimal(qty1.Value) * Convert.ToDecimal(price1.Value);
        }


        private void qty2_Validated(object sender, EventArgs e)
        {
            updateTotal2();
        }

        private void updateTotal2()
        {
            total2.Value = Convert.ToDecimal(qty2.Value) * Convert.ToDecimal(price2.Value);
        }

        private void price2_Validated(object sender, EventArgs e)
        {
            updateTotal2();
        }


        private void total2_Validated(object sender, EventArgs e)
        {
            if (price2.Value != 0)
            {
                qty2.Value = Math.Round(Convert.ToDecimal(total2.Value) / Convert.ToDecimal(price2.Value));
            }
        }

        private void AddTrade_Load(object sender, EventArgs e)
        {
        }

        #endregion





        /// <summary>
        /// Shared set-up for every constructor: the trade date defaults to now and the portfolio
        /// list is bound by ID with Description as the shown text.
        /// </summary>
        private void setPortfolio()
        {
            ultraDateTimeEditor1.Value = DateTime.Now;

            portfolioSelect.ValueMember = "ID";
            portfolioSelect.DisplayMember = "Description";
            portfolioSelect.DataSource = new BindingSource(Portfolio.List,null);


            // When binding leaves nothing selected, the first portfolio is chosen so the code
            // lists have a portfolio to load from.
            if (portfolioSelect.SelectedIndex == -1)
            {
                portfolioSelect.SelectedIndex = 0;
            }

        }


        private void updateCodes()
        {
            // With no portfolio selected the code lists are left as they are.
            if (portfolioSelect.SelectedIndex >= 0)
            {
                // Each combo gets its own list instance, so choosing a row in one does not move
                // the other.
                code1.DataSource = EvviTra.StockItem.List(Convert.ToInt64(portfolioSelect.Value));
                code2.DataSource = EvviTra.StockItem.List(Convert.ToInt64(portfolioSelect.Value));
            }
        }

        /// <summary>
        /// Selecting the whole content on entry lets a typed number replace the old value instead
        /// of being added to it.
        /// </summary>
        private void qty1_Enter(object sender, EventArgs e)
        {
            qty1.SelectAll();
        }

        private void price1_Enter(object sender, EventArgs e)
        {
            price1.SelectAll();
        }

        private void total1_Enter(object sender, EventArgs e)
        {
            total1.SelectAll();
        }

        private void qty2_Enter(object sender, EventArgs e)
        {
            qty2.SelectAll();
        }

        private void price2_Enter(object sender, EventArgs e)
        {
            price2.SelectAll();
        }

        private void total2_Enter(object sender, EventArgs e)
        {
            total2.SelectAll();
        }

        /// <summary>
        /// The old codes may not belong to the newly chosen portfolio, so both are cleared after
        /// the lists reload.
        /// </summary>
        private void portfolioSelect_SelectionChanged(object sender, EventArgs e)
        {
            updateCodes();
            //reset codes
            code1.Text = "";
            code2.Text = "";

        }

 




    }
}
