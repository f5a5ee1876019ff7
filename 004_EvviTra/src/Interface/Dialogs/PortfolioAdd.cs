/*
 * A modal dialog that gathers the settings of a stock group, either blank with defaults or filled
 * from an existing group's values. Picking an exchange reloads the feed list, and the start and
 * end time editors hold each other so start never passes end. The public properties are written
 * only in btnOk_Click, which copies every control into them, packs the chosen weekdays into a bit
 * mask and sets DialogResult to OK. After that the caller reads the properties or calls
 * NewPortfolio to build a Portfolio from them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvviTra.Interface.Dialogs
{
    public partial class PortfolioAdd : Form
    {
        public long ExchangeID { get; private set; }
        public string Description { get; private set; }
        public int PairUpdateFrequency { get; private set; }
        public bool EnableAlerts { get; private set; }
        public int Feed { get; private set; }

        public bool EnableTimer { get; private set; }
        public DateTime TimerStart { get; private set; }
        public DateTime TimerEnd { get; private set; }
        public Portfolio.TimerDayOfWeek TimerDayOfWeek { get; private set; }

        public int StandardDeviationLookback { get; private set; }
        public int RatioLookback { get; private set; }
        public int StretchLookback { get; private set; }
        public decimal ExitStretch { get; private set; }
        public int MaximumDaysInTrade { get; private set; }
        public int MaximumActiveTrades { get; private set; }
        public decimal TradeValuePerSide { get; private set; }

        public PortfolioAdd()
        {
            InitializeComponent();

            exchange.DataSource = Exchanges.List;
            // Selecting the first exchange raises exchange_SelectionChanged, which is wired in
            // InitializeComponent, so the feed list is loaded and a feed is selected before the
            // dialog opens.
            exchange.SelectedIndex = 0;

            pairUpdateFrequency.Value = Properties.Settings.Default.watchItemUpdateTimer;

            standardDeviationLookback.Value = 100;
            ratioLookback.Value = 100;
            stretchLookback.Value = 100;
            exitStretch.Value = 1;
            maxActiveTrades.Value = 0;
            maximumDaysInTrade.Value = 100;
            tradeValuePerSide.Value = 10000;

            // The time and schedule handlers are attached only after the defaults are in place, so
            // setting values here does not trigger the start and end clamping.
            EnableEvents();
        }

        public PortfolioAdd( string description, long exchangeID, int pairTradeUpdateFrequency, int feed, bool enableAlerts, bool enableTimer, DateTime timerStart, DateTime timerEnd, Portfolio.TimerDayOfWeek timerDayOfWeek,
                                int standardDeviationLookback, int ratioLookback, int stretchLookback, decimal exitStretch, int maximumDaysInTrade, int maximumActiveTrades, decimal tradeValuePerSide )
        {
            InitializeComponent();

            exchange.DataSource = Exchanges.List;
            // The feed list is filled by exchange_SelectionChanged when the exchange changes, so
            // the exchange has to be set before feeds.Value below, or the stored feed id has no
            // list to match.
            exchange.Value = exchangeID;

            // A non-empty description enables OK through portfolioDescription_ValueChanged, so an
            // edited group can be confirmed without retyping it.
            this.portfolioDescription.Text = description;
            this.pairUpdateFrequency.Value = pairTradeUpdateFrequency;
            this.enableAlerts.Checked = enableAlerts;
            // The exchange stays locked while editing, so the feed list always belongs to the
            // group's own exchange.
            exchange.Enabled = false;
            
            feeds.Value = feed;

            this.timerEnable.Checked = enableTimer;
            this.timeStart.DateTime = timerStart;
            this.timerEnd.DateTime = timerEnd;
            // Each checkbox is ticked when its TimerDayOfWeek flag is set in the mask. btnOk_Click
            // builds that mask from the sums 1, 2, 4 up to 64, so the two mappings have to agree.
            if((Portfolio.TimerDayOfWeek.Monday & timerDayOfWeek) > 0)
            {
                this.timerMonday.Checked = true;
            }
            if ((Portfolio.TimerDayOfWeek.Tuesday & timerDayOfWeek) > 0)
            {
                this.timerTuesday.Checked = true;
            }
            if ((Portfolio.TimerDayOfWeek.Wednesday & timerDayOfWeek) > 0)
            {
                this.timerWednesday.Checked = true;
            }
            if ((Portfolio.TimerDayOfWeek.Thursday & timerDayOfWeek) > 0)
            {
                this.timerThursday.Checked = true;
            }
            if ((Portfolio.TimerDayOfWeek.Friday & timerDayOfWeek) > 0)
            {
                this.timerFriday.Checked = true;
            }
            if ((Portfolio.TimerDayOfWeek.Saturday & timerDayOfWeek) > 0)
            {
                this.timerSaturday.Checked = true;
            }
            if ((Portfolio.TimerDayOfWeek.Sunday & timerDayOfWeek) > 0)
            {
                this.timerSunday.Checked = true;
            }
            // This is set directly because timerEnable_CheckedChanged is not attached yet when the
            // checkbox is loaded above.
            schedule.Enabled = timerEnable.Checked;

            this.standardDeviationLookback.Value = standardDeviationLookback;
            this.ratioLookback.Value = ratioLookback;
            this.stretchLookback.Value = stretchLookback;
            this.exitStretch.Value = exitStretch;
            this.maxActiveTrades.Value = maximumActiveTrades;
            this.maximumDaysInTrade.Value = maximumDaysInTrade;
            this.tradeValuePerSide.Value = tradeValuePerSide;

            EnableEvents();
        }

        /// <summary>
        /// The new group as the dialog describes it, carrying every value it returns; saved by the
        /// caller.
        /// </summary>
        public Portfolio NewPortfolio()
        {
            // Every value here comes from a property that only btnOk_Click sets, so before an OK
            // the Portfolio gets default values: a null description, zero ids and
            // DateTime.MinValue times.
            Portfolio myPortfolio = new Portfolio(Description, ExchangeID, PairUpdateFrequency, Feed);
            myPortfolio.EnableAlerts = EnableAlerts;
            myPortfolio.TimerEnabled = EnableTimer;
            myPortfolio.TimerStart = TimerStart;
            myPortfolio.TimerEnd = TimerEnd;
            myPortfolio.TimerDayOfWeekSelection = TimerDayOfWeek;
            myPortfolio.StandardDeviationLookback = StandardDeviationLookback;
            myPortfolio.RatioLookback = RatioLookback;
            myPortfolio.StretchLookback = StretchLookback;
            myPortfolio.ExitStretch = ExitStretch;
            myPortfolio.MaximumDaysInTrade = MaximumDaysInTrade;
            myPortfolio.MaximumActiveTrades = MaximumActiveTrades;
            myPortfolio.TradeValuePerSide = TradeValuePerSide;
            return myPortfolio;
        }

        /// <summary>
        /// These handlers are attached once by each constructor. Calling this again would attach
        /// them a second time.
        /// </summary>
        public void EnableEvents()
        {
            this.timerEnable.CheckedChanged += new EventHandler(timerEnable_CheckedChanged);
            this.timeStart.ValueChanged += new EventHandler(timeStart_ValueChanged);
            this.timerEnd.ValueChanged += new EventHandler(timerEnd_ValueChanged);
        }

        private void timerEnd_ValueChanged(object sender, EventArgs e)
        {
            // This pulls start back to end when end is moved earlier. For example, with start at
            // 10:00 and end set to 09:30, start becomes 09:30. The ValueChanged that start then
            // raises finds start equal to end and changes nothing.
            if (timerEnd.DateTime < timeStart.DateTime)
            {
                timeStart.DateTime = timerEnd.DateTime;
            }
        }

        private void timeStart_ValueChanged(object sender, EventArgs e)
        {
            // This pushes end forward to match start when start is moved past it. The same
            // equal-value check stops the two handlers from calling each other again.
            if (timeStart.DateTime > timerEnd.DateTime)
            {
                timerEnd.DateTime = timeStart.DateTime;
            }
        }

        private void timerEnable_CheckedChanged(object sender, EventArgs e)
        {
            schedule.Enabled = timerEnable.Checked;
        }

        /// <summary>
        /// OK starts disabled in the designer and is enabled here while the description has text.
        /// </summary>
        private void portfolioDescription_ValueChanged(object sender, EventArgs e)
        {
            if (portfolioDescription.Text.Length > 0)
            {
                btnOk.Enabled = true;
            }
            else
            {
                btnOk.Enabled = false;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A missing feed keeps the dialog open with DialogResult unchanged, and no property is
            // written.
            if (feeds.SelectedIndex == -1)
            {
                UI.Notice("You must select a feed");
                return;
            }

            ExchangeID = (long)exchange.Value;
            EnableAlerts = this.enableAlerts.Checked;
            Description = this.portfolioDescription.Text;
            // The result is set before Close, so the form closes reporting OK and the caller can
            // read the properties that follow.
            DialogResult = DialogResult.OK;
            PairUpdateFrequency = Convert.ToInt16(pairUpdateFrequency.Value);
            Feed = Convert.ToInt32(feeds.Value);

            EnableTimer = timerEnable.Checked;
            TimerStart = timeStart.DateTime;
            TimerEnd = timerEnd.DateTime;
            // Each ticked weekday adds its own bit: Monday 1, Tuesday 2, Wednesday 4, Thursday 8,
            // Friday 16, Saturday 32, Sunday 64. For example, Monday, Wednesday and Friday give 1
            // + 4 + 16 = 21. When no day is ticked the mask is 0.
            int dayOfWeek = 0;
            if( timerMonday.Checked )
            {
                dayOfWeek++;
            }
            if (timerTuesday.Checked)
            {
                dayOfWeek += 2;
            }
            if (timerWednesday.Checked)
            {
                dayOfWeek += 4;
            }
            if (timerThursday.Checked)
            {
                dayOfWeek += 8;
            }
            if (timerFriday.Checked)
            {
                dayOfWeek += 16;
            }
            if (timerSaturday.Checked)
            {
                dayOfWeek += 32;
            }
            if (timerSunday.Checked)
            {
                dayOfWeek += 64;
            }
            // The summed bits are cast straight to the flags enum. The edit constructor later
            // tests this value member by member.
            TimerDayOfWeek = ((Portfolio.TimerDayOfWeek)dayOfWeek);

            this.StandardDeviationLookback = Convert.ToInt32(standardDeviationLookback.Value);
            this.RatioLookback = Convert.ToInt32(ratioLookback.Value);
            this.StretchLookback = Convert.ToInt32(stretchLookback.Value);
            this.ExitStretch = Convert.ToDecimal(exitStretch.Value);
            this.MaximumActiveTrades = Convert.ToInt32(maxActiveTrades.Value);
            this.MaximumDaysInTrade = Convert.ToInt32(maximumDaysInTrade.Value);
            this.TradeValuePerSide = Convert.ToDecimal(tradeValuePerSide.Value);

            // Both time values are stored even when the timer is off, so a later edit shows the
            // same schedule.
            this.Close();
        }

        private void PortfolioAdd_Load(object sender, EventArgs e)
        {
            
        }

        private void exchange_SelectionChanged(object sender, EventArgs e)
        {
            updateFeeds();
            // A reload leaves no feed selected, so the first feed is chosen to spare the user from
            // picking one for every exchange change.
            if (feeds.SelectedIndex == -1)
            {
                feeds.SelectedIndex = 0;
            }
        }

        private void updateFeeds()
        {
            if (exchange.SelectedItem != null)
            {
                // The feeds are looked up by the exchange's display text, not its ID. Each item
                // then shows its description and returns its id, which btnOk_Click turns into
                // Feed.
                feeds.DataSource = Portfolio.DataFeeds(exchange.Text);
                feeds.DisplayMember = "description";
                feeds.ValueMember = "id";
            }
            else
            {
                // With no exchange selected the list is cleared, so feeds.SelectedIndex is -1 and
                // btnOk_Click refuses to close.
                feeds.DataSource = null;
            }
        }

        private void ultraDateTimeEditor2_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ultraCheckEditor4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ultraCheckEditor7_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
