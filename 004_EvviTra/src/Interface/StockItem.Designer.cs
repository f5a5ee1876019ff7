namespace EvviTra.Interface
{
    partial class StockItem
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
            this.detailsBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.code = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.description = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.group = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.exchange = new Infragistics.Win.Misc.UltraLabel();
            this.historyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.detailsBox)).BeginInit();
            this.detailsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // detailsBox
            // 
            this.detailsBox.Controls.Add(this.ultraLabel1);
            this.detailsBox.Controls.Add(this.code);
            this.detailsBox.Controls.Add(this.ultraLabel2);
            this.detailsBox.Controls.Add(this.description);
            this.detailsBox.Controls.Add(this.ultraLabel3);
            this.detailsBox.Controls.Add(this.group);
            this.detailsBox.Controls.Add(this.ultraLabel4);
            this.detailsBox.Controls.Add(this.exchange);
            this.detailsBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailsBox.Location = new System.Drawing.Point(0, 0);
            this.detailsBox.Name = "detailsBox";
            this.detailsBox.Size = new System.Drawing.Size(800, 76);
            this.detailsBox.TabIndex = 0;
            this.detailsBox.Text = "Stock Details";
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 18);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Code";
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(92, 24);
            this.code.Name = "code";
            this.code.Size = new System.Drawing.Size(120, 18);
            this.code.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(218, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 18);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Description";
            // 
            // description
            // 
            this.description.Location = new System.Drawing.Point(304, 24);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(400, 18);
            this.description.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(80, 18);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Group";
            // 
            // group
            // 
            this.group.Location = new System.Drawing.Point(92, 48);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(120, 18);
            this.group.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(218, 48);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(80, 18);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Exchange";
            // 
            // exchange
            // 
            this.exchange.Location = new System.Drawing.Point(304, 48);
            this.exchange.Name = "exchange";
            this.exchange.Size = new System.Drawing.Size(400, 18);
            this.exchange.TabIndex = 7;
            // 
            // historyGrid
            // 
            this.historyGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.historyGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.historyGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.historyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.historyGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.historyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyGrid.Location = new System.Drawing.Point(0, 76);
            this.historyGrid.Name = "historyGrid";
            this.historyGrid.Size = new System.Drawing.Size(800, 424);
            this.historyGrid.TabIndex = 1;
            this.historyGrid.Text = "Daily Prices";
            // 
            // StockItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.historyGrid);
            this.Controls.Add(this.detailsBox);
            this.Name = "StockItem";
            this.Text = "Stock";
            ((System.ComponentModel.ISupportInitialize)(this.detailsBox)).EndInit();
            this.detailsBox.ResumeLayout(false);
            this.detailsBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox detailsBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel code;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel description;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel group;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel exchange;
        private Infragistics.Win.UltraWinGrid.UltraGrid historyGrid;
    }
}
