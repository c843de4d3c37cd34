// SQL Server stand-in: a TDS listener on 127.0.0.1 that runs what System.Data.SqlClient sends on a
// local PostgreSQL database (see README.md). Each client connection has its own PostgreSQL connection.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Npgsql;

namespace SqlServerStandIn
{
    static class Program
    {
        public static bool Trace;
        static readonly object logLock = new object();

        public static void Log(string s)
        {
            lock (logLock) Console.Out.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {s}");
        }

        static int Main(string[] args)
        {
            int port = int.TryParse(Environment.GetEnvironmentVariable("SELVEDEX_SQL_PORT"), out int ep) ? ep : 14330;
            string pgConn = Environment.GetEnvironmentVariable("SELVEDEX_PG")
                ?? "Host=127.0.0.1;Port=54330;Username=postgres;Database=selvedex";
            for (int i = 0; i < args.Length; i++) {
                switch (args[i]) {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--pg": pgConn = args[++i]; break;
                    case "--trace": Trace = true; break;
                    default:
                        Console.Error.WriteLine("usage: SqlServerStandIn [--port 14330] [--pg NPGSQL-CONNECTION-STRING] [--trace]");
                        return 2;
                }
            }
            var csb = new NpgsqlConnectionStringBuilder(pgConn) { SearchPath = "public", Enlist = false, IncludeErrorDetail = true };
            pgConn = csb.ConnectionString;

            // the T-SQL functions and operators (standin.sql) are made in the database at each start
            try {
                string file = Path.Combine(AppContext.BaseDirectory, "standin.sql");
                using var c = new NpgsqlConnection(pgConn);
                c.Open();
                using var cmd = new NpgsqlCommand(File.ReadAllText(file), c);
                cmd.ExecuteNonQuery();
            } catch (Exception ex) {
                Console.Error.WriteLine($"SqlServerStandIn: cannot prepare the PostgreSQL database: {ex.Message}");
                return 1;
            }

            // Only the loopback address is bound, so only clients on this machine can connect, and
            // the port defaults to 14330 rather than SQL Server's usual 1433.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log($"SQL Server stand-in listening on 127.0.0.1:{port}, database {csb.Database} on {csb.Host}:{csb.Port}");
            int ids = 0;
            while (true) {
                try {
                    TcpClient client = listener.AcceptTcpClient();
                    client.NoDelay = true;
                    var session = new Session(client, pgConn, Interlocked.Increment(ref ids));
                    new Thread(session.Run) { IsBackground = true, Name = "tds" }.Start();
                } catch (Exception ex) {
                    Log($"accept failed: {ex.Message}");
                    Thread.Sleep(100);
                }
            }
        }
    }
}
