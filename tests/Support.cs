using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvviTra.Properties;
using Xunit;

namespace EvviTra.Tests
{
    /// <summary>
    /// What the tests share: one UI thread for every form, a fresh database per test class, the
    /// network stand-in reached as the proxy, and the program's own start behind the licence
    /// check (Program.myWorkspace = new Workspace(), as Main does after registration).
    /// </summary>
    public static class Env
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "evvitra-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Prices = Path.Combine(Root, "prices");
        public const int ProxyPort = 18888;
        static NetStandIn.Server server;
        static Thread uiThread;
        static Form uiHost;

        /// <summary>Messages of the message boxes answered by Answer.</summary>
        public static readonly List<string> Messages = new List<string>();
        static DialogResult messageAnswer = DialogResult.OK;

        static readonly object gate = new object();

        /// <summary>Starts the stand-in and the UI thread once, on first use.</summary>
        static void Start()
        {
            lock (gate)
            {
                if (uiThread == null)
                    StartOnce();
            }
        }

        static void StartOnce()
        {
            Directory.CreateDirectory(Prices);
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ProxyPort + "/");
            StartStandIn();
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                uiHost = new Form { ShowInTaskbar = false, Opacity = 0 };
                var handle = uiHost.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 40 };
                timer.Tick += (s, e) => AnswerOpenDialogs();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            uiThread = thread;
        }

        public static void StartStandIn()
        {
            if (server == null)
            {
                server = new NetStandIn.Server(Prices, ProxyPort);
            }
            server.Start();
        }

        public static void StopStandIn()
        {
            Start();
            server.Stop();
        }

        public static string StatusFile { get { Start(); return server.StatusFile; } }

        /// <summary>Runs the action on the UI thread and waits for it; its exception is rethrown.</summary>
        public static void Ui(Action action)
        {
            Start();
            Exception error = null;
            uiHost.Invoke((MethodInvoker)delegate
            {
                try { action(); }
                catch (Exception e) { error = e; }
            });
            if (error != null)
                throw new Exception("On the UI thread: " + error.Message, error);
        }

        public static T Ui<T>(Func<T> func)
        {
            T result = default(T);
            Ui(() => { result = func(); });
            return result;
        }

        /// <summary>Lets the UI thread work for a while (timers, posted calls, background updates).</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Ui(() => Application.DoEvents());
                Thread.Sleep(20);
            }
        }

        /// <summary>Waits until the condition, read on the UI thread, holds.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                if (Ui(condition))
                    return true;
                Thread.Sleep(50);
            }
            return false;
        }

        static readonly List<KeyValuePair<Type, Action<Form>>> expected = new List<KeyValuePair<Type, Action<Form>>>();

        /// <summary>
        /// The next dialog of type T that opens gets this action (which fills it in and closes it),
        /// as a user would answer it.
        /// </summary>
        public static void When<T>(Action<T> action) where T : Form
        {
            lock (expected)
                expected.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
        }

        /// <summary>Message boxes are answered with this from now on.</summary>
        public static void AnswerMessages(DialogResult answer)
        {
            messageAnswer = answer;
        }

        static readonly HashSet<Form> handled = new HashSet<Form>();

        static void AnswerOpenDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || f.IsDisposed || handled.Contains(f))
                    continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    handled.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    lock (Messages)
                        Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = messageAnswer;
                    f.Close();
                    continue;
                }
                KeyValuePair<Type, Action<Form>> match;
                lock (expected)
                {
                    match = expected.FirstOrDefault(p => p.Key.IsInstanceOfType(f));
                    if (match.Key == null)
                        continue;
                    expected.Remove(match);
                }
                handled.Add(f);
                // Posted, so a message box the action raises is answered by a later tick.
                Form dialog = f;
                Action<Form> answer = match.Value;
                f.BeginInvoke((MethodInvoker)(() => answer(dialog)));
            }
        }

        /// <summary>
        /// A new database made by the setup's own scripts, in a folder of its own, and the
        /// connection string pointing at it.
        /// </summary>
        public static string NewDatabase()
        {
            Start();
            string folder = Path.Combine(Root, "db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Database.databaseLocation = folder;
            string connection = "Data Source=" + Path.Combine(folder, "evviTra.db");
            using (var myConnection = new SqlClientStandIn.SqlConnection(connection))
            {
                myConnection.Open();
                Assert.True(Database.executeScript("createDatabase", myConnection));
                Assert.True(Database.executeScript("createTables", myConnection));
            }
            Settings.Default.evviTraConnectionString = connection;
            return connection;
        }

        /// <summary>Writes a daily price file the stand-in serves: a close path from the function.</summary>
        public static void WritePrices(string symbol, int days, Func<int, double> close)
        {
            Start();
            var lines = new List<string> { "Date,Open,High,Low,Close,Volume" };
            DateTime day = DateTime.Today;
            int n = 0;
            var rows = new List<string>();
            while (rows.Count < days)
            {
                if (day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday)
                {
                    double c = close(days - 1 - n);
                    rows.Add(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd},{1:0.00},{2:0.00},{3:0.00},{1:0.00},{4}", day, c, c * 1.01, c * 0.99, 100000 + n));
                    n++;
                }
                day = day.AddDays(-1);
            }
            lines.AddRange(rows);
            File.WriteAllLines(Path.Combine(Prices, symbol + ".csv"), lines);
        }

        /// <summary>
        /// The program as Main leaves it after registration: the Workspace shown, its engine started.
        /// </summary>
        public static Workspace OpenWorkspace()
        {
            return Ui(() =>
            {
                Program.myWorkspace = new Workspace();
                Program.myWorkspace.Show();
                return Program.myWorkspace;
            });
        }

        public static void CloseWorkspace()
        {
            if (Program.myWorkspace == null)
                return;
            // The program's process ends with its Workspace; here its pairs and spread windows are
            // stopped instead, so they do not go on polling (and alerting) beside the next test's
            // program.
            if (Program.engine != null)
                foreach (WatchItem item in Program.engine.GetWatchList())
                    item.InternalActive = false;
            Ui(() =>
            {
                foreach (Interface.StockDisplay display in Program.myWorkspace.MdiChildren.OfType<Interface.StockDisplay>())
                    Field<System.Timers.Timer>(display, "myTimer").Dispose();
                Program.myWorkspace.Close();
                Program.myWorkspace.Dispose();
            });
            Program.myWorkspace = null;
        }

        /// <summary>Clicks a tool of a form's toolbars manager, as its ToolClick handler receives it.</summary>
        public static void Click(Form form, string key)
        {
            Ui(() =>
            {
                FieldInfo field = form.GetType().GetField("ultraToolbarsManager1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                var manager = (Infragistics.Win.UltraWinToolbars.UltraToolbarsManager)field.GetValue(form);
                MethodInfo handler = form.GetType().GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance);
                handler.Invoke(form, new object[] { manager, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(manager.Tools[key]) });
            });
        }

        /// <summary>A grid of a form, by its designer name.</summary>
        public static Infragistics.Win.UltraWinGrid.UltraGrid Grid(Form form, string name = "ultraGrid1")
        {
            return Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, name);
        }

        /// <summary>Selects grid rows as a user's click does (the tools read Selected.Rows and ActiveRow).</summary>
        public static void Select(Infragistics.Win.UltraWinGrid.UltraGrid grid, params int[] rows)
        {
            Ui(() =>
            {
                DataGridView view = grid;
                view.CurrentCell = view.Rows[rows[0]].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                view.ClearSelection();
                foreach (int r in rows) view.Rows[r].Selected = true;
            });
        }

        /// <summary>Clicks a grid row's selector (the grey cell at its left), as a user's click does.</summary>
        public static void ClickRowSelector(Infragistics.Win.UltraWinGrid.UltraGrid grid, int row)
        {
            Ui(() =>
            {
                DataGridView view = grid;
                System.Drawing.Rectangle cell = view.GetCellDisplayRectangle(-1, row, false);
                var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { click });
            });
        }

        /// <summary>Presses a dialog's OK button.</summary>
        public static void Ok(Form dialog)
        {
            Call(dialog, "btnOk_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// A stock of the group as Create Group stores it: looked up through the group's feed,
        /// stored, and a year of its history downloaded.
        /// </summary>
        public static StockItem AddStock(string code, long group)
        {
            StockItem stock = Ui(() => dataGrabber.GetStockItem(code, group));
            Assert.NotNull(stock);
            stock.BackDataYears = 1;
            stock.SaveChanges();
            stock.UpdateHistory();
            return stock;
        }

        /// <summary>A private field of a form, such as one of its designer controls.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Calls a private method of a form, such as a button's click handler.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
