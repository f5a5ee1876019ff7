/*
 * Lets the user choose one stock group from a drop-down bound to Portfolio.List, which shows each
 * Description and keeps its ID. The chosen id is returned through SelectedPortfolio.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvviTra.Interface.Dialogs
{
    public partial class PortfolioSelection : Form
    {
        /// <summary>
        /// The id of the chosen group; set only when OK closes the dialog.
        /// </summary>
        public long SelectedPortfolio { get; private set; }

        public PortfolioSelection()
        {
            InitializeComponent();

            portfolioSelect.ValueMember = "ID";
            portfolioSelect.DisplayMember = "Description";
            List<Portfolio.PortFolioListItem> portfolios = Portfolio.List;
            portfolioSelect.DataSource = portfolios;
            // The first group is preselected when the list is not empty, so OK works without
            // touching the combo. An empty list leaves the value null.
            if (portfolioSelect.SelectedIndex == -1 && portfolios.Count > 0)
            {
                portfolioSelect.SelectedIndex = 0;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (portfolioSelect.Value == null)
            {
                UI.Notice("You must select a stock group");
                return;
            }

            SelectedPortfolio = Convert.ToInt64(portfolioSelect.Value);
            DialogResult = DialogResult.OK;
        }
    }
}
