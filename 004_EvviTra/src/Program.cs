using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;


namespace EvviTra
{
    static class Program
    {
        public static Workspace myWorkspace;
        public static string logFileName;
        public static string feedLogName;
        public static string yahooFeedLogName;
        public static Engine engine;
        public static bool purchased = false;

        public static bool admin = false;

        // Handler Method
        static void MyHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;

            // Opened in append mode, so earlier crash reports stay in the log. Before Main sets
            // the log's path there is none, and the error is only shown.
            if (logFileName != null)
            {
                StreamWriter myFile = new StreamWriter(logFileName, true);
                myFile.Write(e.ToString());
                myFile.Close();
            }
            System.Windows.Forms.MessageBox.Show(e.ToString(), "Critical Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }



        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppDomain currentDomain = AppDomain.CurrentDomain;
            // Registered first so that failures during the rest of startup are also logged and
            // shown.
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);

            // Any failure while listing processes is ignored and startup continues.
            try
            {
                var t = System.Diagnostics.Process.GetProcessesByName("EvviTra");
                // The count includes this process, so more than one means another copy is already
                // running.
                if (t.Length > 1)
                {
                    MessageBox.Show("You Can Not Start More Than One Instance Of Pairtrade Finder.", "Notice ...");
                    return;
                }
            }
            catch { }

            // Runs before any other setting is read, so values carried over from the previous
            // version are already in place.
            UpdgradeSettings();
            logFileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\EvviTra\\errorLog.log";
            feedLogName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\EvviTra\\IQFeedLog.log";
            yahooFeedLogName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\EvviTra\\yahooFeedLog.log";
            // All three logs share this folder, so creating it for the error log covers the
            // others.
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(logFileName)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(logFileName));
            }


            // Uses reflection to set the framework's internal useUnsafeHeaderParsing flag for this
            // process. It returns false if any member is not found, and that result is ignored
            // here.
            SetAllowUnsafeHeaderParsing20();
            Infragistics.Win.AppStyling.StyleManager.Load("evviTra.isl");

            // Cancelling either dialog ends the application before the workspace opens. The
            // IsDisposed check skips a dialog that has already disposed itself.
            using (var frmDBSetup = new EvviTra.Interface.Dialogs.DatabaseSetup())
            {
                if ( frmDBSetup.IsDisposed == false && frmDBSetup.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Runs after the database setup dialog, so the update targets the database chosen
            // there.
            Database.updateDataBase();

            using (var frmReg = new register())
            {
                if (frmReg.IsDisposed == false && frmReg.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }
            
            
            myWorkspace= new Workspace();
            Application.Run(myWorkspace);
           
        }

        public static bool SetAllowUnsafeHeaderParsing20()
        {
            //Get the assembly that contains the internal class
            Assembly assembly = Assembly.GetAssembly(typeof(System.Net.Configuration.SettingsSection));
            if (assembly != null)
            {
                //Use the assembly in order to get the internal type for the internal class
                Type settingsSectionType = assembly.GetType("System.Net.Configuration.SettingsSectionInternal");
                if (settingsSectionType != null)
                {
                    //Use the internal static property to get an instance of the internal settings class.
                    //If the static instance isn't created allready the property will create it for us.
                    object anInstance = settingsSectionType.InvokeMember("Section",
                      BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.NonPublic, null, null, new object[] { });

                    if (anInstance != null)
                    {
                        //Locate the private bool field that tells the framework if unsafe header parsing is allowed
                        FieldInfo aUseUnsafeHeaderParsing = settingsSectionType.GetField("useUnsafeHeaderParsing", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (aUseUnsafeHeaderParsing != null)
                        {
                            aUseUnsafeHeaderParsing.SetValue(anInstance, true);
                            return true;
                        }

                    }
                }
            }
            return false;
        }

        private static void UpdgradeSettings()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var version = assembly.GetName().Version;
            string strVersion=version.ToString();
            // Upgrade copies settings saved under an earlier assembly version. Storing the current
            // version makes this happen once per new version.
            if(EvviTra.Properties.Settings.Default.applicationVersion != version.ToString())
            {
                EvviTra.Properties.Settings.Default.Upgrade();
                EvviTra.Properties.Settings.Default.applicationVersion = strVersion;

                EvviTra.Properties.Settings.Default.Save();
            }
        }
    }
}
