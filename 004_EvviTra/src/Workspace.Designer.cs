namespace EvviTra{
	partial class Workspace {
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Workspace_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Workspace_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Workspace_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Workspace_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel internetConnection;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.ToolStripStatusLabel iqFeed;
		protected override void Dispose(bool disposing){
			if(disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("preferences");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addExchanges");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("alertsConfiguration");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("quit");
			Infragistics.Win.UltraWinToolbars.MdiWindowListTool ultraTool17 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("Windows");
			Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab7 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribConsole");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup7 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("grpConsole");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("openConsole");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("backTester");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("triggers");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pairAdd");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Explorer");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("preferences");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("portfolioExplorer");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("portfolioAdd");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("portfolioChange");
			Infragistics.Win.UltraWinToolbars.ButtonTool appMenuTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("preferences");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("quit");
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.MdiWindowListTool appMenuTool2 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("Windows");
			Infragistics.Win.UltraWinToolbars.ButtonTool explorerTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Explorer");
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
			Infragistics.Win.UltraWinToolbars.ButtonTool explorerTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pairExplorer");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pairAdd");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool explorerTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("portfolioExplorer");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("portfolioAdd");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("portfolioChange");
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pairFinder");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addTrade");
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addExchanges");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("openConsole");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("backTester");
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("onlineForum");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("triggers");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("alertsConfiguration");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("System");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace));
			this._Workspace_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._Workspace_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Workspace_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Workspace_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.internetConnection = new System.Windows.Forms.ToolStripStatusLabel();
			this.iqFeed = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _Workspace_Toolbars_Dock_Area_Left
			// 
			this._Workspace_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Workspace_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._Workspace_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._Workspace_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Workspace_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
			this._Workspace_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 156);
			this._Workspace_Toolbars_Dock_Area_Left.Name = "_Workspace_Toolbars_Dock_Area_Left";
			this._Workspace_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 519);
			this._Workspace_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager1.Office2007UICompatibility = false;
			ultraTool16.InstanceProps.IsFirstInGroup = true;
			this.ultraToolbarsManager1.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraTool12,
            ultraTool13,
            ultraTool14,
            ultraTool15,
            ultraTool16});
			this.ultraToolbarsManager1.Ribbon.ApplicationMenu.ToolAreaRight.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraTool17});
			this.ultraToolbarsManager1.Ribbon.ApplicationMenuButtonImage = global::EvviTra.Properties.Resources.menuImage;
			ribbonGroup7.Caption = "Pilot";
			ultraTool18.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ultraTool19.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ultraTool20.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ultraTool21.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ultraTool22.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ultraTool23.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ultraTool24.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ribbonGroup7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraTool18,
            ultraTool19,
            ultraTool20,
            ultraTool21,
            ultraTool22,
            ultraTool23,
            ultraTool24,
            ultraTool26,
            ultraTool27,
            ultraTool28});
			ribbonTab7.Caption = "&Home";
			ribbonTab7.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup7});
			this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab7});
			this.ultraToolbarsManager1.Ribbon.QuickAccessToolbar.Settings.UseLargeImages = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager1.Ribbon.QuickAccessToolbar.Visible = false;
			this.ultraToolbarsManager1.Ribbon.TabItemToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraTool25});
			this.ultraToolbarsManager1.Ribbon.Visible = true;
			this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
			this.ultraToolbarsManager1.ShowShortcutsInToolTips = true;
			appearance27.Image = global::EvviTra.Properties.Resources.systemSettings;
			appMenuTool1.SharedProps.AppearancesLarge.Appearance = appearance27;
			appMenuTool1.SharedProps.Caption = "System Preferences";
			appearance31.Image = global::EvviTra.Properties.Resources.exit;
			ultraTool11.SharedProps.AppearancesLarge.Appearance = appearance31;
			ultraTool11.SharedProps.Caption = "Quit";
			appMenuTool2.SharedProps.Caption = "Windows";
			appearance35.Image = global::EvviTra.Properties.Resources.stockExplorer;
			explorerTool1.SharedProps.AppearancesLarge.Appearance = appearance35;
			explorerTool1.SharedProps.Caption = "Stock &List";
			appearance36.Image = global::EvviTra.Properties.Resources.stockAdd;
			buttonTool13.SharedProps.AppearancesLarge.Appearance = appearance36;
			buttonTool13.SharedProps.Caption = "&Create Group";
			buttonTool14.SharedProps.Caption = "ButtonTool1";
			appearance32.Image = global::EvviTra.Properties.Resources.pairExplorer;
			explorerTool2.SharedProps.AppearancesLarge.Appearance = appearance32;
			explorerTool2.SharedProps.Caption = "&Pair Analyser";
			appearance37.Image = global::EvviTra.Properties.Resources.pairAdd;
			buttonTool15.SharedProps.AppearancesLarge.Appearance = appearance37;
			buttonTool15.SharedProps.Caption = "P&air Add";
			appearance41.Image = global::EvviTra.Properties.Resources.portfolioExplorer;
			explorerTool3.SharedProps.AppearancesLarge.Appearance = appearance41;
			explorerTool3.SharedProps.Caption = "Po&rtfolio Manager";
			appearance42.Image = global::EvviTra.Properties.Resources.portfolioAdd;
			buttonTool16.SharedProps.AppearancesLarge.Appearance = appearance42;
			buttonTool16.SharedProps.Caption = "&Group Add";
			appearance45.Image = global::EvviTra.Properties.Resources.portfolioChange;
			buttonTool17.SharedProps.AppearancesLarge.Appearance = appearance45;
			buttonTool17.SharedProps.Caption = "C&hange";
			buttonTool18.SharedProps.Caption = "Pair Finder";
			appearance46.Image = global::EvviTra.Properties.Resources.stockAdd;
			buttonTool19.SharedProps.AppearancesLarge.Appearance = appearance46;
			buttonTool19.SharedProps.Caption = "Add &Trade";
			appearance40.Image = global::EvviTra.Properties.Resources.data_add;
			buttonTool20.SharedProps.AppearancesLarge.Appearance = appearance40;
			buttonTool20.SharedProps.Caption = "Add Exchanges";
			appearance39.Image = global::EvviTra.Properties.Resources.pairExplorer;
			buttonTool7.SharedProps.AppearancesLarge.Appearance = appearance39;
			buttonTool7.SharedProps.Caption = "&Home";
			appearance33.Image = global::EvviTra.Properties.Resources.findMatches;
			buttonTool8.SharedProps.AppearancesLarge.Appearance = appearance33;
			buttonTool8.SharedProps.Caption = "&Back Tester";
			appearance34.Image = global::EvviTra.Properties.Resources.text;
			buttonTool9.SharedProps.AppearancesLarge.Appearance = appearance34;
			buttonTool9.SharedProps.Caption = "&Online Forum";
			appearance44.Image = global::EvviTra.Properties.Resources.money2_add;
			buttonTool10.SharedProps.AppearancesLarge.Appearance = appearance44;
			buttonTool10.SharedProps.Caption = "Purchase";
			appearance29.Image = global::EvviTra.Properties.Resources.triggers;
			buttonTool3.SharedProps.AppearancesLarge.Appearance = appearance29;
			buttonTool3.SharedProps.Caption = "&Trading Signals";
			appearance30.Image = global::EvviTra.Properties.Resources.warning;
			buttonTool4.SharedProps.AppearancesLarge.Appearance = appearance30;
			buttonTool4.SharedProps.Caption = "Alerts Configuration";
			appearance38.Image = global::EvviTra.Properties.Resources.help;
			buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance38;
			buttonTool5.SharedProps.Caption = "Help";
			popupControlContainerTool1.SharedProps.Caption = "System";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            appMenuTool1,
            ultraTool11,
            appMenuTool2,
            explorerTool1,
            buttonTool13,
            buttonTool14,
            explorerTool2,
            buttonTool15,
            explorerTool3,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            popupControlContainerTool1});
			this.ultraToolbarsManager1.UseLargeImagesOnMenu = true;
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _Workspace_Toolbars_Dock_Area_Right
			// 
			this._Workspace_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Workspace_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._Workspace_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._Workspace_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Workspace_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
			this._Workspace_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(996, 156);
			this._Workspace_Toolbars_Dock_Area_Right.Name = "_Workspace_Toolbars_Dock_Area_Right";
			this._Workspace_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 519);
			this._Workspace_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Workspace_Toolbars_Dock_Area_Top
			// 
			this._Workspace_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Workspace_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._Workspace_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._Workspace_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Workspace_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._Workspace_Toolbars_Dock_Area_Top.Name = "_Workspace_Toolbars_Dock_Area_Top";
			this._Workspace_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1000, 156);
			this._Workspace_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Workspace_Toolbars_Dock_Area_Bottom
			// 
			this._Workspace_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Workspace_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._Workspace_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._Workspace_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Workspace_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 675);
			this._Workspace_Toolbars_Dock_Area_Bottom.Name = "_Workspace_Toolbars_Dock_Area_Bottom";
			this._Workspace_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1000, 0);
			this._Workspace_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraTabbedMdiManager1
			// 
			this.ultraTabbedMdiManager1.MdiParent = this;
			this.ultraTabbedMdiManager1.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
			this.ultraTabbedMdiManager1.TabSettings.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.Always;
			this.ultraTabbedMdiManager1.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.False;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.internetConnection,
            this.iqFeed,
            this.statusLabel});
			this.statusStrip1.Location = new System.Drawing.Point(0, 675);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1000, 25);
			this.statusStrip1.TabIndex = 5;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// internetConnection
			// 
			this.internetConnection.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.internetConnection.Image = EvviTra.Properties.Resources.on;
			this.internetConnection.Name = "internetConnection";
			this.internetConnection.Size = new System.Drawing.Size(133, 20);
			this.internetConnection.Text = "Internet Connection";
			// 
			// iqFeed
			// 
			this.iqFeed.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.iqFeed.Image = EvviTra.Properties.Resources.off;
			this.iqFeed.Name = "iqFeed";
			this.iqFeed.Size = new System.Drawing.Size(132, 20);
			this.iqFeed.Text = "IQ Feed Connection";
			// 
			// statusLabel
			// 
			this.statusLabel.BackColor = System.Drawing.Color.Transparent;
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(720, 20);
			this.statusLabel.Spring = true;
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Workspace
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1000, 700);
			this.Controls.Add(this._Workspace_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Workspace_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Workspace_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._Workspace_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.statusStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MinimumSize = new System.Drawing.Size(1000, 700);
			this.Name = "Workspace";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EvviTra v2.0 (www.vendor.example)";
			this.Load += new System.EventHandler(this.Workspace_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Workspace_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Workspace_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
