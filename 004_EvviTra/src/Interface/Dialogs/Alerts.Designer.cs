namespace EvviTra.Interface.Dialogs
{
    partial class Alerts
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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab _Alerts_Toolbars_Dock_Area_Left_UltraTab_EmailTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _Alerts_Toolbars_Dock_Area_Left_UltraTab_TwitterTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _Alerts_Toolbars_Dock_Area_Left_UltraTab_CSVTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alerts));
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.smtpSendToEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.grpMail = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.smtpAuthentication = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.smtpPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.smtpUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.smtpSmtpPort = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.smtpOutgoing = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.smtpEnable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.sendTestTwit = new Infragistics.Win.Misc.UltraButton();
            this.twitterEnable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.csvBrowse = new Infragistics.Win.Misc.UltraButton();
            this.csvSaveIn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.csvEnable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smtpSendToEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMail)).BeginInit();
            this.grpMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpSmtpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpOutgoing)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.csvSaveIn)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point( 0, 0 );
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraButton1});
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size( 526, 325 );
            this.ultraTabControl1.TabIndex = 0;
            _Alerts_Toolbars_Dock_Area_Left_UltraTab_EmailTab.TabPage = this.ultraTabPageControl1;
            _Alerts_Toolbars_Dock_Area_Left_UltraTab_EmailTab.Text = "Email";
            _Alerts_Toolbars_Dock_Area_Left_UltraTab_TwitterTab.Key = "twitter";
            _Alerts_Toolbars_Dock_Area_Left_UltraTab_TwitterTab.TabPage = this.ultraTabPageControl2;
            _Alerts_Toolbars_Dock_Area_Left_UltraTab_TwitterTab.Text = "Twitter";
            _Alerts_Toolbars_Dock_Area_Left_UltraTab_CSVTab.TabPage = this.ultraTabPageControl3;
            _Alerts_Toolbars_Dock_Area_Left_UltraTab_CSVTab.Text = "CSV  File";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _Alerts_Toolbars_Dock_Area_Left_UltraTab_EmailTab,
            _Alerts_Toolbars_Dock_Area_Left_UltraTab_TwitterTab,
            _Alerts_Toolbars_Dock_Area_Left_UltraTab_CSVTab});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraButton1);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point( -10000, -10000 );
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size( 522, 299 );
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.smtpSendToEmail);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.ultraButton3);
            this.ultraTabPageControl1.Controls.Add(this.grpMail);
            this.ultraTabPageControl1.Controls.Add(this.smtpEnable);
            this.ultraTabPageControl1.Location = new System.Drawing.Point( -10000, -10000 );
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size( 522, 299 );
            // 
            // smtpSendToEmail
            // 
            this.smtpSendToEmail.Location = new System.Drawing.Point(139, 44);
            this.smtpSendToEmail.Name = "smtpSendToEmail";
            this.smtpSendToEmail.Size = new System.Drawing.Size(356, 21);
            this.smtpSendToEmail.TabIndex = 1;
            // 
            // ultraLabel6
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(33, 42);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(102, 23);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = "Send to email";
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(332, 267);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(100, 23);
            this.ultraButton3.TabIndex = 3;
            this.ultraButton3.Text = "Send Test &Email";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // grpMail
            // 
            this.grpMail.Controls.Add(this.ultraLabel5);
            this.grpMail.Controls.Add(this.ultraLabel4);
            this.grpMail.Controls.Add(this.smtpAuthentication);
            this.grpMail.Controls.Add(this.smtpPassword);
            this.grpMail.Controls.Add(this.smtpUsername);
            this.grpMail.Controls.Add(this.smtpSmtpPort);
            this.grpMail.Controls.Add(this.ultraLabel3);
            this.grpMail.Controls.Add(this.smtpOutgoing);
            this.grpMail.Controls.Add(this.ultraLabel2);
            this.grpMail.Location = new System.Drawing.Point(97, 71);
            this.grpMail.Name = "grpMail";
            this.grpMail.Size = new System.Drawing.Size(416, 178);
            this.grpMail.TabIndex = 2;
            this.grpMail.Text = "Outgoing mail settings";
            // 
            // ultraLabel5
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(21, 142);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(127, 23);
            this.ultraLabel5.TabIndex = 14;
            this.ultraLabel5.Text = "Password";
            // 
            // ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.Location = new System.Drawing.Point(21, 115);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(127, 23);
            this.ultraLabel4.TabIndex = 13;
            this.ultraLabel4.Text = "Username";
            // 
            // smtpAuthentication
            // 
            this.smtpAuthentication.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.smtpAuthentication.Appearance = appearance1;
            this.smtpAuthentication.BackColorInternal = System.Drawing.Color.Transparent;
            this.smtpAuthentication.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.smtpAuthentication.Location = new System.Drawing.Point(21, 91);
            this.smtpAuthentication.Name = "smtpAuthentication";
            this.smtpAuthentication.Size = new System.Drawing.Size(146, 20);
            this.smtpAuthentication.TabIndex = 2;
            this.smtpAuthentication.Text = "Requires authentication";
            // 
            // smtpPassword
            // 
            this.smtpPassword.Location = new System.Drawing.Point( 154, 144);
            this.smtpPassword.Name = "smtpPassword";
            this.smtpPassword.PasswordChar = '#';
            this.smtpPassword.Size = new System.Drawing.Size(111, 21);
            this.smtpPassword.TabIndex = 4;
            this.smtpPassword.ValueChanged += new System.EventHandler(this.ultraTextEditor3_ValueChanged);
            // 
            // smtpUsername
            // 
            this.smtpUsername.Location = new System.Drawing.Point( 154, 117);
            this.smtpUsername.Name = "smtpUsername";
            this.smtpUsername.Size = new System.Drawing.Size(111, 21);
            this.smtpUsername.TabIndex = 3;
            // 
            // smtpSmtpPort
            // 
            this.smtpSmtpPort.Location = new System.Drawing.Point(154, 64);
            this.smtpSmtpPort.MaxValue = 32767;
            this.smtpSmtpPort.MinValue = 0;
            this.smtpSmtpPort.Name = "smtpSmtpPort";
            this.smtpSmtpPort.Size = new System.Drawing.Size(90, 21);
            this.smtpSmtpPort.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(21, 62);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(127, 23);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Port";
            // 
            // smtpOutgoing
            // 
            this.smtpOutgoing.Location = new System.Drawing.Point( 154, 33);
            this.smtpOutgoing.Name = "smtpOutgoing";
            this.smtpOutgoing.Size = new System.Drawing.Size(244, 21);
            this.smtpOutgoing.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(21, 33);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(127, 23);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Outgoing Mail Server";
            // 
            // smtpEnable
            // 
            this.smtpEnable.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.smtpEnable.Appearance = appearance3;
            this.smtpEnable.BackColorInternal = System.Drawing.Color.Transparent;
            this.smtpEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.smtpEnable.Location = new System.Drawing.Point(31, 18);
            this.smtpEnable.Name = "smtpEnable";
            this.smtpEnable.Size = new System.Drawing.Size(120, 20);
            this.smtpEnable.TabIndex = 0;
            this.smtpEnable.Text = "Enable";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraButton2);
            this.ultraTabPageControl2.Controls.Add(this.sendTestTwit);
            this.ultraTabPageControl2.Controls.Add(this.twitterEnable);
            this.ultraTabPageControl2.Controls.Add(this.ultraButton1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point( 1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(522, 299);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(100, 44);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(291, 23);
            this.ultraButton2.TabIndex = 6;
            this.ultraButton2.Text = "Authorise Pairtrade Finder to use your twitter account";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // sendTestTwit
            // 
            this.sendTestTwit.Location = new System.Drawing.Point(318, 267);
            this.sendTestTwit.Name = "sendTestTwit";
            this.sendTestTwit.Size = new System.Drawing.Size(114, 23);
            this.sendTestTwit.TabIndex = 5;
            this.sendTestTwit.Text = "Send Test Twit";
            this.sendTestTwit.Click += new System.EventHandler(this.sendTestTwit_Click);
            // 
            // twitterEnable
            // 
            this.twitterEnable.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.twitterEnable.Appearance = appearance10;
            this.twitterEnable.BackColorInternal = System.Drawing.Color.Transparent;
            this.twitterEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.twitterEnable.Location = new System.Drawing.Point(31, 18);
            this.twitterEnable.Name = "twitterEnable";
            this.twitterEnable.Size = new System.Drawing.Size(120, 20);
            this.twitterEnable.TabIndex = 4;
            this.twitterEnable.Text = "Enable";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(438, 267);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 23);
            this.ultraButton1.TabIndex = 0;
            this.ultraButton1.Text = "&Save";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.csvBrowse);
            this.ultraTabPageControl3.Controls.Add(this.csvSaveIn);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl3.Controls.Add(this.csvEnable);
            this.ultraTabPageControl3.Location = new System.Drawing.Point( -10000, -10000 );
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(522, 299);
            // 
            // csvBrowse
            // 
            this.csvBrowse.Location = new System.Drawing.Point(382, 42);
            this.csvBrowse.Name = "csvBrowse";
            this.csvBrowse.Size = new System.Drawing.Size(75, 23);
            this.csvBrowse.TabIndex = 8;
            this.csvBrowse.Text = "&Browse";
            this.csvBrowse.Click += new System.EventHandler(this.csvBrowse_Click);
            // 
            // csvSaveIn
            // 
            this.csvSaveIn.Location = new System.Drawing.Point(139, 44);
            this.csvSaveIn.Name = "csvSaveIn";
            this.csvSaveIn.Size = new System.Drawing.Size(237, 21);
            this.csvSaveIn.TabIndex = 7;
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(33, 44);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Save In";
            // 
            // csvEnable
            // 
            this.csvEnable.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.csvEnable.Appearance = appearance4;
            this.csvEnable.BackColorInternal = System.Drawing.Color.Transparent;
            this.csvEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.csvEnable.Location = new System.Drawing.Point(31, 18);
            this.csvEnable.Name = "csvEnable";
            this.csvEnable.Size = new System.Drawing.Size(120, 20);
            this.csvEnable.TabIndex = 5;
            this.csvEnable.Text = "Enable";
            // 
            // Alerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 526, 325);
            this.Controls.Add(this.ultraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Alerts";
            this.Text = "Alerts";
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smtpSendToEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMail)).EndInit();
            this.grpMail.ResumeLayout(false);
            this.grpMail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpSmtpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpOutgoing)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.csvSaveIn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor twitterEnable;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton sendTestTwit;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton csvBrowse;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor csvSaveIn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor csvEnable;
        private Infragistics.Win.Misc.UltraGroupBox grpMail;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor smtpEnable;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor smtpOutgoing;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor smtpSmtpPort;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor smtpAuthentication;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor smtpPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor smtpUsername;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor smtpSendToEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;


    }
}
