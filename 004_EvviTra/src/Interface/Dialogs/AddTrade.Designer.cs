namespace EvviTra.Interface.Dialogs
{
    partial class AddTrade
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("StockListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("StockListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.l6 = new Infragistics.Win.Misc.UltraLabel();
            this.commission2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.commission1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.total2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.total1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.price2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.price1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.qty2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.qty1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.l5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.l4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.l3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.orderType2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.orderType1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.l2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.code2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.l1 = new Infragistics.Win.Misc.UltraLabel();
            this.code1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.portfolioSelect = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commission2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commission1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.total2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.total1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.code2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.code1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portfolioSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.l6);
            this.ultraGroupBox1.Controls.Add(this.commission2);
            this.ultraGroupBox1.Controls.Add(this.commission1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.total2);
            this.ultraGroupBox1.Controls.Add(this.total1);
            this.ultraGroupBox1.Controls.Add(this.price2);
            this.ultraGroupBox1.Controls.Add(this.price1);
            this.ultraGroupBox1.Controls.Add(this.qty2);
            this.ultraGroupBox1.Controls.Add(this.qty1);
            this.ultraGroupBox1.Controls.Add(this.l5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.l4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.l3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.orderType2);
            this.ultraGroupBox1.Controls.Add(this.orderType1);
            this.ultraGroupBox1.Controls.Add(this.l2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.code2);
            this.ultraGroupBox1.Controls.Add(this.l1);
            this.ultraGroupBox1.Controls.Add(this.code1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 77);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(962, 127);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Trade Details";
            // 
            // l6
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.l6.Appearance = appearance1;
            this.l6.Location = new System.Drawing.Point(779, 91);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(72, 23);
            this.l6.TabIndex = 27;
            this.l6.Text = "Commission";
            // 
            // commission2
            // 
            this.commission2.Location = new System.Drawing.Point(857, 93);
            this.commission2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.commission2.Name = "commission2";
            this.commission2.Size = new System.Drawing.Size(85, 21);
            this.commission2.TabIndex = 12;
            this.commission2.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // commission1
            // 
            this.commission1.Location = new System.Drawing.Point(857, 65);
            this.commission1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.commission1.Name = "commission1";
            this.commission1.Size = new System.Drawing.Size(85, 21);
            this.commission1.TabIndex = 6;
            // 
            // ultraLabel13
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance2;
            this.ultraLabel13.Location = new System.Drawing.Point(779, 63);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel13.TabIndex = 26;
            this.ultraLabel13.Text = "Commission";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(73, 25);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Nullable = false;
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(144, 21);
            this.ultraDateTimeEditor1.TabIndex = 0;
            // 
            // ultraLabel11
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance3;
            this.ultraLabel11.Location = new System.Drawing.Point(21, 25);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel11.TabIndex = 23;
            this.ultraLabel11.Text = "Date";
            // 
            // total2
            // 
            this.total2.Location = new System.Drawing.Point(685, 93);
            this.total2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.total2.Name = "total2";
            this.total2.Size = new System.Drawing.Size(85, 21);
            this.total2.TabIndex = 11;
            this.total2.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.total2.Validated += new System.EventHandler(this.total2_Validated);
            this.total2.Enter += new System.EventHandler(this.total2_Enter);
            // 
            // total1
            // 
            this.total1.Location = new System.Drawing.Point(685, 65);
            this.total1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.total1.Name = "total1";
            this.total1.Size = new System.Drawing.Size(85, 21);
            this.total1.TabIndex = 5;
            this.total1.Validated += new System.EventHandler(this.total1_Validated);
            this.total1.Enter += new System.EventHandler(this.total1_Enter);
            // 
            // price2
            // 
            this.price2.FormatString = "";
            this.price2.Location = new System.Drawing.Point(530, 93);
            this.price2.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.price2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.price2.Name = "price2";
            this.price2.Size = new System.Drawing.Size(97, 21);
            this.price2.TabIndex = 10;
            this.price2.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.price2.Validated += new System.EventHandler(this.price2_Validated);
            this.price2.Enter += new System.EventHandler(this.price2_Enter);
            // 
            // price1
            // 
            this.price1.Location = new System.Drawing.Point(530, 65);
            this.price1.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.price1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.price1.Name = "price1";
            this.price1.Size = new System.Drawing.Size(97, 21);
            this.price1.TabIndex = 4;
            this.price1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.price1.Validated += new System.EventHandler(this.price1_Validated);
            this.price1.Enter += new System.EventHandler(this.price1_Enter);
            // 
            // qty2
            // 
            this.qty2.Location = new System.Drawing.Point(418, 93);
            this.qty2.MaskInput = "nnnnnn";
            this.qty2.MaxValue = 999999;
            this.qty2.MinValue = 0;
            this.qty2.Name = "qty2";
            this.qty2.Size = new System.Drawing.Size(54, 21);
            this.qty2.TabIndex = 9;
            this.qty2.Validated += new System.EventHandler(this.qty2_Validated);
            this.qty2.Enter += new System.EventHandler(this.qty2_Enter);
            // 
            // qty1
            // 
            this.qty1.Location = new System.Drawing.Point(418, 65);
            this.qty1.MaskInput = "nnnnnn";
            this.qty1.MaxValue = 999999;
            this.qty1.MinValue = 0;
            this.qty1.Name = "qty1";
            this.qty1.Size = new System.Drawing.Size(54, 21);
            this.qty1.TabIndex = 3;
            this.qty1.Validated += new System.EventHandler(this.qty1_Validated);
            this.qty1.Enter += new System.EventHandler(this.qty1_Enter);
            // 
            // l5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.l5.Appearance = appearance4;
            this.l5.Location = new System.Drawing.Point(633, 91);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(46, 23);
            this.l5.TabIndex = 22;
            this.l5.Text = "Total";
            // 
            // ultraLabel9
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Location = new System.Drawing.Point(633, 64);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel9.TabIndex = 21;
            this.ultraLabel9.Text = "Total";
            // 
            // l4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.l4.Appearance = appearance6;
            this.l4.Location = new System.Drawing.Point(475, 91);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(46, 23);
            this.l4.TabIndex = 20;
            this.l4.Text = "Price";
            // 
            // ultraLabel7
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(475, 64);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel7.TabIndex = 19;
            this.ultraLabel7.Text = "Price";
            // 
            // l3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.l3.Appearance = appearance8;
            this.l3.Location = new System.Drawing.Point(384, 92);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(28, 23);
            this.l3.TabIndex = 18;
            this.l3.Text = "Qty";
            // 
            // ultraLabel5
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance9;
            this.ultraLabel5.Location = new System.Drawing.Point(384, 63);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(28, 23);
            this.ultraLabel5.TabIndex = 17;
            this.ultraLabel5.Text = "Qty";
            // 
            // orderType2
            // 
            this.orderType2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = ((short)(0));
            valueListItem1.DisplayText = "Buy";
            valueListItem2.DataValue = ((short)(1));
            valueListItem2.DisplayText = "Sell";
            this.orderType2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.orderType2.Location = new System.Drawing.Point(286, 93);
            this.orderType2.Name = "orderType2";
            this.orderType2.Size = new System.Drawing.Size(86, 21);
            this.orderType2.SyncWithCurrencyManager = false;
            this.orderType2.TabIndex = 8;
            // 
            // orderType1
            // 
            this.orderType1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem3.DataValue = ((short)(0));
            valueListItem3.DisplayText = "Buy";
            valueListItem4.DataValue = ((short)(1));
            valueListItem4.DisplayText = "Sell";
            this.orderType1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.orderType1.Location = new System.Drawing.Point(286, 65);
            this.orderType1.Name = "orderType1";
            this.orderType1.Size = new System.Drawing.Size(86, 21);
            this.orderType1.SyncWithCurrencyManager = false;
            this.orderType1.TabIndex = 2;
            // 
            // l2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.l2.Appearance = appearance10;
            this.l2.Location = new System.Drawing.Point(196, 91);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(74, 23);
            this.l2.TabIndex = 14;
            this.l2.Text = "Order Type";
            // 
            // ultraLabel2
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(196, 63);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Order Type";
            // 
            // code2
            // 
            this.code2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.code2.DisplayLayout.Appearance = appearance12;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 82;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 223;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.code2.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.code2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.code2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.code2.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.code2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.code2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.code2.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.code2.DisplayLayout.MaxColScrollRegions = 1;
            this.code2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.code2.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.code2.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.code2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.code2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.code2.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.code2.DisplayLayout.Override.CellAppearance = appearance19;
            this.code2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.code2.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.code2.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            this.code2.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.code2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.code2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.code2.DisplayLayout.Override.RowAppearance = appearance22;
            this.code2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.code2.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.code2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.code2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.code2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.code2.DisplayMember = "Code";
            this.code2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.code2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.code2.Location = new System.Drawing.Point(73, 93);
            this.code2.Name = "code2";
            this.code2.Size = new System.Drawing.Size(102, 22);
            this.code2.TabIndex = 7;
            this.code2.ValueMember = "ID";
            // 
            // l1
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.l1.Appearance = appearance24;
            this.l1.Location = new System.Drawing.Point(21, 91);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(46, 23);
            this.l1.TabIndex = 11;
            this.l1.Text = "Code";
            // 
            // code1
            // 
            this.code1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.code1.DisplayLayout.Appearance = appearance25;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 82;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 223;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.code1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.code1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.code1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.code1.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.code1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.code1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.code1.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.code1.DisplayLayout.MaxColScrollRegions = 1;
            this.code1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.code1.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.code1.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.code1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.code1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.code1.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.code1.DisplayLayout.Override.CellAppearance = appearance32;
            this.code1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.code1.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.code1.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.code1.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.code1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.code1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.code1.DisplayLayout.Override.RowAppearance = appearance35;
            this.code1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.code1.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.code1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.code1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.code1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.code1.DisplayMember = "Code";
            this.code1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.code1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.code1.Location = new System.Drawing.Point(73, 65);
            this.code1.Name = "code1";
            this.code1.Size = new System.Drawing.Size(102, 22);
            this.code1.TabIndex = 1;
            this.code1.ValueMember = "ID";
            // 
            // ultraLabel3
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextHAlignAsString = "Right";
            appearance37.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance37;
            this.ultraLabel3.Location = new System.Drawing.Point(21, 64);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Code";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(899, 210);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.portfolioSelect);
            this.ultraGroupBox2.Location = new System.Drawing.Point(12, 12);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(960, 59);
            this.ultraGroupBox2.TabIndex = 0;
            this.ultraGroupBox2.Text = "Group Selection";
            // 
            // ultraLabel1
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.TextHAlignAsString = "Right";
            appearance38.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance38;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel1.TabIndex = 13;
            this.ultraLabel1.Text = "Stock Group";
            // 
            // portfolioSelect
            // 
            this.portfolioSelect.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.portfolioSelect.Location = new System.Drawing.Point(123, 23);
            this.portfolioSelect.Name = "portfolioSelect";
            this.portfolioSelect.Size = new System.Drawing.Size(819, 21);
            this.portfolioSelect.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.portfolioSelect.SyncWithCurrencyManager = false;
            this.portfolioSelect.TabIndex = 0;
            this.portfolioSelect.SelectionChanged += new System.EventHandler(this.portfolioSelect_SelectionChanged);
            // 
            // AddTrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 242);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTrade";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Trade";
            this.Load += new System.EventHandler(this.AddTrade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commission2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commission1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.total2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.total1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.code2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.code1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portfolioSelect)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel l2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel l1;
        private Infragistics.Win.Misc.UltraLabel l5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel l4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel l3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraCombo code1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor orderType2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor orderType1;
        private Infragistics.Win.UltraWinGrid.UltraCombo code2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor qty2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor qty1;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor total2;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor price2;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor price1;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor total1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor commission2;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor commission1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel l6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor portfolioSelect;
    }
}
