using System;
using System.Windows.Forms;
using EvviTra.Interface.Dialogs;

namespace EvviTra.Interface
{
    /// <summary>
    /// The stored trades; a selected open position is closed through AddTrade.
    /// </summary>
    public partial class PortfolioManager : Form
    {
        public PortfolioManager()
        {
            InitializeComponent();
            RefreshGrid();
        }

        public void RefreshGrid()
        {
            tradeGrid.DataSource = PortfolioItem.List();
        }

        /// <summary>
        /// The closing trade is stored as a trade of its own, and the position it closes keeps
        /// only what is left open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (tradeGrid.ActiveRow == null)
            {
                UI.Notice("Please select a position to close");
                return;
            }

            PortfolioItem position = new PortfolioItem(Convert.ToInt64(tradeGrid.ActiveRow.Cells["ID"].Value));
            if (position.QtyRemaining <= 0)
            {
                UI.Notice("This position is already closed");
                return;
            }

            using (AddTrade frmAddTrade = new AddTrade(position))
            {
                if (frmAddTrade.ShowDialog() == DialogResult.OK && frmAddTrade.Trade1 != null)
                {
                    AddTrade.Trade trade = frmAddTrade.Trade1;
                    PortfolioItem closingTrade = new PortfolioItem(trade.Date, trade.Qty, trade.Price, trade.commission, trade.WatchItemLink, Convert.ToInt64(frmAddTrade.portfolioSelect.Value), trade.stockID, trade.Type);
                    // The closing trade opens nothing itself.
                    closingTrade.QtyRemaining = 0;
                    closingTrade.SaveChanges();

                    position.QtyRemaining -= trade.Qty;
                    position.SaveChanges();

                    RefreshGrid();
                }
            }
        }
    }
}
