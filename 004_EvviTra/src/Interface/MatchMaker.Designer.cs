namespace EvviTra.Interface
{
    partial class MatchMaker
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
            this.optionsBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fromDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.amount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.btnRun = new Infragistics.Win.Misc.UltraButton();
            this.status = new Infragistics.Win.Misc.UltraLabel();
            this.stockGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.matchGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.optionsBox)).BeginInit();
            this.optionsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matchGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // optionsBox
            // 
            this.optionsBox.Controls.Add(this.ultraLabel1);
            this.optionsBox.Controls.Add(this.fromDate);
            this.optionsBox.Controls.Add(this.ultraLabel2);
            this.optionsBox.Controls.Add(this.amount);
            this.optionsBox.Controls.Add(this.btnRun);
            this.optionsBox.Controls.Add(this.status);
            this.optionsBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsBox.Location = new System.Drawing.Point(0, 0);
            this.optionsBox.Name = "optionsBox";
            this.optionsBox.Size = new System.Drawing.Size(1000, 56);
            this.optionsBox.TabIndex = 0;
            this.optionsBox.Text = "Back Test";
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(40, 18);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "From";
            // 
            // fromDate
            // 
            this.fromDate.Location = new System.Drawing.Point(52, 21);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(144, 21);
            this.fromDate.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(204, 25);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 18);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Amount";
            // 
            // amount
            // 
            this.amount.Location = new System.Drawing.Point(270, 21);
            this.amount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amount.Name = "amount";
            this.amount.Size = new System.Drawing.Size(110, 21);
            this.amount.TabIndex = 3;
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(390, 20);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 23);
            this.btnRun.TabIndex = 4;
            this.btnRun.Text = "Run";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // status
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.status.Appearance = appearance3;
            this.status.Location = new System.Drawing.Point(475, 25);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(400, 18);
            this.status.TabIndex = 5;
            this.status.Text = "Choose the stocks to test on the left";
            // 
            // stockGrid
            // 
            this.stockGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.stockGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.stockGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.stockGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.stockGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.stockGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.stockGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.stockGrid.Location = new System.Drawing.Point(0, 56);
            this.stockGrid.Name = "stockGrid";
            this.stockGrid.Size = new System.Drawing.Size(260, 444);
            this.stockGrid.TabIndex = 1;
            this.stockGrid.Text = "Stocks";
            // 
            // matchGrid
            // 
            this.matchGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.matchGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.matchGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.matchGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.matchGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.matchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.matchGrid.Location = new System.Drawing.Point(260, 56);
            this.matchGrid.Name = "matchGrid";
            this.matchGrid.Size = new System.Drawing.Size(740, 444);
            this.matchGrid.TabIndex = 2;
            this.matchGrid.Text = "Results";
            // 
            // MatchMaker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.matchGrid);
            this.Controls.Add(this.stockGrid);
            this.Controls.Add(this.optionsBox);
            this.Name = "MatchMaker";
            this.Text = "Backtest";
            ((System.ComponentModel.ISupportInitialize)(this.optionsBox)).EndInit();
            this.optionsBox.ResumeLayout(false);
            this.optionsBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matchGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox optionsBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fromDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor amount;
        private Infragistics.Win.Misc.UltraButton btnRun;
        private Infragistics.Win.Misc.UltraLabel status;
        private Infragistics.Win.UltraWinGrid.UltraGrid stockGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid matchGrid;
    }
}
