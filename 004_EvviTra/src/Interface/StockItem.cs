using System;
using System.Windows.Forms;

namespace EvviTra.Interface
{
    /// <summary>
    /// One stock's details and its stored daily prices.
    /// </summary>
    public partial class StockItem : Form
    {
        public StockItem(long stockId)
        {
            InitializeComponent();

            EvviTra.StockItem myStock = new EvviTra.StockItem(stockId);
            this.Text = "Stock " + myStock.Code;
            code.Text = myStock.Code;
            description.Text = myStock.Description;
            group.Text = myStock.PortFolio.Description;
            exchange.Text = myStock.StockExchangeDescription;
            // Every stored day, oldest first.
            historyGrid.DataSource = myStock.History(new DateTime(1900, 1, 1));
        }
    }
}
