/*
 * A dialog edits one watch item's pair-stretch layers together with its exit stretch and maximum
 * days in trade. The constructor fills the two editors, and Load binds the grid to the item's
 * Layers. Add, remove and edit act on that item and its layer objects, with AddLayer collecting
 * the values. updateButtons runs after each change or selection so that remove and edit are
 * enabled only when they have rows to act on. Save Layers copies the two editor values onto the
 * item and calls its SaveChanges.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvviTra.Interface;
using Infragistics.Win.UltraWinGrid;
using EvviTra.orm;
using EvviTra.Helpers;

namespace EvviTra.Interface.Dialogs
{
    public partial class PairStretch : Form
    {

        /// <summary>
        /// The item passed to the constructor; every change made in this dialog is applied directly
        /// to this object.
        /// </summary>
        private WatchItem myWatchItem;

        public PairStretch(WatchItem watchItem)
        {
            this.InitializeComponent();
            this.myWatchItem = watchItem;
            // An item-level value is shown if one is set; otherwise the portfolio's value is
            // shown. Saving then writes whichever value is displayed onto the item.
            if (this.myWatchItem.MaximumDaysInTrade.HasValue)
            {
                this.maximumDaysInTrade.Value = this.myWatchItem.MaximumDaysInTrade.Value;
            }
            else
            {
                this.maximumDaysInTrade.Value = this.myWatchItem.Portfolio.MaximumDaysInTrade;
            }

            if (this.myWatchItem.ExitStretch.HasValue)
            {
                this.exitStretch.Value = this.myWatchItem.ExitStretch.Value;
            }
            else
            {
                this.exitStretch.Value = this.myWatchItem.Portfolio.ExitStretch;
            }
            // The grid is not bound to the layers until Load, so Load calls this again after
            // binding.
            this.updateButtons();
        }
        private void btnAddLayer_Click(object sender, EventArgs e)
        {
            // Finds the highest-numbered layer. With no layers, the defaults are stretch 1 and 0
            // and the new layer is number 1. With last layer 3 at 2.50, AddLayer gets 2.51 and
            // 2.50.AddOneHundreth(), and the new layer is numbered 4.
            watchListStretch last = this.myWatchItem.Layers.OrderBy(o => o.layer).LastOrDefault();
            decimal defaultPairStretch = 1M;
            decimal lastPairStretch = 0M;
            int currentLayerCount = 0;
            if (last != null)
            {
                defaultPairStretch = last.pairStretch;
                lastPairStretch = last.pairStretch;
                currentLayerCount = last.layer;
            }
            using (AddLayer newLayer = new AddLayer(lastPairStretch + .01M, defaultPairStretch.AddOneHundreth(), currentLayerCount + 1, 0, 0, 0, 0))
            {
                newLayer.Text = String.Format("Add Layer for {0}/{1}", myWatchItem.LeftStock.Code, myWatchItem.RightStock.Code);
                if (UI.ShowFormDialog(newLayer, this) == DialogResult.OK)
                {
                    watchListStretch stretch = new watchListStretch();
                    stretch.buyDollars = newLayer.BuyDollars;
                    stretch.buyQty = newLayer.BuyQty;
                    // The number continues from the highest existing layer number, not from the
                    // count of layers.
                    stretch.layer = currentLayerCount + 1;
                    stretch.pairStretch = newLayer.PairStretch;
                    stretch.sellDollars = newLayer.SellDollars;
                    stretch.sellQty = newLayer.SellQty;
                    myWatchItem.AddPairStetchLayer(stretch);
                    // Reassigning DataSource rebinds the grid so the added row appears.
                    this.layerGrid.DataSource = myWatchItem.Layers;
                }
            }
            this.updateButtons();
        }

        private void btnRemoveLastLayer_Click(object sender, EventArgs e)
        {
            // Last() needs at least one layer; updateButtons disables this button when the grid
            // has no rows.
            watchListStretch last = this.myWatchItem.Layers.OrderBy(o => o.layer).Last();
            this.myWatchItem.RemovePairStetchLayer(last);
            this.layerGrid.DataSource = myWatchItem.Layers;
            this.updateButtons();
        }

        private void updateButtons()
        {
            if (this.layerGrid.Rows.Count > 0)
            {
                this.btnRemoveLastLayer.Enabled = true;
            }
            else
            {
                this.btnRemoveLastLayer.Enabled = false;
            }
            if (this.layerGrid.Selected.Rows.Count > 0)
            {
                this.btnEditLayer.Enabled = true;
            }
            else
            {
                this.btnEditLayer.Enabled = false;
            }

        }

        private void PairStretch_Load(object sender, EventArgs e)
        {
            this.layerGrid.DataSource = myWatchItem.Layers;
            this.updateButtons();
        }

        private void btnEditLayer_Click(object sender, EventArgs e)
        {
            // This runs only while a row is selected, because updateButtons ties this button to
            // the selection. ListObject is the layer object itself, so the assignments below
            // change it in place.
            watchListStretch currentStretch=(watchListStretch)this.layerGrid.Selected.Rows[0].ListObject;
            watchListStretch next = this.myWatchItem.Layers.OrderBy(o => o.layer).FirstOrDefault(s=>s.layer>currentStretch.layer);
            watchListStretch prior = this.myWatchItem.Layers.OrderByDescending(o => o.layer).FirstOrDefault(s => s.layer < currentStretch.layer);
            // The bounds come from the adjacent layers. For prior 1.50 and next 2.00, floor is
            // 1.51 and ceiling is 1.99; with no neighbours they are 0 and 99.99.
            decimal floor = 0;
            if (prior != null)
            {
                floor = prior.pairStretch + .01M;
            }
            decimal ceiling = 99.99M;
            if (next != null)
            {
                ceiling = next.pairStretch - .01M;
            }
            using (AddLayer nextStep = new AddLayer(ceiling, floor, currentStretch.pairStretch,currentStretch.layer, currentStretch.buyQty,currentStretch.sellQty,currentStretch.buyDollars,currentStretch.sellDollars))
            {
                nextStep.Text = String.Format("Edit Layer for {0}/{1}", myWatchItem.LeftStock.Code, myWatchItem.RightStock.Code);
                if (UI.ShowFormDialog(nextStep, this) == DialogResult.OK)
                {
                    currentStretch.sellDollars = nextStep.SellDollars;
                    currentStretch.buyDollars = nextStep.BuyDollars;
                    currentStretch.buyQty = nextStep.BuyQty;
                    currentStretch.sellQty = nextStep.SellQty;
                    currentStretch.pairStretch = nextStep.PairStretch;
                }
            }

        }

        private void btnSaveLayers_Click(object sender, EventArgs e)
        {
            // The editor values are written to the item only here, just before SaveChanges.
            this.myWatchItem.ExitStretch = Convert.ToDecimal(this.exitStretch.Value);
            this.myWatchItem.MaximumDaysInTrade = Convert.ToInt32(this.maximumDaysInTrade.Value);
            this.myWatchItem.SaveChanges();
        }

        private void layerGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // A selection change can enable or disable Edit Layer.
            this.updateButtons();
        }
    }
}
