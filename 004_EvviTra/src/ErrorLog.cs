/*
 * Appends a timestamp and the full text of an exception to the file named by Program.logFileName,
 * creating it if needed.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EvviTra
{
    public static class ErrorLog
    {
        public static void LogError(Exception ex)
        {
            // Any failure while logging, such as an unwritable path, is swallowed so that logging
            // never raises a new exception.
            try
            {
                String date = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "\r\n\r\n";
                String error = ex.ToString() + "\r\n\r\n";

                using (StreamWriter sw = new StreamWriter(Program.logFileName, true))
                {
                    sw.WriteLine(date + error);
                }
            }
            catch
            {
            }
        }
    }
}
