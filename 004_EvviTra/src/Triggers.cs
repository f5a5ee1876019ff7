using System;
using System.Linq;
using System.Windows.Forms;

namespace EvviTra
{
    /// <summary>
    /// The recorded entry and exit signals from a chosen date. The list follows signals added,
    /// deleted and cleared until the window closes.
    /// </summary>
    public partial class Triggers : Form
    {
        public Triggers()
        {
            InitializeComponent();

            displayRange.Items.AddRange(UI.DateLookBackList.ValueListItems.ToArray());
            // Setting Value raises SelectionChanged, which loads the grid.
            displayRange.Value = 30;

            TradeHistoryTrigger.Added += new EventHandler(TradeHistoryTrigger_Changed);
            TradeHistoryTrigger.Deleted += new EventHandler(TradeHistoryTrigger_Changed);
            TradeHistoryTrigger.WatchItemCleared += new EventHandler(TradeHistoryTrigger_Changed);
        }

        public void RefreshGrid()
        {
            // The range list mixes days and years, so the shown text tells which one Value counts.
            DateTime fromDate;
            if (displayRange.Text.ToLower().Contains("year"))
            {
                fromDate = DateTime.Now.Date.AddYears(-Convert.ToInt32(displayRange.Value));
            }
            else
            {
                fromDate = DateTime.Now.Subtract(new TimeSpan(Convert.ToInt32(displayRange.Value), 0, 0, 0));
            }

            triggerGrid.DataSource = TradeHistoryTrigger.List(fromDate);
        }

        /// <summary>
        /// Signals are raised on the watch items' timer threads, so the refresh is passed to the
        /// window's own thread.
        /// </summary>
        private void TradeHistoryTrigger_Changed(object sender, EventArgs e)
        {
            if (this.IsHandleCreated && !this.IsDisposed)
            {
                this.BeginInvoke(new MethodInvoker(RefreshGrid));
            }
        }

        private void displayRange_SelectionChanged(object sender, EventArgs e)
        {
            if (displayRange.Value != null)
            {
                RefreshGrid();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (triggerGrid.ActiveRow == null)
            {
                UI.Notice("Please select a signal to delete");
                return;
            }

            if (UI.Question("Delete the selected signal?") == DialogResult.Yes)
            {
                try
                {
                    new TradeHistoryTrigger(Convert.ToInt64(triggerGrid.ActiveRow.Cells["ID"].Value)).Delete();
                }
                catch (TradeHistoryTrigger.TradeHistoryNotFoundException)
                {
                    UI.Notice("This signal has already been deleted");
                    RefreshGrid();
                }
            }
        }

        private void Triggers_FormClosing(object sender, FormClosingEventArgs e)
        {
            TradeHistoryTrigger.Added -= new EventHandler(TradeHistoryTrigger_Changed);
            TradeHistoryTrigger.Deleted -= new EventHandler(TradeHistoryTrigger_Changed);
            TradeHistoryTrigger.WatchItemCleared -= new EventHandler(TradeHistoryTrigger_Changed);
        }
    }
}
