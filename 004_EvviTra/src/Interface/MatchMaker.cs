/*
 * Lets the user pick stocks of one group and back-test them from a start date with an amount. A
 * run hands the chosen IDs to FindMatches, binds its result list to the result grid before the
 * scan, and shows the scan's status events in the label while it runs on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace EvviTra.Interface
{
    /// <summary>
    /// Back-tests every pair of the chosen stocks of one group from a date with an amount.
    /// </summary>
    public partial class MatchMaker : Form
    {
        private long portfolioID;

        public MatchMaker(long portfolioId)
        {
            InitializeComponent();
            this.portfolioID = portfolioId;

            stockGrid.DataSource = EvviTra.StockItem.List(portfolioId);
            // Defaults: the start date is one year before today, and the amount is 10000.
            fromDate.Value = DateTime.Now.Date.AddYears(-1);
            amount.Value = 10000;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            List<long> stockIDs = new List<long>();
            foreach (UltraGridRow r in stockGrid.Selected.Rows)
            {
                stockIDs.Add(Convert.ToInt64(r.Cells["ID"].Value));
            }

            // Fewer than two selected rows stops here, before any FindMatches is built.
            if (stockIDs.Count < 2)
            {
                UI.Notice("Please choose at least two stocks");
                return;
            }

            FindMatches findMatches = new FindMatches(stockIDs.ToArray(), Convert.ToDateTime(fromDate.Value), portfolioID, amount.Value);
            // The grid is bound before the scan starts, so each result shows as it is added.
            matchGrid.DataSource = findMatches.Matches();
            findMatches.FindMatchStatusChanged += new FindMatches.FindMatchStatus(findMatches_FindMatchStatusChanged);

            btnRun.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                findMatches.Begin();
                status.Text = "Finished";
            }
            finally
            {
                // The finally block restores the cursor and button even if Begin throws.
                this.Cursor = Cursors.Default;
                btnRun.Enabled = true;
            }
        }

        private void findMatches_FindMatchStatusChanged(object sender, FindMatches.FindMatchStatusEventArgs e)
        {
            status.Text = e.status;
        }
    }
}
