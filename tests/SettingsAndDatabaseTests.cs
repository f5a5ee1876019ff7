/*
 * Tests System Preferences, group and layer editing, the database upgrade and first-run setup,
 * each against a fresh database from Env.NewDatabase. Dialogs are answered from the UI thread:
 * Answer registers a handler for the next dialog of a type, posts the answer to that dialog, keeps
 * any exception in errors and closes the dialog if it is still open. Check then rethrows the first
 * kept exception on the test thread once the dialog has returned. Preferences combines the two for
 * the Workspace's preferences tool. The other helpers write rows through the ORM or raw SQL and
 * read back the layers or a schema summary for comparison.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvviTra.Interface.Dialogs;
using EvviTra.Properties;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace EvviTra.Tests
{
    public class SettingsAndDatabaseTests
    {
        /// <summary>
        /// Answer handlers fill this on the UI thread and Check reads it on the test thread, so
        /// both sides take the lock.
        /// </summary>
        readonly List<Exception> errors = new List<Exception>();

        /// <summary>
        /// Answers the next dialog of type T; a failure is kept for Check and the dialog still closes.
        /// The answer is posted, so the dialogs it opens in turn are answered too (Mono's timer does
        /// not tick again while its handler runs).
        /// </summary>
        void Answer<T>(Action<T> answer) where T : Form
        {
            // BeginInvoke runs the answer after the When callback has returned, inside the
            // dialog's own message loop.
            Env.When<T>(f => f.BeginInvoke((MethodInvoker)delegate
            {
                // A failure is kept for Check instead of being thrown on the UI thread; the
                // finally closes a dialog the answer left open (DialogResult None), so the waiting
                // ShowDialog returns rather than blocking the test.
                try { answer(f); }
                catch (Exception e) { lock (errors) errors.Add(e); }
                finally { if (f.DialogResult == DialogResult.None) f.Close(); }
            }));
        }

        void Check()
        {
            // Only the first error is reported, with it as the inner exception; errors is never
            // cleared, so any later Check in the same test throws it again.
            lock (errors)
                if (errors.Count > 0) throw new Exception("In a dialog: " + errors[0].Message, errors[0]);
        }
        [Fact]
        public void PreferencesSaveReloadAndResetTheSettings()
        {
            Env.NewDatabase();
            Workspace ws = Env.OpenWorkspace();
            try
            {
                // Ok stores all five edits; the tlChart value 2 is read back as topLeftChart 2.
                Preferences(ws, d =>
                {
                    Env.Field<UltraNumericEditor>(d, "wup").Value = 120;
                    Env.Field<UltraNumericEditor>(d, "rsil").Value = 9;
                    Env.Field<UltraComboEditor>(d, "tlChart").Value = 2;
                    Env.Field<UltraCheckEditor>(d, "chkPlaySoundBuy").Checked = true;
                    Env.Field<UltraCheckEditor>(d, "useFourDecimalPlaces").Checked = true;
                    Env.Call(d, "btnOk_Click", null, EventArgs.Empty);
                });
                // A fresh instance reads what Ok saved.
                var stored = new Settings();
                Assert.Equal(120, stored.watchItemUpdateTimer);
                Assert.Equal(9, stored.rsiLookback);
                Assert.Equal(2, stored.topLeftChart);
                Assert.True(stored.playBuySignal && stored.useFourDecimalPlaces);
                // Saving preferences leaves the connection string as it was.
                Assert.Equal(Settings.Default.evviTraConnectionString, stored.evviTraConnectionString);

                string connection = Settings.Default.evviTraConnectionString;
                object shown = null, afterReset = null;
                // Message boxes raised while the second dialog is open are answered Yes.
                Env.AnswerMessages(DialogResult.Yes);
                Preferences(ws, d =>
                {
                    // shown captures the saved 120 before ultraButton1 resets; afterReset shows
                    // the editor already at 300 before the dialog is closed without Ok.
                    shown = Env.Field<UltraNumericEditor>(d, "wup").Value;
                    Env.Call(d, "ultraButton1_Click", null, EventArgs.Empty);
                    afterReset = Env.Field<UltraNumericEditor>(d, "wup").Value;
                    d.Close();
                });
                Assert.Equal(120, shown);
                Assert.Equal(300, afterReset);
                // A new Settings shows the reset was written to storage and not just to the
                // dialog: 300, topLeftChart 0 and both flags off.
                stored = new Settings();
                Assert.Equal(300, stored.watchItemUpdateTimer);
                Assert.Equal(0, stored.topLeftChart);
                Assert.False(stored.playBuySignal || stored.useFourDecimalPlaces);
                // The database chosen at setup is not a preference: reset keeps it.
                Assert.Equal(connection, Settings.Default.evviTraConnectionString);
                Assert.Equal(connection, stored.evviTraConnectionString);
            }
            finally
            {
                // Answers go back to OK so later message boxes, including any raised at close, are
                // not answered Yes.
                Env.AnswerMessages(DialogResult.OK);
                Env.CloseWorkspace();
            }
        }

        [Fact]
        public void PreferencesKeepLayersOnSaveAndEditAndDeleteGroups()
        {
            Env.NewDatabase();
            // Both groups share one exchange, and only Banks gets a pair, so the delete can be
            // checked for removing stocks and pairs.
            long exchange = AddExchange();
            long metals = AddGroup("Metals", exchange), banks = AddGroup("Banks", exchange);
            Workspace ws = Env.OpenWorkspace();
            try
            {
                Assert.True(Env.WaitFor(() => Program.engine != null));
                AddPair(banks, exchange);
                Env.AnswerMessages(DialogResult.Yes);
                Preferences(ws, d =>
                {
                    // The AddLayer handler must be registered before btnAddLayer_Click, which
                    // opens that dialog.
                    Answer<AddLayer>(l =>
                    {
                        Env.Field<UltraNumericEditor>(l, "txtStretch").Value = 3.5m;
                        Env.Field<UltraNumericEditor>(l, "txtBuyQty").Value = 7;
                        Env.Call(l, "btnOk_Click", null, EventArgs.Empty);
                    });
                    Env.Call(d, "btnAddLayer_Click", null, EventArgs.Empty);
                    // Saving writes the new layer, and the database check expects it as layer 3
                    // with stretch 3.5 and buyQty 7.
                    Env.Call(d, "btnSaveLayers_Click", null, EventArgs.Empty);

                    var groups = Env.Field<ListBox>(d, "listBox1");
                    // SelectedValue picks a group by ID; the edit and delete buttons below act on
                    // that selection.
                    groups.SelectedValue = metals;
                    Answer<PortfolioAdd>(p =>
                    {
                        Env.Field<Control>(p, "portfolioDescription").Text = "Gold";
                        Env.Field<UltraNumericEditor>(p, "exitStretch").Value = 0.75;
                        Env.Call(p, "btnOk_Click", null, EventArgs.Empty);
                    });
                    // ultraButton2_Click opens PortfolioAdd for Metals, and the answer above
                    // renames it Gold with an exit stretch of 0.75.
                    Env.Call(d, "ultraButton2_Click", null, EventArgs.Empty);
                    groups.SelectedValue = banks;
                    // Any confirmation this delete raises gets the Yes answer set before the
                    // dialog opened.
                    Env.Call(d, "btnDelete_Click", null, EventArgs.Empty);
                    d.Close();
                });
                using (var db = new orm.DataClasses1DataContext(Settings.Default.evviTraConnectionString))
                {
                    // LINQ to SQL cannot translate Last, so the ordered rows are loaded before the
                    // highest layer is taken.
                    var last = db.systemPairStretches.OrderBy(s => s.layer).ToList().Last();
                    Assert.Equal(new object[] { 3, 3.5m, 7 }, new object[] { last.layer, last.pairStretch, last.buyQty });
                    var gold = db.portfolios.Single(p => p.id == metals);
                    Assert.Equal("Gold", gold.description);
                    Assert.Equal(0.75m, gold.exitStretch);
                    // The deleted group takes its stocks and pairs with it.
                    Assert.False(db.portfolios.Any(p => p.id == banks));
                    Assert.False(db.stocks.Any(s => s.portfolioLink == banks));
                    Assert.False(db.watchLists.Any());
                }

                // Removing the last layer is staged: only Save Layers writes it.
                Preferences(ws, d => { Env.Call(d, "btnRemoveLastLayer_Click", null, EventArgs.Empty); d.Close(); });
                Assert.Equal(3, Layers().Count);
                Preferences(ws, d =>
                {
                    Env.Call(d, "btnRemoveLastLayer_Click", null, EventArgs.Empty);
                    Env.Call(d, "btnSaveLayers_Click", null, EventArgs.Empty);
                    d.Close();
                });
                // Removing and saving drops the 3.5 layer, which leaves the two seeded layers 2.0
                // and 3.0.
                Assert.Equal(new[] { 2.0m, 3.0m }, Layers());
            }
            finally
            {
                // Answers go back to OK for any message raised while the Workspace closes.
                Env.AnswerMessages(DialogResult.OK);
                Env.CloseWorkspace();
            }
        }

        [Fact]
        public void LayerEditsStayBetweenTheirNeighboursAndTheLastLayerStays()
        {
            Env.NewDatabase();
            // Collects, in order, the stretch bounds each AddLayer dialog showed; they are read
            // inside the dialogs and checked only after SystemSettings closes.
            var limits = new List<object>();
            bool removeEnabled = true;
            // The whole exchange runs inside SystemSettings, shown below with ShowDialog, and
            // nested Answer calls handle each AddLayer it opens.
            Answer<SystemSettings>(d =>
            {
                var grid = (DataGridView)Env.Field<Control>(d, "layerGrid");
                // Selects a single row of layerGrid, opens Edit on it and records the stretch
                // editor's MinValue and MaxValue before pressing Ok.
                Action<int> edit = row =>
                {
                    grid.ClearSelection();
                    grid.Rows[row].Selected = true;
                    Answer<AddLayer>(l =>
                    {
                        var stretch = Env.Field<UltraNumericEditor>(l, "txtStretch");
                        limits.Add(stretch.MinValue);
                        limits.Add(stretch.MaxValue);
                        Env.Call(l, "btnOk_Click", null, EventArgs.Empty);
                    });
                    Env.Call(d, "btnEditLayer_Click", null, EventArgs.Empty);
                };
                // With the seeded layers 2.0 and 3.0, row 0 may range from 0 to 2.99, one cent
                // under the next layer, and row 1 from 2.01 to 99.99.
                edit(0);
                edit(1);
                // A new layer starts above the last one.
                Answer<AddLayer>(l => { limits.Add(Env.Field<UltraNumericEditor>(l, "txtStretch").MinValue); l.Close(); });
                Env.Call(d, "btnAddLayer_Click", null, EventArgs.Empty);
                // Since nothing was added, the removal leaves a single layer, and the button is
                // expected to be disabled afterwards.
                Env.Call(d, "btnRemoveLastLayer_Click", null, EventArgs.Empty);
                removeEnabled = Env.Field<Control>(d, "btnRemoveLastLayer").Enabled;
                d.Close();
            });
            // This runs on the UI thread, so the posted answers run in the dialog's message loop;
            // the dialog is disposed once ShowDialog returns.
            Env.Ui(() => { using (var d = new SystemSettings()) d.ShowDialog(); });
            Check();
            // Convert.ToDecimal lets editor bounds of any numeric type compare equal to the
            // decimal expectations.
            Assert.Equal(new object[] { 0m, 2.99m, 2.01m, 99.99m, 3.01m }, limits.Select(v => (object)Convert.ToDecimal(v)).ToArray());
            Assert.False(removeEnabled);
        }

        [Fact]
        public void AnOlderDatabaseIsBroughtToTheCurrentVersion()
        {
            // current summarises a database created at the present version, which is the target
            // the upgrade must reach.
            var current = Schema(Env.NewDatabase());
            // old is created second, and updateDataBase takes no connection; the assertions expect
            // it to upgrade this newest database.
            string old = Env.NewDatabase();
            // What version1 ... version13 add, taken away: the database as version 1 left it.
            Execute(old,
                "DROP TABLE portfolioItem", "DROP TABLE tradeHistoryTrigger", "DROP TABLE watchListStretch", "DROP TABLE systemPairStretch",
                "DROP INDEX IX_stockTradeHistory_stockLink", "DROP INDEX IX_tradeData_watchLink",
                "ALTER TABLE exchange DROP COLUMN active",
                "ALTER TABLE portfolio DROP COLUMN pairUpdateFrequency", "ALTER TABLE portfolio DROP COLUMN dataFeed",
                "ALTER TABLE portfolio DROP COLUMN enableAlerts", "ALTER TABLE portfolio DROP COLUMN timeFilter",
                "ALTER TABLE portfolio DROP COLUMN timeFilterStartTime", "ALTER TABLE portfolio DROP COLUMN timeFilterEndTime",
                "ALTER TABLE portfolio DROP COLUMN timeFilterDayOfWeek", "ALTER TABLE portfolio DROP COLUMN standardDeviationLookback",
                "ALTER TABLE portfolio DROP COLUMN raioLookback", "ALTER TABLE portfolio DROP COLUMN stretchLookback",
                "ALTER TABLE portfolio DROP COLUMN exitStretch", "ALTER TABLE portfolio DROP COLUMN maximumDaysInTrade",
                "ALTER TABLE portfolio DROP COLUMN maximumActiveTrades", "ALTER TABLE portfolio DROP COLUMN tradeValuePerSide",
                "ALTER TABLE watchList DROP COLUMN active", "ALTER TABLE watchList DROP COLUMN exitStretch",
                "ALTER TABLE watchList DROP COLUMN maximumDaysInTrade",
                "ALTER TABLE tradeData DROP COLUMN currentLayer", "ALTER TABLE tradeData DROP COLUMN highestLayer",
                "ALTER TABLE tradeData DROP COLUMN initialTrade", "ALTER TABLE tradeData DROP COLUMN inDayTrade",
                "ALTER TABLE tradeData DROP COLUMN lastUpdate",
                "ALTER TABLE stock DROP COLUMN backDataYears", "ALTER TABLE stock DROP COLUMN lastDownload",
                "UPDATE system SET databaseVersion = 1");
            // This confirms the drops changed the schema, so the final equality shows that the
            // upgrade itself did the work.
            Assert.NotEqual(current, Schema(old));

            Database.updateDataBase();

            Assert.Equal(current, Schema(old));
            using (var db = new orm.DataClasses1DataContext(old))
            {
                // The upgrade records the current version and leaves rows in systemPairStretches,
                // a table that was dropped above.
                Assert.Equal(Settings.Default.currentDBVersion, db.systems.Single().databaseVersion);
                Assert.True(db.systemPairStretches.Any());
            }
        }

        [Fact]
        public void SetupAsksForAFolderAndTakesTheDatabaseAlreadyThere()
        {
            Env.NewDatabase();
            // folder is where the fresh database lives, and setup is pointed back at it.
            string folder = Database.databaseLocation;
            long kept = AddGroup("Kept", AddExchange());
            // Clearing the connection string lets the assertion below see that setup wrote a new
            // one.
            Settings.Default.evviTraConnectionString = "";
            Env.Messages.Clear();
            Answer<DatabaseSetup>(d =>
            {
                var location = Env.Field<Control>(d, "txtLocation");
                // A blank location is refused with a message, and the second Ok, with the real
                // folder, completes the dialog.
                location.Text = " ";
                Env.Call(d, "btnOk_Click", null, EventArgs.Empty);
                location.Text = folder;
                Env.Call(d, "btnOk_Click", null, EventArgs.Empty);
            });
            // created is false if the form is already disposed after construction, and otherwise
            // true only when ShowDialog returns OK.
            bool created = Env.Ui(() =>
            {
                using (var setup = new DatabaseSetup())
                    return !setup.IsDisposed && setup.ShowDialog() == DialogResult.OK;
            });
            Check();
            Assert.True(created);
            Assert.Contains("Please choose a folder for the database", Env.Messages);
            // The connection string is built from the folder and the file name evviTra.db.
            Assert.Equal("Data Source=" + Path.Combine(folder, "evviTra.db"), Settings.Default.evviTraConnectionString);
            // Kept is still listed, so the database already in the folder was used and not
            // recreated.
            Assert.Contains(Portfolio.List, p => p.ID == kept);
        }

        /// <summary>Opens System Preferences from the Workspace's tool and answers it.</summary>
        void Preferences(Workspace ws, Action<SystemSettings> answer)
        {
            // The answer must be registered before the click opens the dialog; Check then reports
            // any failure from inside it.
            Answer(answer);
            Env.Click(ws, "preferences");
            Check();
        }

        static long AddExchange()
        {
            // The exchange is written through the ORM; SubmitChanges fills in e.id, which is then
            // returned.
            using (var db = new orm.DataClasses1DataContext(Settings.Default.evviTraConnectionString))
            {
                var e = new orm.exchange { country = "Australia", exchange1 = "Australian Stock Exchange", extension = ".AX", active = true };
                db.exchanges.InsertOnSubmit(e);
                db.SubmitChanges();
                return e.id;
            }
        }

        static long AddGroup(string name, long exchange)
        {
            var group = new Portfolio(name, exchange, 60, 0);
            group.SaveChanges();
            return group.ID;
        }

        static void AddPair(long group, long exchange)
        {
            // Two SubmitChanges are needed because the stock ids that the watchList row uses exist
            // only after the first one.
            using (var db = new orm.DataClasses1DataContext(Settings.Default.evviTraConnectionString))
            {
                var left = new orm.stock { portfolioLink = group, exchangeLink = exchange, code = "AAA", description = "", sector = "", notes = "", backDataYears = 1 };
                var right = new orm.stock { portfolioLink = group, exchangeLink = exchange, code = "BBB", description = "", sector = "", notes = "", backDataYears = 1 };
                db.stocks.InsertAllOnSubmit(new[] { left, right });
                db.SubmitChanges();
                db.watchLists.InsertOnSubmit(new orm.watchList { portfolioLink = group, leftStock = left.id, rightStock = right.id, investmentMoney = 1000 });
                db.SubmitChanges();
            }
        }

        static List<decimal> Layers()
        {
            // Returns the stretch values ordered by layer number, so comparisons can rely on their
            // order.
            using (var db = new orm.DataClasses1DataContext(Settings.Default.evviTraConnectionString))
                return db.systemPairStretches.OrderBy(s => s.layer).Select(s => s.pairStretch).ToList();
        }

        static void Execute(string connection, params string[] statements)
        {
            // The statements run in the given order on one open connection, each in its own
            // command; one that throws stops the rest.
            using (var c = new SqlClientStandIn.SqlConnection(connection))
            {
                c.Open();
                foreach (string sql in statements)
                    using (var command = new SqlClientStandIn.SqlCommand(sql, c))
                        command.ExecuteNonQuery();
            }
        }

        /// <summary>Every table's columns (name, type, null, default) and every index, in order.</summary>
        static string Schema(string connection)
        {
            var lines = new List<string>();
            using (var c = new SqlClientStandIn.SqlConnection(connection))
            {
                c.Open();
                var tables = new List<string>();
                // sqlite_master lists tables and indexes by type and name; names beginning with
                // sqlite are internal and are skipped.
                using (var command = new SqlClientStandIn.SqlCommand("SELECT type, name FROM sqlite_master WHERE name NOT LIKE 'sqlite%'", c))
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        lines.Add(reader.GetString(0) + " " + reader.GetString(1));
                        if (reader.GetString(0) == "table") tables.Add(reader.GetString(1));
                    }
                // Adds one line per column: table, name, lowercased type, notnull flag and
                // default, but no column position.
                foreach (string table in tables)
                    using (var command = new SqlClientStandIn.SqlCommand("PRAGMA table_info([" + table + "])", c))
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            lines.Add(string.Join(" ", table, reader["name"], reader["type"].ToString().ToLowerInvariant(), reader["notnull"], reader["dflt_value"]));
            }
            // Ordinal sorting makes the result independent of creation order and column position,
            // so a column an upgrade appends with ALTER TABLE matches one created in place.
            lines.Sort(StringComparer.Ordinal);
            return string.Join("\n", lines);
        }
    }
}
