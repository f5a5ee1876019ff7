/*
 * Brings the database schema up to the version the settings expect by running numbered SQL scripts
 * stored as resources. updateDataBase reads the stored version from the first systems row. While
 * that version matches a step from 1 to 13, it calls executeScript for that step and advances the
 * version by one. executeScript splits a script into batches on GO lines, fills the file path
 * placeholders from databaseLocation, and hands each batch to executeSQL over one open connection.
 * The reached version is written back at the end, and the application exits if any step failed.
 */
using System;
using System.Text;
using System.IO;
using System.Linq;
using SqlClientStandIn;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EvviTra
{
    static class Database
    {
        /// <summary>
        /// Folder joined with a backslash to evviTra.mdf and evviTra.ldf when a script contains
        /// %mdf% or %ldf%, so it has to hold the folder before executeScript runs such a script.
        /// </summary>
        public static string databaseLocation = "";

        /// <summary>
        /// Returns true once every batch has been sent. When a batch fails, executeSQL shows the
        /// error and rethrows it, the inner catch shows the message again and returns false, and no
        /// later batch of the script runs.
        /// </summary>
        public static bool executeScript(string scriptName, SqlClientStandIn.SqlConnection myConnection)
        {
            try
            {
                // A script name with no resource behind it yields null here, and the StringReader
                // below then throws, which ends in the inner catch with a false result.
                string strResult = DatabaseScripts.ResourceManager.GetString(scriptName);
                try
                {
                    using (StringReader sr = new StringReader(strResult))
                    {
                        string myCommandText = "";
                        // Lines are compared whole and case-sensitively, so a line such as " GO"
                        // or "go" is kept as SQL text instead of ending a batch. Example: the
                        // lines "CREATE TABLE a", "GO", "DROP TABLE b" send "CREATE TABLE a\r\n"
                        // at the GO and "DROP TABLE b\r\n" after the loop.
                        while (sr.Peek() != -1)
                        {
                            string row = sr.ReadLine();

                            if (row == "BEGIN TRANSACTION" || row == "COMMIT")
                            {
                                //ignore row, this indeicates a commence/commit
                                //we currently always commit.
                            }
                            else if (row == "GO") //when we get to GO, this indicates a statment to execute
                            {
                                // Two GO lines in a row leave the buffer empty, so no empty
                                // command is sent.
                                if (myCommandText.Length > 0)
                                {
                                    if (!Database.executeSQL(myCommandText, myConnection))
                                    {
                                        myCommandText = "";
                                        break;
                                    }
                                }
                                // Clearing after each GO keeps batches apart; without it the next
                                // batch would resend every earlier one.
                                myCommandText = "";
                            }
                            else //get full text line and store in command var
                            {
                                // Placeholders are replaced in each row, so every batch reaches
                                // the server with the file paths, not only the last one.
                                row = row.Replace("%mdf%", databaseLocation + @"\evviTra.mdf");
                                row = row.Replace("%ldf%", databaseLocation + @"\evviTra.ldf");
                                myCommandText += row + "\r\n";
                            }
                        }

                        // Text after the last GO is sent here, while a script that ends with GO
                        // leaves nothing. An exception from this call still reaches the inner
                        // catch.
                        if (myCommandText != "" & myCommandText != "COMMIT")
                        {
                            Database.executeSQL(myCommandText, myConnection);
                        }
                    }
                }
                catch (Exception ex)
                {
                    UI.Warning(ex.Message);
                    return false;
                }
            }
            catch
            {
                // Failures outside the inner try, such as in the resource lookup, return false
                // without any message.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Either returns true, or shows the error together with the failing SQL and rethrows with
        /// the original stack trace, so the caller's catch decides the result.
        /// </summary>
        private static bool executeSQL(string myCommandText, SqlClientStandIn.SqlConnection myConnection)
        {

            try
            {
                using (SqlCommand myCommand = new SqlCommand(myCommandText, myConnection))
                {
                    // Each batch gets a timeout of 300; a batch that runs longer fails through the
                    // catch below.
                    myCommand.CommandTimeout = 300;
                    myCommand.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Occured Executing SQL " + ex.Message.ToString() + "\r\n" + myCommandText);
                throw;
            }
        }

        /// <summary>
        /// Runs from the stored version up to 14 in one pass. Each step tests the version the
        /// previous step set, so a database at 11 runs version11, version12 and version13 and ends
        /// at 14. A failed step leaves the version unchanged and sets abort, so every later test
        /// misses and no further script runs.
        /// </summary>
        public static void updateDataBase()
        {
            bool abort = false;
            using (orm.DataClasses1DataContext myDataContext = new orm.DataClasses1DataContext(EvviTra.Properties.Settings.Default.evviTraConnectionString))
            {
                // First throws when the systems table has no row; that happens outside the try
                // below and reaches the caller.
                orm.system mySystem = myDataContext.systems.First();
                // A stored version equal to currentDBVersion skips all scripts. A differing
                // version outside 1 to 13 runs none either, but still reaches SubmitChanges.
                if (mySystem.databaseVersion != EvviTra.Properties.Settings.Default.currentDBVersion)
                {


                    // The raw scripts use this separate connection, while the data context holds
                    // the system row whose version is changed in memory.
                    using (SqlClientStandIn.SqlConnection myConnection = new SqlClientStandIn.SqlConnection(EvviTra.Properties.Settings.Default.evviTraConnectionString))
                    {

                        myConnection.Open();
                        try
                        {
                            if (mySystem.databaseVersion == 1)
                            {
                                if (Database.executeScript("version1", myConnection))
                                    mySystem.databaseVersion = 2;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 2)
                            {
                                if (Database.executeScript("version2", myConnection))
                                    mySystem.databaseVersion = 3;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 3)
                            {
                                if (Database.executeScript("version3", myConnection))
                                    mySystem.databaseVersion = 4;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 4)
                            {
                                if (Database.executeScript("version4", myConnection))
                                    mySystem.databaseVersion = 5;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 5)
                            {
                                if (Database.executeScript("version5", myConnection))
                                    mySystem.databaseVersion = 6;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 6)
                            {
                                if (Database.executeScript("version6", myConnection))
                                    mySystem.databaseVersion = 7;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 7)
                            {
                                if (Database.executeScript("version7", myConnection))
                                    mySystem.databaseVersion = 8;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 8)
                            {
                                if (Database.executeScript("version8", myConnection))
                                    mySystem.databaseVersion = 9;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 9)
                            {
                                if (Database.executeScript("version9", myConnection))
                                    mySystem.databaseVersion = 10;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 10)
                            {
                                if (Database.executeScript("version10", myConnection))
                                    mySystem.databaseVersion = 11;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 11)
                            {
                                if (Database.executeScript("version11", myConnection))
                                    mySystem.databaseVersion = 12;
                                else
                                {
                                    abort = true;
                                }

                            }

                            if (mySystem.databaseVersion == 12)
                            {
                                if (Database.executeScript("version12", myConnection))
                                    mySystem.databaseVersion = 13;
                                else
                                {
                                    abort = true;
                                }

                            }

                            // The last step sets 14; any other currentDBVersion makes every start
                            // enter this block again without running a script.
                            if (mySystem.databaseVersion == 13)
                            {
                                if (Database.executeScript("version13", myConnection))
                                    mySystem.databaseVersion = 14;
                                else
                                {
                                    abort = true;
                                }

                            }
                        }
                        catch (Exception)
                        {
                            // Exceptions escaping executeScript become an abort and leave the
                            // version at the step reached.
                            abort = true;
                        }
                    }
                }

                // The version reached is saved even after a failure: it names the last script
                // that ran, so the next start goes on from the step that failed.
                myDataContext.SubmitChanges();
                // Exit is requested only after the reached version has been submitted.
                if (abort)
                    Application.Exit();
            }

        }
    }
}
