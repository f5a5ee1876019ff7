using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvviTra.Interface.Dialogs
{
    public partial class StockBulkAdd : Form
    {
        public StockBulkAdd()
        {
            InitializeComponent();
            setPortfolios();
        }

        private void setPortfolios()
        {
            portfolioSelect.ValueMember = "ID";
            portfolioSelect.DisplayMember = "Description";
            List<Portfolio.PortFolioListItem> portfolios = Portfolio.List;
            portfolioSelect.DataSource = portfolios;
            if (portfolioSelect.SelectedIndex == -1 && portfolios.Count > 0)
            {
                portfolioSelect.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The new group keeps every value the dialog returns, as the group edit in SystemSettings
        /// does.
        /// </summary>
        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            using (PortfolioAdd portfolioAdd = new PortfolioAdd())
            {
                if (portfolioAdd.ShowDialog() == DialogResult.OK)
                {
                    Portfolio myPortfolio = portfolioAdd.NewPortfolio();
                    myPortfolio.SaveChanges();

                    setPortfolios();
                    portfolioSelect.Value = myPortfolio.ID;
                }
            }
        }

        /// <summary>
        /// Each code is looked up through the group's feed; a code the feed does not know is
        /// reported and not stored. A stored stock gets its history downloaded at once.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (portfolioSelect.Value == null)
            {
                UI.Notice("You must select a stock group");
                return;
            }

            string[] stockCodes = codes.Text.ToUpper().Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (stockCodes.Length == 0)
            {
                UI.Notice("You must enter at least one stock code");
                return;
            }

            long portfolioID = Convert.ToInt64(portfolioSelect.Value);
            List<string> notFound = new List<string>();

            this.Cursor = Cursors.WaitCursor;
            foreach (string code in stockCodes)
            {
                status.Text = "Adding " + code;
                this.Refresh();

                EvviTra.StockItem myStock = dataGrabber.GetStockItem(code, portfolioID);
                if (myStock == null)
                {
                    notFound.Add(code);
                    continue;
                }

                // A new stock downloads this many years of history; a stored one keeps its own.
                if (myStock.ID == 0)
                {
                    myStock.BackDataYears = Convert.ToInt32(backDataYears.Value);
                }
                myStock.SaveChanges();
                myStock.UpdateHistory();
            }
            this.Cursor = Cursors.Default;
            status.Text = "";

            if (notFound.Count > 0)
            {
                UI.Notice("These codes were not found and have not been added: " + String.Join(", ", notFound.ToArray()));
            }

            DialogResult = DialogResult.OK;
        }
    }
}
