/*
 * Decides at start whether a working database exists; if none does, it lets the user pick a
 * folder, creates the database there and stores its connection string in the settings. The
 * constructor probes the configured connection string through DatabaseAnswers, and the Ok handler
 * probes the chosen location the same way. The Ok handler runs the two creation scripts only when
 * nothing answers there, and it saves the setting only after every step has succeeded.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvviTra.Properties;

namespace EvviTra.Interface.Dialogs
{
    /// <summary>
    /// First start: asks where the database goes and creates it there. When the configured
    /// database answers, the dialog disposes itself at once and is never shown.
    /// </summary>
    public partial class DatabaseSetup : Form
    {
        public DatabaseSetup()
        {
            InitializeComponent();

            // After this early Dispose the caller holds a disposed form, and showing it would
            // throw ObjectDisposedException, so whoever creates it must test IsDisposed first.
            if (DatabaseAnswers(Settings.Default.evviTraConnectionString))
            {
                this.Dispose();
                return;
            }

            // The proposed folder is EvviTra under the user's Personal special folder; nothing is
            // created until Ok.
            this.txtLocation.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "EvviTra");
        }

        /// <summary>
        /// Any exception, such as a bad string, a missing file or a missing table, counts as no
        /// database. An empty systems table also gives false, so the scripts then run against that
        /// file.
        /// </summary>
        private static bool DatabaseAnswers(string connectionString)
        {
            try
            {
                using (orm.DataClasses1DataContext myDb = new orm.DataClasses1DataContext(connectionString))
                {
                    return myDb.systems.Any();
                }
            }
            catch
            {
                return false;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                folderDialog.SelectedPath = this.txtLocation.Text;
                if (folderDialog.ShowDialog(this) == DialogResult.OK)
                    this.txtLocation.Text = folderDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Creates the database in the chosen folder, or takes the one already there, and keeps its
        /// connection string. A failing script has shown its error; the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.txtLocation.Text.Trim().Length == 0)
            {
                UI.Notice("Please choose a folder for the database");
                return;
            }

            Database.databaseLocation = this.txtLocation.Text.Trim();
            // The file is always evviTra.db in the chosen folder; for example, folder X/EvviTra
            // gives "Data Source=X/EvviTra/evviTra.db".
            string connectionString = "Data Source=" + Path.Combine(Database.databaseLocation, "evviTra.db");

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // CreateDirectory does nothing for an existing folder, and a database already
                // answering there is reused untouched.
                Directory.CreateDirectory(Database.databaseLocation);
                if (!DatabaseAnswers(connectionString))
                {
                    using (SqlClientStandIn.SqlConnection myConnection = new SqlClientStandIn.SqlConnection(connectionString))
                    {
                        myConnection.Open();
                        // The second script runs only if the first succeeded. This return still
                        // passes through finally to reset the cursor, and it leaves the setting
                        // unchanged.
                        if (!Database.executeScript("createDatabase", myConnection) || !Database.executeScript("createTables", myConnection))
                            return;
                    }
                }
            }
            catch (Exception ex)
            {
                UI.Warning(ex.Message);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // Reached only when the database answered or both scripts ran, so the stored string
            // never names a folder where creation failed.
            Settings.Default.evviTraConnectionString = connectionString;
            Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
