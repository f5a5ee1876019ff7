/*
 * Loads the alert delivery settings for Twitter, CSV file and email over SMTP from the
 * application's Settings into the dialog's controls. It keeps dependent controls enabled or
 * disabled to match their checkboxes, and writes every value back to Settings only when the Save
 * button is clicked. The test buttons use what is currently typed in the form, not the stored
 * settings, so a configuration can be tried before saving. The Twitter authorisation button is the
 * only other path that persists settings: it stores the token pair as soon as a PIN is accepted.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using EvviTra.Properties;
using System.Diagnostics;

namespace EvviTra.Interface.Dialogs
{
    public partial class Alerts : Form
    {
        public Alerts()
        {
            InitializeComponent();

            // The Twitter tab is found by its designer key "twitter" and hidden for non-admin
            // users, but its checkbox is still loaded and saved like the others.
            if(Program.admin == false)
                this.ultraTabControl1.Tabs[ "twitter" ].Visible = false;

            // Each CheckedValueChanged handler is attached before its checkbox is loaded. A loaded
            // value that differs from the control's initial state therefore runs the handler and
            // sets the enabled state of the dependent controls.
            this.twitterEnable.CheckedValueChanged += new EventHandler( twitterEnable_CheckedValueChanged );
            this.twitterEnable.Checked = Settings.Default.sendAlertsToTwitterChannel;

            this.csvEnable.CheckedValueChanged += new EventHandler( csvEnable_CheckedValueChanged );
            this.csvEnable.Checked = Settings.Default.sendAlertsToCSVFile;
            this.csvSaveIn.Text = Settings.Default.sendAlertsToCSVFileSaveLocation;

            this.smtpEnable.CheckedValueChanged += new EventHandler( smtpEnable_CheckedValueChanged );
            this.smtpAuthentication.CheckedValueChanged += new EventHandler( smtpAuthentication_CheckedValueChanged );

            this.smtpEnable.Checked = Settings.Default.sendAlertsToEmail;
            this.smtpOutgoing.Text = Settings.Default.sendAlertsSMTPServer;
            this.smtpSmtpPort.Value = Settings.Default.sendAlertsSMTPServerPort;
            // Authentication is loaded before the username and password because its handler blanks
            // both fields when it is unchecked. Loading the credentials afterwards means the
            // stored values still appear after any clearing this step triggers.
            this.smtpAuthentication.Checked = Settings.Default.sendAlertsSMTPServerRequiresAuthentication;
            this.smtpUsername.Text = Settings.Default.sendAlertsSMTPServerUsername;
            this.smtpPassword.Text = Settings.Default.sendAlertsSMTPServerPassword;
            this.smtpSendToEmail.Text = Settings.Default.sendAlertsToEmailAddress;

            // Selecting all on entry lets a typed port replace the current number instead of being
            // inserted into it.
            this.smtpSmtpPort.Enter += new EventHandler( smtpSmtpPort_Enter );

        }

        void smtpSmtpPort_Enter( object sender, EventArgs e )
        {
            this.smtpSmtpPort.SelectAll();
        }

        /// <summary>
        /// Unchecking authentication both disables and empties the credential fields, so a later
        /// Save stores a blank username and password.
        /// </summary>
        void smtpAuthentication_CheckedValueChanged( object sender, EventArgs e )
        {
            this.smtpUsername.Enabled = smtpAuthentication.Checked;
            this.smtpPassword.Enabled = smtpAuthentication.Checked;

            if( smtpAuthentication.Checked == false )
            {
                this.smtpUsername.Text = "";
                this.smtpPassword.Text = "";
            }
        }

        /// <summary>
        /// One checkbox enables the whole server group and the recipient box together.
        /// </summary>
        void smtpEnable_CheckedValueChanged( object sender, EventArgs e )
        {
            this.grpMail.Enabled           = smtpEnable.Checked;
            this.smtpSendToEmail.Enabled = smtpEnable.Checked;
        }

        void csvEnable_CheckedValueChanged( object sender, EventArgs e )
        {
            this.csvSaveIn.Enabled = this.csvEnable.Checked;
        }

        void twitterEnable_CheckedValueChanged( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// Copies every control into Settings and persists them all with a single Save before
        /// closing. Closing the dialog any other way leaves Settings as they were loaded. The
        /// numeric editor's Value is an object, so Convert.ToInt32 turns, for example, 587 into the
        /// int setting.
        /// </summary>
        private void ultraButton1_Click( object sender, EventArgs e )
        {
            Settings.Default.sendAlertsToTwitterChannel    = this.twitterEnable.Checked;
            Settings.Default.sendAlertsToCSVFile               = this.csvEnable.Checked;
            Settings.Default.sendAlertsToCSVFileSaveLocation   = this.csvSaveIn.Text;
            Settings.Default.sendAlertsToEmail                 = this.smtpEnable.Checked;
            Settings.Default.sendAlertsSMTPServer              = this.smtpOutgoing.Text;
            Settings.Default.sendAlertsSMTPServerPort          = Convert.ToInt32( this.smtpSmtpPort.Value );
            Settings.Default.sendAlertsSMTPServerRequiresAuthentication = this.smtpAuthentication.Checked;
            Settings.Default.sendAlertsSMTPServerUsername      = this.smtpUsername.Text;
            Settings.Default.sendAlertsSMTPServerPassword      = this.smtpPassword.Text;
            Settings.Default.sendAlertsToEmailAddress        = this.smtpSendToEmail.Text;

            Settings.Default.Save();

            this.Close();
        }

        /// <summary>
        /// Posts a fixed test message through the Twitter helper and then asks the user to check
        /// the channel.
        /// </summary>
        private void sendTestTwit_Click( object sender, EventArgs e )
        {
            Twitter.Post( "Test twitter message from Pairtrade Finder" );
            UI.Notice("A test tweet has been sent, please check your twitter channel to see if it has been received.");
        }

        /// <summary>
        /// Runs the PIN-based authorisation. The user confirms, the authorisation link is opened,
        /// and after OK the EnterPin dialog collects a PIN that AccessTokenGet exchanges for the
        /// token pair stored in Settings. Declining either prompt or cancelling the PIN dialog
        /// leaves Settings untouched.
        /// </summary>
        private void ultraButton2_Click( object sender, EventArgs e )
        {
            oAuthTwitter twitter = new oAuthTwitter();

            if( DialogResult.No == MessageBox.Show("In order to use Pairtrade Finder with Twitter, you must first authorize " +
                                                   "it using your Twitter account. Would you like to do so now?",
                                                   "Pairtrade Finder",
                                                   MessageBoxButtons.YesNo ) )
                return;

            string url = twitter.AuthorizationLinkGet();

            // Mono 6.8 hands no URL to a browser (Process.Start throws): the link is then shown.
            try { Process.Start( url ); }
            catch( System.ComponentModel.Win32Exception ) { UI.Notice( url ); }

            if( DialogResult.OK == MessageBox.Show("Pairtrade Finder will now open the authorization page in an external browser." +
                                                   "Please click OK when you have approved the Pairtrade Finder application for use.",
                                                   "Pairtrade Finder",
                                                   MessageBoxButtons.OKCancel ) )
            {
                using( EnterPin pin = new EnterPin() )
                {
                    if( pin.ShowDialog() == DialogResult.OK )
                    {
                        twitter.AccessTokenGet( pin.Pin );

                        Settings.Default.token       = twitter.Token;
                        Settings.Default.secretToken = twitter.TokenSecret;
                        // Only the checkbox is ticked here. sendAlertsToTwitterChannel itself
                        // changes when Save is clicked, although the Save below already persists
                        // the tokens.
                        this.twitterEnable.Checked                         = true;

                        Settings.Default.Save();
                    }
                }
            }

        }

        /// <summary>
        /// The path changes only when the folder dialog returns OK; cancelling keeps the previous
        /// text.
        /// </summary>
        private void csvBrowse_Click( object sender, EventArgs e )
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if( dialog.ShowDialog() == DialogResult.OK )
                {
                    this.csvSaveIn.Text = dialog.SelectedPath;
                }
            }
        }

        private void ultraTextEditor3_ValueChanged( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Sends using the unsaved values in the form, so the server, port and credentials can be
        /// tested before Save. The wait cursor is shown while the send call runs.
        /// </summary>
        private void ultraButton3_Click( object sender, EventArgs e )
        {
            Cursor = Cursors.WaitCursor;

            AlertMailer.Send( "Test email message from evvitra", this.smtpSendToEmail.Text, this.smtpUsername.Text, this.smtpPassword.Text, "Pairtrade Finder Alert", this.smtpOutgoing.Text, Convert.ToInt32( this.smtpSmtpPort.Value ));

            Cursor = Cursors.Default;

            UI.Notice("A test email has been sent, please check your mail to see if you have received it ok.");
        }

    }
}
