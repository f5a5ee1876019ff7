namespace EvviTra.Interface.Dialogs
{
    partial class PortfolioAdd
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortfolioAdd));
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.timerEnable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.schedule = new Infragistics.Win.Misc.UltraGroupBox();
            this.timerSunday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.timerSaturday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.timerFriday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.timerThursday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.timerWednesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.timerTuesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.timerMonday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.timerEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.timeStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.enableAlerts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.feeds = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pairUpdateFrequency = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.exchange = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.exchangeListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.portfolioDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.stretchLookback = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ratioLookback = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.standardDeviationLookback = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.maxActiveTrades = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.maximumDaysInTrade = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.exitStretch = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.tradeValuePerSide = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedule)).BeginInit();
            this.schedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pairUpdateFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchangeListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portfolioDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stretchLookback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratioLookback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardDeviationLookback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxActiveTrades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maximumDaysInTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exitStretch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeValuePerSide)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(430, 494);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 494);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox1.Controls.Add(this.timerEnable);
            this.ultraGroupBox1.Controls.Add(this.schedule);
            this.ultraGroupBox1.Controls.Add(this.enableAlerts);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.feeds);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.pairUpdateFrequency);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.exchange);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.portfolioDescription);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(493, 476);
            this.ultraGroupBox1.TabIndex = 5;
            this.ultraGroupBox1.Text = "Stock Group Details";
            // 
            // timerEnable
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.timerEnable.Appearance = appearance1;
            this.timerEnable.BackColor = System.Drawing.Color.Transparent;
            this.timerEnable.BackColorInternal = System.Drawing.Color.Transparent;
            this.timerEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timerEnable.Location = new System.Drawing.Point(9, 169);
            this.timerEnable.Name = "timerEnable";
            this.timerEnable.Size = new System.Drawing.Size(158, 20);
            this.timerEnable.TabIndex = 11;
            this.timerEnable.Text = "Schedule Intraday Updates";
            // 
            // schedule
            // 
            this.schedule.Controls.Add(this.timerSunday);
            this.schedule.Controls.Add(this.timerSaturday);
            this.schedule.Controls.Add(this.timerFriday);
            this.schedule.Controls.Add(this.timerThursday);
            this.schedule.Controls.Add(this.timerWednesday);
            this.schedule.Controls.Add(this.timerTuesday);
            this.schedule.Controls.Add(this.timerMonday);
            this.schedule.Controls.Add(this.timerEnd);
            this.schedule.Controls.Add(this.ultraLabel7);
            this.schedule.Controls.Add(this.ultraLabel6);
            this.schedule.Controls.Add(this.timeStart);
            this.schedule.Enabled = false;
            this.schedule.Location = new System.Drawing.Point(9, 200);
            this.schedule.Name = "schedule";
            this.schedule.Size = new System.Drawing.Size(478, 122);
            this.schedule.TabIndex = 10;
            this.schedule.Text = "Intraday Update Schedule";
            // 
            // timerSunday
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.timerSunday.Appearance = appearance2;
            this.timerSunday.BackColor = System.Drawing.Color.Transparent;
            this.timerSunday.BackColorInternal = System.Drawing.Color.Transparent;
            this.timerSunday.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timerSunday.Location = new System.Drawing.Point(221, 85);
            this.timerSunday.Name = "timerSunday";
            this.timerSunday.Size = new System.Drawing.Size(82, 20);
            this.timerSunday.TabIndex = 20;
            this.timerSunday.Text = "Sunday";
            this.timerSunday.CheckedChanged += new System.EventHandler(this.ultraCheckEditor7_CheckedChanged);
            // 
            // timerSaturday
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.timerSaturday.Appearance = appearance3;
            this.timerSaturday.BackColor = System.Drawing.Color.Transparent;
            this.timerSaturday.BackColorInternal = System.Drawing.Color.Transparent;
            this.timerSaturday.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timerSaturday.Location = new System.Drawing.Point(123, 85);
            this.timerSaturday.Name = "timerSaturday";
            this.timerSaturday.Size = new System.Drawing.Size(82, 20);
            this.timerSaturday.TabIndex = 19;
            this.timerSaturday.Text = "Saturday";
            // 
            // timerFriday
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.timerFriday.Appearance = appearance4;
            this.timerFriday.BackColor = System.Drawing.Color.Transparent;
            this.timerFriday.BackColorInternal = System.Drawing.Color.Transparent;
            this.timerFriday.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timerFriday.Location = new System.Drawing.Point(28, 85);
            this.timerFriday.Name = "timerFriday";
            this.timerFriday.Size = new System.Drawing.Size(89, 20);
            this.timerFriday.TabIndex = 18;
            this.timerFriday.Text = "Friday";
            // 
            // timerThursday
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.timerThursday.Appearance = appearance5;
            this.timerThursday.BackColor = System.Drawing.Color.Transparent;
            this.timerThursday.BackColorInternal = System.Drawing.Color.Transparent;
            this.timerThursday.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timerThursday.Location = new System.Drawing.Point(309, 59);
            this.timerThursday.Name = "timerThursday";
            this.timerThursday.Size = new System.Drawing.Size(89, 20);
            this.timerThursday.TabIndex = 17;
            this.timerThursday.Text = "Thursday";
            this.timerThursday.CheckedChanged += new System.EventHandler(this.ultraCheckEditor4_CheckedChanged);
            // 
            // timerWednesday
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.timerWednesday.Appearance = appearance6;
            this.timerWednesday.BackColor = System.Drawing.Color.Transparent;
            this.timerWednesday.BackColorInternal = System.Drawing.Color.Transparent;
            this.timerWednesday.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timerWednesday.Location = new System.Drawing.Point(214, 59);
            this.timerWednesday.Name = "timerWednesday";
            this.timerWednesday.Size = new System.Drawing.Size(89, 20);
            this.timerWednesday.TabIndex = 16;
            this.timerWednesday.Text = "Wednesday";
            this.timerWednesday.CheckedChanged += new System.EventHandler(this.ultraCheckEditor3_CheckedChanged);
            // 
            // timerTuesday
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.timerTuesday.Appearance = appearance7;
            this.timerTuesday.BackColor = System.Drawing.Color.Transparent;
            this.timerTuesday.BackColorInternal = System.Drawing.Color.Transparent;
            this.timerTuesday.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timerTuesday.Location = new System.Drawing.Point(132, 59);
            this.timerTuesday.Name = "timerTuesday";
            this.timerTuesday.Size = new System.Drawing.Size(73, 20);
            this.timerTuesday.TabIndex = 15;
            this.timerTuesday.Text = "Tuesday";
            // 
            // timerMonday
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.timerMonday.Appearance = appearance8;
            this.timerMonday.BackColor = System.Drawing.Color.Transparent;
            this.timerMonday.BackColorInternal = System.Drawing.Color.Transparent;
            this.timerMonday.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timerMonday.Location = new System.Drawing.Point(44, 59);
            this.timerMonday.Name = "timerMonday";
            this.timerMonday.Size = new System.Drawing.Size(73, 20);
            this.timerMonday.TabIndex = 12;
            this.timerMonday.Text = "Monday";
            // 
            // timerEnd
            // 
            this.timerEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.timerEnd.Location = new System.Drawing.Point(297, 32);
            this.timerEnd.MaskInput = "{LOC}hh:mm tt";
            this.timerEnd.Name = "timerEnd";
            this.timerEnd.Size = new System.Drawing.Size(101, 21);
            this.timerEnd.TabIndex = 14;
            this.timerEnd.ValueChanged += new System.EventHandler(this.ultraDateTimeEditor2_ValueChanged);
            // 
            // ultraLabel7
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance9;
            this.ultraLabel7.Location = new System.Drawing.Point(215, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(76, 23);
            this.ultraLabel7.TabIndex = 13;
            this.ultraLabel7.Text = "End Time";
            // 
            // ultraLabel6
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance10;
            this.ultraLabel6.Location = new System.Drawing.Point(22, 30);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(76, 23);
            this.ultraLabel6.TabIndex = 12;
            this.ultraLabel6.Text = "Start Time";
            // 
            // timeStart
            // 
            this.timeStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.timeStart.Location = new System.Drawing.Point(104, 32);
            this.timeStart.MaskInput = "{LOC}hh:mm tt";
            this.timeStart.Name = "timeStart";
            this.timeStart.Size = new System.Drawing.Size(101, 21);
            this.timeStart.TabIndex = 0;
            // 
            // enableAlerts
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.enableAlerts.Appearance = appearance11;
            this.enableAlerts.BackColor = System.Drawing.Color.Transparent;
            this.enableAlerts.BackColorInternal = System.Drawing.Color.Transparent;
            this.enableAlerts.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.enableAlerts.Location = new System.Drawing.Point(37, 107);
            this.enableAlerts.Name = "enableAlerts";
            this.enableAlerts.Size = new System.Drawing.Size(120, 20);
            this.enableAlerts.TabIndex = 3;
            this.enableAlerts.Text = "Enable Alerts";
            // 
            // ultraLabel5
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance12;
            this.ultraLabel5.Location = new System.Drawing.Point(31, 78);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Feed";
            // 
            // feeds
            // 
            this.feeds.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.feeds.Location = new System.Drawing.Point(144, 80);
            this.feeds.Name = "feeds";
            this.feeds.Size = new System.Drawing.Size(326, 21);
            this.feeds.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance13;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 131);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Pair Update Frequency";
            // 
            // ultraLabel3
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance14;
            this.ultraLabel3.Location = new System.Drawing.Point(243, 133);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "seconds";
            // 
            // pairUpdateFrequency
            // 
            this.pairUpdateFrequency.Location = new System.Drawing.Point(144, 133);
            this.pairUpdateFrequency.MinValue = 1;
            this.pairUpdateFrequency.Name = "pairUpdateFrequency";
            this.pairUpdateFrequency.Size = new System.Drawing.Size(93, 21);
            this.pairUpdateFrequency.TabIndex = 4;
            // 
            // ultraLabel2
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance15;
            this.ultraLabel2.Location = new System.Drawing.Point(31, 50);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Exchange";
            // 
            // exchange
            // 
            this.exchange.DataSource = this.exchangeListItemBindingSource;
            this.exchange.DisplayMember = "exchange";
            this.exchange.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.exchange.LimitToList = true;
            this.exchange.Location = new System.Drawing.Point(144, 52);
            this.exchange.Name = "exchange";
            this.exchange.Size = new System.Drawing.Size(326, 21);
            this.exchange.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.exchange.TabIndex = 1;
            this.exchange.ValueMember = "ID";
            this.exchange.SelectionChanged += new System.EventHandler(this.exchange_SelectionChanged);
            // 
            // exchangeListItemBindingSource
            // 
            this.exchangeListItemBindingSource.DataSource = typeof(Exchanges.ExchangeListItem);
            // 
            // ultraLabel1
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.Location = new System.Drawing.Point(31, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Description";
            // 
            // portfolioDescription
            // 
            this.portfolioDescription.Location = new System.Drawing.Point(144, 25);
            this.portfolioDescription.Name = "portfolioDescription";
            this.portfolioDescription.Size = new System.Drawing.Size(326, 21);
            this.portfolioDescription.TabIndex = 0;
            this.portfolioDescription.ValueChanged += new System.EventHandler(this.portfolioDescription_ValueChanged);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.tradeValuePerSide);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel29);
            this.ultraGroupBox2.Controls.Add(this.maxActiveTrades);
            this.ultraGroupBox2.Controls.Add(this.maximumDaysInTrade);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel27);
            this.ultraGroupBox2.Controls.Add(this.exitStretch);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox2.Controls.Add(this.stretchLookback);
            this.ultraGroupBox2.Controls.Add(this.ratioLookback);
            this.ultraGroupBox2.Controls.Add(this.standardDeviationLookback);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Location = new System.Drawing.Point(9, 328);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(478, 142);
            this.ultraGroupBox2.TabIndex = 8;
            this.ultraGroupBox2.Text = "Signal Settings";
            // 
            // ultraLabel23
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel23.Appearance = appearance17;
            this.ultraLabel23.Location = new System.Drawing.Point(222, 56);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel23.TabIndex = 53;
            this.ultraLabel23.Text = "days";
            // 
            // ultraLabel21
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel21.Appearance = appearance18;
            this.ultraLabel21.Location = new System.Drawing.Point(222, 31);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel21.TabIndex = 52;
            this.ultraLabel21.Text = "days";
            // 
            // stretchLookback
            // 
            this.stretchLookback.Location = new System.Drawing.Point(170, 83);
            this.stretchLookback.MaskInput = "nnn";
            this.stretchLookback.MaxValue = 999;
            this.stretchLookback.MinValue = 7;
            this.stretchLookback.Name = "stretchLookback";
            this.stretchLookback.Size = new System.Drawing.Size(46, 21);
            this.stretchLookback.TabIndex = 48;
            // 
            // ratioLookback
            // 
            this.ratioLookback.Location = new System.Drawing.Point(170, 56);
            this.ratioLookback.MaskInput = "nnn";
            this.ratioLookback.MaxValue = 999;
            this.ratioLookback.MinValue = 7;
            this.ratioLookback.Name = "ratioLookback";
            this.ratioLookback.Size = new System.Drawing.Size(46, 21);
            this.ratioLookback.TabIndex = 47;
            // 
            // standardDeviationLookback
            // 
            this.standardDeviationLookback.Location = new System.Drawing.Point(170, 29);
            this.standardDeviationLookback.MaskInput = "nnn";
            this.standardDeviationLookback.MaxValue = 999;
            this.standardDeviationLookback.MinValue = 7;
            this.standardDeviationLookback.Name = "standardDeviationLookback";
            this.standardDeviationLookback.Size = new System.Drawing.Size(46, 21);
            this.standardDeviationLookback.TabIndex = 46;
            // 
            // ultraLabel8
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance19;
            this.ultraLabel8.Location = new System.Drawing.Point(2, 83);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(162, 23);
            this.ultraLabel8.TabIndex = 51;
            this.ultraLabel8.Text = "Stretch Lookback";
            // 
            // ultraLabel9
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance20;
            this.ultraLabel9.Location = new System.Drawing.Point(2, 54);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(162, 23);
            this.ultraLabel9.TabIndex = 50;
            this.ultraLabel9.Text = "Ratio Lookback";
            // 
            // ultraLabel10
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance21;
            this.ultraLabel10.Location = new System.Drawing.Point(2, 31);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(162, 23);
            this.ultraLabel10.TabIndex = 49;
            this.ultraLabel10.Text = "Standard Deviation Lookback";
            // 
            // ultraLabel29
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel29.Appearance = appearance22;
            this.ultraLabel29.Location = new System.Drawing.Point(218, 83);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(162, 23);
            this.ultraLabel29.TabIndex = 60;
            this.ultraLabel29.Text = "Maximum Active Trades";
            // 
            // maxActiveTrades
            // 
            this.maxActiveTrades.Location = new System.Drawing.Point(384, 83);
            this.maxActiveTrades.MaskInput = "nnn";
            this.maxActiveTrades.MaxValue = 999;
            this.maxActiveTrades.MinValue = 0;
            this.maxActiveTrades.Name = "maxActiveTrades";
            this.maxActiveTrades.Size = new System.Drawing.Size(46, 21);
            this.maxActiveTrades.TabIndex = 59;
            // 
            // maximumDaysInTrade
            // 
            this.maximumDaysInTrade.Location = new System.Drawing.Point(384, 56);
            this.maximumDaysInTrade.MaskInput = "nnn";
            this.maximumDaysInTrade.MaxValue = 999;
            this.maximumDaysInTrade.MinValue = 0;
            this.maximumDaysInTrade.Name = "maximumDaysInTrade";
            this.maximumDaysInTrade.Size = new System.Drawing.Size(46, 21);
            this.maximumDaysInTrade.TabIndex = 55;
            // 
            // ultraLabel11
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance23;
            this.ultraLabel11.Location = new System.Drawing.Point(250, 56);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel11.TabIndex = 58;
            this.ultraLabel11.Text = "Maximum Days In Trade";
            // 
            // ultraLabel27
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel27.Appearance = appearance24;
            this.ultraLabel27.Location = new System.Drawing.Point(273, 27);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(105, 23);
            this.ultraLabel27.TabIndex = 57;
            this.ultraLabel27.Text = "Exit Stretch";
            // 
            // exitStretch
            // 
            this.exitStretch.Location = new System.Drawing.Point(384, 29);
            this.exitStretch.MaskInput = "{double:2.2}";
            this.exitStretch.MaxValue = 99;
            this.exitStretch.MinValue = 0;
            this.exitStretch.Name = "exitStretch";
            this.exitStretch.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.exitStretch.Size = new System.Drawing.Size(46, 21);
            this.exitStretch.TabIndex = 54;
            this.exitStretch.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // ultraLabel24
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Left";
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel24.Appearance = appearance25;
            this.ultraLabel24.Location = new System.Drawing.Point(436, 56);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel24.TabIndex = 56;
            this.ultraLabel24.Text = "days";
            // 
            // tradeValuePerSide
            // 
            this.tradeValuePerSide.Location = new System.Drawing.Point(170, 110);
            this.tradeValuePerSide.MaskInput = "{currency:9.2}";
            this.tradeValuePerSide.Name = "tradeValuePerSide";
            this.tradeValuePerSide.Size = new System.Drawing.Size(90, 21);
            this.tradeValuePerSide.TabIndex = 61;
            // 
            // ultraLabel12
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance26;
            this.ultraLabel12.Location = new System.Drawing.Point(28, 108);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel12.TabIndex = 62;
            this.ultraLabel12.Text = "Trade value per side";
            // 
            // PortfolioAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(517, 526);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PortfolioAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Stock Group";
            this.Load += new System.EventHandler(this.PortfolioAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedule)).EndInit();
            this.schedule.ResumeLayout(false);
            this.schedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pairUpdateFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchangeListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portfolioDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stretchLookback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratioLookback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardDeviationLookback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxActiveTrades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maximumDaysInTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exitStretch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeValuePerSide)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor portfolioDescription;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor exchange;
        private System.Windows.Forms.BindingSource exchangeListItemBindingSource;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor pairUpdateFrequency;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor feeds;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor enableAlerts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor timerEnable;
        private Infragistics.Win.Misc.UltraGroupBox schedule;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor timerThursday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor timerWednesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor timerTuesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor timerMonday;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timerEnd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timeStart;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor timerSunday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor timerSaturday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor timerFriday;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor stretchLookback;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ratioLookback;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor standardDeviationLookback;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor maxActiveTrades;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor maximumDaysInTrade;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor exitStretch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor tradeValuePerSide;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
    }
}
