/*
 * Checks a first start from beginning to end. The setup dialog is answered with a folder and must
 * create evviTra.db there and store the folder in the connection string. A second setup must
 * dispose itself at once, the register dialog is closed, and the Workspace must start its engine
 * and open the stock list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvviTra.Properties;
using Xunit;

namespace EvviTra.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartCreatesTheDatabaseThatRegisterAndTheWorkspaceRead()
        {
            string folder = Path.Combine(Env.Root, "first-start");
            // Emptied so the setup starts as on a machine that has no database yet.
            Settings.Default.evviTraConnectionString = "";
            Env.When<Interface.Dialogs.DatabaseSetup>(d =>
            {
                Env.Field<Control>(d, "txtLocation").Text = folder;
                Env.Call(d, "btnOk_Click", null, System.EventArgs.Empty);
            });
            bool shown = Env.Ui(() =>
            {
                // ShowDialog is reached only if the constructor left the form undisposed; the
                // queued answer fills in the location and presses OK, so the result must be
                // DialogResult.OK.
                using (var setup = new Interface.Dialogs.DatabaseSetup())
                    return !setup.IsDisposed && setup.ShowDialog() == DialogResult.OK;
            });
            Assert.True(shown);
            Assert.True(File.Exists(Path.Combine(folder, "evviTra.db")));
            Assert.Contains(folder, Settings.Default.evviTraConnectionString);

            // A second start finds the database and skips the dialog.
            Assert.True(Env.Ui(() => new Interface.Dialogs.DatabaseSetup().IsDisposed));
            Database.updateDataBase();

            // Closed without an answer so the modal ShowDialog below returns.
            Env.When<register>(r => r.Close());
            Env.Ui(() => { using (var r = new register()) r.ShowDialog(); });

            Workspace ws = Env.OpenWorkspace();
            try
            {
                // The engine is set only after the Workspace opens, so it is polled for up to
                // twenty seconds.
                Assert.True(Env.WaitFor(() => Program.engine != null));
                Env.Click(ws, "Explorer");
                Assert.True(Env.Ui(() => ws.MdiChildren.Any(f => f is Interface.StockExplorer)));
            }
            finally
            {
                Env.CloseWorkspace();
            }
        }
    }
}
