/*
 * The main MDI window. Each ribbon or application-menu click is routed by tool key to one of two
 * kinds of action. Some open a modal dialog that is created and disposed on every click. Others
 * show an MDI child window kept in a field and rebuilt only once it has been disposed. The status
 * strip's connection icons change only through the two setter methods, and updateStatus sets the
 * strip's text. Loading starts the feed when the setting is on and then creates Program.engine,
 * and closing stops the engine and shuts the feed down if it is flagged on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvviTra.Interface;
using Infragistics.Win.UltraWinToolbars;
using EvviTra.Interface.Dialogs;
using System.Diagnostics;

namespace EvviTra {
	public partial class Workspace : Form {
		/// <summary>
		/// These fields hold the single live instance of each reusable MDI child, so a second click
		/// brings the existing window forward instead of opening a copy.
		/// </summary>
		public Interface.StockExplorer myStockExplorer;
		public Interface.WatchExplorer myWatchExplorer;
        public Interface.MatchMaker myMatchMaker;
		public EvviTra.Triggers myTriggers;
		public EvviTra.Interface.PortfolioManager myPortfolioManager;

        MainConsole myMainConsole;

        /// <summary>
        /// These start out matching the designer's icons, "on" for the internet label and "off" for
        /// the feed label, so a first setter call with the same value changes nothing.
        /// </summary>
        public bool internetOn = true;
        public bool iqOn = false;

		public Workspace() {
			InitializeComponent();
            // This turns off the WinForms exception for touching a control from a thread other
            // than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;

            if (Program.purchased) {
                // The Purchase tool is hidden through SharedProps, so every instance with that key
                // is hidden, both the application-menu entry and the tools collection entry.
                Infragistics.Win.UltraWinToolbars.ButtonTool PurchaseRibbon = (Infragistics.Win.UltraWinToolbars.ButtonTool)this.ultraToolbarsManager1.Tools["Purchase"];
                PurchaseRibbon.SharedProps.Visible = false;
            }
            // This replaces the caption that InitializeComponent set.
            this.Text = "PairTrade Finder V2.99a (www.vendor.example)"; 
		}

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            EvviTra.Interface.Dialogs.AddExchange addExchanges;
            EvviTra.Interface.Dialogs.SystemSettings systemSettings;
            EvviTra.Interface.Dialogs.StockBulkAdd stockBulkAddDialog;
            EvviTra.Interface.Dialogs.PairAdd pairAddDialog;
            EvviTra.Interface.Dialogs.PortfolioAdd portfolioAdd;
            EvviTra.Interface.Dialogs.PortfolioSelection PortfolioSelection;
            EvviTra.Interface.Dialogs.PortfolioSelection PortfolioSelection2;

            // Keys match the ButtonTool keys built in InitializeComponent. A key with no case here
            // does nothing, and so does "Windows".
            switch (e.Tool.Key) {
                
                case "alertsConfiguration":
                    using (Alerts alertDialog = new Alerts())
                        UI.ShowFormDialog(alertDialog);
                    break;
                    
                case "triggers":
                    // Closing an MDI child disposes it, so a disposed instance is replaced rather
                    // than shown again.
                    if (myTriggers == null || myTriggers.IsDisposed) {
                        myTriggers = new EvviTra.Triggers();
                    }
                    UI.ShowMDIChild(myTriggers);
                    break;
                    
                case "Purchase":
                    Process purchasePage = new Process();
                    purchasePage.StartInfo.FileName = "http://www.vendor.example/purchase.php";
                    purchasePage.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    // Mono 6.8 hands no URL to a browser (Start throws): the link is then shown.
                    try { purchasePage.Start(); }
                    catch (System.ComponentModel.Win32Exception) { UI.Notice(purchasePage.StartInfo.FileName); }
                    break;

                case "Help":
                    Process helpPage = new Process();
                    helpPage.StartInfo.FileName = "http://www.vendor.example/help.php";
                    helpPage.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    // Mono 6.8 hands no URL to a browser (Start throws): the link is then shown.
                    try { helpPage.Start(); }
                    catch (System.ComponentModel.Win32Exception) { UI.Notice(helpPage.StartInfo.FileName); }
                    break;

                case "addExchanges":
                    // Each dialog case builds a fresh dialog and disposes it in finally, so it is
                    // released even if ShowFormDialog throws.
                    addExchanges = new AddExchange();
                    try {
                        UI.ShowFormDialog(addExchanges);
                    }
                    finally {
                        if (addExchanges != null)
                            addExchanges.Dispose();
                    }
                    break;

                case "preferences":
                    systemSettings = new SystemSettings();
                    try {
                        UI.ShowFormDialog(systemSettings);
                    } finally {
                        if(systemSettings != null)
                            systemSettings.Dispose();
                    }
                    
                    break;
                case "quit":
                    // Application.Exit raises FormClosing on open forms, so Workspace_FormClosing
                    // still stops the engine and the feed.
                    Application.Exit();
                    break;
                case "Windows":
                    break;
                
                /* ----------------------------
                 * STOCK EXPLORER BUTTONS
                 * ---------------------------- */

                case "Explorer":
                    if (myStockExplorer == null || myStockExplorer.IsDisposed) {
                        myStockExplorer = new Interface.StockExplorer();
                    }
                    UI.ShowMDIChild(myStockExplorer);
                    break;

                case "Add":
                    stockBulkAddDialog = new StockBulkAdd();
                    try {
                        UI.ShowFormDialog(stockBulkAddDialog);
                    } 
                    finally {
                        if (stockBulkAddDialog != null)
                            stockBulkAddDialog.Dispose();
                    }

                    break;

                    /* ----------------------------
                     * PAIR EXPLORER BUTTONS
                     * ---------------------------- */

                case "pairAdd":
                    pairAddDialog = new PairAdd();
                    try {
                        UI.ShowFormDialog(pairAddDialog);
                    }
                    finally {
                        if (pairAddDialog != null)
                            pairAddDialog.Dispose();
                    }

                    break;

                    /* ------------------------------
                     * PORTFOLIO MANAGER BUTTONS
                     * ------------------------------ */

                case "portfolioExplorer":
                    if (myPortfolioManager == null || myPortfolioManager.IsDisposed) {
                        myPortfolioManager = new Interface.PortfolioManager();
                    }

                    UI.ShowMDIChild(myPortfolioManager);
                    break;

                case "portfolioAdd":
                    portfolioAdd = new PortfolioAdd();

                    try {
                        // This calls ShowDialog directly rather than UI.ShowFormDialog. The
                        // portfolio is built and saved only on OK; Cancel saves nothing.
                        if (portfolioAdd.ShowDialog() == DialogResult.OK) {
                            Portfolio myPortfolio = portfolioAdd.NewPortfolio();
                            myPortfolio.SaveChanges();
                        }
                    }
                    finally {
                        if (portfolioAdd != null)
                            portfolioAdd.Dispose();
                    }
                    
                    break;

                case "portfolioChange":
                    PortfolioSelection = new PortfolioSelection();
                    try {
                        if (PortfolioSelection.ShowDialog() == DialogResult.OK) {
                            // Restart closes the app and relaunches it, so FormClosing runs before
                            // the new process starts.
                            Application.Restart();
                        }
                    }
                    finally {
                        if (PortfolioSelection != null)
                            PortfolioSelection.Dispose();
                    }
                    
                    break;

                case "openConsole":
                    if(myMainConsole == null || myMainConsole.IsDisposed) {
                        myMainConsole = new MainConsole();
                    }
                    UI.ShowMDIChild(myMainConsole);
                    break;

              
                case "backTester":
                    // Unlike the cached windows, this builds a new MatchMaker on every confirmed
                    // selection, so several backtests can be open at once. Its caption comes from
                    // a Portfolio built on the same SelectedPortfolio.
                    PortfolioSelection2 = new PortfolioSelection();
                    try {
                        if (PortfolioSelection2.ShowDialog() == DialogResult.OK) {
                            EvviTra.Interface.MatchMaker frm = new MatchMaker(PortfolioSelection2.SelectedPortfolio);
                            Portfolio p = new Portfolio(PortfolioSelection2.SelectedPortfolio);
                            frm.Text = "Backtest for " + p.Description;
                            UI.ShowMDIChild(frm);
                        }
                    }
                    finally {
                        if (PortfolioSelection2 != null)
                            PortfolioSelection2.Dispose();
                    }

                    break;
            }
        }

        public void SetInternetConnection(bool enabled) {
            // Returning early when the state is unchanged skips setting the image again. For
            // example, with internetOn true, a call with false sets the flag and the "off" icon,
            // and a second call with false returns here.
            if (internetOn == enabled) {
                return;
            }
            
            internetOn = enabled;

            if (enabled) {
                internetConnection.Image = global::EvviTra.Properties.Resources.on;
            } else {
                internetConnection.Image = global::EvviTra.Properties.Resources.off;
            }
        }

        public void SetIQFeedConnection(bool enabled) {
            // The flag set here is what Workspace_FormClosing reads to decide whether to call
            // IQFeed.DeInitFeed, so it must stay in step with the icon.
            if (iqOn == enabled) {
                return;
            }

            if (enabled) {
                iqFeed.Image = global::EvviTra.Properties.Resources.on;
                iqOn = true;
            }
            else {
                iqFeed.Image = global::EvviTra.Properties.Resources.off;
                iqOn = false;
            }
        }

        public void updateStatus(string newStatus) {
            statusLabel.Text = newStatus;
            // Refresh repaints at once instead of waiting for the message loop, so the text shows
            // even while the UI thread is busy.
            this.Refresh();
        }

        private void Workspace_FormClosing(object sender, FormClosingEventArgs e) {
            // Clearing Running is the only stop signal given to the engine created in
            // Workspace_Load.
            Program.engine.Running = false;
            if (Program.myWorkspace.iqOn) {
                IQFeed.DeInitFeed();
            }
        }

        private void Workspace_Load(object sender, EventArgs e) {
            // The feed label is visible only when the useIQFeed setting is on. InitFeed runs
            // before the engine is constructed.
            if (Properties.Settings.Default.useIQFeed) {
                iqFeed.Visible = true;
                IQFeed.InitFeed();
            } else {
                iqFeed.Visible = false;
            }
            Program.engine = new Engine();
        }

        private void Workspace_FormClosed(object sender, FormClosedEventArgs e) {
        }
	}
}
