namespace EvviTra
{
    partial class Triggers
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
            this.optionsBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.displayRange = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.triggerGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.optionsBox)).BeginInit();
            this.optionsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.displayRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // optionsBox
            // 
            this.optionsBox.Controls.Add(this.ultraLabel1);
            this.optionsBox.Controls.Add(this.displayRange);
            this.optionsBox.Controls.Add(this.btnDelete);
            this.optionsBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsBox.Location = new System.Drawing.Point(0, 0);
            this.optionsBox.Name = "optionsBox";
            this.optionsBox.Size = new System.Drawing.Size(1000, 56);
            this.optionsBox.TabIndex = 0;
            this.optionsBox.Text = "Trading Signals";
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 18);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Show Last";
            // 
            // displayRange
            // 
            this.displayRange.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.displayRange.Location = new System.Drawing.Point(82, 21);
            this.displayRange.Name = "displayRange";
            this.displayRange.Size = new System.Drawing.Size(110, 21);
            this.displayRange.SyncWithCurrencyManager = false;
            this.displayRange.TabIndex = 1;
            this.displayRange.SelectionChanged += new System.EventHandler(this.displayRange_SelectionChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(206, 20);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete Signal";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // triggerGrid
            // 
            this.triggerGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.triggerGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.triggerGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.triggerGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.triggerGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.triggerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.triggerGrid.Location = new System.Drawing.Point(0, 56);
            this.triggerGrid.Name = "triggerGrid";
            this.triggerGrid.Size = new System.Drawing.Size(1000, 444);
            this.triggerGrid.TabIndex = 1;
            this.triggerGrid.Text = "Signals";
            // 
            // Triggers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.triggerGrid);
            this.Controls.Add(this.optionsBox);
            this.Name = "Triggers";
            this.Text = "Trading Signals";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Triggers_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.optionsBox)).EndInit();
            this.optionsBox.ResumeLayout(false);
            this.optionsBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.displayRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox optionsBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor displayRange;
        private Infragistics.Win.Misc.UltraButton btnDelete;
        private Infragistics.Win.UltraWinGrid.UltraGrid triggerGrid;
    }
}
