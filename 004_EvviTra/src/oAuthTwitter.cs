using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace EvviTra
{
    /// <summary>
    /// Twitter client for Twitter.cs and the Alerts dialog: OAuth 1.0 (HMAC-SHA1) request token,
    /// authorization link, access token from the PIN, and signed web requests.
    /// </summary>
    public class oAuthTwitter
    {
        public enum Method { GET, POST };

        // Placeholders for the user's own Twitter application key and secret.
        private static string consumerKey = "YOUR_TWITTER_CONSUMER_KEY";
        private static string consumerSecret = "YOUR_TWITTER_CONSUMER_SECRET";

        public const string REQUEST_TOKEN = "http://twitter.com/oauth/request_token";
        public const string AUTHORIZE = "http://twitter.com/oauth/authorize";
        public const string ACCESS_TOKEN = "http://twitter.com/oauth/access_token";

        private string verifier;

        public string Token { get; set; }
        public string TokenSecret { get; set; }

        /// <summary>
        /// Gets a request token (kept in Token and TokenSecret) and returns the page where the
        /// user approves it and is shown the PIN.
        /// </summary>
        public string AuthorizationLinkGet()
        {
            Token = "";
            TokenSecret = "";
            verifier = null;
            Dictionary<string, string> reply = FormPairs(oAuthWebRequest(Method.GET, REQUEST_TOKEN, String.Empty)).ToDictionary(p => p.Key, p => p.Value);
            Token = reply["oauth_token"];
            TokenSecret = reply["oauth_token_secret"];
            return AUTHORIZE + "?oauth_token=" + Token;
        }

        /// <summary>
        /// Exchanges the approved request token and the PIN for the access token, which replaces
        /// Token and TokenSecret.
        /// </summary>
        public void AccessTokenGet(string pin)
        {
            verifier = pin;
            try
            {
                Dictionary<string, string> reply = FormPairs(oAuthWebRequest(Method.GET, ACCESS_TOKEN, String.Empty)).ToDictionary(p => p.Key, p => p.Value);
                Token = reply["oauth_token"];
                TokenSecret = reply["oauth_token_secret"];
            }
            finally
            {
                verifier = null;
            }
        }

        /// <summary>
        /// Sends the request signed with the consumer key and the current token and returns the
        /// reply's body. postData is form-encoded ("name=value&amp;..."); for GET it goes on the query.
        /// </summary>
        public string oAuthWebRequest(Method method, string url, string postData)
        {
            var oauth = new Dictionary<string, string>
            {
                { "oauth_consumer_key", consumerKey },
                { "oauth_nonce", Guid.NewGuid().ToString("N") },
                { "oauth_signature_method", "HMAC-SHA1" },
                { "oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString() },
                { "oauth_version", "1.0" }
            };
            if (!String.IsNullOrEmpty(Token))
                oauth.Add("oauth_token", Token);
            if (url == REQUEST_TOKEN)
                oauth.Add("oauth_callback", "oob");
            if (verifier != null)
                oauth.Add("oauth_verifier", verifier);
            oauth.Add("oauth_signature", Signature(method.ToString(), url, postData, oauth, TokenSecret));

            string body = String.Join("&", FormPairs(postData).Select(p => Encode(p.Key) + "=" + Encode(p.Value)));
            if (method == Method.GET && body.Length > 0)
                url += (url.Contains("?") ? "&" : "?") + body;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method.ToString();
            request.Headers.Add("Authorization", "OAuth " + String.Join(", ", oauth.Select(p => p.Key + "=\"" + Encode(p.Value) + "\"")));
            if (method == Method.POST)
            {
                byte[] content = Encoding.ASCII.GetBytes(body);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ServicePoint.Expect100Continue = false;
                request.ContentLength = content.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(content, 0, content.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// The HMAC-SHA1 signature of the method, the normalized URL and every query, form and
        /// oauth parameter sorted by name and value, keyed by the consumer and token secrets.
        /// </summary>
        private static string Signature(string method, string url, string postData, Dictionary<string, string> oauth, string tokenSecret)
        {
            Uri uri = new Uri(url);
            var parameters = FormPairs(uri.Query.TrimStart('?')).Concat(FormPairs(postData)).Concat(oauth)
                .Select(p => Encode(p.Key) + "=" + Encode(p.Value))
                .OrderBy(p => p.Substring(0, p.IndexOf('=')), StringComparer.Ordinal).ThenBy(p => p, StringComparer.Ordinal);
            string normalizedUrl = uri.Scheme + "://" + uri.Host.ToLowerInvariant() + (uri.IsDefaultPort ? "" : ":" + uri.Port) + uri.AbsolutePath;
            string signatureBase = method + "&" + Encode(normalizedUrl) + "&" + Encode(String.Join("&", parameters));
            using (HMACSHA1 hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Encode(consumerSecret) + "&" + Encode(tokenSecret))))
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(signatureBase)));
        }

        /// <summary>Percent-encodes the UTF-8 bytes of value, leaving only unreserved characters.</summary>
        private static string Encode(string value)
        {
            StringBuilder result = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(value ?? ""))
            {
                if ((b >= 'A' && b <= 'Z') || (b >= 'a' && b <= 'z') || (b >= '0' && b <= '9') || b == '-' || b == '.' || b == '_' || b == '~')
                    result.Append((char)b);
                else
                    result.Append('%').Append(b.ToString("X2"));
            }
            return result.ToString();
        }

        /// <summary>The decoded name/value pairs of a form-encoded string.</summary>
        private static List<KeyValuePair<string, string>> FormPairs(string form)
        {
            var pairs = new List<KeyValuePair<string, string>>();
            foreach (string pair in (form ?? "").Split('&'))
            {
                if (pair.Length == 0)
                    continue;
                int eq = pair.IndexOf('=');
                string name = eq < 0 ? pair : pair.Substring(0, eq);
                string value = eq < 0 ? "" : pair.Substring(eq + 1);
                pairs.Add(new KeyValuePair<string, string>(Uri.UnescapeDataString(name.Replace('+', ' ')), Uri.UnescapeDataString(value.Replace('+', ' '))));
            }
            return pairs;
        }
    }
}
