using System;
using System.Web;
using System.Threading;
using EvviTra;

namespace EvviTra
{
    public static class Twitter
    {
        /// <summary>
        /// Takes the message and sources it to the SendMessage function to be sent 
       /// to twitter. Mainly done to put everything into a new thread so as to 
       /// avoid lag via sending the message.
       /// </summary>
       /// <param name="message">The message to be sent</param>
       public static void Post(string message)
       {
           Thread sendMessage = new Thread(SendMessage);
           sendMessage.Start(message);
       }

        /// <summary>
        /// Will attempt to send the message five times, waiting 15 seconds between attempts,
        /// after that the error is logged.
        /// </summary>
        private static void SendMessage(object message)
        {
            int attempt = 0;
            
            #region attempt to send
            while (attempt < 5)
            {
                try
                {
                    string message2 = message as string;
                    oAuthTwitter _oauthTwitter = new oAuthTwitter();
                    _oauthTwitter.Token = Properties.Settings.Default.token;
                    _oauthTwitter.TokenSecret = Properties.Settings.Default.secretToken;

                    _oauthTwitter.oAuthWebRequest(oAuthTwitter.Method.POST, "http://twitter.com/statuses/update.xml", "status=" + HttpUtility.UrlEncode(message2));
                    
                    // Leaves the loop after the first request that does not throw.
                    break;
                }
                catch (Exception ex)
                {
                    attempt++;
                    if (attempt == 5)
                    {
                        ErrorLog.LogError(ex);
                        break;
                    }
                    else
                        Thread.Sleep(new TimeSpan(0, 0, 15));
                }
            }
            #endregion attempt to send
        }
    }
}
