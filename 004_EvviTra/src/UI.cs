/*
 * Static helpers for a Windows Forms MDI application. They show message boxes and open forms
 * either as borderless, maximized MDI children of Program.myWorkspace or as centered modal
 * dialogs. They also size an UltraGrid fill column, build lookup lists for date ranges and chart
 * types, and play two alert sounds. The dialog helpers use Program.myWorkspace as owner by
 * default; Question falls back to an unowned box when it is null. Each sound player is created on
 * first use and reused, and any exception while loading or playing goes to ErrorLog.LogError
 * instead of reaching the caller.
 */
namespace EvviTra {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using System.Data.Linq;

    static public class UI {

        /// <summary>
        /// Cached players, left null until the matching play method first runs.
        /// </summary>
        static System.Media.SoundPlayer myBuyPlayer = null;
        static System.Media.SoundPlayer myExitPlayer = null;

        static public void Notice(String notice) {
            MessageBox.Show(notice, "Notice ...", MessageBoxButtons.OK);
        }

        static public void Warning(String warning) {
            MessageBox.Show(warning, "Warning ...", MessageBoxButtons.OK);
        }

        static public void ShowMDIChild(Form form) {
            // MdiParent is set before Show so the form opens inside the workspace window rather
            // than as a separate top-level window.
            form.MdiParent = Program.myWorkspace;
            form.FormBorderStyle = FormBorderStyle.None;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        /// <summary>
        /// When the workspace exists it owns the box, so the prompt stays modal over the main
        /// window.
        /// </summary>
        static public System.Windows.Forms.DialogResult Question(String question) {
            if (Program.myWorkspace != null) {
                return MessageBox.Show(Program.myWorkspace, question, "Confirm ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else {
                return MessageBox.Show(question, "Confirm ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        static public System.Windows.Forms.DialogResult ShowFormDialog(Form form) {
            return UI.ShowFormDialog(form, Program.myWorkspace);
        }

        /// <summary>
        /// Border and window state are reset explicitly because a form shown earlier through
        /// ShowMDIChild would still be borderless and maximized. ShowDialog blocks until the form
        /// closes and returns its DialogResult.
        /// </summary>
        static public System.Windows.Forms.DialogResult ShowFormDialog(Form form, Form parent) {
            form.FormBorderStyle = FormBorderStyle.FixedSingle;
            form.WindowState = FormWindowState.Normal;
            form.StartPosition = FormStartPosition.CenterParent;
            return form.ShowDialog(parent);
        }

        /// <summary>
        /// Returns a width for columnKey that fills what the other visible band-0 columns leave,
        /// minus a 25-pixel margin; the caller applies it. Example: grid 800 wide, other visible
        /// columns 300 and 200, so 800 - 500 - 25 = 275. A negative result becomes 50, but exactly
        /// 0 is returned unchanged.
        /// </summary>
        static public int SetColumnWidthToFill(UltraGrid winGrid, String columnKey) {
            int usedWidth = 0;
            foreach (UltraGridColumn column in winGrid.DisplayLayout.Bands[0].Columns) {
                if ((column.Key != columnKey) && (!column.Hidden)) {
                    usedWidth += column.Width;
                }
            }

            usedWidth = (winGrid.Width - usedWidth) - 25;
            if (usedWidth < 0) {
                usedWidth = 50;
            }

            return usedWidth;
        }


        /// <summary>
        /// A new ValueList is built on every get, so each caller can own or modify its copy. Each
        /// item's data value is the number in its text: days for the first six items, years for the
        /// rest.
        /// </summary>
        static public ValueList DateLookBackList {
            get {
                ValueList list = new ValueList();
                list.ValueListItems.Add(7, "7 Days");
                list.ValueListItems.Add(14, "14 Days");
                list.ValueListItems.Add(30, "30 Days");
                list.ValueListItems.Add(60, "60 Days");
                list.ValueListItems.Add(90, "90 Days");
                list.ValueListItems.Add(120, "120 Days");
                list.ValueListItems.Add(1, "1 Year");
                list.ValueListItems.Add(2, "2 Years");
                list.ValueListItems.Add(3, "3 Years");
                list.ValueListItems.Add(4, "4 Years");
                list.ValueListItems.Add(5, "5 Years");
                list.ValueListItems.Add(6, "6 Years");
                list.ValueListItems.Add(7, "7 Years");
                list.ValueListItems.Add(8, "8 Years");
                list.ValueListItems.Add(9, "9 Years");
                list.ValueListItems.Add(10, "10 Years");
                return list;
            }
        }

        #region Chart Definitions

        public enum ChartTypes {
            Spread,
            Correlation,
            Volatility,
            Ratio,
            RSI,
            PlusMinus,
            RunningPnL,
            PercentFromMean
        }

        /// <summary>
        /// Also rebuilt on every get. The IDs are the ChartTypes int values widened to Int64. Seven
        /// entries are listed; RunningPnL has none, so a picker bound to this list cannot select
        /// it.
        /// </summary>
        static public List<DisplayList> ChartTypesList {
            get {
                return new List<DisplayList> {
                    new DisplayList { Description = "Spread",         ID = (int)ChartTypes.Spread         },
                    new DisplayList { Description = "Correlation",    ID = (int)ChartTypes.Correlation    },
                    new DisplayList { Description = "Volatility",     ID = (int)ChartTypes.Volatility     },
                    new DisplayList { Description = "Ratio",          ID = (int)ChartTypes.Ratio          },
                    new DisplayList { Description = "RSI",            ID = (int)ChartTypes.RSI            },
                    new DisplayList { Description = "+/-",            ID = (int)ChartTypes.PlusMinus      },
                    new DisplayList { Description = "Percent From Mean", ID = (int)ChartTypes.PercentFromMean}
                    };
            }
        }
        #endregion

        /// <summary>
        /// ID/description pair used as a bindable item for lookup lists.
        /// </summary>
        public class DisplayList {
            public Int64 ID { get; set; }
            public string Description { get; set; }
        }

        /// <summary>
        /// If constructing the player throws, the field stays null and the next call tries again.
        /// Play returns without waiting for the sound to finish.
        /// </summary>
        static public void playBuyTrigger() {
            try
            {
                if (myBuyPlayer == null)
                    myBuyPlayer = new System.Media.SoundPlayer(Properties.Resources.buyTrigger);
                myBuyPlayer.Play();
            }
            catch (Exception ex)    // Catch all exception
            {
                ErrorLog.LogError(ex);
            }
        }

        /// <summary>
        /// Same lazy-create, play and log pattern as playBuyTrigger, using the exit sound resource.
        /// </summary>
        static public void playExitTrigger() {
            try
            {
                if (myExitPlayer == null)
                    myExitPlayer = new System.Media.SoundPlayer(Properties.Resources.exitTrigger);
                myExitPlayer.Play();
            }
            catch (Exception ex)    // Catch all exception
            {
                ErrorLog.LogError(ex);
            }
        }

    }
}
