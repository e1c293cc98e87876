// Stand-in for SQL Server (not the real server): a small TDS listener on 127.0.0.1 that keeps its
// data in a SQLite file. Start: mono SqlServer.exe [--port 1433] [--db store.db] [script.sql ...]
// Each script is split on GO lines and run through System.Data.SqlClient against this server.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 1433;
            string database = "store.db";
            var scripts = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--db") database = args[++i];
                else scripts.Add(args[i]);
            }

            var backend = new SqliteBackend(database);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => new TdsSession(client, backend).Run()) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();

            try
            {
                foreach (string script in scripts)
                    Apply(script, port);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static void Apply(string script, int port)
        {
            // This server's login accepts any user, password and database name, unlike SQL Server,
            // which checks them. The database named here changes nothing, because every connection
            // shares the one SQLite file.
            using (var connection = new SqlConnection("Server=127.0.0.1," + port + ";User ID=sa;Password=sa;Database=script;Pooling=false"))
            {
                connection.Open();
                foreach (string batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0) continue;
                    using (var command = new SqlCommand(batch, connection))
                        command.ExecuteNonQuery();
                }
            }
            Console.WriteLine("applied " + script);
        }
    }
}
