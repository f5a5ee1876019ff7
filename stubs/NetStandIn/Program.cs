// Stand-in for the network hosts 004_EvviTra calls (see Server.cs): starts the server and runs until stopped.
// Usage: mono NetStandIn.exe <priceFolder> [httpPort]
using System;
using System.Threading;

namespace NetStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !System.IO.Directory.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: mono NetStandIn.exe <priceFolder> [httpPort]");
                return 1;
            }
            var server = new Server(args[0], args.Length > 1 ? int.Parse(args[1]) : 8888);
            server.Start();
            Console.WriteLine("NetStandIn serving {0}: HTTP proxy 127.0.0.1:{1}, IQFeed 127.0.0.1:5009 and 9100", args[0], args.Length > 1 ? args[1] : "8888");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
