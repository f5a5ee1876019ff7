#pragma warning disable 1591

namespace EvviTra.Interface {
    
    
    /// <summary>
    /// WatchExplorer
    /// </summary>
    public partial class WatchExplorer {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("WatchItemTradeDetailsListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeftClosePrice");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("RightClosePrice");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("InTrade");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExitTrigger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("BuySide");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("BuySellTrigger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("Layer");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("TradeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("WatchItemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("numberOfDeviationsFromMean");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("PercentFromMean");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 =
                new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("LC");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("RC");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("HL");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("desc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HL");
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect2 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement3 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect3 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement4 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect4 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribConsole");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("grpChartOptions");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("displayRange");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addTrade");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalculate");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pairDelete");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pairView");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("chartDisplay");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("displayRange");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 =
                new Infragistics.Win.UltraWinToolbars.ButtonTool("pairFinder");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addTrade");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 =
                new Infragistics.Win.UltraWinDock.DockAreaPane(
                    Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft,
                    new System.Guid("a2f6294b-4f44-4669-a834-9fde1881efb3"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 =
                new Infragistics.Win.UltraWinDock.DockableControlPane(
                    new System.Guid("857c8cad-bc0a-4711-ba91-e4a821d9532f"),
                    new System.Guid("00000000-0000-0000-0000-000000000000"), -1,
                    new System.Guid("a2f6294b-4f44-4669-a834-9fde1881efb3"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 =
                new Infragistics.Win.UltraWinDock.DockableControlPane(
                    new System.Guid("d3ec539f-ebe7-4350-b114-bfef0663befb"),
                    new System.Guid("00000000-0000-0000-0000-000000000000"), -1,
                    new System.Guid("a2f6294b-4f44-4669-a834-9fde1881efb3"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WatchExplorer));
            this.tradeList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.watchItemTradeDetailsListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.biasGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.biasDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.WatchExplorer_Fill_Panel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.chart4 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.chart3 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.chart2 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.watchItemListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._WatchExplorer_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._WatchExplorer_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WatchExplorer_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WatchExplorer_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pairWatchingDock = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._WatchExplorerUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._WatchExplorerUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._WatchExplorerUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._WatchExplorerUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._WatchExplorerAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.tradeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.watchItemTradeDetailsListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.biasGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.biasDataSource)).BeginInit();
            this.WatchExplorer_Fill_Panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.watchItemListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pairWatchingDock)).BeginInit();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tradeList
            // 
            this.tradeList.DataSource = this.watchItemTradeDetailsListItemBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.tradeList.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.Format = "0.00";
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn2.Header.Appearance = appearance3;
            ultraGridColumn2.Header.Caption = "LC";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 70;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance4;
            ultraGridColumn3.Format = "0.00";
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn3.Header.Appearance = appearance5;
            ultraGridColumn3.Header.Caption = "RC";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Hidden = true;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance6;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn8.Header.Appearance = appearance7;
            ultraGridColumn8.Header.Caption = "L";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 20;
            ultraGridColumn9.Header.Caption = "Date";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 71;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance8;
            ultraGridColumn11.Format = "0.00";
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn11.Header.Appearance = appearance9;
            ultraGridColumn11.Header.Caption = "+/-";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 40;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance10;
            ultraGridColumn12.Format = "p";
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn12.Header.Appearance = appearance11;
            ultraGridColumn12.Header.Caption = "%";
            ultraGridColumn12.Header.ToolTipText = "Percent from mean";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 57;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.tradeList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.tradeList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.tradeList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.tradeList.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tradeList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.tradeList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tradeList.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.tradeList.DisplayLayout.MaxColScrollRegions = 1;
            this.tradeList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tradeList.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tradeList.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.tradeList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.tradeList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.tradeList.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.tradeList.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.tradeList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.tradeList.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.tradeList.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.tradeList.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.tradeList.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.tradeList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.tradeList.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            this.tradeList.DisplayLayout.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            this.tradeList.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.tradeList.DisplayLayout.Override.AllowRowLayoutLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            this.tradeList.DisplayLayout.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            this.tradeList.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.tradeList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.tradeList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.tradeList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.tradeList.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.tradeList.DisplayLayout.Override.CellAppearance = appearance18;
            this.tradeList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.tradeList.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.tradeList.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Left";
            this.tradeList.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.tradeList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.tradeList.DisplayLayout.Override.RowAppearance = appearance21;
            this.tradeList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.tradeList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.tradeList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.tradeList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tradeList.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.tradeList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.tradeList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.tradeList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tradeList.Location = new System.Drawing.Point(0, 18);
            this.tradeList.Name = "tradeList";
            this.tradeList.Size = new System.Drawing.Size(351, 389);
            this.tradeList.TabIndex = 1;
            this.tradeList.Text = "ultraGrid2";
            this.tradeList.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.tradeList_AfterSelectChange);
            this.tradeList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.tradeList_InitializeRow);
            // 
            // watchItemTradeDetailsListItemBindingSource
            // 
            this.watchItemTradeDetailsListItemBindingSource.DataSource = typeof(WatchItem.WatchItemTradeDetailsListItem);
            // 
            // biasGrid
            // 
            this.biasGrid.DataMember = "Band 0";
            this.biasGrid.DataSource = this.biasDataSource;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.biasGrid.DisplayLayout.Appearance = appearance23;
            ultraGridColumn13.Header.Caption = "";
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Width = 119;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance24;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn14.Header.Appearance = appearance25;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Width = 105;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance26;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn15.Header.Appearance = appearance27;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Width = 102;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridBand2.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.biasGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.biasGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.biasGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.biasGrid.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.biasGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.biasGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.biasGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.biasGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.biasGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.biasGrid.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.biasGrid.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.biasGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.biasGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.biasGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.biasGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.biasGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.biasGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.biasGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.biasGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.biasGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.biasGrid.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.biasGrid.DisplayLayout.Override.CellAppearance = appearance34;
            this.biasGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.biasGrid.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.biasGrid.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Left";
            this.biasGrid.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.biasGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.biasGrid.DisplayLayout.Override.RowAppearance = appearance37;
            this.biasGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.biasGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.biasGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.biasGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.biasGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.biasGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.biasGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.biasGrid.Location = new System.Drawing.Point(0, 18);
            this.biasGrid.Name = "biasGrid";
            this.biasGrid.Size = new System.Drawing.Size(351, 420);
            this.biasGrid.TabIndex = 7;
            this.biasGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            // 
            // biasDataSource
            // 
            ultraDataColumn2.DataType = typeof(object);
            ultraDataColumn3.DataType = typeof(object);
            ultraDataColumn4.DataType = typeof(short);
            ultraDataColumn4.DefaultValue = ((short)(0));
            this.biasDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // WatchExplorer_Fill_Panel
            // 
            this.WatchExplorer_Fill_Panel.Controls.Add(this.tableLayoutPanel1);
            this.WatchExplorer_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.WatchExplorer_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WatchExplorer_Fill_Panel.Location = new System.Drawing.Point(360, 187);
            this.WatchExplorer_Fill_Panel.Name = "WatchExplorer_Fill_Panel";
            this.WatchExplorer_Fill_Panel.Size = new System.Drawing.Size(636, 429);
            this.WatchExplorer_Fill_Panel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.chart1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chart4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chart3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chart2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(636, 429);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // chart1
            // 
            this.chart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.chart1.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.chart1.Axis.PE = paintElement1;
            this.chart1.Axis.X.Extent = 38;
            this.chart1.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart1.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.X.LineThickness = 1;
            this.chart1.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.X.MajorGridLines.Visible = true;
            this.chart1.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.X.MinorGridLines.Visible = false;
            this.chart1.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
            this.chart1.Axis.X.Visible = false;
            this.chart1.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart1.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart1.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.X2.Labels.Visible = false;
            this.chart1.Axis.X2.LineThickness = 1;
            this.chart1.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.X2.MajorGridLines.Visible = true;
            this.chart1.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.X2.MinorGridLines.Visible = false;
            this.chart1.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.X2.Visible = false;
            this.chart1.Axis.Y.Extent = 41;
            this.chart1.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart1.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart1.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Y.LineThickness = 1;
            this.chart1.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.Y.MajorGridLines.Visible = true;
            this.chart1.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.Y.MinorGridLines.Visible = false;
            this.chart1.Axis.Y.TickmarkInterval = 50;
            this.chart1.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.Y.Visible = true;
            this.chart1.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart1.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Y2.Labels.Visible = false;
            this.chart1.Axis.Y2.LineThickness = 1;
            this.chart1.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.Y2.MajorGridLines.Visible = true;
            this.chart1.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.Y2.MinorGridLines.Visible = false;
            this.chart1.Axis.Y2.TickmarkInterval = 50;
            this.chart1.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.Y2.Visible = false;
            this.chart1.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart1.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Z.Labels.Visible = false;
            this.chart1.Axis.Z.LineThickness = 1;
            this.chart1.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.Z.MajorGridLines.Visible = true;
            this.chart1.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.Z.MinorGridLines.Visible = false;
            this.chart1.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.Z.Visible = false;
            this.chart1.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Z2.Labels.ItemFormatString = "";
            this.chart1.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Z2.Labels.Visible = false;
            this.chart1.Axis.Z2.LineThickness = 1;
            this.chart1.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.Z2.MajorGridLines.Visible = true;
            this.chart1.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart1.Axis.Z2.MinorGridLines.Visible = false;
            this.chart1.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.Z2.Visible = false;
            this.chart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chart1.ColorModel.AlphaLevel = ((byte)(150));
            this.chart1.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.chart1.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.chart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearRange;
            this.chart1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Effects.Effects.Add(gradientEffect1);
            this.chart1.Location = new System.Drawing.Point(3, 3);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(312, 208);
            this.chart1.TabIndex = 6;
            this.chart1.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:00.##>";
            this.chart1.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chart1.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.chart1.Visible = false;
            this.chart1.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.chart1_ChartDataClicked);
            this.chart1.Click += new System.EventHandler(this.chart1_Click);
            // 
            // chart4
            // 
            this.chart4.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.chart4.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement2.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.chart4.Axis.PE = paintElement2;
            this.chart4.Axis.X.Extent = 38;
            this.chart4.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart4.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart4.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart4.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart4.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart4.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chart4.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart4.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart4.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.X.LineThickness = 1;
            this.chart4.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart4.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.X.MajorGridLines.Visible = true;
            this.chart4.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart4.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.X.MinorGridLines.Visible = false;
            this.chart4.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
            this.chart4.Axis.X.Visible = false;
            this.chart4.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart4.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart4.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart4.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart4.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart4.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chart4.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart4.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart4.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.X2.Labels.Visible = false;
            this.chart4.Axis.X2.LineThickness = 1;
            this.chart4.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart4.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.X2.MajorGridLines.Visible = true;
            this.chart4.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart4.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.X2.MinorGridLines.Visible = false;
            this.chart4.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart4.Axis.X2.Visible = false;
            this.chart4.Axis.Y.Extent = 41;
            this.chart4.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart4.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart4.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart4.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart4.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart4.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chart4.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart4.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart4.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.Y.LineThickness = 1;
            this.chart4.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart4.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.Y.MajorGridLines.Visible = true;
            this.chart4.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart4.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.Y.MinorGridLines.Visible = false;
            this.chart4.Axis.Y.TickmarkInterval = 50;
            this.chart4.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart4.Axis.Y.Visible = true;
            this.chart4.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart4.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart4.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart4.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart4.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart4.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chart4.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart4.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart4.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.Y2.Labels.Visible = false;
            this.chart4.Axis.Y2.LineThickness = 1;
            this.chart4.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart4.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.Y2.MajorGridLines.Visible = true;
            this.chart4.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart4.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.Y2.MinorGridLines.Visible = false;
            this.chart4.Axis.Y2.TickmarkInterval = 50;
            this.chart4.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart4.Axis.Y2.Visible = false;
            this.chart4.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart4.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart4.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart4.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart4.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart4.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart4.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart4.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.Z.Labels.Visible = false;
            this.chart4.Axis.Z.LineThickness = 1;
            this.chart4.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart4.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.Z.MajorGridLines.Visible = true;
            this.chart4.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart4.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.Z.MinorGridLines.Visible = false;
            this.chart4.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart4.Axis.Z.Visible = false;
            this.chart4.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart4.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart4.Axis.Z2.Labels.ItemFormatString = "";
            this.chart4.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart4.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart4.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart4.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart4.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart4.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart4.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart4.Axis.Z2.Labels.Visible = false;
            this.chart4.Axis.Z2.LineThickness = 1;
            this.chart4.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart4.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.Z2.MajorGridLines.Visible = true;
            this.chart4.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart4.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart4.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart4.Axis.Z2.MinorGridLines.Visible = false;
            this.chart4.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart4.Axis.Z2.Visible = false;
            this.chart4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chart4.ColorModel.AlphaLevel = ((byte)(150));
            this.chart4.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.chart4.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.chart4.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearRange;
            this.chart4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chart4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart4.Effects.Effects.Add(gradientEffect2);
            this.chart4.Location = new System.Drawing.Point(321, 217);
            this.chart4.Name = "chart4";
            this.chart4.Size = new System.Drawing.Size(312, 209);
            this.chart4.TabIndex = 4;
            this.chart4.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:00.##>";
            this.chart4.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chart4.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.chart4.Visible = false;
            this.chart4.Click += new System.EventHandler(this.chart4_Click);
            // 
            // chart3
            // 
            this.chart3.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.chart3.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement3.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement3.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.chart3.Axis.PE = paintElement3;
            this.chart3.Axis.X.Extent = 38;
            this.chart3.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart3.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart3.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart3.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart3.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart3.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chart3.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart3.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart3.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.X.LineThickness = 1;
            this.chart3.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart3.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.X.MajorGridLines.Visible = true;
            this.chart3.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart3.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.X.MinorGridLines.Visible = false;
            this.chart3.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
            this.chart3.Axis.X.Visible = false;
            this.chart3.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart3.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart3.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart3.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart3.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart3.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chart3.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart3.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart3.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.X2.Labels.Visible = false;
            this.chart3.Axis.X2.LineThickness = 1;
            this.chart3.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart3.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.X2.MajorGridLines.Visible = true;
            this.chart3.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart3.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.X2.MinorGridLines.Visible = false;
            this.chart3.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart3.Axis.X2.Visible = false;
            this.chart3.Axis.Y.Extent = 41;
            this.chart3.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart3.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart3.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart3.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart3.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart3.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chart3.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart3.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart3.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.Y.LineThickness = 1;
            this.chart3.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart3.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.Y.MajorGridLines.Visible = true;
            this.chart3.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart3.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.Y.MinorGridLines.Visible = false;
            this.chart3.Axis.Y.TickmarkInterval = 50;
            this.chart3.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart3.Axis.Y.Visible = true;
            this.chart3.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart3.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart3.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart3.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart3.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart3.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chart3.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart3.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart3.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.Y2.Labels.Visible = false;
            this.chart3.Axis.Y2.LineThickness = 1;
            this.chart3.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart3.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.Y2.MajorGridLines.Visible = true;
            this.chart3.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart3.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.Y2.MinorGridLines.Visible = false;
            this.chart3.Axis.Y2.TickmarkInterval = 50;
            this.chart3.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart3.Axis.Y2.Visible = false;
            this.chart3.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart3.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart3.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart3.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart3.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart3.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart3.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart3.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.Z.Labels.Visible = false;
            this.chart3.Axis.Z.LineThickness = 1;
            this.chart3.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart3.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.Z.MajorGridLines.Visible = true;
            this.chart3.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart3.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.Z.MinorGridLines.Visible = false;
            this.chart3.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart3.Axis.Z.Visible = false;
            this.chart3.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart3.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart3.Axis.Z2.Labels.ItemFormatString = "";
            this.chart3.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart3.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart3.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart3.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart3.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart3.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart3.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart3.Axis.Z2.Labels.Visible = false;
            this.chart3.Axis.Z2.LineThickness = 1;
            this.chart3.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart3.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.Z2.MajorGridLines.Visible = true;
            this.chart3.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart3.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart3.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart3.Axis.Z2.MinorGridLines.Visible = false;
            this.chart3.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart3.Axis.Z2.Visible = false;
            this.chart3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chart3.ColorModel.AlphaLevel = ((byte)(150));
            this.chart3.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.chart3.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.chart3.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearRange;
            this.chart3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chart3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart3.Effects.Effects.Add(gradientEffect3);
            this.chart3.Location = new System.Drawing.Point(3, 217);
            this.chart3.Name = "chart3";
            this.chart3.Size = new System.Drawing.Size(312, 209);
            this.chart3.TabIndex = 2;
            this.chart3.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:00.##>";
            this.chart3.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chart3.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.chart3.Visible = false;
            this.chart3.Click += new System.EventHandler(this.chart3_Click);
            // 
            // chart2
            // 
            this.chart2.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.chart2.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement4.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement4.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.chart2.Axis.PE = paintElement4;
            this.chart2.Axis.X.Extent = 38;
            this.chart2.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart2.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart2.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart2.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart2.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart2.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chart2.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart2.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart2.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.X.LineThickness = 1;
            this.chart2.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart2.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.X.MajorGridLines.Visible = true;
            this.chart2.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart2.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.X.MinorGridLines.Visible = false;
            this.chart2.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
            this.chart2.Axis.X.Visible = false;
            this.chart2.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart2.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart2.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart2.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart2.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart2.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chart2.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart2.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart2.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.X2.Labels.Visible = false;
            this.chart2.Axis.X2.LineThickness = 1;
            this.chart2.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart2.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.X2.MajorGridLines.Visible = true;
            this.chart2.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart2.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.X2.MinorGridLines.Visible = false;
            this.chart2.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart2.Axis.X2.Visible = false;
            this.chart2.Axis.Y.Extent = 41;
            this.chart2.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart2.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart2.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart2.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart2.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart2.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chart2.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart2.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart2.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.Y.LineThickness = 1;
            this.chart2.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart2.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.Y.MajorGridLines.Visible = true;
            this.chart2.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart2.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.Y.MinorGridLines.Visible = false;
            this.chart2.Axis.Y.TickmarkInterval = 20;
            this.chart2.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart2.Axis.Y.Visible = true;
            this.chart2.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart2.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart2.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart2.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart2.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart2.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chart2.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart2.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart2.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.Y2.Labels.Visible = false;
            this.chart2.Axis.Y2.LineThickness = 1;
            this.chart2.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart2.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.Y2.MajorGridLines.Visible = true;
            this.chart2.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart2.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.Y2.MinorGridLines.Visible = false;
            this.chart2.Axis.Y2.TickmarkInterval = 20;
            this.chart2.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart2.Axis.Y2.Visible = false;
            this.chart2.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart2.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart2.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart2.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart2.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart2.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart2.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart2.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.Z.Labels.Visible = false;
            this.chart2.Axis.Z.LineThickness = 1;
            this.chart2.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart2.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.Z.MajorGridLines.Visible = true;
            this.chart2.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart2.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.Z.MinorGridLines.Visible = false;
            this.chart2.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart2.Axis.Z.Visible = false;
            this.chart2.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart2.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart2.Axis.Z2.Labels.ItemFormatString = "";
            this.chart2.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart2.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart2.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart2.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart2.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart2.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart2.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart2.Axis.Z2.Labels.Visible = false;
            this.chart2.Axis.Z2.LineThickness = 1;
            this.chart2.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart2.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.Z2.MajorGridLines.Visible = true;
            this.chart2.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart2.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart2.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.chart2.Axis.Z2.MinorGridLines.Visible = false;
            this.chart2.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart2.Axis.Z2.Visible = false;
            this.chart2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chart2.ColorModel.AlphaLevel = ((byte)(150));
            this.chart2.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.chart2.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.chart2.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearRange;
            this.chart2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2.Effects.Effects.Add(gradientEffect4);
            this.chart2.Location = new System.Drawing.Point(321, 3);
            this.chart2.Name = "chart2";
            this.chart2.Size = new System.Drawing.Size(312, 208);
            this.chart2.TabIndex = 3;
            this.chart2.Tooltips.FormatString = "<ITEM_LABEL> <DATA_VALUE:00.##>";
            this.chart2.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chart2.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.chart2.Visible = false;
            this.chart2.Click += new System.EventHandler(this.chart2_Click);
            // 
            // watchItemListItemBindingSource
            // 
            this.watchItemListItemBindingSource.DataSource = typeof(WatchItem.WatchItemListItem);
            // 
            // _WatchExplorer_Toolbars_Dock_Area_Left
            // 
            this._WatchExplorer_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WatchExplorer_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._WatchExplorer_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._WatchExplorer_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WatchExplorer_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._WatchExplorer_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 187);
            this._WatchExplorer_Toolbars_Dock_Area_Left.Name = "_WatchExplorer_Toolbars_Dock_Area_Left";
            this._WatchExplorer_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 429);
            this._WatchExplorer_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.Office2007UICompatibility = false;
            ribbonTab1.Caption = "Pair Watching";
            ribbonGroup1.Caption = "Chart Options";
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1,
            buttonTool6});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance39.Image = global::EvviTra.Properties.Resources.recalculate;
            buttonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance39;
            buttonTool1.SharedPropsInternal.Caption = "Recalc&ulate";
            appearance40.Image = global::EvviTra.Properties.Resources.pairDelete;
            buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance40;
            buttonTool2.SharedPropsInternal.Caption = "&Delete";
            appearance41.Image = global::EvviTra.Properties.Resources.pairView;
            buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance41;
            buttonTool3.SharedPropsInternal.Caption = "&View";
            comboBoxTool2.SharedPropsInternal.Caption = " Chart Display";
            comboBoxTool2.ValueList = valueList1;
            comboBoxTool3.SharedPropsInternal.Caption = "Display Range";
            valueListItem1.DataValue = ((short)(7));
            valueListItem1.DisplayText = "7 Days";
            valueListItem2.DataValue = ((short)(14));
            valueListItem2.DisplayText = "14 Days";
            valueListItem3.DataValue = ((short)(30));
            valueListItem3.DisplayText = "30 Days";
            valueListItem4.DataValue = ((short)(60));
            valueListItem4.DisplayText = "60 Days";
            valueListItem5.DataValue = ((short)(90));
            valueListItem5.DisplayText = "90 Days";
            valueListItem6.DataValue = ((short)(120));
            valueListItem6.DisplayText = "120 Days";
            valueListItem7.DataValue = ((short)(365));
            valueListItem7.DisplayText = "365 Days";
            valueListItem8.DataValue = ((short)(730));
            valueListItem8.DisplayText = "730 Days";
            valueListItem9.DataValue = ((short)(1460));
            valueListItem9.DisplayText = "1460 Days";
            valueListItem10.DataValue = ((short)(2920));
            valueListItem10.DisplayText = "2920 Days";
            valueListItem11.DataValue = ((short)(3700));
            valueListItem11.DisplayText = "3700 Days";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11});
            comboBoxTool3.ValueList = valueList2;
            appearance42.Image = global::EvviTra.Properties.Resources.findMatches;
            buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance42;
            buttonTool4.SharedPropsInternal.Caption = "&Backtester";
            appearance43.Image = global::EvviTra.Properties.Resources.stockAdd;
            buttonTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance43;
            buttonTool5.SharedPropsInternal.Caption = "Add";
            buttonTool5.SharedPropsInternal.Enabled = false;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            comboBoxTool2,
            comboBoxTool3,
            buttonTool4,
            buttonTool5});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _WatchExplorer_Toolbars_Dock_Area_Right
            // 
            this._WatchExplorer_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WatchExplorer_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._WatchExplorer_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._WatchExplorer_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WatchExplorer_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._WatchExplorer_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(996, 187);
            this._WatchExplorer_Toolbars_Dock_Area_Right.Name = "_WatchExplorer_Toolbars_Dock_Area_Right";
            this._WatchExplorer_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 429);
            this._WatchExplorer_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _WatchExplorer_Toolbars_Dock_Area_Top
            // 
            this._WatchExplorer_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WatchExplorer_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._WatchExplorer_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._WatchExplorer_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WatchExplorer_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._WatchExplorer_Toolbars_Dock_Area_Top.Name = "_WatchExplorer_Toolbars_Dock_Area_Top";
            this._WatchExplorer_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1000, 187);
            this._WatchExplorer_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _WatchExplorer_Toolbars_Dock_Area_Bottom
            // 
            this._WatchExplorer_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WatchExplorer_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._WatchExplorer_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._WatchExplorer_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WatchExplorer_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._WatchExplorer_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 616);
            this._WatchExplorer_Toolbars_Dock_Area_Bottom.Name = "_WatchExplorer_Toolbars_Dock_Area_Bottom";
            this._WatchExplorer_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1000, 4);
            this._WatchExplorer_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pairWatchingDock
            // 
            this.pairWatchingDock.BorderStyleUnpinnedTabArea = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.pairWatchingDock.CompressUnpinnedTabs = false;
            this.pairWatchingDock.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.GroupSettings.TabSizing = Infragistics.Win.UltraWinTabs.TabSizing.SizeToText;
            dockableControlPane1.Control = this.tradeList;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(236, -1);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(3, 3, 233, 224);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "History";
            dockableControlPane1.TextTab = "History";
            dockableControlPane2.Control = this.biasGrid;
            dockableControlPane2.FlyoutSize = new System.Drawing.Size(236, -1);
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(23, 230, 233, 131);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "Fundamental Comparison";
            dockableControlPane2.TextTab = "Fundamental Comparison";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(351, 429);
            this.pairWatchingDock.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.pairWatchingDock.HostControl = this;
            this.pairWatchingDock.SaveSettings = true;
            this.pairWatchingDock.SettingsKey = "WatchExplorer.pairWatchingDock";
            // 
            // _WatchExplorerUnpinnedTabAreaLeft
            // 
            this._WatchExplorerUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._WatchExplorerUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._WatchExplorerUnpinnedTabAreaLeft.Location = new System.Drawing.Point(4, 187);
            this._WatchExplorerUnpinnedTabAreaLeft.Name = "_WatchExplorerUnpinnedTabAreaLeft";
            this._WatchExplorerUnpinnedTabAreaLeft.Owner = this.pairWatchingDock;
            this._WatchExplorerUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 429);
            this._WatchExplorerUnpinnedTabAreaLeft.TabIndex = 5;
            // 
            // _WatchExplorerUnpinnedTabAreaRight
            // 
            this._WatchExplorerUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._WatchExplorerUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._WatchExplorerUnpinnedTabAreaRight.Location = new System.Drawing.Point(996, 187);
            this._WatchExplorerUnpinnedTabAreaRight.Name = "_WatchExplorerUnpinnedTabAreaRight";
            this._WatchExplorerUnpinnedTabAreaRight.Owner = this.pairWatchingDock;
            this._WatchExplorerUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 429);
            this._WatchExplorerUnpinnedTabAreaRight.TabIndex = 6;
            // 
            // _WatchExplorerUnpinnedTabAreaTop
            // 
            this._WatchExplorerUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._WatchExplorerUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._WatchExplorerUnpinnedTabAreaTop.Location = new System.Drawing.Point(4, 187);
            this._WatchExplorerUnpinnedTabAreaTop.Name = "_WatchExplorerUnpinnedTabAreaTop";
            this._WatchExplorerUnpinnedTabAreaTop.Owner = this.pairWatchingDock;
            this._WatchExplorerUnpinnedTabAreaTop.Size = new System.Drawing.Size(992, 0);
            this._WatchExplorerUnpinnedTabAreaTop.TabIndex = 7;
            // 
            // _WatchExplorerUnpinnedTabAreaBottom
            // 
            this._WatchExplorerUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._WatchExplorerUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._WatchExplorerUnpinnedTabAreaBottom.Location = new System.Drawing.Point(4, 616);
            this._WatchExplorerUnpinnedTabAreaBottom.Name = "_WatchExplorerUnpinnedTabAreaBottom";
            this._WatchExplorerUnpinnedTabAreaBottom.Owner = this.pairWatchingDock;
            this._WatchExplorerUnpinnedTabAreaBottom.Size = new System.Drawing.Size(992, 0);
            this._WatchExplorerUnpinnedTabAreaBottom.TabIndex = 8;
            // 
            // _WatchExplorerAutoHideControl
            // 
            this._WatchExplorerAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._WatchExplorerAutoHideControl.Location = new System.Drawing.Point(29, 156);
            this._WatchExplorerAutoHideControl.Name = "_WatchExplorerAutoHideControl";
            this._WatchExplorerAutoHideControl.Owner = this.pairWatchingDock;
            this._WatchExplorerAutoHideControl.Size = new System.Drawing.Size(241, 460);
            this._WatchExplorerAutoHideControl.TabIndex = 9;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.tradeList);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.pairWatchingDock;
            this.dockableWindow2.Size = new System.Drawing.Size(351, 409);
            this.dockableWindow2.TabIndex = 20;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.biasGrid);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.pairWatchingDock;
            this.dockableWindow1.Size = new System.Drawing.Size(351, 440);
            this.dockableWindow1.TabIndex = 21;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Controls.Add(this.dockableWindow2);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(4, 187);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.pairWatchingDock;
            this.windowDockingArea2.Size = new System.Drawing.Size(356, 429);
            this.windowDockingArea2.TabIndex = 15;
            // 
            // WatchExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this._WatchExplorerAutoHideControl);
            this.Controls.Add(this.WatchExplorer_Fill_Panel);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._WatchExplorerUnpinnedTabAreaTop);
            this.Controls.Add(this._WatchExplorerUnpinnedTabAreaBottom);
            this.Controls.Add(this._WatchExplorerUnpinnedTabAreaRight);
            this.Controls.Add(this._WatchExplorerUnpinnedTabAreaLeft);
            this.Controls.Add(this._WatchExplorer_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._WatchExplorer_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._WatchExplorer_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._WatchExplorer_Toolbars_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WatchExplorer";
            this.Text = "Pair Analyser";
            this.Load += new System.EventHandler(this.WatchExplorer_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WatchExplorer_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tradeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.watchItemTradeDetailsListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.biasGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.biasDataSource)).EndInit();
            this.WatchExplorer_Fill_Panel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.watchItemListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.Configuration.IPersistComponentSettings)(this.pairWatchingDock)).LoadComponentSettings();
            ((System.ComponentModel.ISupportInitialize)(this.pairWatchingDock)).EndInit();
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid tradeList;
        private System.Windows.Forms.BindingSource watchItemTradeDetailsListItemBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid biasGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource biasDataSource;
        private System.Windows.Forms.Panel WatchExplorer_Fill_Panel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinChart.UltraChart chart1;
        private Infragistics.Win.UltraWinChart.UltraChart chart4;
        private Infragistics.Win.UltraWinChart.UltraChart chart3;
        private Infragistics.Win.UltraWinChart.UltraChart chart2;
        private System.Windows.Forms.BindingSource watchItemListItemBindingSource;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WatchExplorer_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WatchExplorer_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WatchExplorer_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WatchExplorer_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Timer timer2;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.UltraWinDock.UltraDockManager pairWatchingDock;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _WatchExplorerUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _WatchExplorerUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _WatchExplorerUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _WatchExplorerUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _WatchExplorerAutoHideControl;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;

    }
}

#pragma warning restore 1591
