namespace EvviTra
{
    partial class register
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(register));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtEmailAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtYourName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmailAddress1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtActivationCode = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.btnPurchase = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnFreeTrial = new Infragistics.Win.Misc.UltraButton();
            this.btnActivate = new Infragistics.Win.Misc.UltraButton();
            this.trialRemaining = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYourName)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txtEmailAddress);
            this.ultraGroupBox1.Controls.Add(this.txtYourName);
            this.ultraGroupBox1.Controls.Add(this.lblEmailAddress1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.txtActivationCode);
            this.ultraGroupBox1.Controls.Add(this.btnPurchase);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(615, 184);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Activation";
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::EvviTra.Properties.Settings.Default, "emailAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmailAddress.Location = new System.Drawing.Point(120, 120);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(247, 21);
            this.txtEmailAddress.TabIndex = 10;
            this.txtEmailAddress.Text = global::EvviTra.Properties.Settings.Default.emailAddress;
            // 
            // txtYourName
            // 
            this.txtYourName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::EvviTra.Properties.Settings.Default, "yourName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtYourName.Location = new System.Drawing.Point(120, 93);
            this.txtYourName.Name = "txtYourName";
            this.txtYourName.Size = new System.Drawing.Size(247, 21);
            this.txtYourName.TabIndex = 9;
            this.txtYourName.Text = global::EvviTra.Properties.Settings.Default.yourName;
            // 
            // lblEmailAddress1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lblEmailAddress1.Appearance = appearance1;
            this.lblEmailAddress1.Location = new System.Drawing.Point(14, 117);
            this.lblEmailAddress1.Name = "lblEmailAddress1";
            this.lblEmailAddress1.Size = new System.Drawing.Size(100, 23);
            this.lblEmailAddress1.TabIndex = 8;
            this.lblEmailAddress1.Text = "Email Address";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 93);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Your name";
            // 
            // txtActivationCode
            // 
            this.txtActivationCode.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtActivationCode.InputMask = "AAAA-AAAA-AAAA-AAAA-AAAA-AAAA";
            this.txtActivationCode.Location = new System.Drawing.Point(120, 147);
            this.txtActivationCode.Name = "txtActivationCode";
            this.txtActivationCode.Size = new System.Drawing.Size(247, 20);
            this.txtActivationCode.TabIndex = 6;
            // 
            // btnPurchase
            // 
            this.btnPurchase.Location = new System.Drawing.Point(373, 145);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(75, 23);
            this.btnPurchase.TabIndex = 5;
            this.btnPurchase.Text = "&Purchase";
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(14, 146);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Registration Code";
            // 
            // ultraLabel2
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(589, 55);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = resources.GetString("ultraLabel2.Text");
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 202);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFreeTrial
            // 
            this.btnFreeTrial.Location = new System.Drawing.Point(221, 202);
            this.btnFreeTrial.Name = "btnFreeTrial";
            this.btnFreeTrial.Size = new System.Drawing.Size(136, 23);
            this.btnFreeTrial.TabIndex = 2;
            this.btnFreeTrial.Text = "&Free Trial";
            this.btnFreeTrial.Click += new System.EventHandler(this.btnFreeTrial_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(552, 202);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(75, 23);
            this.btnActivate.TabIndex = 3;
            this.btnActivate.Text = "&Activate";
            this.btnActivate.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // trialRemaining
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.trialRemaining.Appearance = appearance13;
            this.trialRemaining.Location = new System.Drawing.Point(363, 202);
            this.trialRemaining.Name = "trialRemaining";
            this.trialRemaining.Size = new System.Drawing.Size(183, 23);
            this.trialRemaining.TabIndex = 4;
            // 
            // register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(633, 230);
            this.Controls.Add(this.trialRemaining);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnFreeTrial);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pairtrade Finder Activation";
            this.Load += new System.EventHandler(this.register_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYourName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnFreeTrial;
        private Infragistics.Win.Misc.UltraButton btnActivate;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtActivationCode;
        private Infragistics.Win.Misc.UltraButton btnPurchase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel trialRemaining;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtYourName;
        private Infragistics.Win.Misc.UltraLabel lblEmailAddress1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

           
    }
}
