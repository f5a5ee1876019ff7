namespace EvviTra.Interface.Dialogs
{
    partial class PairStretch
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("watchListStretch", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("watchListLink");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("layer");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pairStretch");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("buyDollars");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sellDollars");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("buyQty");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sellQty");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("watchList");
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
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PairStretch));
            this.systemPairStretchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.maximumDaysInTrade = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.exitStretch = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSaveLayers = new Infragistics.Win.Misc.UltraButton();
            this.btnEditLayer = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveLastLayer = new Infragistics.Win.Misc.UltraButton();
            this.btnAddLayer = new Infragistics.Win.Misc.UltraButton();
            this.layerGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.systemPairStretchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maximumDaysInTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exitStretch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layerGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // systemPairStretchBindingSource
            // 
            this.systemPairStretchBindingSource.DataSource = typeof(EvviTra.orm.watchListStretch);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.maximumDaysInTrade);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel27);
            this.ultraGroupBox5.Controls.Add(this.exitStretch);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox5.Controls.Add(this.btnSaveLayers);
            this.ultraGroupBox5.Controls.Add(this.btnEditLayer);
            this.ultraGroupBox5.Controls.Add(this.btnRemoveLastLayer);
            this.ultraGroupBox5.Controls.Add(this.btnAddLayer);
            this.ultraGroupBox5.Controls.Add(this.layerGrid);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(593, 332);
            this.ultraGroupBox5.TabIndex = 1;
            this.ultraGroupBox5.Text = "Layers";
            // 
            // maximumDaysInTrade
            // 
            this.maximumDaysInTrade.Location = new System.Drawing.Point(297, 28);
            this.maximumDaysInTrade.MaskInput = "nnn";
            this.maximumDaysInTrade.MaxValue = 999;
            this.maximumDaysInTrade.MinValue = 0;
            this.maximumDaysInTrade.Name = "maximumDaysInTrade";
            this.maximumDaysInTrade.Size = new System.Drawing.Size(46, 21);
            this.maximumDaysInTrade.TabIndex = 53;
            // 
            // ultraLabel6
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.Location = new System.Drawing.Point(154, 28);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(137, 23);
            this.ultraLabel6.TabIndex = 56;
            this.ultraLabel6.Text = "Maximum Days In Trade";
            // 
            // ultraLabel27
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel27.Appearance = appearance2;
            this.ultraLabel27.Location = new System.Drawing.Point(8, 26);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel27.TabIndex = 55;
            this.ultraLabel27.Text = "Exit Stretch";
            // 
            // exitStretch
            // 
            this.exitStretch.Location = new System.Drawing.Point(86, 28);
            this.exitStretch.MaskInput = "{double:2.2}";
            this.exitStretch.MaxValue = 99;
            this.exitStretch.MinValue = 0;
            this.exitStretch.Name = "exitStretch";
            this.exitStretch.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.exitStretch.Size = new System.Drawing.Size(46, 21);
            this.exitStretch.TabIndex = 52;
            this.exitStretch.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // ultraLabel24
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel24.Appearance = appearance3;
            this.ultraLabel24.Location = new System.Drawing.Point(349, 28);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel24.TabIndex = 54;
            this.ultraLabel24.Text = "days";
            // 
            // btnSaveLayers
            // 
            this.btnSaveLayers.Location = new System.Drawing.Point(505, 301);
            this.btnSaveLayers.Name = "btnSaveLayers";
            this.btnSaveLayers.Size = new System.Drawing.Size(82, 23);
            this.btnSaveLayers.TabIndex = 4;
            this.btnSaveLayers.Text = "Save Layers";
            this.btnSaveLayers.Click += new System.EventHandler(this.btnSaveLayers_Click);
            // 
            // btnEditLayer
            // 
            this.btnEditLayer.Enabled = false;
            this.btnEditLayer.Location = new System.Drawing.Point(213, 301);
            this.btnEditLayer.Name = "btnEditLayer";
            this.btnEditLayer.Size = new System.Drawing.Size(82, 23);
            this.btnEditLayer.TabIndex = 3;
            this.btnEditLayer.Text = "Edit Layer";
            this.btnEditLayer.Click += new System.EventHandler(this.btnEditLayer_Click);
            // 
            // btnRemoveLastLayer
            // 
            this.btnRemoveLastLayer.Enabled = false;
            this.btnRemoveLastLayer.Location = new System.Drawing.Point(87, 301);
            this.btnRemoveLastLayer.Name = "btnRemoveLastLayer";
            this.btnRemoveLastLayer.Size = new System.Drawing.Size(120, 23);
            this.btnRemoveLastLayer.TabIndex = 2;
            this.btnRemoveLastLayer.Text = "Remove Last Layer";
            this.btnRemoveLastLayer.Click += new System.EventHandler(this.btnRemoveLastLayer_Click);
            // 
            // btnAddLayer
            // 
            this.btnAddLayer.Location = new System.Drawing.Point(6, 301);
            this.btnAddLayer.Name = "btnAddLayer";
            this.btnAddLayer.Size = new System.Drawing.Size(75, 23);
            this.btnAddLayer.TabIndex = 1;
            this.btnAddLayer.Text = "Add Layer";
            this.btnAddLayer.Click += new System.EventHandler(this.btnAddLayer_Click);
            // 
            // layerGrid
            // 
            this.layerGrid.DataSource = this.systemPairStretchBindingSource;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.layerGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance5;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn3.Header.Appearance = appearance6;
            ultraGridColumn3.Header.Caption = "Layer";
            ultraGridColumn3.Header.VisiblePosition = 2;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance7;
            ultraGridColumn4.Format = "";
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn4.Header.Appearance = appearance8;
            ultraGridColumn4.Header.Caption = "Stretch";
            ultraGridColumn4.Header.VisiblePosition = 3;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance9;
            ultraGridColumn5.Format = "0.00";
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn5.Header.Appearance = appearance10;
            ultraGridColumn5.Header.Caption = "Buy Dollars";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 93;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance11;
            ultraGridColumn6.Format = "0.00";
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn6.Header.Appearance = appearance12;
            ultraGridColumn6.Header.Caption = "Sell Dollars";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 97;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance13;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn7.Header.Appearance = appearance14;
            ultraGridColumn7.Header.Caption = "Buy Qty";
            ultraGridColumn7.Header.VisiblePosition = 6;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance15;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn8.Header.Appearance = appearance16;
            ultraGridColumn8.Header.Caption = "Sell Qty";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.layerGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.layerGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.layerGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.layerGrid.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layerGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.layerGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layerGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.layerGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.layerGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layerGrid.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.layerGrid.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.layerGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.layerGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.layerGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.layerGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.layerGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.layerGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.layerGrid.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.layerGrid.DisplayLayout.Override.CellAppearance = appearance23;
            this.layerGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.layerGrid.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.layerGrid.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance25.TextHAlignAsString = "Left";
            this.layerGrid.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.layerGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.layerGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.layerGrid.DisplayLayout.Override.RowAppearance = appearance26;
            this.layerGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.layerGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.layerGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.layerGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.layerGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layerGrid.Location = new System.Drawing.Point(6, 57);
            this.layerGrid.Name = "layerGrid";
            this.layerGrid.Size = new System.Drawing.Size(580, 238);
            this.layerGrid.TabIndex = 0;
            this.layerGrid.Text = "ultraGrid1";
            this.layerGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.layerGrid_AfterSelectChange);
            // 
            // PairStretch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(593, 332);
            this.Controls.Add(this.ultraGroupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PairStretch";
            this.Text = "Pair Stretch";
            this.Load += new System.EventHandler(this.PairStretch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.systemPairStretchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maximumDaysInTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exitStretch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layerGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource systemPairStretchBindingSource;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton btnSaveLayers;
        private Infragistics.Win.Misc.UltraButton btnEditLayer;
        private Infragistics.Win.Misc.UltraButton btnRemoveLastLayer;
        private Infragistics.Win.Misc.UltraButton btnAddLayer;
        private Infragistics.Win.UltraWinGrid.UltraGrid layerGrid;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor maximumDaysInTrade;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor exitStretch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
    }
}
