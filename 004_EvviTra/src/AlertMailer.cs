/*
 * Sends a plain-text alert email over SMTP, logging in only when a username is given. Any failure
 * is written to the error log instead of being thrown to the caller.
 */
using System;
using System.Net.Mail;
using System.Net;

namespace EvviTra
{
    public static class AlertMailer
    {
        public static void Send(string message, string emailAddress, string username, string password, string subject, string mailServer, int mailServerPort)
        {
            try
            {
                // The message is sent from and to the same address, so the alert lands in the
                // configured mailbox.
                using (MailMessage msg = new MailMessage(emailAddress, emailAddress))
                using (SmtpClient cli = new SmtpClient(mailServer, mailServerPort))
                {
                    msg.Subject = subject;
                    msg.Body = message;
                    NetworkCredential authinfo = null;
                    // With an empty username, the client keeps its default credential settings.
                    if (username != "")
                    {
                        authinfo = new NetworkCredential(username, password);
                        cli.UseDefaultCredentials = false;
                        cli.Credentials = authinfo;
                    }

                    cli.Send(msg);
                }
            }
            catch (Exception err)
            {
                // Errors are swallowed here, so a failed send never stops the caller.
                ErrorLog.LogError(err);
            }

        }

    }
}
