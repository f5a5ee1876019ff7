/*
 * Runs the activation and free-trial dialog for the application. When the form loads it reads the
 * stored registration and activation codes from the single system row. It checks them locally with
 * CheckActivationCode or CheckRegistrationCode, then asks the vendor site through GetResponse, and
 * from the answers it either closes with OK or enables the free-trial button. The name and email
 * boxes are bound to Settings.Default, so the button handlers can send the typed values to the
 * server and later persist them with Settings.Default.Save(). Codes the server accepts are written
 * back to the system row through the LINQ data context.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using EvviTra.orm;

namespace EvviTra
{
    public partial class register : Form
    {
        /// <summary>
        /// Loaded from the system row in register_Load; an empty value there is what lets
        /// btnFreeTrial_Click ask the server for a new trial code.
        /// </summary>
        private String registrationCode;
        private String activationCode;

        /// <summary>
        /// InitializeComponent also fills the name and email boxes from saved settings and binds
        /// them back with OnPropertyChanged, so edits reach Settings.Default as they are typed.
        /// </summary>
        public register()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Click handler for the Activate button.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {

            // check if the email and name have been entered
            if (txtEmailAddress.Text.Length == 0 || txtYourName.Text.Length == 0 )
            {
                UI.Notice("Please enter your name and email address");
                return;
            }

            // Call the activation site to see if this code is valid, otherwise show an error
            String st = GetResponse(String.Format("activate.php?name={0}&email={1}&code={2}", txtYourName.Text, txtEmailAddress.Text, txtActivationCode.Text));
            // The replies are compared exactly and with case, so "pass" and "Activated" succeed
            // here, while "Pass" is matched only in register_Load.
            switch (st)
            {
                case "pass":
                    UI.Notice("Pairtrade finder has been activated successfully.");
                    Program.purchased = true;
                    using (DataClasses1DataContext dc = new DataClasses1DataContext(EvviTra.Properties.Settings.Default.evviTraConnectionString))
                    {
                        // First() takes whichever system row comes first; register_Load reads the
                        // same data with Single(), which throws unless there is exactly one row.
                        system sys = dc.systems.First();
                        sys.activationCode = txtActivationCode.Text;
                        dc.SubmitChanges();
                    };

                    DialogResult = DialogResult.OK;
                    // Persists the bound name and email settings.
                    Properties.Settings.Default.Save();
                    this.Close();
                    break;
                case "Activated":
                    UI.Notice("Pairtrade finder has been activated successfully.");
                    Program.purchased = true;
                    using (DataClasses1DataContext dc = new DataClasses1DataContext(EvviTra.Properties.Settings.Default.evviTraConnectionString))
                    {
                        system sys = dc.systems.First();
                        sys.activationCode = txtActivationCode.Text;
                        dc.SubmitChanges();
                    };
                    Properties.Settings.Default.Save();
                    DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                case "Invalid Name":
                case "Invalid Email":
                    UI.Notice("The name or email entered does not match the activation code on file");
                    break;
                case "Invalid Code":
                    UI.Notice("The code entered is invalid");
                    break;
                // Any other reply, including "No Connection" from GetResponse, is shown to the
                // user as it stands.
                default:
                    UI.Notice(st);
                    break;
            };
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            Process browser = new Process();
            browser.StartInfo.FileName = "http://www.shareit.com/product.html?productid=PRODUCT_ID&stylefrom=PRODUCT_ID&backlink=http%3A%2F%2Fwww.vendor.example%2Fpurchase.php";
            browser.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
            // Mono 6.8 hands no URL to a browser (Start throws): the link is then shown.
            try { browser.Start(); }
            catch (System.ComponentModel.Win32Exception) { UI.Notice(browser.StartInfo.FileName); }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// With no stored registration code this fetches one from the server and saves it; with a
        /// stored code it simply closes with OK, since register_Load only enables this button when
        /// a code is absent or trial days remain.
        /// </summary>
        private void btnFreeTrial_Click(object sender, EventArgs e)
        {
            // Check to see if the name and email have been filled in
            if (txtEmailAddress.Text.Length == 0 || txtYourName.Text.Length == 0)
            {
                UI.Notice("Please enter your name and email address");
                return;
            }

            // If they don't have a registration code then we need to get one
            if (registrationCode.Length == 0)
            {
                this.Cursor = Cursors.WaitCursor;

                // Get a free trial code for this user
                String st = GetResponse(String.Format("freeTrialCode.php?name={0}&emailAddress={1}", txtYourName.Text, txtEmailAddress.Text));

                // A code the server returns is stored only if it also passes the local check;
                // otherwise the form stays open with no message, and only the cursor is restored.
                if ( CheckRegistrationCode(st) == 5130)
                {
                    using (DataClasses1DataContext dc = new DataClasses1DataContext(EvviTra.Properties.Settings.Default.evviTraConnectionString))
                    {
                        system sys = dc.systems.First();
                        sys.registrationCode = st;

                        // reset the app for new users
                        if (txtEmailAddress.Text != "support@vendor.example")
                        {
                            IEnumerable<EvviTra.orm.portfolio> portfolios = dc.portfolios;
                            if (portfolios != null) dc.portfolios.DeleteAllOnSubmit(portfolios);

                            IEnumerable<EvviTra.orm.watchList> watchLists = dc.watchLists;
                            if (watchLists != null) dc.watchLists.DeleteAllOnSubmit(watchLists);

                            IEnumerable<EvviTra.orm.stock> stocks = dc.stocks;
                            if (stocks != null) dc.stocks.DeleteAllOnSubmit(stocks);
                        }

                        dc.SubmitChanges();
                        EvviTra.Properties.Settings.Default.Save();
                        DialogResult = DialogResult.OK;
                        this.Close();
                    };
                }
                // Close() does not leave this method, so the cursor is reset even after a
                // successful trial.
                this.Cursor = Cursors.Default;
            }
            else
            {
                DialogResult = DialogResult.OK;
                this.Close();
            };
        }

        /// <summary>
        /// Makes up to three attempts and returns the first body that downloads. Each failure
        /// increments i, and the third failure (i reaching 3) returns "No Connection" instead of
        /// throwing, so callers treat a network failure as an ordinary reply string.
        /// </summary>
        private String GetResponse(string url)
        {
            int i = 0;
            while (i <= 3)
            {
                // A new WebClient is created for each attempt and disposed before the loop tries
                // again.
                using (WebClient wc = new WebClient())
                {
                    try
                    {
                        string res = wc.DownloadString("http://www.vendor.example/" + url);
                        return res;
                    }
                    catch (Exception)
                    {
                        i++;
                        if (i == 3)
                        {
                            return "No Connection";
                        };
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Returns 5130 when the code passes the local check and 0 in every other case. Because of
        /// the catch below, a null input also returns 0 rather than throwing.
        /// </summary>
        public static Int64 CheckRegistrationCode(string rc)
        {
            string rcEntered = "";
            string rndNum = "";
            string expiryDate = "";
            string workingStr = "";
            string result = "";

            try
            {
                rcEntered = rc.Replace("-", "");
                // Once the hyphens are removed, the input mask's six groups of four leave exactly
                // 24 characters.
                if (rcEntered.Length != 24) return 0;
                
                int sums;
                // Characters at even indexes (0, 2, …) go to expiryDate and those at odd indexes
                // go to rndNum, giving 12 characters each.
                for (int i = 1; i < rcEntered.Length; i += 2)
                {
                    expiryDate += rcEntered.Substring(i - 1, 1);
                    rndNum += rcEntered.Substring(i, 1);
                }

                // Reverses rndNum, so position 0 of expiryDate is later paired with the last
                // odd-indexed character.
                for (int i = 1; i <= rndNum.Length; i++)
                {
                    workingStr += rndNum.Substring(rndNum.Length - i, 1);
                }

                rndNum = workingStr;
                for (int i = 1; i <= expiryDate.Length; i++)
                {
                    // Each pair adds the decimal text of its difference, which may be more than
                    // one digit or carry a minus sign. For example, codes 66 and 71 give
                    // 66-65-(71-70) = 0 and add "0". With 12 pairs, result always has at least 12
                    // characters, so Substring(0, 4) cannot fail.
                    sums = expiryDate[i - 1] - 65 - (rndNum[i - 1] - 70);
                    result += sums.ToString();
                }

                if (result.Substring(0, 4) == "5130")
                {
                    return 5130;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            };
        }

        /// <summary>
        /// Uses the same splitting, reversing and pairing as CheckRegistrationCode; only the
        /// required leading four characters, and the value returned on a match, differ.
        /// </summary>
        public static Int64 CheckActivationCode(string rc)
        {
            string rcEntered = "";
            string rndNum = "";
            string expiryDate = "";
            string workingStr = "";
            string result = "";

            try
            {
                rcEntered = rc.Replace("-", "");
                if (rcEntered.Length != 24) return 0;

                int sums;
                for (int i = 1; i < rcEntered.Length; i += 2)
                {
                    expiryDate += rcEntered.Substring(i - 1, 1);
                    rndNum += rcEntered.Substring(i, 1);
                }

                for (int i = 1; i <= rndNum.Length; i++)
                {
                    workingStr += rndNum.Substring(rndNum.Length - i, 1);
                }

                rndNum = workingStr;
                for (int i = 1; i <= expiryDate.Length; i++)
                {
                    sums = expiryDate[i - 1] - 65 - (rndNum[i - 1] - 70);
                    result += sums.ToString();
                }

                if (result.Substring(0, 4) == "5125")
                {
                    return 5125;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            };
        }

        /// <summary>
        /// Form Load handler. The free-trial button starts disabled and is enabled only by the
        /// registration-code branch below.
        /// </summary>
        private void register_Load(object sender, EventArgs e)
        {
            btnFreeTrial.Enabled = false;

            // first check if there is an activation code, if there is we can assume the whole thing has been purchased
            using (DataClasses1DataContext dc = new DataClasses1DataContext(EvviTra.Properties.Settings.Default.evviTraConnectionString))
            {
                // Single() throws if the system table does not hold exactly one row.
                registrationCode = dc.systems.Single().registrationCode;
                activationCode = dc.systems.Single().activationCode;

                if (activationCode.Length > 0)
                {
                    // A stored code must pass the local check before the server is asked. "No
                    // Connection" is accepted as a pass, so an activated copy still opens offline.
                    if (CheckActivationCode(activationCode) == 5125)
                    {
                        // check the action
                        String action = GetResponse(String.Format("checkActivationCode.php?name={0}&email={1}&code={2}", txtYourName.Text, txtEmailAddress.Text, activationCode));

                        if (action == "Pass" || action == "No Connection" || action == "AdminPass")
                        {
                            if (action == "AdminPass") Program.admin = true;
                            Program.purchased = true;
                            DialogResult = DialogResult.OK;
                            // Close() does not return from this handler, so the registration-code
                            // check below still runs after a successful activation.
                            this.Close();
                        }
                        else
                        {
                            UI.Notice(action);
                        };
                    }
                    else
                    {
                        UI.Notice("Invalid Activation Code Detected, Tampering Detected");
                        this.Close();
                    };
                };

                // An empty code means no trial has started, so the button offers a new free trial.
                if (registrationCode.Length == 0)
                {
                    btnFreeTrial.Text = "&Free Trial";
                    btnFreeTrial.Enabled = true;
                }
                else
                {
                    try
                    {
                        // Check that the registration code is valid, show error if it isn't, otherwise check the status
                        String st = GetResponse(String.Format("checkRegistrationCode.php?name={0}&email={1}&code={2}", txtYourName.Text, txtEmailAddress.Text, registrationCode));
                        if (st == "Invalid Name")
                        {
                            UI.Notice("The name entered does not match the free trial registration code.");
                        }
                        else if (st == "Invalid Email")
                        {
                            UI.Notice("The email entered does not match the free trial registrtion code.");
                        }
                        else if (st == "Invalid Code")
                        {
                            UI.Notice("The free trial code is invalid.");
                        }
                        else
                        {
                            // Any other reply is treated as the number of trial days used. For
                            // example, "10" shows 21 days remaining, while "31" or more shows the
                            // trial as expired and leaves the button disabled.
                            Int64 days = Convert.ToInt32(st);
                            if ((31 - days) > 0)
                            {
                                trialRemaining.Text = String.Format("{0} days remaining", 31 - days);
                                btnFreeTrial.Text = "Continue &Free Trial";
                                btnFreeTrial.Enabled = true;
                            }
                            else
                            {
                                trialRemaining.Text = "Free Trial Expired";
                            };
                        };
                    }
                    catch (Exception)
                    {
                        // A reply that is not a number, such as "No Connection", makes
                        // Convert.ToInt32 throw. That lands here, leaving the free trial
                        // unavailable and Activate enabled.
                        btnFreeTrial.Enabled = false;
                        btnActivate.Enabled = true;
                    };
                }
            };


        }
    }
}
