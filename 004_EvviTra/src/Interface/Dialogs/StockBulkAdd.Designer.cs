namespace EvviTra.Interface.Dialogs
{
    partial class StockBulkAdd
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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.portfolioSelect = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnNewGroup = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.codes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.backDataYears = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.status = new Infragistics.Win.Misc.UltraLabel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portfolioSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backDataYears)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.portfolioSelect);
            this.ultraGroupBox1.Controls.Add(this.btnNewGroup);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.codes);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.backDataYears);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(460, 120);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Stock Group";
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 29);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 18);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Group";
            // 
            // portfolioSelect
            // 
            this.portfolioSelect.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.portfolioSelect.Location = new System.Drawing.Point(112, 25);
            this.portfolioSelect.Name = "portfolioSelect";
            this.portfolioSelect.Size = new System.Drawing.Size(230, 21);
            this.portfolioSelect.TabIndex = 1;
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.Location = new System.Drawing.Point(348, 24);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new System.Drawing.Size(100, 23);
            this.btnNewGroup.TabIndex = 2;
            this.btnNewGroup.Text = "New Group...";
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 58);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 18);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Stock Codes";
            // 
            // codes
            // 
            this.codes.Location = new System.Drawing.Point(112, 54);
            this.codes.Name = "codes";
            this.codes.Size = new System.Drawing.Size(336, 21);
            this.codes.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 87);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 18);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Years of History";
            // 
            // backDataYears
            // 
            this.backDataYears.Location = new System.Drawing.Point(112, 83);
            this.backDataYears.MaskInput = "nn";
            this.backDataYears.MaxValue = 20;
            this.backDataYears.MinValue = 1;
            this.backDataYears.Name = "backDataYears";
            this.backDataYears.Size = new System.Drawing.Size(50, 21);
            this.backDataYears.TabIndex = 6;
            this.backDataYears.Value = 5;
            // 
            // status
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.status.Appearance = appearance4;
            this.status.Location = new System.Drawing.Point(93, 143);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(298, 18);
            this.status.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(397, 140);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Add";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // StockBulkAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 172);
            this.Controls.Add(this.status);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockBulkAdd";
            this.Text = "Create Group";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portfolioSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backDataYears)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor portfolioSelect;
        private Infragistics.Win.Misc.UltraButton btnNewGroup;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor codes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor backDataYears;
        private Infragistics.Win.Misc.UltraLabel status;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
    }
}
