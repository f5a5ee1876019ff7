namespace EvviTra.Interface
{
    partial class PortfolioManager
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
            this.optionsBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.tradeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.optionsBox)).BeginInit();
            this.optionsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tradeGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // optionsBox
            // 
            this.optionsBox.Controls.Add(this.btnClose);
            this.optionsBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsBox.Location = new System.Drawing.Point(0, 0);
            this.optionsBox.Name = "optionsBox";
            this.optionsBox.Size = new System.Drawing.Size(1000, 56);
            this.optionsBox.TabIndex = 0;
            this.optionsBox.Text = "Portfolio Manager";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(12, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close Position";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tradeGrid
            // 
            this.tradeGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.tradeGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.tradeGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.tradeGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.tradeGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.tradeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradeGrid.Location = new System.Drawing.Point(0, 56);
            this.tradeGrid.Name = "tradeGrid";
            this.tradeGrid.Size = new System.Drawing.Size(1000, 444);
            this.tradeGrid.TabIndex = 1;
            this.tradeGrid.Text = "Trades";
            // 
            // PortfolioManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.tradeGrid);
            this.Controls.Add(this.optionsBox);
            this.Name = "PortfolioManager";
            this.Text = "Portfolio Manager";
            ((System.ComponentModel.ISupportInitialize)(this.optionsBox)).EndInit();
            this.optionsBox.ResumeLayout(false);
            this.optionsBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tradeGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox optionsBox;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.UltraWinGrid.UltraGrid tradeGrid;
    }
}
