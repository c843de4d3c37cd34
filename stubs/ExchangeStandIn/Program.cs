// Stand-in for an Exchange Web Services server (not the real product), for the Exchange mailbox
// extension on a machine without Exchange. Usage:
//   mono ExchangeStandIn.exe --folder DIR [--port 14340] [--user NAME --password PASSWORD]
// DIR holds the inbox as .eml files (sub-folders are other mail folders). A mailbox of the
// application points at http://127.0.0.1:PORT/EWS/Exchange.asmx with the same login.
using System;
using System.Threading;

namespace ExchangeStandIn
{
    public static class Program
    {
        public const int DefaultPort = 14340;

        public static int Main(string[] args)
        {
            string folder = null;
            string user = null;
            string password = null;
            int port = DefaultPort;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--folder": folder = args[i + 1]; break;
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--user": user = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("Unknown argument " + args[i]);
                        return 2;
                }
            }
            if (folder == null)
            {
                Console.Error.WriteLine("Usage: ExchangeStandIn --folder DIR [--port N] [--user NAME --password PASSWORD]");
                return 2;
            }

            using (ExchangeStandInServer server = new ExchangeStandInServer(folder, port, user, password, Console.Out))
            {
                server.Start();
                // Runs until the process is stopped.
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
