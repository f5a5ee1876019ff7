/*
 * A preferences dialog that moves application settings between Properties.Settings.Default and its
 * editors, and edits two kinds of stored records. The constructor binds the four chart combos and
 * loads the layer rows. The Load event then fills every editor from the saved settings through
 * loadSettings, and the stock-group list from Portfolio.List. Ok writes each editor back with the
 * same field mapping, saves the settings and closes the form. Stock-group edits and deletes are
 * saved at once through Portfolio. Layer adds, removes and edits only change a data context and
 * the list bound to the grid, and reach the database only when Save Layers calls SubmitChanges.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using EvviTra.orm;
namespace EvviTra.Interface.Dialogs
{
	/// <summary>
	/// A modal form with four tabs: general options, chart options, stock groups and layer
	/// settings; Cancel closes it without writing anything back.
	/// </summary>
	public class SystemSettings : System.Windows.Forms.Form
	{
        
        /// <summary>
        /// Created in the constructor and disposed with the form; it tracks every layer insert,
        /// delete and property edit until btnSaveLayers_Click submits them.
        /// </summary>
        private orm.DataClasses1DataContext myDb;
        /// <summary>
        /// The grid's data source, loaded from myDb; the add and remove handlers change this list
        /// and myDb together so the grid and the pending database changes stay in step.
        /// </summary>
        private List<EvviTra.orm.systemPairStretch> myPs;

		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraButton btnCancel;

		private Infragistics.Win.Misc.UltraButton btnOk;

        private Infragistics.Win.Misc.UltraButton ultraButton1;

		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPlaySoundExit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPlaySoundBuy;

        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		/// <summary>
		/// Seconds between watch-item updates; the designer sets a minimum of 1 and a starting
		/// value of 300.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor wup;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;

        private Infragistics.Win.Misc.UltraButton ultraButton2;

		private System.Windows.Forms.ListBox listBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinGrid.UltraGrid layerGrid;
        private System.Windows.Forms.BindingSource systemPairStretchBindingSource;

        private Infragistics.Win.Misc.UltraButton btnSaveLayers;

        private Infragistics.Win.Misc.UltraButton btnEditLayer;

        private Infragistics.Win.Misc.UltraButton btnRemoveLastLayer;

        private Infragistics.Win.Misc.UltraButton btnAddLayer;

		private Infragistics.Win.Misc.UltraButton btnDelete;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

        private Infragistics.Win.Misc.UltraLabel ultraLabel26;

        private Infragistics.Win.Misc.UltraLabel ultraLabel25;

        private Infragistics.Win.Misc.UltraLabel ultraLabel22;

        private Infragistics.Win.Misc.UltraLabel ultraLabel20;

		/// <summary>
		/// val, vsdl, rsil and cld take three-digit values from 7 to 999.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor val;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor vsdl;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor rsil;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor cld;

		private Infragistics.Win.Misc.UltraLabel ultraLabel9;

		private Infragistics.Win.Misc.UltraLabel ultraLabel8;

		private Infragistics.Win.Misc.UltraLabel ultraLabel2;

		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		/// <summary>
		/// The four chart lookback editors are limited to 7 to 365.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor brcd;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor blcd;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor trcd;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor tlcd;

		private Infragistics.Win.Misc.UltraLabel ultraLabel19;

		private Infragistics.Win.Misc.UltraLabel ultraLabel18;

		private Infragistics.Win.Misc.UltraLabel ultraLabel17;

		private Infragistics.Win.Misc.UltraLabel ultraLabel16;

        /// <summary>
        /// The four chart combos are drop-down lists limited to the items in UI.ChartTypesList.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor brChart;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor blChart;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor trChart;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor tlChart;

		private Infragistics.Win.Misc.UltraLabel ultraLabel15;

		private Infragistics.Win.Misc.UltraLabel ultraLabel14;

		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEnableIQFeed;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEnableIQFeedLogging;
        /// <summary>
        /// Hidden at run time but still loaded and saved through its Text, which is one of three
        /// fixed host names.
        /// </summary>
        private ComboBox yahooDataFeed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor useFourDecimalPlaces;

		public SystemSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Each combo shows an item's Description, and its Value is the item's ID; btnOk_Click
            // converts that ID to int.
            tlChart.DisplayMember = "Description";
            trChart.DisplayMember = "Description";
            blChart.DisplayMember = "Description";
            brChart.DisplayMember = "Description";

            tlChart.ValueMember = "ID";
            trChart.ValueMember = "ID";
            blChart.ValueMember = "ID";
            brChart.ValueMember = "ID";

            

            // All four combos share the same list, so each one offers the same chart types.
            tlChart.DataSource = UI.ChartTypesList;
            trChart.DataSource = UI.ChartTypesList;
            blChart.DataSource = UI.ChartTypesList;
            brChart.DataSource = UI.ChartTypesList;

            // The connection string comes from the application settings; this context lives as
            // long as the form.
            myDb = new DataClasses1DataContext(EvviTra.Properties.Settings.Default.evviTraConnectionString);

            // ToList runs the query once, so the grid binds to a plain list of entities that myDb
            // tracks for later changes.
            myPs = myDb.systemPairStretches.Select(layers => layers).ToList();
            // Replaces the binding source set in InitializeComponent with the loaded list.
            layerGrid.DataSource = myPs;
            // No row is selected yet, so Edit Layer starts disabled.
            updateButtons();

		}


		private void ultraComboEditor2_ValueChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Saves every editor to the settings and closes the dialog.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
            // Validate commits a value still being typed into the focused editor before the
            // editors are read.
            this.Validate();
			
			this.Cursor = Cursors.WaitCursor;
			// Refresh repaints the form so the wait cursor shows before the work starts.
			this.Refresh();

            // Convert.ToInt32 of a null Value gives 0, so a combo with no selection is stored as
            // 0.
            Properties.Settings.Default.topLeftChart = System.Convert.ToInt32(tlChart.Value);
            Properties.Settings.Default.topRightChart = System.Convert.ToInt32(trChart.Value);
            Properties.Settings.Default.bottomLeftChart = System.Convert.ToInt32(blChart.Value);
            Properties.Settings.Default.bottomRightChart = System.Convert.ToInt32(brChart.Value);

            Properties.Settings.Default.topLeftChartLookback = System.Convert.ToInt32(tlcd.Value);
            Properties.Settings.Default.topRigthChartLookback = System.Convert.ToInt32(trcd.Value);
            Properties.Settings.Default.bottomLeftChartLookback = System.Convert.ToInt32(blcd.Value);
            Properties.Settings.Default.bottomRightChartLookback = System.Convert.ToInt32(brcd.Value);


            Properties.Settings.Default.correlationLookbackPeriod = System.Convert.ToInt32(cld.Value);
            Properties.Settings.Default.rsiLookback = System.Convert.ToInt32(rsil.Value);
            Properties.Settings.Default.volatilityStandardDeviationTime = System.Convert.ToInt32(vsdl.Value);
            Properties.Settings.Default.volatilityLookbackAverage = System.Convert.ToInt32(val.Value);

            // Stored in seconds, as the label beside the editor shows.
            Properties.Settings.Default.watchItemUpdateTimer = System.Convert.ToInt32(wup.Value);
            

            Properties.Settings.Default.useIQFeed = chkEnableIQFeed.Checked;
            Properties.Settings.Default.logIQFeed = chkEnableIQFeedLogging.Checked;
            Properties.Settings.Default.playBuySignal = chkPlaySoundBuy.Checked;
            Properties.Settings.Default.playExitTrigger = chkPlaySoundExit.Checked;
            Properties.Settings.Default.yahooDataFeed = yahooDataFeed.Text;
            Properties.Settings.Default.useFourDecimalPlaces = useFourDecimalPlaces.Checked;

			// Without Save the new values would last only for this run of the program.
			Properties.Settings.Default.Save();
            // The watch explorer is asked to update its charts only if it exists and is not
            // disposed.
            if (Program.myWorkspace.myWatchExplorer!=null && !(Program.myWorkspace.myWatchExplorer.IsDisposed))
            {
                Program.myWorkspace.myWatchExplorer.UpdateCharts();
            }
			this.Cursor = Cursors.Default;

			Close();
		}

		/// <summary>
		/// Runs after the constructor, so the chart combos are already bound when loadSettings sets
		/// their values.
		/// </summary>
		private void SystemSettings_Load(object sender, System.EventArgs e)
		{
			loadSettings();
            // The list rows show a portfolio's Description, and SelectedValue is its ID, which the
            // Edit and Delete handlers use.
            listBox1.DataSource = Portfolio.List;
            listBox1.DisplayMember = "Description";
            listBox1.ValueMember = "ID";

		}
        /// <summary>
        /// Mirrors btnOk_Click field for field; a new setting must be added in both places or it
        /// will not round-trip.
        /// </summary>
        private void loadSettings() {

           

            // Setting a combo's Value selects the item whose ID matches the stored number.
            tlChart.Value = Properties.Settings.Default.topLeftChart;
            trChart.Value = Properties.Settings.Default.topRightChart;
            blChart.Value = Properties.Settings.Default.bottomLeftChart;
            brChart.Value = Properties.Settings.Default.bottomRightChart;

            tlcd.Value = Properties.Settings.Default.topLeftChartLookback;
            trcd.Value = Properties.Settings.Default.topRigthChartLookback;
            blcd.Value = Properties.Settings.Default.bottomLeftChartLookback;
            brcd.Value = Properties.Settings.Default.bottomRightChartLookback;


            cld.Value = Properties.Settings.Default.correlationLookbackPeriod;
            rsil.Value = Properties.Settings.Default.rsiLookback;
            vsdl.Value = Properties.Settings.Default.volatilityStandardDeviationTime;
            val.Value = Properties.Settings.Default.volatilityLookbackAverage;
            wup.Value = Properties.Settings.Default.watchItemUpdateTimer;

            chkEnableIQFeed.Checked = Properties.Settings.Default.useIQFeed;
            chkEnableIQFeedLogging.Checked = Properties.Settings.Default.logIQFeed;
            chkPlaySoundBuy.Checked = Properties.Settings.Default.playBuySignal;
            chkPlaySoundExit.Checked = Properties.Settings.Default.playExitTrigger;
            yahooDataFeed.Text = Properties.Settings.Default.yahooDataFeed;
            useFourDecimalPlaces.Checked = Properties.Settings.Default.useFourDecimalPlaces;

        }

		private void ultraNumericEditor2_ValueChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// After the settings are reset, loadSettings shows the restored values in the editors.
		/// </summary>
		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
            if (UI.Question("Are you sure you wisht to reset all settings to their defaults ?") == System.Windows.Forms.DialogResult.Yes)
            {
                Properties.Settings.Default.Reset();
                loadSettings();

            }
		}

		/// <summary>
		/// Opens the edit dialog for the selected stock group and copies any confirmed changes back
		/// to it.
		/// </summary>
		private void ultraButton2_Click(object sender, System.EventArgs e)
		{
			if (listBox1.SelectedValue != null)
			{
				Portfolio currentPortfolio = new Portfolio(System.Convert.ToInt64(listBox1.SelectedValue));

				// Timer start and end are passed as time-of-day values on a fixed date; a null
				// time gives DateTime.MinValue, so midnight.
				using (PortfolioAdd groupEditDialog = new PortfolioAdd(currentPortfolio.Description, currentPortfolio.ExchangeID,currentPortfolio.PairUpdateFrequency,currentPortfolio.DataFeed, currentPortfolio.EnableAlerts, currentPortfolio.TimerEnabled,new DateTime(1999,01,01,currentPortfolio.TimerStart.GetValueOrDefault().Hour,currentPortfolio.TimerStart.GetValueOrDefault().Minute,currentPortfolio.TimerStart.GetValueOrDefault().Second,0),new DateTime(1999,01,01,currentPortfolio.TimerEnd.GetValueOrDefault().Hour,currentPortfolio.TimerEnd.GetValueOrDefault().Minute,currentPortfolio.TimerEnd.GetValueOrDefault().Second,0),currentPortfolio.TimerDayOfWeekSelection,currentPortfolio.StandardDeviationLookback,currentPortfolio.RatioLookback,currentPortfolio.StretchLookback,currentPortfolio.ExitStretch,currentPortfolio.MaximumDaysInTrade,currentPortfolio.MaximumActiveTrades,currentPortfolio.TradeValuePerSide))
				{
                    if (groupEditDialog.ShowDialog() == DialogResult.OK)
                    {
                        currentPortfolio.Description = groupEditDialog.Description;
                        // The old frequency is compared before it is overwritten, so the notice
                        // appears only when the value actually changed.
                        if (currentPortfolio.PairUpdateFrequency != groupEditDialog.PairUpdateFrequency)
                        {
                            UI.Notice("Please note the change you made to the update frequency of this Stock Group will not take affect until you restart PairTrade Finder");
                        }
                        currentPortfolio.PairUpdateFrequency = groupEditDialog.PairUpdateFrequency;
                        currentPortfolio.DataFeed = groupEditDialog.Feed;
                        currentPortfolio.EnableAlerts = groupEditDialog.EnableAlerts;
                        currentPortfolio.TimerEnabled = groupEditDialog.EnableTimer;
                        currentPortfolio.TimerStart = groupEditDialog.TimerStart;
                        currentPortfolio.TimerEnd = groupEditDialog.TimerEnd;
                        currentPortfolio.TimerDayOfWeekSelection = groupEditDialog.TimerDayOfWeek;

                        currentPortfolio.StandardDeviationLookback = groupEditDialog.StandardDeviationLookback;
                        currentPortfolio.RatioLookback = groupEditDialog.RatioLookback;
                        currentPortfolio.StretchLookback = groupEditDialog.StretchLookback;
                        currentPortfolio.ExitStretch = groupEditDialog.ExitStretch;
                        currentPortfolio.MaximumDaysInTrade = groupEditDialog.MaximumDaysInTrade;
                        currentPortfolio.MaximumActiveTrades = groupEditDialog.MaximumActiveTrades;
                        currentPortfolio.TradeValuePerSide = groupEditDialog.TradeValuePerSide;

                        // Persists this portfolio at once, independent of the dialog's Ok and
                        // Cancel.
                        currentPortfolio.SaveChanges();
                    }
				}
			}
		}

		private void ultraGrid1_InitializeLayout( object sender, InitializeLayoutEventArgs e )
		{

            

		}

        /// <summary>
        /// Enables the layer buttons from the grid state; it is called after construction,
        /// selection changes, add and remove.
        /// </summary>
        private void updateButtons()
        {
           
                
                    // More than one row is needed, so removing can never delete the only layer:
                    // with 1 row the button is disabled, with 2 it is enabled.
                    if (layerGrid.Rows.Count > 1)
                    {
                        btnRemoveLastLayer.Enabled = true;
                    }
                    else
                    {
                        btnRemoveLastLayer.Enabled = false;
                    }
                

                    // Edit needs a selected row, because btnEditLayer_Click reads
                    // Selected.Rows[0].
                    if (layerGrid.Selected.Rows.Count > 0)
                    {
                        btnEditLayer.Enabled = true;
                    }
                    else
                    {
                        btnEditLayer.Enabled = false;
                    }
                

            
        
        }

        private void layerGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            this.updateButtons();

        }

        /// <summary>
        /// Sends all pending inserts, deletes and edits tracked by myDb; Ok does not do this, so
        /// unsaved layer changes are lost when the form closes.
        /// </summary>
        private void btnSaveLayers_Click(object sender, EventArgs e)
        {
            this.myDb.SubmitChanges();
        }

        private void btnAddLayer_Click(object sender, EventArgs e)
        {
            // Finds the layer with the highest number; myPs must hold at least one row, since Last
            // throws on an empty sequence.
            orm.systemPairStretch currentLastStretchLayer = myPs.OrderBy(o => o.layer).Last();
            // Passes the last stretch plus 0.01 and plus 1 and the next layer number, for example
            // stretch 2.50 at layer 3 gives 2.51, 3.50 and layer 4.
            using (AddLayer layerDialog = new AddLayer(currentLastStretchLayer.pairStretch + 0.01M, currentLastStretchLayer.pairStretch + 1M, currentLastStretchLayer.layer + 1, 0,0, 0M, 0M))
            {

                if (UI.ShowFormDialog(layerDialog, this) == DialogResult.OK)
                {
                    // The layer number comes from the last layer, not from the dialog, so layers
                    // stay numbered one after another.
                    EvviTra.orm.systemPairStretch newSps = new EvviTra.orm.systemPairStretch(){buyDollars = layerDialog.BuyDollars,buyQty = layerDialog.BuyQty,layer = currentLastStretchLayer.layer+1,pairStretch = layerDialog.PairStretch,sellDollars = layerDialog.SellDollars,sellQty = layerDialog.SellQty};
                    // The new entity is queued in myDb and added to myPs; DataBind is needed
                    // because a List raises no change events for the grid.
                    myDb.systemPairStretches.InsertOnSubmit(newSps);
                    myPs.Add(newSps);
                    layerGrid.DataBind();
                }
            }
            updateButtons();
        }

        private void btnRemoveLastLayer_Click(object sender, EventArgs e)
        {
            // Always removes the highest-numbered layer; the delete is only queued until Save
            // Layers.
            orm.systemPairStretch currentLastStretchLayer = myPs.OrderBy(o => o.layer).Last();
            myDb.systemPairStretches.DeleteOnSubmit(currentLastStretchLayer);
             myPs.Remove(currentLastStretchLayer);
            layerGrid.DataBind();
            updateButtons();
        }

        private void btnEditLayer_Click(object sender, EventArgs e)
        {
            // The first selected row's bound object is the tracked entity itself, so changes below
            // edit it directly.
            orm.systemPairStretch currentStretch = (orm.systemPairStretch)layerGrid.Selected.Rows[0].ListObject;

            // The neighbours by layer number fix the allowed stretch range for this layer.
            orm.systemPairStretch nextStretch = myPs.OrderBy(o => o.layer).FirstOrDefault(s => s.layer > currentStretch.layer);
            orm.systemPairStretch prevStretch = myPs.OrderByDescending(o => o.layer).FirstOrDefault(s => s.layer < currentStretch.layer);

            // Without a previous layer the lower limit is 0; otherwise it is the previous stretch
            // plus 0.01.
            decimal lowerLimit = 0M;
            if (prevStretch != null)
            {
                lowerLimit = prevStretch.pairStretch + 0.01M;
            }
            // Without a next layer the upper limit is 99.99. For stretches 1.00, 2.00 and 3.00,
            // editing the middle layer gives limits 1.01 and 2.99.
            decimal upperLimit = 99.99M;
            if (nextStretch != null)
            {
                upperLimit = nextStretch.pairStretch - 0.01M;
            }
            // This overload takes the upper limit before the lower limit.
            using (AddLayer layerDialog = new AddLayer(upperLimit, lowerLimit, currentStretch.pairStretch, currentStretch.layer, currentStretch.buyQty,currentStretch.sellQty,currentStretch.buyDollars,currentStretch.sellDollars))
            {
                layerDialog.Text = "Edit Layer";
                if (UI.ShowFormDialog(layerDialog, this) == DialogResult.OK)
                {
                    // The layer number is kept; only the amounts, quantities and stretch change,
                    // and they are saved only by Save Layers.
                    currentStretch.sellDollars = layerDialog.SellDollars;
                    currentStretch.buyDollars = layerDialog.BuyDollars;
                    currentStretch.buyQty = layerDialog.BuyQty;
                    currentStretch.sellQty = layerDialog.SellQty;
                    currentStretch.pairStretch = layerDialog.PairStretch;
                    
                    


                }
            }
        }

		/// <summary>
		/// Asks for confirmation, deletes the selected stock group and reloads the list from
		/// Portfolio.List so it no longer shows the group.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (listBox1.SelectedValue != null)
			{
                if (UI.Question("Are you sure you wish to delete this stock group ?") == System.Windows.Forms.DialogResult.Yes)
                {
                Int64 portfolioId = System.Convert.ToInt64(listBox1.SelectedValue);
                Portfolio currentPortfolio = new Portfolio(portfolioId);
                currentPortfolio.Delete();
                listBox1.DataSource = Portfolio.List;
                }
			}
		}

        /// <summary>
        /// Also disposes the data context, which drops any layer changes that were not submitted.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && myDb != null)
            {
                myDb.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs and their controls. The layer grid starts bound to a binding source
        /// that the constructor replaces, and its cells allow no update or delete, so layers change
        /// only through the buttons. Edit Layer and Remove Last Layer start disabled, and Cancel
        /// returns DialogResult.Cancel without running any save code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("systemPairStretch", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("layer");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pairStretch");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("buyDollars");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sellDollars");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("buyQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sellQty");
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
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemSettings));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.useFourDecimalPlaces = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.yahooDataFeed = new System.Windows.Forms.ComboBox();
            this.chkEnableIQFeedLogging = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEnableIQFeed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.wup = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPlaySoundExit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPlaySoundBuy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.val = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.vsdl = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.rsil = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cld = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.brcd = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.blcd = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.trcd = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tlcd = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.brChart = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.blChart = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.trChart = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tlChart = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnSaveLayers = new Infragistics.Win.Misc.UltraButton();
            this.btnEditLayer = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveLastLayer = new Infragistics.Win.Misc.UltraButton();
            this.btnAddLayer = new Infragistics.Win.Misc.UltraButton();
            this.layerGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.systemPairStretchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wup)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.val)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vsdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brcd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blcd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlcd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlChart)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layerGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemPairStretchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(592, 330);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.useFourDecimalPlaces);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel28);
            this.ultraGroupBox1.Controls.Add(this.yahooDataFeed);
            this.ultraGroupBox1.Controls.Add(this.chkEnableIQFeedLogging);
            this.ultraGroupBox1.Controls.Add(this.chkEnableIQFeed);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.wup);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.chkPlaySoundExit);
            this.ultraGroupBox1.Controls.Add(this.chkPlaySoundBuy);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(592, 330);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Options";


            // 
            // useFourDecimalPlaces
            // 
            this.useFourDecimalPlaces.BackColor = System.Drawing.Color.Transparent;
            this.useFourDecimalPlaces.BackColorInternal = System.Drawing.Color.Transparent;
            this.useFourDecimalPlaces.Location = new System.Drawing.Point(187, 206);
            this.useFourDecimalPlaces.Name = "useFourDecimalPlaces";
            this.useFourDecimalPlaces.Size = new System.Drawing.Size(291, 20);
            this.useFourDecimalPlaces.TabIndex = 26;
            this.useFourDecimalPlaces.Text = "Use 4 decimal places for stock prices";

            // 
            // ultraLabel28
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel28.Appearance = appearance2;
            this.ultraLabel28.Location = new System.Drawing.Point(18, 166);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(162, 23);
            this.ultraLabel28.TabIndex = 25;
            this.ultraLabel28.Text = "Yahoo Data Feed";
            this.ultraLabel28.Visible = false;
            // 
            // yahooDataFeed
            // 
            this.yahooDataFeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yahooDataFeed.FormattingEnabled = true;
            this.yahooDataFeed.Items.AddRange(new object[] {
            "finance.yahoo.com",
            "au.finance.yahoo.com",
            "uk.finance.yahoo.com"});
            this.yahooDataFeed.Location = new System.Drawing.Point(186, 168);
            this.yahooDataFeed.Name = "yahooDataFeed";
            this.yahooDataFeed.Size = new System.Drawing.Size(259, 21);
            this.yahooDataFeed.TabIndex = 24;
            this.yahooDataFeed.Visible = false;
            // 
            // chkEnableIQFeedLogging
            // 
            this.chkEnableIQFeedLogging.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableIQFeedLogging.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkEnableIQFeedLogging.Location = new System.Drawing.Point(187, 137);
            this.chkEnableIQFeedLogging.Name = "chkEnableIQFeedLogging";
            this.chkEnableIQFeedLogging.Size = new System.Drawing.Size(291, 20);
            this.chkEnableIQFeedLogging.TabIndex = 22;
            this.chkEnableIQFeedLogging.Text = "Enable IQ Feed Data Logging";
            // 
            // chkEnableIQFeed
            // 
            this.chkEnableIQFeed.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableIQFeed.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkEnableIQFeed.Location = new System.Drawing.Point(187, 111);
            this.chkEnableIQFeed.Name = "chkEnableIQFeed";
            this.chkEnableIQFeed.Size = new System.Drawing.Size(388, 20);
            this.chkEnableIQFeed.TabIndex = 21;
            this.chkEnableIQFeed.Text = "Enable IQ Feed (Restart Pairtrade Finder after changing to take effect)";
            // 
            // ultraLabel11
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance3;
            this.ultraLabel11.Location = new System.Drawing.Point(283, 30);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(162, 23);
            this.ultraLabel11.TabIndex = 20;
            this.ultraLabel11.Text = "seconds";
            // 
            // wup
            // 
            this.wup.Location = new System.Drawing.Point(187, 30);
            this.wup.MinValue = 1;
            this.wup.Name = "wup";
            this.wup.Size = new System.Drawing.Size(90, 21);
            this.wup.TabIndex = 19;
            this.wup.Value = 300;
            // 
            // ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance4;
            this.ultraLabel10.Location = new System.Drawing.Point(18, 28);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(162, 23);
            this.ultraLabel10.TabIndex = 18;
            this.ultraLabel10.Text = "Default pair update frequency";
            // 
            // chkPlaySoundExit
            // 
            this.chkPlaySoundExit.BackColor = System.Drawing.Color.Transparent;
            this.chkPlaySoundExit.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkPlaySoundExit.Checked = true;
            this.chkPlaySoundExit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPlaySoundExit.Location = new System.Drawing.Point(187, 85);
            this.chkPlaySoundExit.Name = "chkPlaySoundExit";
            this.chkPlaySoundExit.Size = new System.Drawing.Size(291, 20);
            this.chkPlaySoundExit.TabIndex = 1;
            this.chkPlaySoundExit.Text = "Play sound when an exit signal is triggered";
            // 
            // chkPlaySoundBuy
            // 
            this.chkPlaySoundBuy.BackColor = System.Drawing.Color.Transparent;
            this.chkPlaySoundBuy.BackColorInternal = System.Drawing.Color.Transparent;

            this.chkPlaySoundBuy.Checked = true;
            this.chkPlaySoundBuy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPlaySoundBuy.Location = new System.Drawing.Point(187, 59);
            this.chkPlaySoundBuy.Name = "chkPlaySoundBuy";
            this.chkPlaySoundBuy.Size = new System.Drawing.Size(291, 20);
            this.chkPlaySoundBuy.TabIndex = 0;
            this.chkPlaySoundBuy.Text = "Play sound when a buy / sell signal is triggered";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(592, 330);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraLabel26);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel20);
            this.ultraGroupBox2.Controls.Add(this.val);
            this.ultraGroupBox2.Controls.Add(this.vsdl);
            this.ultraGroupBox2.Controls.Add(this.rsil);
            this.ultraGroupBox2.Controls.Add(this.cld);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.brcd);
            this.ultraGroupBox2.Controls.Add(this.blcd);
            this.ultraGroupBox2.Controls.Add(this.trcd);
            this.ultraGroupBox2.Controls.Add(this.tlcd);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox2.Controls.Add(this.brChart);
            this.ultraGroupBox2.Controls.Add(this.blChart);
            this.ultraGroupBox2.Controls.Add(this.trChart);
            this.ultraGroupBox2.Controls.Add(this.tlChart);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(592, 330);
            this.ultraGroupBox2.TabIndex = 0;
            this.ultraGroupBox2.Text = "Pair Watching Chart Options";
            // 
            // ultraLabel26
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel26.Appearance = appearance5;
            this.ultraLabel26.Location = new System.Drawing.Point(521, 192);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel26.TabIndex = 52;
            this.ultraLabel26.Text = "days";
            // 
            // ultraLabel25
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance6;
            this.ultraLabel25.Location = new System.Drawing.Point(521, 161);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel25.TabIndex = 51;
            this.ultraLabel25.Text = "days";
            // 
            // ultraLabel22
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel22.Appearance = appearance7;
            this.ultraLabel22.Location = new System.Drawing.Point(223, 186);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel22.TabIndex = 50;
            this.ultraLabel22.Text = "days";
            // 
            // ultraLabel20
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel20.Appearance = appearance8;
            this.ultraLabel20.Location = new System.Drawing.Point(223, 161);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel20.TabIndex = 49;
            this.ultraLabel20.Text = "days";
            // 
            // val
            // 
            this.val.Location = new System.Drawing.Point(469, 192);
            this.val.MaskInput = "nnn";
            this.val.MaxValue = 999;
            this.val.MinValue = 7;
            this.val.Name = "val";
            this.val.Size = new System.Drawing.Size(46, 21);
            this.val.TabIndex = 34;
            // 
            // vsdl
            // 
            this.vsdl.Location = new System.Drawing.Point(469, 161);
            this.vsdl.MaskInput = "nnn";
            this.vsdl.MaxValue = 999;
            this.vsdl.MinValue = 7;
            this.vsdl.Name = "vsdl";
            this.vsdl.Size = new System.Drawing.Size(46, 21);
            this.vsdl.TabIndex = 32;
            // 
            // rsil
            // 
            this.rsil.Location = new System.Drawing.Point(171, 188);
            this.rsil.MaskInput = "nnn";
            this.rsil.MaxValue = 999;
            this.rsil.MinValue = 7;
            this.rsil.Name = "rsil";
            this.rsil.Size = new System.Drawing.Size(46, 21);
            this.rsil.TabIndex = 30;
            // 
            // cld
            // 
            this.cld.Location = new System.Drawing.Point(171, 161);
            this.cld.MaskInput = "nnn";
            this.cld.MaxValue = 999;
            this.cld.MinValue = 7;
            this.cld.Name = "cld";
            this.cld.Size = new System.Drawing.Size(46, 21);
            this.cld.TabIndex = 29;
            // 
            // ultraLabel9
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance9;
            this.ultraLabel9.Location = new System.Drawing.Point(260, 190);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(203, 23);
            this.ultraLabel9.TabIndex = 36;
            this.ultraLabel9.Text = "Volatility Average Lookback";
            // 
            // ultraLabel8
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance10;
            this.ultraLabel8.Location = new System.Drawing.Point(260, 161);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(203, 23);
            this.ultraLabel8.TabIndex = 35;
            this.ultraLabel8.Text = "Volatility Standard Deviation Lookback";
            // 
            // ultraLabel2
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 188);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel2.TabIndex = 33;
            this.ultraLabel2.Text = "RSI Lookback";
            // 
            // ultraLabel3
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance12;
            this.ultraLabel3.Location = new System.Drawing.Point(20, 161);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel3.TabIndex = 31;
            this.ultraLabel3.Text = "Correlation Lookback";
            // 
            // brcd
            // 
            this.brcd.Location = new System.Drawing.Point(469, 117);
            this.brcd.MaskInput = "nnn";
            this.brcd.MaxValue = 365;
            this.brcd.MinValue = 7;
            this.brcd.Name = "brcd";
            this.brcd.Size = new System.Drawing.Size(46, 21);
            this.brcd.TabIndex = 7;
            // 
            // blcd
            // 
            this.blcd.Location = new System.Drawing.Point(469, 88);
            this.blcd.MaskInput = "nnn";
            this.blcd.MaxValue = 365;
            this.blcd.MinValue = 7;
            this.blcd.Name = "blcd";
            this.blcd.Size = new System.Drawing.Size(46, 21);
            this.blcd.TabIndex = 5;
            // 
            // trcd
            // 
            this.trcd.Location = new System.Drawing.Point(469, 61);
            this.trcd.MaskInput = "nnn";
            this.trcd.MaxValue = 365;
            this.trcd.MinValue = 7;
            this.trcd.Name = "trcd";
            this.trcd.Size = new System.Drawing.Size(46, 21);
            this.trcd.TabIndex = 3;
            // 
            // tlcd
            // 
            this.tlcd.Location = new System.Drawing.Point(469, 32);
            this.tlcd.MaskInput = "nnn";
            this.tlcd.MaxValue = 365;
            this.tlcd.MinValue = 7;
            this.tlcd.Name = "tlcd";
            this.tlcd.Size = new System.Drawing.Size(46, 21);
            this.tlcd.TabIndex = 1;
            // 
            // ultraLabel19
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel19.Appearance = appearance13;
            this.ultraLabel19.Location = new System.Drawing.Point(521, 117);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(45, 23);
            this.ultraLabel19.TabIndex = 28;
            this.ultraLabel19.Text = "days";
            // 
            // ultraLabel18
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel18.Appearance = appearance14;
            this.ultraLabel18.Location = new System.Drawing.Point(521, 90);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(56, 23);
            this.ultraLabel18.TabIndex = 27;
            this.ultraLabel18.Text = "days";
            // 
            // ultraLabel17
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance15;
            this.ultraLabel17.Location = new System.Drawing.Point(521, 61);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(56, 23);
            this.ultraLabel17.TabIndex = 26;
            this.ultraLabel17.Text = "days";
            // 
            // ultraLabel16
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Left";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance16;
            this.ultraLabel16.Location = new System.Drawing.Point(521, 30);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(56, 23);
            this.ultraLabel16.TabIndex = 25;
            this.ultraLabel16.Text = "days";
            // 
            // brChart
            // 
            this.brChart.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.brChart.LimitToList = true;
            this.brChart.Location = new System.Drawing.Point(171, 117);
            this.brChart.Name = "brChart";
            this.brChart.Size = new System.Drawing.Size(276, 21);
            this.brChart.TabIndex = 6;
            // 
            // blChart
            // 
            this.blChart.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.blChart.LimitToList = true;
            this.blChart.Location = new System.Drawing.Point(171, 90);
            this.blChart.Name = "blChart";
            this.blChart.Size = new System.Drawing.Size(276, 21);
            this.blChart.TabIndex = 4;
            // 
            // trChart
            // 
            this.trChart.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.trChart.LimitToList = true;
            this.trChart.Location = new System.Drawing.Point(171, 61);
            this.trChart.Name = "trChart";
            this.trChart.Size = new System.Drawing.Size(276, 21);
            this.trChart.TabIndex = 2;
            // 
            // tlChart
            // 
            this.tlChart.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tlChart.LimitToList = true;
            this.tlChart.Location = new System.Drawing.Point(171, 32);
            this.tlChart.Name = "tlChart";
            this.tlChart.Size = new System.Drawing.Size(276, 21);
            this.tlChart.TabIndex = 0;
            // 
            // ultraLabel15
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance17;
            this.ultraLabel15.Location = new System.Drawing.Point(18, 117);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(147, 23);
            this.ultraLabel15.TabIndex = 20;
            this.ultraLabel15.Text = "Bottom Right Chart";
            // 
            // ultraLabel14
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance18;
            this.ultraLabel14.Location = new System.Drawing.Point(18, 88);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(147, 23);
            this.ultraLabel14.TabIndex = 19;
            this.ultraLabel14.Text = "Bottom Left Chart";
            // 
            // ultraLabel13
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance19;
            this.ultraLabel13.Location = new System.Drawing.Point(18, 59);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(147, 23);
            this.ultraLabel13.TabIndex = 18;
            this.ultraLabel13.Text = "Top Right Chart";
            // 
            // ultraLabel12
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance20;
            this.ultraLabel12.Location = new System.Drawing.Point(18, 30);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(147, 23);
            this.ultraLabel12.TabIndex = 17;
            this.ultraLabel12.Text = "Top Left Chart";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(592, 330);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.btnDelete);
            this.ultraGroupBox4.Controls.Add(this.ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.listBox1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(592, 330);
            this.ultraGroupBox4.TabIndex = 0;
            this.ultraGroupBox4.Text = "Stock Groups";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(176, 301);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(6, 301);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(75, 23);
            this.ultraButton2.TabIndex = 3;
            this.ultraButton2.Text = "Edit";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(6, 19);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(245, 277);
            this.listBox1.TabIndex = 0;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(592, 330);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.btnSaveLayers);
            this.ultraGroupBox5.Controls.Add(this.btnEditLayer);
            this.ultraGroupBox5.Controls.Add(this.btnRemoveLastLayer);
            this.ultraGroupBox5.Controls.Add(this.btnAddLayer);
            this.ultraGroupBox5.Controls.Add(this.layerGrid);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(592, 330);
            this.ultraGroupBox5.TabIndex = 0;
            this.ultraGroupBox5.Text = "Layers";
            // 
            // btnSaveLayers
            // 
            this.btnSaveLayers.Location = new System.Drawing.Point(301, 301);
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
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.layerGrid.DisplayLayout.Appearance = appearance39;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance21;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn11.Header.Appearance = appearance22;
            ultraGridColumn11.Header.Caption = "Layer";
            ultraGridColumn11.Header.VisiblePosition = 1;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance23;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn12.Header.Appearance = appearance24;
            ultraGridColumn12.Header.Caption = "Stretch";
            ultraGridColumn12.Header.VisiblePosition = 2;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance25;
            ultraGridColumn13.Format = "0.00";
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn13.Header.Appearance = appearance26;
            ultraGridColumn13.Header.Caption = "Buy Dollars";
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Width = 93;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance27;
            ultraGridColumn14.Format = "0.00";
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn14.Header.Appearance = appearance28;
            ultraGridColumn14.Header.Caption = "Sell Dollars";
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Width = 97;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn16.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridBand2.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.layerGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.layerGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.layerGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.layerGrid.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layerGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.layerGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layerGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.layerGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.layerGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layerGrid.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.layerGrid.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.layerGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.layerGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.layerGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.layerGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.layerGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.layerGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.layerGrid.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.layerGrid.DisplayLayout.Override.CellAppearance = appearance35;
            this.layerGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.layerGrid.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.layerGrid.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.layerGrid.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.layerGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.layerGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.layerGrid.DisplayLayout.Override.RowAppearance = appearance38;
            this.layerGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.layerGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.layerGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.layerGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.layerGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layerGrid.Location = new System.Drawing.Point(6, 19);
            this.layerGrid.Name = "layerGrid";
            this.layerGrid.Size = new System.Drawing.Size(580, 276);
            this.layerGrid.TabIndex = 0;
            this.layerGrid.Text = "ultraGrid1";
            this.layerGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.layerGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.layerGrid_AfterSelectChange);
            // 
            // systemPairStretchBindingSource
            // 
            this.systemPairStretchBindingSource.DataSource = typeof(EvviTra.orm.systemPairStretch);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.btnCancel.Location = new System.Drawing.Point(12, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(530, 374);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(93, 374);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(127, 23);
            this.ultraButton1.TabIndex = 3;
            this.ultraButton1.Text = "&Reset to Defaults";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(596, 356);
            this.ultraTabControl1.TabIndex = 4;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "General Options";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Chart Options";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Stock Groups";
            ultraTab4.TabPage = this.ultraTabPageControl5;
            ultraTab4.Text = "Universal Layer Settings";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(592, 330);
            // 
            // SystemSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(616, 402);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Preferences";
            this.Load += new System.EventHandler(this.SystemSettings_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wup)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.val)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vsdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brcd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blcd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlcd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlChart)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layerGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemPairStretchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
