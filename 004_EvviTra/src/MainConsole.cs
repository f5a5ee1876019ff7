/*
 * Shows the engine's watch list of stock pairs in a grid and keeps it current. On load, each
 * engine WatchItem is copied into a WatchItemViewListItem inside a BindingList that the grid is
 * bound to. Engine add and delete events, and each item's WatchItemUpdated event, then add, remove
 * or refresh those entries. setRowColors sets the row colours and the myStatus text from the
 * engine item's last trade, both when the grid sets up a row and when an item updates. Ribbon and
 * context-menu tools act on the selected rows: they open chart windows, recalculate or delete
 * pairs, and save, reset or export the grid layout. Handlers attached during load are detached
 * while the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using EvviTra.orm;
namespace EvviTra
{
    public partial class MainConsole : Form
    {
        /// <summary>
        /// The grid's data, reached through watchItemViewListItemBindingSource. It holds at most
        /// one entry per watch item id, because addWatchItem checks for the id before adding.
        /// Several lookups rely on that, since SingleOrDefault throws if two entries share an id.
        /// </summary>
        BindingList<WatchItemViewListItem> myWatchItems;
        /// <summary>
        /// Read only by timer1_Tick, which clears it and rebinds the grid once per tick while it is
        /// set.
        /// </summary>
        bool refreshRequired = false;
        public MainConsole()
        {
            InitializeComponent();
        }

        private void MainConsole_Load(object sender, EventArgs e)
        {
            // Both engine events use WatchItemAddedDelegate, so one event-args type carries the
            // item for adds and deletes alike.
            Program.engine.WatchItemAdded += new Engine.WatchItemAddedDelegate(engine_WatchItemAdded);
            Program.engine.WatchItemDeleted += new Engine.WatchItemAddedDelegate(engine_WatchItemDeleted);
            // Painting is held off while the list is filled and bound, so the grid redraws once at
            // EndUpdate instead of once per added row.
            this.ultraGrid1.BeginUpdate();
            this.myWatchItems = new BindingList<WatchItemViewListItem>();
            // The list is bound before it is filled. Each addWatchItem call then reaches the grid
            // through the binding source, and no rebind is needed afterwards.
            this.watchItemViewListItemBindingSource.DataSource = this.myWatchItems;

            foreach (WatchItem myItem in Program.engine.GetWatchList())
            {
                addWatchItem(myItem);
            }

            this.ultraGrid1.EndUpdate();
            // Called after the rows exist so the tools start in the right enabled state. With
            // nothing selected yet, only the layout and export tools end up enabled.
            updateButtons();

            // Load our pilot layout
            string file = string.Format("{0}\\EvviTra\\pilot.lyt",
                                    Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            // The same path under the user's Personal folder is used by saveLayout and Reset
            // Layout. When the file is absent, the designer layout stays in effect.
            if(System.IO.File.Exists(file))
            {
                this.ultraGrid1.DisplayLayout.Load(file);
            }

            // If Four decimal place mode used
            if (Properties.Settings.Default.useFourDecimalPlaces)
            {
                // These lines run after the saved layout is loaded, so this setting wins over any
                // format stored in the file. For example, a price of 12.3456 shows as 12.3456
                // instead of 12.35.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["LeftClosePrice"].Format = "0.0000";
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["RightClosePrice"].Format = "0.0000";

            }
            // OnActiveUpdated is a static event reached through the class, so it would keep a
            // reference to this form until the handler is removed in OnClosing.
            WatchItem.OnActiveUpdated += new EventHandler(WatchItem_OnActiveUpdated);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Removing a handler works with a new delegate instance because delegates compare
            // equal by target and method. Removing one that is not attached does nothing, so
            // overlapping detaches here and in MainConsole_FormClosing are harmless.
            WatchItem.OnActiveUpdated -= new EventHandler(WatchItem_OnActiveUpdated);

            Program.engine.WatchItemAdded -= new Engine.WatchItemAddedDelegate(engine_WatchItemAdded);
            Program.engine.WatchItemDeleted -= new Engine.WatchItemAddedDelegate(engine_WatchItemDeleted);

            // This walks the engine's whole watch list rather than the grid list. It therefore
            // also detaches from items added to the engine after their rows were created.
            foreach (WatchItem myItem in Program.engine.GetWatchList())
            {
                myItem.WatchItemUpdated -= new WatchItem.WatchItemUpdatedDelegate(myItem_WatchItemUpdated);
            }
            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        void WatchItem_OnActiveUpdated(object sender, EventArgs e)
        {
            WatchItem myWatchItem = sender as WatchItem;

            // Only the isActive flag is copied. Items with no grid entry are ignored.
            var existing = this.myWatchItems.SingleOrDefault<WatchItemViewListItem>(w => w.id == myWatchItem.ID);
            if (existing != null)
            {
                // Update existing one
                existing.isActive = myWatchItem.IsActive;
            }
        }

        private void updateButtons()
        {
            // Find out of there is at least one selected row
            bool rowsSelected = false;
            // Counts only selected rows. An active row that is not selected does not enable the
            // row tools.
            if (this.ultraGrid1.Selected.Rows.Count > 0)
            {

                rowsSelected = true;
            }
            else
            {
                rowsSelected = false;
            }

            // Activate or diactivate buttons based on if there is at least one item
            // selected or not
            foreach (ToolBase myTool in this.ultraToolbarsManager1.Tools)
            {
                // Every tool follows the selection, including the pairOptions popup menu and the
                // ribbon buttons that share its keys.
                myTool.SharedProps.Enabled = rowsSelected;
            }
            // These three lines must follow the loop. Layout and export work on the whole grid, so
            // they stay enabled even when no row is selected.
            this.ultraToolbarsManager1.Tools["saveLayout"].SharedProps.Enabled = true;
            this.ultraToolbarsManager1.Tools["Reset Layout"].SharedProps.Enabled = true;
            this.ultraToolbarsManager1.Tools["excelExport"].SharedProps.Enabled = true;
        }

        void engine_WatchItemDeleted(object sender, Engine.WatchItemAddedEventArgs e)
        {
            // Matches on the engine item's ID. Removing the entry from the bound list is what
            // takes the row out of the grid.
            WatchItemViewListItem existing = this.myWatchItems.SingleOrDefault<WatchItemViewListItem>(w => w.id == e.WatchItem.ID);
            if (existing != null)
            {
                this.myWatchItems.Remove(existing);
            }
        }

        void engine_WatchItemAdded(object sender, Engine.WatchItemAddedEventArgs e)
        {
            // addWatchItem skips ids already listed, so an add event for an item loaded at startup
            // creates no duplicate row.
            addWatchItem(e.WatchItem);
        }

        /// <summary>
        /// Builds one view entry from an engine item and subscribes to that item's updates. Nothing
        /// is done for an id already in the list, so the subscription is made at most once per item
        /// through this method. Exceptions are logged and not rethrown, which lets the load loop go
        /// on to the next item.
        /// </summary>
        private void addWatchItem(WatchItem myItem)
        {
            try
            {
                // Make sure item does not already exist
                if (!this.myWatchItems.Any<WatchItemViewListItem>(w => w.id == myItem.ID))
                {
                    WatchItemViewListItem newItem = new WatchItemViewListItem();
                    newItem.id = myItem.ID;
                    newItem.leftCode = myItem.LeftStock.Code;
                    newItem.rightCode = myItem.RightStock.Code;
                    newItem.Exchange = myItem.Portfolio.Description;
                    // With no trade data, only id, the two codes and Exchange are set. The numeric
                    // fields, lastRefreshed and isActive keep their defaults until updateData
                    // runs.
                    tradeData t = myItem.LastTradeData;

                    if (t != null)
                    {
                        // The correlation is scaled by 100, so 0.85 becomes 85. A missing value
                        // counts as 0.
                        newItem.correlation = ((t.correlation ?? 0) * 100);
                        // The spread is the absolute price difference and the ratio is left over
                        // right. With left 12.50 and right 5.00, the spread is 7.50 and the ratio
                        // is 2.5.
                        newItem.spread = Math.Abs(t.leftClosePrice - t.rightClosePrice);
                        // A right price of zero or less gives a ratio of 0 instead of dividing by
                        // it.
                        if (t.rightClosePrice > 0)
                        {
                            newItem.ratio = t.leftClosePrice / t.rightClosePrice;
                        }
                        else
                        {
                            newItem.ratio = 0;
                        }
                        newItem.rsi = (t.rsiRatio ?? 0);
                        newItem.LeftClosePrice = t.leftClosePrice;
                        newItem.RightClosePrice = t.rightClosePrice;
                        newItem.volatility = (t.Volatility ?? 0) * 100;
                        // Any refresh time in 2005 or earlier, such as a default DateTime in year
                        // 1, shows "Pending" instead of a date. Later times show the culture's
                        // short date and short time joined by a space.
                        if (myItem.LastRefreshed.Year > 2005)
                        {
                            newItem.lastRefreshed = myItem.LastRefreshed.ToShortDateString() + " " + myItem.LastRefreshed.ToShortTimeString();
                        }
                        else
                        {
                            newItem.lastRefreshed = "Pending";
                        }

                        newItem.Lots = (t.currentLayer ?? 0);
                        newItem.coreRatio = t.ratio??0;
                        newItem.averageRatio = t.averageRatio ?? 0;
                        newItem.standardDeviation = t.standardDeviationOnRatio ?? 0;
                        newItem.isActive = myItem.IsActive;
                    }
                    this.myWatchItems.Add(newItem);
                    // Subscribing only after the Add means an update can always find this item's
                    // entry in the list.
                    myItem.WatchItemUpdated += new WatchItem.WatchItemUpdatedDelegate(myItem_WatchItemUpdated);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogError(ex);
            }
        }

        /// <summary>
        /// Refreshes an existing entry in place and does nothing when the id is not listed. Unlike
        /// addWatchItem, it updates lastRefreshed and isActive even when the item has no trade
        /// data. It does not recolour the row; callers that need that call setRowColors themselves.
        /// </summary>
        private void updateData(WatchItem myItem)
        {
            WatchItemViewListItem existing = this.myWatchItems.SingleOrDefault<WatchItemViewListItem>(w => w.id == myItem.ID);
            if (existing != null)
            {
                // Update existing one
                existing.Exchange = myItem.Portfolio.Description;
                tradeData t = myItem.LastTradeData;
                if (t != null)
                {
                    existing.correlation = ((t.correlation ?? 0) * 100);
                    existing.spread = Math.Abs(t.leftClosePrice - t.rightClosePrice);
                    // The same guard as in addWatchItem: a right price of zero or less leaves the
                    // ratio at 0.
                    if (t.rightClosePrice > 0)
                    {
                        existing.ratio = t.leftClosePrice / t.rightClosePrice;
                    }
                    else
                    {
                        existing.ratio = 0;
                    }
                    existing.rsi = (t.rsiRatio ?? 0);
                    existing.LeftClosePrice = t.leftClosePrice;
                    existing.RightClosePrice = t.rightClosePrice;
                    existing.volatility = (t.Volatility ?? 0) * 100;
                    existing.averageRatio = t.averageRatio ?? 0;
                    existing.standardDeviation = t.standardDeviationOnRatio ?? 0;
                    existing.coreRatio = t.ratio ?? 0;
                    existing.Lots = (t.currentLayer ?? 0);
                }
                if (myItem.LastRefreshed.Year > 2005)
                {
                    existing.lastRefreshed = myItem.LastRefreshed.ToShortDateString() + " " + myItem.LastRefreshed.ToShortTimeString();
                }
                else
                {
                    existing.lastRefreshed = "Pending";
                }

                existing.isActive = myItem.IsActive;
            }

        }

        void myItem_WatchItemUpdated(object sender, WatchItem.WatchItemUpdatedEventArgs e)
        {
            try
            {
                // This is a linear scan of the grid rows comparing the id cell with the event's
                // WatchItemID. A row with a null id is skipped, and the loop stops at the first
                // match.
                for (int i = 0; i < this.ultraGrid1.Rows.Count; i++)
                {
                    if (this.ultraGrid1.Rows[i].Cells["id"].Value != null && 
                            Convert.ToInt64(this.ultraGrid1.Rows[i].Cells["id"].Value) == e.WatchItem.WatchItemID)
                    {
                        // Found item
                        WatchItem myItem = e.WatchItemSource;
                        // Data comes from e.WatchItemSource, the item carried by the event, and
                        // not from a fresh engine lookup.
                        updateData(myItem);

                        // Recolouring follows the data update so the status text and colours match
                        // the values just written.
                        setRowColors(this.ultraGrid1.Rows[i]);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogError(ex);
            }
        }

        /// <summary>
        /// Sets the myStatus cell and the colours of visible cells from the engine item's last
        /// trade. The cases are checked in a fixed order: exit trigger, then entry trigger, then
        /// in-trade, and "Watching" otherwise. When the row has no id, the engine has no such item
        /// or there is no last trade, the row is left exactly as it was. Errors are logged and not
        /// rethrown.
        /// </summary>
        private void setRowColors(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            try
            {
                if (row != null && row.Cells["id"].Value != null)
                {
                    // Check if you need to highlights as trade needs to be done
                    WatchItem myItem = Program.engine.GetWatchItem(Convert.ToInt64(row.Cells["id"].Value));
                    if (myItem != null)
                    {
                        // LastTrade is read from the engine's item, looked up by the row's id, so
                        // the colours follow engine state and not the grid's copy.
                        WatchItem.WatchItemTradeDetailsListItem trade = myItem.LastTrade;
                        if (trade != null)
                        {
                            // Check for exit trades first
                            if (trade.ExitTrigger)
                            {
                                row.Cells["myStatus"].Value = "Exit Trade";
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridCell c in row.Cells)
                                {
                                    if (c.Hidden == false)
                                    {
                                        c.Appearance.BackColor = Color.Navy;
                                        c.Appearance.ForeColor = Color.White;
                                    }
                                }
                            }
                            else if (trade.BuySellTrigger)
                            {
                                row.Cells["myStatus"].Value = "Enter Trade";
                                // Buy Row
                                if ((trade.BuySide == 'L'))
                                {
                                    foreach (Infragistics.Win.UltraWinGrid.UltraGridCell c in row.Cells)
                                    {
                                        if (c.Hidden == false)
                                        {
                                            c.Appearance.BackColor = Color.Black;
                                        }
                                    }
                                    row.Cells["leftCode"].Appearance.BackColor = Color.DarkGreen;
                                    row.Cells["rightCode"].Appearance.BackColor = Color.Maroon;
                                }
                                // SellRow
                                else
                                {
                                    foreach (Infragistics.Win.UltraWinGrid.UltraGridCell c in row.Cells)
                                    {
                                        if (c.Hidden == false)
                                        {
                                            c.Appearance.BackColor = Color.Black;
                                        }
                                    }
                                    row.Cells["leftCode"].Appearance.BackColor = Color.Maroon;
                                    row.Cells["rightCode"].Appearance.BackColor = Color.DarkGreen;
                                }

                                // Every entry row then gets white text over the black background
                                // set above, including on the two code cells.
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridCell c in row.Cells)
                                {
                                    if (c.Hidden == false)
                                    {
                                        c.Appearance.ForeColor = Color.White;
                                    }
                                }
                            }
                            else if (trade.InTrade)
                            {
                                row.Cells["myStatus"].Value = "In Trade";
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridCell c in row.Cells)
                                {
                                    if (c.Hidden == false)
                                    {
                                        c.Appearance.BackColor = Color.Gold;
                                        c.Appearance.ForeColor = Color.Black;
                                    }
                                }
                            }
                            else
                            {
                                // Resetting the appearance clears colours left by an earlier
                                // state, so a pair that leaves a trade goes back to the grid's
                                // default look.
                                row.Cells["myStatus"].Value = "Watching";
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridCell c in row.Cells)
                                {
                                    if (c.Hidden == false)
                                    {
                                        c.Appearance.Reset();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogError(ex);
            }
        }

        /// <summary>
        /// The grid raises this as each row is set up from the bound list, so rows get their status
        /// and colours without waiting for an update event.
        /// </summary>
        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Check if you need to highlights as trade needs to be done
            setRowColors(e.Row);
        }

        private void ultraGrid1_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // The row tools are re-enabled or disabled on every selection change.
            updateButtons();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch(e.Tool.Key)
            {
                // Only the file is deleted. The grid keeps its current layout until the form is
                // opened again and loads the designer layout.
                case "Reset Layout":
                    {
                        // Delete our pilot layout
                        string file = string.Format("{0}\\EvviTra\\pilot.lyt",
                                                Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                        if (System.IO.File.Exists(file))
                        {
                            System.IO.File.Delete(file);
                            UI.Notice("Please close and open the Pilot for the layout reset to take affect.");
                        }
                        break;
                    }
                case "Recalculate":
                    {
                        if (UI.Question("Are you sure you wish to recalculate the currently selected watch items ?") == DialogResult.Yes)
                        {
                            using (EvviTra.Interface.Dialogs.Working dialog = new Interface.Dialogs.Working("Recalculating Please Wait"))
                            {
                                // The dialog is shown and repainted before the loop, because the
                                // loop runs on the UI thread and the dialog would not paint while
                                // it runs.
                                dialog.Show();
                                dialog.Refresh();

                                // Recalculate each one selected
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid1.Selected.Rows)
                                {
                                    WatchItem myItem = Program.engine.GetWatchItem(Convert.ToInt64(r.Cells["id"].Value));
                                    // The item is marked inactive while it recalculates, and
                                    // its polling is started again only after its row has been
                                    // refreshed; that poll stores the rebuilt rows.
                                    // A pair that fails is logged and polled again too, and the
                                    // rest go on.
                                    myItem.InternalActive = false;
                                    try
                                    {
                                        dialog.SetStatus(string.Format("Recalculating Pair {0}/{1}", myItem.LeftStock.Code, myItem.RightStock.Code));
                                        myItem.ReCaclculate();
                                        updateData(myItem);
                                    }
                                    catch (Exception exc)
                                    {
                                        ErrorLog.LogError(exc);
                                    }
                                    myItem.initTimer();
                                }
                            }
                        }
                        break;
                    }
                case "editLayers":
                    {
                        // This uses the active row, not the selection, so it opens the dialog for
                        // one pair only, even when several rows are selected.
                        WatchItem myItem = Program.engine.GetWatchItem(Convert.ToInt64(this.ultraGrid1.ActiveRow.Cells["id"].Value));
                        using (EvviTra.Interface.Dialogs.PairStretch formPairStretch = new EvviTra.Interface.Dialogs.PairStretch(myItem))
                        {
                            UI.ShowFormDialog(formPairStretch, this);
                        }
                        break;
                    }
                case "Watch":
                    {

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid1.Selected.Rows)
                        {
                            WatchItem myItem = Program.engine.GetWatchItem(Convert.ToInt64(r.Cells["id"].Value));
                            EvviTra.Interface.WatchExplorer view = new EvviTra.Interface.WatchExplorer(myItem);
                            // Each pass overwrites this reference, so it ends up holding the
                            // explorer opened for the last selected row.
                            Program.myWorkspace.myWatchExplorer = view;
                            UI.ShowMDIChild(view);
                        }
                        break;
                    }
                case "View":
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid1.Selected.Rows)
                        {
                            WatchItem myItem = Program.engine.GetWatchItem(Convert.ToInt64(r.Cells["id"].Value));
                            // Opens two windows per selected pair, one for each stock, found by
                            // stock ID.
                            EvviTra.Interface.StockItem myLeftItem = new EvviTra.Interface.StockItem(myItem.LeftStockID);
                            EvviTra.Interface.StockItem myRightItem = new EvviTra.Interface.StockItem(myItem.RightStockID);

                            UI.ShowMDIChild(myLeftItem);
                            UI.ShowMDIChild(myRightItem);
                        }
                        break;
                    }

              case "View Spread Graph":
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid1.Selected.Rows)
                        {
                            WatchItem myItem = Program.engine.GetWatchItem(Convert.ToInt64(r.Cells["id"].Value));
                            EvviTra.Interface.StockDisplay d = new EvviTra.Interface.StockDisplay(myItem);
                            d.Text = string.Format("{0}/{1} Spread", myItem.LeftStock.Code, myItem.RightStock.Code);
                            UI.ShowMDIChild(d);
                        }
                        break;
                    }
                  case "Delete":
                    {
                        if (UI.Question("Are you sure you wish to delete the currently selected watch items ?") == DialogResult.Yes)
                        {
                            using (EvviTra.Interface.Dialogs.Working dialog = new Interface.Dialogs.Working("Deleting Please Wait"))
                            {
                                dialog.Show();
                                dialog.Refresh();
                                List<long> selectedIds = new List<long>();
                                // Collect the ids first, deleting while going through the selected rows may leave column values null
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid1.Selected.Rows)
                                {
                                    selectedIds.Add(Convert.ToInt64(r.Cells["id"].Value));
                                }
                                foreach (long id in selectedIds)
                                {
                                    // The grid list is not changed here. Rows are removed only by
                                    // engine_WatchItemDeleted.
                                    Program.engine.DeleteWatchItem(id);
                                }
                                // The pairs' trades go with them, so an open portfolio manager is refreshed
                                if (Program.myWorkspace.myPortfolioManager != null && !Program.myWorkspace.myPortfolioManager.IsDisposed) {
                                    Program.myWorkspace.myPortfolioManager.RefreshGrid();
                                }
                            }
                        }
                        break;
                    }
                  case "saveLayout":
                    {
                        // Save our pilot layout
                        string file = string.Format("{0}\\EvviTra\\pilot.lyt",
                                        Environment.GetFolderPath(Environment.SpecialFolder.Personal));

                        // The path matches the one read at load, so a saved layout is applied the
                        // next time the form opens.
                        this.ultraGrid1.DisplayLayout.Save(file);
                        break;
                    }
                  case "excelExport":
                    {
                        using (SaveFileDialog saveDialog = new SaveFileDialog())
                        {
                            saveDialog.AddExtension = true;
                            saveDialog.DefaultExt = "xls";
                            // Slashes are replaced because they are not allowed in file names.
                            // With the form titled "Home", the suggested name is Home.xls.
                            saveDialog.FileName = this.Text.Replace("/", "-");
                            saveDialog.Filter = "Excel Workbook (*.xls)|*.xls";
                            if (saveDialog.ShowDialog() == DialogResult.OK)
                            {
                                this.ultraGridExcelExporter1.Export(this.ultraGrid1, saveDialog.FileName);
                            }
                        }
                        break;
                    }
                  default:
                  {
                      break;
                  }

            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Refresh prices
            if (refreshRequired)
            {
                refreshRequired = false;
                this.ultraGrid1.DataBind();
            }
        }

        private void ultraGauge1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This detaches using the grid list's ids, looking each item up in the engine. OnClosing
        /// does the same over the engine's full watch list, and detaching twice does nothing.
        /// </summary>
        private void MainConsole_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.engine.WatchItemAdded -= new Engine.WatchItemAddedDelegate(engine_WatchItemAdded);
            Program.engine.WatchItemDeleted -= new Engine.WatchItemAddedDelegate(engine_WatchItemDeleted);

            WatchItem myItem;
            // Stop listening to updates of each listed item
            foreach (WatchItemViewListItem w in this.myWatchItems)
            {
                myItem = Program.engine.GetWatchItem(w.id);
                myItem.WatchItemUpdated -= new WatchItem.WatchItemUpdatedDelegate(myItem_WatchItemUpdated);
            }
        }
    }
}
