/*
 * Tests for the registration dialog that Program.Main shows, the Alerts dialog, and the alerts a
 * recorded trade signal sends. Dialog handlers are called by reflection from delegates that Steps
 * queues onto each dialog's modal loop, and message-box texts are collected in Env.Messages and
 * answered as Env.AnswerMessages sets. SmtpReceiver takes the mail on a loopback port that the
 * settings or the Alerts port editor point to. SignalToday writes quiet prices, watches a pair,
 * then rewrites the prices with a jump so that a live update records today's trigger. Each alert
 * test closes the Workspace and calls ResetAlerts in finally, so later tests start with every
 * channel off.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using EvviTra.Interface.Dialogs;
using EvviTra.Properties;
using Xunit;

namespace EvviTra.Tests
{
    /// <summary>Registration from Program.Main, the Alerts dialog, and a signal's alerts (CSV, e-mail, Twitter).</summary>
    public class AlertTests
    {
        /// <summary>A plain SMTP receiver on a local port: the minimal dialogue, each DATA recorded.</summary>
        sealed class SmtpReceiver : IDisposable
        {
            /// <summary>
            /// Bound by the constructor's port loop. Dispose stops it, which makes the pending
            /// AcceptTcpClient throw and so ends the accept thread.
            /// </summary>
            readonly TcpListener listener;
            /// <summary>
            /// Written on the accept thread and read by the test thread through Received, so every
            /// access takes a lock on the list itself.
            /// </summary>
            public readonly List<string> Mails = new List<string>();
            public int Port { get; private set; }

            /// <summary>
            /// Tries ports from a random start in 20000-29999 and moves up one port each time the
            /// bind fails. For example, if 23456 is taken, 23457 is tried next. The port stays
            /// under the editor's 32767 limit unless thousands of ports in a row are taken.
            /// </summary>
            public SmtpReceiver()
            {
                // Below 32768: the Alerts port editor takes 0-32767.
                for (Port = 20000 + new System.Random().Next(10000); ; Port++)
                {
                    // The loop breaks only after Start succeeds, so a port that throws
                    // SocketException on bind or listen is skipped.
                    try { listener = new TcpListener(IPAddress.Loopback, Port); listener.Start(); break; }
                    catch (SocketException) { }
                }
                // A background thread, so it never keeps the test process alive. Clients are
                // served one at a time, and the using block closes each one after Serve returns.
                new Thread(() =>
                {
                    // The catch ends the loop once Stop makes the accept throw. An exception
                    // raised while serving a client also lands here and ends the receiver.
                    try { while (true) using (TcpClient c = listener.AcceptTcpClient()) Serve(c); }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Sends the greeting, then answers each line according to its first word until the
            /// client sends QUIT or closes the stream.
            /// </summary>
            void Serve(TcpClient client)
            {
                var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                // AutoFlush sends each reply before the next read blocks. CRLF is the line ending
                // that SMTP replies use.
                var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                writer.WriteLine("220 localhost");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // The verb is the first space-separated token, upper-cased. For example, "ehlo
                    // localhost" becomes "EHLO" and gets "250 ok", as do MAIL FROM and RCPT TO.
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    if (verb == "DATA")
                    {
                        writer.WriteLine("354 end with .");
                        var data = new StringBuilder();
                        // The body runs up to a line holding only "." or to the end of the stream.
                        // Each line is stored as read, with a newline added.
                        while ((line = reader.ReadLine()) != null && line != ".")
                            data.AppendLine(line);
                        // The 250 reply follows the store, so a client that waits for it finds the
                        // mail already recorded.
                        lock (Mails) Mails.Add(data.ToString());
                        writer.WriteLine("250 queued");
                    }
                    else if (verb == "QUIT") { writer.WriteLine("221 bye"); return; }
                    else writer.WriteLine("250 ok");
                }
            }

            /// <summary>
            /// True when any recorded body contains the text as a substring. It is false until a
            /// mail arrives, which is why tests poll it with Env.WaitFor.
            /// </summary>
            public bool Received(string text)
            {
                lock (Mails) return Mails.Any(m => m.Contains(text));
            }

            /// <summary>
            /// Stopping the listener also ends the accept thread, as described at the listener
            /// field.
            /// </summary>
            public void Dispose() { listener.Stop(); }
        }

        /// <summary>Runs the steps on the dialog once its modal loop runs, so their message boxes get answered.</summary>
        static void Steps(Form dialog, Action steps, List<Exception> errors)
        {
            // BeginInvoke posts the delegate to the dialog's message queue, so the steps run once
            // ShowDialog's loop is pumping and message boxes opened by the steps can be answered.
            // If a step throws, the error is recorded and the dialog closed, so the modal call
            // returns and the test fails on errors instead of hanging.
            dialog.BeginInvoke((MethodInvoker)delegate
            {
                try { steps(); }
                catch (Exception e) { errors.Add(e); dialog.Close(); }
            });
        }

        /// <summary>
        /// Turns off all three alert channels and saves them, so a later test or start of Main does
        /// not send alerts. It also clears the admin flag that the Alerts test sets.
        /// </summary>
        static void ResetAlerts()
        {
            Settings.Default.sendAlertsToCSVFile = false;
            Settings.Default.sendAlertsToEmail = false;
            Settings.Default.sendAlertsToTwitterChannel = false;
            Settings.Default.Save();
            Program.admin = false;
        }

        [Fact]
        public void RegisterFromMainRefusesTrialAndActivationAndAsksForNameAndEmail()
        {
            // The returned connection string is used at the end to read the systems row that
            // registration would write.
            string connection = Env.NewDatabase();
            // Saved as a first start leaves it: Main's settings upgrade reloads them from disk.
            Settings.Default.Save();
            // Every message box is answered OK. The count taken here lets the checks look only at
            // the messages this test adds.
            Env.AnswerMessages(DialogResult.OK);
            int before = Env.Messages.Count;
            var errors = new List<Exception>();
            // Runs when Main shows the register form. Trial and activation are tried before and
            // after the name and e-mail are filled, then Purchase, then Cancel, which ends Main.
            // The form must still be visible after the refused trial and after the refused code.
            Env.When<register>(r => Steps(r, () =>
            {
                Env.Call(r, "btnFreeTrial_Click", null, EventArgs.Empty);
                Env.Field<Control>(r, "txtYourName").Text = "Test User";
                Env.Call(r, "ultraButton3_Click", null, EventArgs.Empty);
                Env.Field<Control>(r, "txtEmailAddress").Text = "user@example.com";
                Env.Call(r, "btnFreeTrial_Click", null, EventArgs.Empty);
                Assert.True(r.Visible);
                Env.Field<Control>(r, "txtActivationCode").Text = "ABCD-EFGH-IJKL-MNOP-QRST-UVWX";
                Env.Call(r, "ultraButton3_Click", null, EventArgs.Empty);
                Assert.True(r.Visible);
                Env.Call(r, "btnPurchase_Click", null, EventArgs.Empty);
                Env.Call(r, "btnCancel_Click", null, EventArgs.Empty);
            }, errors));
            // Main is private and static, so it is invoked by reflection. It runs on the UI thread
            // through Env.Ui and returns only after the register form has been cancelled.
            Env.Ui(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));

            Assert.Empty(errors);
            List<string> notices;
            // Locked because message texts are added from the UI thread. Skip(before) drops
            // messages from earlier tests.
            lock (Env.Messages) notices = Env.Messages.Skip(before).ToList();
            Assert.Equal("Please enter your name and email address", notices[0]);
            Assert.Equal("Please enter your name and email address", notices[1]);
            Assert.Equal("The code entered is invalid", notices[2]);
            Assert.StartsWith("http://", notices[3]);
            Assert.Equal(4, notices.Count);
            // Neither the trial nor the code was stored, and Main stopped before the Workspace.
            Assert.False(Program.purchased);
            // A null Workspace shows that Main returned before building it.
            Assert.Null(Program.myWorkspace);
            // String concatenation treats null as empty, so this passes whether each code is null
            // or empty, and fails if either holds any text.
            using (var dc = new orm.DataClasses1DataContext(connection))
                Assert.Equal("", dc.systems.Single().registrationCode + dc.systems.Single().activationCode);
        }

        [Fact]
        public void AlertsMailsItsTestAuthorizesTwitterByPinAndSendsTheTestTweet()
        {
            // Clearing the token makes the Alerts dialog run the PIN authorization instead of
            // reusing a stored token.
            Env.NewDatabase();
            Env.AnswerMessages(DialogResult.OK);
            Settings.Default.token = "";
            Program.admin = true;
            var errors = new List<Exception>();
            // The receiver outlives the Workspace, because the finally block closes the Workspace
            // inside the using.
            using (var smtp = new SmtpReceiver())
            {
                Workspace ws = Env.OpenWorkspace();
                try
                {
                    // The server address and the receiver's port are typed into the dialog's
                    // editors before its handlers run. The handlers are called in the order shown,
                    // and ultraButton1 last.
                    Env.When<Alerts>(a => Steps(a, () =>
                    {
                        Env.Field<Control>(a, "smtpSendToEmail").Text = "me@example.com";
                        Env.Field<Control>(a, "smtpOutgoing").Text = "127.0.0.1";
                        Env.Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(a, "smtpSmtpPort").Value = smtp.Port;
                        Env.Call(a, "ultraButton3_Click", null, EventArgs.Empty);
                        Env.Call(a, "ultraButton2_Click", null, EventArgs.Empty);
                        Env.Call(a, "sendTestTwit_Click", null, EventArgs.Empty);
                        Env.Call(a, "ultraButton1_Click", null, EventArgs.Empty);
                    }, errors));
                    // The user opens the link in a browser and types the PIN the page shows.
                    Env.When<EnterPin>(p =>
                    {
                        // Takes the newest authorization link from the collected messages, which
                        // is the one shown for this run.
                        string url;
                        lock (Env.Messages) url = Env.Messages.Last(m => m.StartsWith("http://twitter.com/oauth/authorize"));
                        string page = new WebClient().DownloadString(url);
                        // Captures the digits inside the page element that holds the PIN. If
                        // nothing matches, Groups[1].Value is empty and an empty PIN is entered.
                        Env.Field<Control>(p, "txtPin").Text = Regex.Match(page, "oauth_pin\">([0-9]+)<").Groups[1].Value;
                        Env.Call(p, "btnOk_Click", null, EventArgs.Empty);
                    });
                    // Opens the Alerts dialog from the Workspace tool. The handlers registered
                    // above answer it and the PIN dialog.
                    Env.Click(ws, "alertsConfiguration");

                    Assert.Empty(errors);
                    Assert.True(smtp.Received("Test email message from evvitra"));
                    // Checks only the prefix of the token that the PIN exchange stored.
                    Assert.StartsWith("1000-", Settings.Default.token);
                    Assert.True(Settings.Default.sendAlertsToTwitterChannel);
                    // The test tweet is checked through Env.StatusFile, polled with a timeout
                    // argument of 10000.
                    Assert.True(Env.WaitFor(() => File.Exists(Env.StatusFile) && File.ReadAllText(Env.StatusFile).Contains("Test twitter message from Pairtrade Finder"), 10000));
                }
                finally
                {
                    Env.CloseWorkspace();
                    ResetAlerts();
                }
            }
        }

        /// <summary>
        /// Daily prices for every calendar day up to today (so today's signal is within the alert
        /// window on any day); with the leap, the right stock leaps on the last day.
        /// </summary>
        static void WritePairPrices(bool leap)
        {
            // s = 0 writes ALL (the left stock) and s = 1 writes ARR (the right stock).
            for (int s = 0; s < 2; s++)
            {
                var lines = new List<string> { "Date,Open,High,Low,Close,Volume" };
                // Day i is today plus (i - 59), so i = 59 is today and i = 0 is 59 days earlier.
                for (int i = 0; i < 60; i++)
                {
                    // Left closes alternate 20.2, 20, 20.2 and so on. Right closes cycle 20, 20.2,
                    // 20.4. With the leap, the right close on the last day is 30, far outside its
                    // usual range.
                    decimal c = s == 0 ? 20 + ((i + 1) % 2) * 0.2m : i == 59 && leap ? 30 : 20 + (i % 3) * 0.2m;
                    // Each new row is inserted right below the header, so the file lists the
                    // newest day first. Open, high, low and close all equal c, and the invariant
                    // culture writes dot decimals, for example "20.20".
                    lines.Insert(1, string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd},{1:0.00},{1:0.00},{1:0.00},{1:0.00},100000", DateTime.Today.AddDays(i - 59), c));
                }
                File.WriteAllLines(Path.Combine(Env.Prices, (s == 0 ? "ALL" : "ARR") + ".csv"), lines);
            }
        }

        /// <summary>
        /// A watched pair of a group that updates quietly until the right stock leaps today: the
        /// update that sees the leap records the signal, as it would live.
        /// </summary>
        static TradeHistoryTrigger SignalToday(bool enableAlerts)
        {
            // Quiet prices first, so the first update records no signal.
            WritePairPrices(false);
            // Stocks are added with the Workspace open (the quote download reports to its status bar).
            Env.OpenWorkspace();
            // Program.engine is set after the Workspace opens. The pair below needs it.
            Assert.True(Env.WaitFor(() => Program.engine != null));
            Exchanges.AddExchange(new Exchanges.ExchangeListItem { country = "Australia", exchange = "ASX", extension = "N/A" });
            // Lookbacks of 20 fit within the 60 written days. EnableAlerts is the per-group switch
            // that the last two tests set each way.
            var group = new Portfolio("Alerted", Exchanges.List[0].ID, 1, 0) { StandardDeviationLookback = 20, RatioLookback = 20, StretchLookback = 20, ExitStretch = 0.5m, TradeValuePerSide = 10000, EnableAlerts = enableAlerts };
            group.SaveChanges();
            foreach (string code in new[] { "ALL", "ARR" })
                Env.AddStock(code, group.ID);
            long[] ids = StockItem.List(group.ID).Select(s => s.ID).ToArray();
            // Built on the UI thread through Env.Ui.
            WatchItem pair = Env.Ui(() => new WatchItem(group.ID, ids[0], ids[1], 10000, true));
            int updates = 0;
            pair.WatchItemUpdated += (sender, e) => updates++;
            Assert.True(Env.WaitFor(() => updates > 0));
            // No trigger yet for today: the quiet prices must not signal.
            Assert.Empty(TradeHistoryTrigger.List(DateTime.Today));

            // Only the price files change. An update that reads them after this point sees the
            // leap and records the trigger.
            WritePairPrices(true);
            // Re-queried on every poll, so WaitFor sees the trigger once it is stored.
            Func<TradeHistoryTrigger.TradeHistoryTriggerListItem> today = () => TradeHistoryTrigger.List(DateTime.Today).FirstOrDefault();
            Assert.True(Env.WaitFor(() => today() != null));
            // Reloads the full trigger by the ID from the list item.
            return new TradeHistoryTrigger(today().ID);
        }

        [Fact]
        public void SignalIsAlertedByCsvFileMailAndTweetWithTheMessageSendAlertBuilds()
        {
            Env.NewDatabase();
            // A folder unique to this run, so CSV files from earlier runs cannot satisfy the
            // check.
            string folder = Path.Combine(Env.Root, "alerts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (var smtp = new SmtpReceiver())
            {
                Settings.Default.sendAlertsToCSVFile = true;
                Settings.Default.sendAlertsToCSVFileSaveLocation = folder;
                Settings.Default.sendAlertsToEmail = true;
                Settings.Default.sendAlertsToEmailAddress = "me@example.com";
                Settings.Default.sendAlertsSMTPServer = "127.0.0.1";
                // The receiver's port, so the alert mail reaches this test's listener.
                Settings.Default.sendAlertsSMTPServerPort = smtp.Port;
                Settings.Default.sendAlertsSMTPServerUsername = "";
                Settings.Default.sendAlertsToTwitterChannel = true;
                // A non-empty token and secret, so a tweet is sent without running the PIN
                // authorization.
                Settings.Default.token = "1000-token";
                Settings.Default.secretToken = "secret";
                try
                {
                    TradeHistoryTrigger t = SignalToday(true);
                    // The right stock leapt, so the ratio fell: the left one is bought.
                    Assert.Equal('L', t.BuySide);
                    // The alert CSV is named by the trigger's ID.
                    string csv = Path.Combine(folder, t.ID + ".csv");
                    Assert.True(Env.WaitFor(() => File.Exists(csv)));
                    // The message sendAlert builds, then the pair, the closes, the side, the layer and the group.
                    string line = File.ReadAllLines(csv).Single();
                    // Group 1 is the whole quoted message. Groups 2 and 3 are the prices inside
                    // the message, and groups 4 and 5 are the close columns after the codes.
                    Match m = Regex.Match(line, "^\"(" + Regex.Escape(DateTime.Today.ToShortDateString()) +
                        " Enter Trade ALL/ARR - Long ALL at ([0-9.]+), Short ARR at ([0-9.]+) Layer 1)\",ALL,ARR,([0-9.]+),([0-9.]+),L,1,Alerted$");
                    Assert.True(m.Success, line);
                    // Both price pairs must equal the trigger's left and right closes, in that
                    // order.
                    Assert.Equal(new[] { t.LeftClosePrice, t.RightClosePrice, t.LeftClosePrice, t.RightClosePrice },
                        new[] { 2, 3, 4, 5 }.Select(g => decimal.Parse(m.Groups[g].Value, CultureInfo.InvariantCulture)).ToArray());
                    string msg = m.Groups[1].Value;
                    // The mail body and the status file must both carry the exact message captured
                    // from the CSV line.
                    Assert.True(Env.WaitFor(() => smtp.Received(msg)));
                    Assert.True(Env.WaitFor(() => File.Exists(Env.StatusFile) && File.ReadAllLines(Env.StatusFile).Contains(msg)));
                }
                finally
                {
                    Env.CloseWorkspace();
                    ResetAlerts();
                }
            }
        }

        [Fact]
        public void SignalOfAGroupWithAlertsOffIsRecordedButNotAlerted()
        {
            Env.NewDatabase();
            string folder = Path.Combine(Env.Root, "alerts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // CSV alerts are on, so an empty folder shows that the group's EnableAlerts = false
            // held the alert back.
            Settings.Default.sendAlertsToCSVFile = true;
            Settings.Default.sendAlertsToCSVFileSaveLocation = folder;
            try
            {
                SignalToday(false);
                // Gives the UI thread time to handle any alert the signal could raise before the
                // folder is checked.
                Env.Pump(1000);
                Assert.Empty(Directory.GetFiles(folder));
            }
            finally
            {
                Env.CloseWorkspace();
                ResetAlerts();
            }
        }
    }
}
