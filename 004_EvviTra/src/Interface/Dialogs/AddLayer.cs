/*
 * Modal dialog that shows a layer's number read-only and lets the user edit its stretch, buy and
 * sell dollar amounts, and buy and sell quantities. The caller passes the current values to a
 * constructor, which loads them into the numeric editors and sets a lower bound on stretch; the
 * eight-argument constructor also sets an upper bound. The public properties are filled only when
 * Ok is clicked, which closes the dialog with DialogResult.OK. Cancel closes it with
 * DialogResult.Cancel and leaves the properties at their defaults, so callers should read them
 * only after an OK result.
 */
using System;
using System.Windows.Forms;

namespace EvviTra.Interface.Dialogs
{
    public partial class AddLayer : Form
    {
        public decimal PairStretch { get; set; }
        public decimal BuyDollars { get; set; }
        public decimal SellDollars { get; set; }
        public int BuyQty { get; set; }
        public int SellQty { get; set; }
        public AddLayer(decimal minimumStretch, decimal currentStretch, int layer, int buyQty, int sellQty, decimal buyDollars, decimal sellDollars)
        {
            // The editors are created inside InitializeComponent, so it must run before any of
            // them is given a value or bound.
            InitializeComponent();
            this.txtStretch.MinValue = minimumStretch;
            this.txtStretch.Value = currentStretch;
            this.txtBuyDollars.Value = buyDollars;
            this.txtSellDollars.Value = sellDollars;
            this.txtBuyQty.Value = buyQty;
            this.txtSellQty.Value = sellQty;
            this.txtLayer.Value = layer;
        }

        public AddLayer(decimal maximumStretch, decimal minimumStretch, decimal currentStretch, int layer, int buyQty, int sellQty, decimal buyDollars, decimal sellDollars)
        {
            InitializeComponent();
            this.txtStretch.MinValue = minimumStretch;
            this.txtStretch.Value = currentStretch;
            this.txtBuyDollars.Value = buyDollars;
            this.txtSellDollars.Value = sellDollars;
            this.txtBuyQty.Value = buyQty;
            this.txtSellQty.Value = sellQty;
            this.txtStretch.MaxValue = maximumStretch;
            this.txtLayer.Value = layer;
        }

        private void AddLayer_Load(object sender, EventArgs e)
        {

        }

        private void ultraNumericEditor3_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Convert turns a null editor Value into 0, so an empty field is returned as zero
            // rather than throwing.
            this.PairStretch = Convert.ToDecimal(this.txtStretch.Value);
            this.BuyDollars = Convert.ToDecimal(this.txtBuyDollars.Value);
            this.SellDollars = Convert.ToDecimal(this.txtSellDollars.Value);
            this.BuyQty = Convert.ToInt32(this.txtBuyQty.Value);
            this.SellQty = Convert.ToInt32(this.txtSellQty.Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
