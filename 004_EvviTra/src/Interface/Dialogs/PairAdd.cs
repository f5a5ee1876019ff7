/*
 * Builds a new watched pair. The group combo decides what both stock combos list, and the Ok
 * handler checks the choices before it constructs a WatchItem. Every combo binds ID as its value
 * and shows Code or Description, so each Value is converted to a long id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvviTra.Interface.Dialogs
{
    public partial class PairAdd : Form
    {
        public PairAdd()
        {
            InitializeComponent();

            leftStock.ValueMember = "ID";
            leftStock.DisplayMember = "Code";
            rightStock.ValueMember = "ID";
            rightStock.DisplayMember = "Code";

            portfolioSelect.ValueMember = "ID";
            portfolioSelect.DisplayMember = "Description";
            List<Portfolio.PortFolioListItem> portfolios = Portfolio.List;
            portfolioSelect.DataSource = portfolios;
            // Selecting the first group raises SelectionChanged, which loads its stocks.
            if (portfolioSelect.SelectedIndex == -1 && portfolios.Count > 0)
            {
                portfolioSelect.SelectedIndex = 0;
            }

            // This is the default amount offered for a new pair. The designer sets the editor's
            // minimum to zero.
            amount.Value = 10000;
        }

        private void portfolioSelect_SelectionChanged(object sender, EventArgs e)
        {
            if (portfolioSelect.Value != null)
            {
                // Both stock combos are reloaded from the chosen group's id each time the group
                // changes. A null group value leaves them as they were.
                leftStock.DataSource = EvviTra.StockItem.List(Convert.ToInt64(portfolioSelect.Value));
                rightStock.DataSource = EvviTra.StockItem.List(Convert.ToInt64(portfolioSelect.Value));
            }
        }

        /// <summary>
        /// A pair already watched in either order, or the same stock on both sides, gets a notice
        /// and leaves the dialog open. A new pair is stored and handed to the engine by WatchItem.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (portfolioSelect.Value == null || leftStock.Value == null || rightStock.Value == null)
            {
                UI.Notice("You must select a stock group and both stocks");
                return;
            }

            long portfolioID = Convert.ToInt64(portfolioSelect.Value);
            long leftID = Convert.ToInt64(leftStock.Value);
            long rightID = Convert.ToInt64(rightStock.Value);

            if (leftID == rightID)
            {
                UI.Notice("The left and right stock must be different");
                return;
            }

            if (WatchItem.CheckExists(leftID, rightID, portfolioID))
            {
                UI.Notice("This pair already exists");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // The new WatchItem is not kept in a variable because its constructor does the work.
            // It gets the group, both stock ids, the entered amount and a fixed true flag.
            new WatchItem(portfolioID, leftID, rightID, amount.Value, true);
            this.Cursor = Cursors.Default;

            // Setting DialogResult closes the modal dialog with OK, and this happens only once the
            // pair has been created.
            DialogResult = DialogResult.OK;
        }
    }
}
