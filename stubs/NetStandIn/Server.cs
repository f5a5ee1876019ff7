// Stand-in for the network hosts 004_EvviTra talks to, served on 127.0.0.1 only:
//  - as an HTTP proxy (http_proxy=http://127.0.0.1:8888): the Yahoo quote service (/d/quotes.csv on the
//    yahooDataFeed host) and history service (ichart.finance.yahoo.com/table.csv), answered from a folder
//    of daily price files; twitter.com's OAuth token paths and status update (each status is appended to
//    tweets.txt in that folder); the vendor's licence site www.vendor.example, which always refuses;
//  - IQConnect's level 1 port (5009: "w<SYM>" -> one F and one P line) and history port
//    (9100: "HD,<SYM>,<days>;" -> 7-field rows then !ENDMSG!), from the same price files.
// Price folder: one <SYMBOL>.csv per symbol, header line then "yyyy-MM-dd,open,high,low,close,volume".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace NetStandIn
{
    public class Server
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public string PriceFolder { get; private set; }
        public string StatusFile { get { return Path.Combine(PriceFolder, "tweets.txt"); } }
        readonly int[] ports;
        readonly List<TcpListener> listeners = new List<TcpListener>();
        readonly List<TcpClient> clients = new List<TcpClient>();
        readonly Dictionary<string, string[]> requestTokens = new Dictionary<string, string[]>();
        readonly Random random = new Random();
        volatile bool running;

        public Server(string priceFolder, int httpPort = 8888, int quotePort = 5009, int historyPort = 9100)
        {
            PriceFolder = priceFolder;
            ports = new[] { httpPort, quotePort, historyPort };
        }

        public void Start()
        {
            running = true;
            for (int i = 0; i < ports.Length; i++)
            {
                var listener = new TcpListener(IPAddress.Loopback, ports[i]);
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Start();
                listeners.Add(listener);
                int kind = i;
                new Thread(() => Accept(listener, kind)) { IsBackground = true }.Start();
            }
        }

        public void Stop()
        {
            running = false;
            foreach (var l in listeners) l.Stop();
            listeners.Clear();
            lock (clients)
            {
                foreach (var c in clients) c.Close();
                clients.Clear();
            }
        }

        void Accept(TcpListener listener, int kind)
        {
            while (running)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { return; }
                lock (clients) clients.Add(client);
                new Thread(() =>
                {
                    try
                    {
                        if (kind == 0) ServeHttp(client.GetStream());
                        else if (kind == 1) ServeQuotes(client.GetStream());
                        else ServeHistory(client.GetStream());
                    }
                    catch (Exception ex) { if (running) Console.Error.WriteLine(ex.Message); }
                    finally
                    {
                        lock (clients) clients.Remove(client);
                        client.Close();
                    }
                }) { IsBackground = true }.Start();
            }
        }

        #region price files
        class Bar { public DateTime Date; public decimal Open, High, Low, Close; public long Volume; }

        /// <summary>The symbol's rows, oldest first, or null when the folder holds no file for it.</summary>
        List<Bar> Load(string symbol)
        {
            string file = Directory.GetFiles(PriceFolder, "*.csv")
                .FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), symbol, StringComparison.OrdinalIgnoreCase));
            if (file == null || symbol.Length == 0) return null;
            var bars = new List<Bar>();
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split(',');
                DateTime date;
                if (f.Length < 6 || !DateTime.TryParse(f[0].Trim('"'), Inv, DateTimeStyles.None, out date)) continue;
                bars.Add(new Bar
                {
                    Date = date.Date, Open = decimal.Parse(f[1], Inv), High = decimal.Parse(f[2], Inv),
                    Low = decimal.Parse(f[3], Inv), Close = decimal.Parse(f[4], Inv), Volume = (long)decimal.Parse(f[5], Inv)
                });
            }
            return bars.OrderBy(b => b.Date).ToList();
        }

        static string N(decimal d) { return d.ToString(Inv); }
        static string Avg(List<Bar> bars, int days) { return bars.Count < days ? "N/A" : N(Math.Round(bars.Skip(bars.Count - days).Average(b => b.Close), 4)); }
        static List<Bar> Since(List<Bar> bars, DateTime from) { return bars.Where(b => b.Date > from).ToList(); }
        static string Pct(decimal last, decimal from) { return from == 0 ? "N/A" : (last >= from ? "+" : "") + N(Math.Round((last - from) / from * 100, 2)) + "%"; }
        #endregion

        #region Yahoo quotes and history
        /// <summary>One CSV line per symbol, one column per tag of f (a letter with an optional digit).</summary>
        string Quotes(string symbols, string tags)
        {
            var sb = new StringBuilder();
            foreach (string sym in symbols.Split(new[] { '+', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                List<Bar> bars = Load(sym);
                if (bars != null && bars.Count == 0) bars = null;
                var fields = new List<string>();
                foreach (Match m in Regex.Matches(tags, "[a-z][0-9]?"))
                    fields.Add(bars == null && m.Value != "s" ? "N/A" : QuoteField(m.Value, sym, bars));
                sb.Append(string.Join(",", fields)).Append("\r\n");
            }
            return sb.ToString();
        }

        static string QuoteField(string tag, string sym, List<Bar> bars)
        {
            if (tag == "s") return "\"" + sym.ToUpperInvariant() + "\"";
            Bar last = bars[bars.Count - 1];
            List<Bar> year = Since(bars, last.Date.AddYears(-1));
            decimal yHigh = year.Max(b => b.High), yLow = year.Min(b => b.Low);
            switch (tag)
            {
                case "o": return N(last.Open);
                case "l1": return N(last.Close);
                case "h": return N(last.High);
                case "g": return N(last.Low);
                case "v": return last.Volume.ToString(Inv);
                case "k": return N(yHigh);
                case "j": return N(yLow);
                case "w": return "\"" + N(yLow) + " - " + N(yHigh) + "\"";
                case "m3": return Avg(bars, 50);
                case "m4": return Avg(bars, 200);
                case "d1": return "\"" + last.Date.ToString("M/d/yyyy", Inv) + "\"";
                case "j6": return Pct(last.Close, yLow);
                case "k5": return Pct(last.Close, yHigh);
                case "a2": return Math.Round(Since(bars, last.Date.AddMonths(-3)).Average(b => (decimal)b.Volume)).ToString(Inv);
                // Any other tag gives N/A here, including tags that Yahoo's quote service answers
                // with data.
                default: return "N/A";
            }
        }

        /// <summary>a/b/c and d/e/f are zero-based month, day (possibly out of range) and year.</summary>
        string History(Dictionary<string, string> q)
        {
            List<Bar> bars = Load(Get(q, "s"));
            if (bars == null) return null;
            Func<string, string, string, DateTime> date = (m, d, y) =>
                new DateTime(int.Parse(Get(q, y), Inv), 1, 1).AddMonths(int.Parse(Get(q, m), Inv)).AddDays(int.Parse(Get(q, d), Inv) - 1);
            DateTime from, to;
            try { from = date("a", "b", "c"); to = date("d", "e", "f"); }
            catch (Exception) { return null; }
            // Rows stop at Volume, unlike Yahoo's table.csv, whose header and rows also carry a
            // seventh Adj Close column.
            var sb = new StringBuilder("Date,Open,High,Low,Close,Volume\n");
            foreach (Bar b in bars.Where(b => b.Date >= from && b.Date <= to).Reverse())
                sb.Append(b.Date.ToString("yyyy-MM-dd", Inv)).Append(',').Append(N(b.Open)).Append(',').Append(N(b.High)).Append(',')
                  .Append(N(b.Low)).Append(',').Append(N(b.Close)).Append(',').Append(b.Volume.ToString(Inv)).Append('\n');
            return sb.ToString();
        }
        #endregion

        #region HTTP
        static string Get(Dictionary<string, string> d, string key)
        {
            string v;
            return d.TryGetValue(key, out v) ? v : "";
        }

        static Dictionary<string, string> ParseForm(string s, Dictionary<string, string> into)
        {
            foreach (string pair in (s ?? "").Split('&'))
            {
                if (pair.Length == 0) continue;
                int eq = pair.IndexOf('=');
                Func<string, string> dec = x => Uri.UnescapeDataString(x.Replace('+', ' '));
                into[dec(eq < 0 ? pair : pair.Substring(0, eq))] = eq < 0 ? "" : dec(pair.Substring(eq + 1));
            }
            return into;
        }

        static string ReadLine(Stream s)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n') bytes.Add((byte)b);
            if (b < 0 && bytes.Count == 0) return null;
            return Encoding.ASCII.GetString(bytes.ToArray()).TrimEnd('\r');
        }

        void ServeHttp(NetworkStream stream)
        {
            string requestLine = ReadLine(stream);
            if (requestLine == null) return;
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string h;
            while (!string.IsNullOrEmpty(h = ReadLine(stream)))
            {
                int colon = h.IndexOf(':');
                if (colon > 0) headers[h.Substring(0, colon).Trim()] = h.Substring(colon + 1).Trim();
            }
            string[] parts = requestLine.Split(' ');
            string method = parts[0], target = parts.Length > 1 ? parts[1] : "/";
            string body = "";
            int length;
            if (int.TryParse(Get(headers, "Content-Length"), out length) && length > 0)
            {
                if (Get(headers, "Expect").ToLowerInvariant() == "100-continue")
                    Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                var buffer = new byte[length];
                int read = 0, n;
                while (read < length && (n = stream.Read(buffer, read, length - read)) > 0) read += n;
                body = Encoding.UTF8.GetString(buffer, 0, read);
            }

            int status = 200;
            string type = "text/plain", answer;
            Uri uri;
            // CONNECT is answered with 404, so only plain http requests reach the handlers below;
            // a real HTTP proxy would open a tunnel for it, as https needs.
            if (method == "CONNECT" || !Uri.TryCreate(target.StartsWith("/") ? "http://" + Get(headers, "Host") + target : target, UriKind.Absolute, out uri))
            {
                status = 404; answer = "Not Found";
            }
            else
            {
                var query = ParseForm(uri.Query.TrimStart('?'), new Dictionary<string, string>());
                string host = uri.Host.ToLowerInvariant(), path = uri.AbsolutePath;
                if (host == "www.vendor.example" || host == "vendor.example")
                    answer = "Invalid Code";
                else if (path == "/d/quotes.csv" && host.EndsWith("yahoo.com"))
                    answer = Quotes(Get(query, "s"), Get(query, "f"));
                else if (path == "/table.csv" && host == "ichart.finance.yahoo.com")
                    answer = History(query);
                else if (host == "twitter.com" || host == "api.twitter.com")
                    answer = Twitter(method, path, query, ParseForm(body, new Dictionary<string, string>()), Get(headers, "Authorization"), ref status, ref type);
                else
                    answer = null;
                if (answer == null) { status = status == 200 ? 404 : status; answer = status == 404 ? "Not Found" : "Unauthorized"; }
            }
            Console.WriteLine("{0} {1} -> {2}", method, target, status);
            byte[] content = Encoding.UTF8.GetBytes(answer);
            // Each connection serves one request and then closes, as Connection: close announces,
            // where HTTP/1.1 would otherwise keep it open for further requests.
            Write(stream, string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: {2}; charset=utf-8\r\nContent-Length: {3}\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n",
                status, status == 200 ? "OK" : status == 401 ? "Unauthorized" : "Not Found", type, content.Length));
            stream.Write(content, 0, content.Length);
            stream.Flush();
        }

        static void Write(Stream s, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            s.Write(b, 0, b.Length);
        }
        #endregion

        #region twitter
        /// <summary>OAuth parameters from the Authorization header, the query and the form body.</summary>
        static Dictionary<string, string> OAuth(string authorization, Dictionary<string, string> query, Dictionary<string, string> form)
        {
            var p = new Dictionary<string, string>();
            foreach (var d in new[] { query, form })
                foreach (var kv in d) if (kv.Key.StartsWith("oauth_")) p[kv.Key] = kv.Value;
            if (authorization.StartsWith("OAuth ", StringComparison.OrdinalIgnoreCase))
                foreach (Match m in Regex.Matches(authorization.Substring(6), "([a-z_]+)=\"([^\"]*)\""))
                    p[m.Groups[1].Value] = Uri.UnescapeDataString(m.Groups[2].Value);
            // Only the presence of these parameters is checked: no signature is recomputed and any
            // consumer key passes, unlike Twitter, which rejects a request whose HMAC-SHA1
            // signature does not match its consumer and token secrets.
            bool signed = Get(p, "oauth_consumer_key").Length > 0 && Get(p, "oauth_signature").Length > 0
                && Get(p, "oauth_signature_method") == "HMAC-SHA1" && Get(p, "oauth_nonce").Length > 0 && Get(p, "oauth_timestamp").Length > 0;
            return signed ? p : null;
        }

        string Token(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            var sb = new StringBuilder();
            lock (random) for (int i = 0; i < length; i++) sb.Append(chars[random.Next(chars.Length)]);
            return sb.ToString();
        }

        string Twitter(string method, string path, Dictionary<string, string> query, Dictionary<string, string> form, string authorization, ref int status, ref string type)
        {
            var oauth = OAuth(authorization, query, form);
            // The PIN page goes to anyone holding a pending request token, with no sign-in or
            // approval step, unlike Twitter, where the user logs in and approves the application
            // first.
            if (path == "/oauth/authorize")
            {
                string[] pending;
                lock (requestTokens) if (!requestTokens.TryGetValue(Get(query, "oauth_token"), out pending)) return null;
                type = "text/html";
                return "<html><body><p>You have authorized the application. Enter this PIN to complete the authorization:</p><code id=\"oauth_pin\">" + pending[1] + "</code></body></html>";
            }
            status = 401;
            if (oauth == null) return null;
            if (path == "/oauth/request_token")
            {
                string token = Token(24), secret = Token(40), pin;
                lock (random) pin = random.Next(1000000, 9999999).ToString(Inv);
                lock (requestTokens) requestTokens[token] = new[] { secret, pin };
                status = 200;
                return "oauth_token=" + token + "&oauth_token_secret=" + secret + "&oauth_callback_confirmed=true";
            }
            if (path == "/oauth/access_token")
            {
                string[] pending;
                lock (requestTokens)
                {
                    if (!requestTokens.TryGetValue(Get(oauth, "oauth_token"), out pending) || pending[1] != Get(oauth, "oauth_verifier")) return null;
                    requestTokens.Remove(Get(oauth, "oauth_token"));
                }
                status = 200;
                // Every grant names user 1000 and the same screen name, and the new access token
                // is not stored, so a status update below accepts any non-empty oauth_token,
                // unlike Twitter, which checks the token.
                return "oauth_token=1000-" + Token(30) + "&oauth_token_secret=" + Token(40) + "&user_id=1000&screen_name=standin";
            }
            if (path.StartsWith("/statuses/update") && method == "POST" && Get(oauth, "oauth_token").Length > 0)
            {
                string text = form.ContainsKey("status") ? form["status"] : Get(query, "status");
                if (text.Length == 0) return null;
                // Any non-empty text is appended and echoed back, with no length limit or
                // duplicate check, unlike Twitter, which rejects over-long and repeated statuses.
                lock (requestTokens) File.AppendAllText(StatusFile, text + Environment.NewLine);
                status = 200;
                type = "application/xml";
                return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<status><created_at>" + DateTime.UtcNow.ToString("ddd MMM dd HH:mm:ss +0000 yyyy", Inv)
                    + "</created_at><id>" + DateTime.UtcNow.Ticks + "</id><text>" + System.Security.SecurityElement.Escape(text) + "</text></status>";
            }
            status = 404;
            return null;
        }
        #endregion

        #region IQConnect
        /// <summary>Level 1 port: a system line on connect, then for "w&lt;SYM&gt;" one F and one P line.</summary>
        void ServeQuotes(NetworkStream stream)
        {
            Write(stream, "S,SERVER CONNECTED\r\n");
            string line;
            while ((line = ReadLine(stream)) != null)
            {
                if (line.Length == 0 || line[0] == 'r') continue;
                if (line[0] != 'w') { Write(stream, "E,!SYNTAX_ERROR!,\r\n"); continue; }
                string sym = line.Substring(1).Trim();
                List<Bar> bars = Load(sym);
                if (bars == null || bars.Count == 0) { Write(stream, "n," + sym + "\r\n"); continue; }
                // Only the newest stored day is sent, once per w command, whereas the real level 1
                // port keeps streaming updates for a watched symbol until an r command removes it.
                Bar last = bars[bars.Count - 1];
                List<Bar> year = Since(bars, last.Date.AddYears(-1));
                // Only the slots set below are filled, and string.Join writes every other slot as
                // empty, where the real F and P messages carry many more values.
                var f = new string[40];
                f[0] = "F"; f[1] = sym;
                f[4] = Math.Round(Since(bars, last.Date.AddMonths(-3)).Average(b => (decimal)b.Volume)).ToString(Inv);
                f[5] = N(year.Max(b => b.High)); f[6] = N(year.Min(b => b.Low));
                var p = new string[50];
                p[0] = "P"; p[1] = sym; p[3] = N(last.Close); p[6] = last.Volume.ToString(Inv);
                p[8] = N(last.High); p[9] = N(last.Low); p[19] = N(last.Open); p[30] = last.Date.ToString("MM/dd/yyyy", Inv);
                // Both lines go out in one write, so the reader finds them together.
                Write(stream, string.Join(",", f) + "\r\n" + string.Join(",", p) + "\r\n");
            }
        }

        /// <summary>History port: "HD,&lt;SYM&gt;,&lt;days&gt;;" gives the daily rows of the last days (newest first) and !ENDMSG!.</summary>
        void ServeHistory(NetworkStream stream)
        {
            var command = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b != ';' && b != '\n') { if (b != '\r') command.Append((char)b); continue; }
                string[] f = command.ToString().Split(',');
                command.Clear();
                if (f.Length == 1 && f[0].Length == 0) continue;
                int days;
                if (f.Length < 3 || f[0] != "HD" || !int.TryParse(f[2], NumberStyles.Integer, Inv, out days)) { Write(stream, "E,!SYNTAX_ERROR!,\r\n"); continue; }
                List<Bar> bars = Load(f[1]);
                var sb = new StringBuilder();
                if (bars == null) sb.Append("E,Invalid symbol.,\r\n");
                else
                    foreach (Bar bar in Since(bars, DateTime.Today.AddDays(-days - 1)).AsEnumerable().Reverse())
                        sb.Append(bar.Date.ToString("yyyy-MM-dd HH:mm:ss", Inv)).Append(',').Append(N(bar.High)).Append(',').Append(N(bar.Low)).Append(',')
                          .Append(N(bar.Open)).Append(',').Append(N(bar.Close)).Append(',').Append(bar.Volume.ToString(Inv)).Append(",0\r\n");
                sb.Append("!ENDMSG!,\r\n");
                Write(stream, sb.ToString());
            }
        }
        #endregion
    }
}
