namespace EvviTra.Interface.Dialogs
{
    partial class AddLayer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLayer = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtStretch = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBuyDollars = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtSellDollars = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBuyQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSellQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStretch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyDollars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellDollars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellQty)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txtSellQty);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.txtBuyQty);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.txtSellDollars);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.txtBuyDollars);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.txtStretch);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.txtLayer);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(651, 94);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Layer Details";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(588, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(15, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 18);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Layer";
            // 
            // txtLayer
            // 
            this.txtLayer.Enabled = false;
            this.txtLayer.Location = new System.Drawing.Point(91, 27);
            this.txtLayer.MaskInput = "nn";
            this.txtLayer.Name = "txtLayer";
            this.txtLayer.ReadOnly = true;
            this.txtLayer.Size = new System.Drawing.Size(35, 21);
            this.txtLayer.TabIndex = 1;
            this.txtLayer.TabStop = false;
            // 
            // txtStretch
            // 
            this.txtStretch.Location = new System.Drawing.Point(195, 27);
            this.txtStretch.MaskInput = "{double:2.2}";
            this.txtStretch.Name = "txtStretch";
            this.txtStretch.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtStretch.Size = new System.Drawing.Size(56, 21);
            this.txtStretch.TabIndex = 3;
            this.txtStretch.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(137, 31);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(52, 18);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Stretch";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(273, 31);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Buy Dollars";
            // 
            // txtBuyDollars
            // 
            this.txtBuyDollars.Location = new System.Drawing.Point(363, 27);
            this.txtBuyDollars.MaskInput = "{double:9.2}";
            this.txtBuyDollars.MinValue = 0;
            this.txtBuyDollars.Name = "txtBuyDollars";
            this.txtBuyDollars.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtBuyDollars.Size = new System.Drawing.Size(104, 21);
            this.txtBuyDollars.TabIndex = 5;
            this.txtBuyDollars.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // txtSellDollars
            // 
            this.txtSellDollars.Location = new System.Drawing.Point(363, 54);
            this.txtSellDollars.MaskInput = "{double:9.2}";
            this.txtSellDollars.MinValue = 0;
            this.txtSellDollars.Name = "txtSellDollars";
            this.txtSellDollars.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtSellDollars.Size = new System.Drawing.Size(104, 21);
            this.txtSellDollars.TabIndex = 7;
            this.txtSellDollars.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(273, 58);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Sell Dollars";
            // 
            // txtBuyQty
            // 
            this.txtBuyQty.Location = new System.Drawing.Point(541, 27);
            this.txtBuyQty.MinValue = 0;
            this.txtBuyQty.Name = "txtBuyQty";
            this.txtBuyQty.Size = new System.Drawing.Size(89, 21);
            this.txtBuyQty.TabIndex = 9;
            this.txtBuyQty.ValueChanged += new System.EventHandler(this.ultraNumericEditor3_ValueChanged);
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(473, 31);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(62, 18);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Buy Qty";
            // 
            // txtSellQty
            // 
            this.txtSellQty.Location = new System.Drawing.Point(541, 54);
            this.txtSellQty.MinValue = 0;
            this.txtSellQty.Name = "txtSellQty";
            this.txtSellQty.Size = new System.Drawing.Size(89, 21);
            this.txtSellQty.TabIndex = 11;
            // 
            // ultraLabel6
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(473, 58);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(62, 18);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "Sell Qty";
            // 
            // AddLayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(675, 144);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddLayer";
            this.Text = "Add Layer";
            this.Load += new System.EventHandler(this.AddLayer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStretch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyDollars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellDollars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellQty)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtStretch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLayer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSellQty;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtBuyQty;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSellDollars;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtBuyDollars;
    }
}
