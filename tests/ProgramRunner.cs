using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace TORLERA.Tests
{
    /// <summary>Runs one of the built programs under Mono, as its README start command does.</summary>
    internal static class ProgramRunner
    {
        public static string Output(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Starts a stand-in server on a free port, once it listens; Kill it when done.</summary>
        public static Process StartServer(string exe, string arguments, out int port) => StartServer(exe, arguments, port = FreePort());

        /// <summary>Starts a stand-in server on the given port, once it listens.</summary>
        public static Process StartServer(string exe, string arguments, int port)
        {
            var info = new ProcessStartInfo("mono", "\"" + Output(exe) + "\" --port " + port + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            var server = Process.Start(info);
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening")) { }
            Assert.NotNull(line);
            return server;
        }

        /// <summary>Starts the SQL Server stand-in with a new database file and the given scripts.</summary>
        public static Process StartSqlServer(out int port, params string[] scripts)
        {
            string database = Path.Combine(Path.GetTempPath(), "store-" + Guid.NewGuid().ToString("N") + ".db");
            return StartServer("SqlServer.exe", "--db \"" + database + "\"" + string.Concat(Array.ConvertAll(scripts, s => " \"" + Output(Path.Combine("sql", s)) + "\"")), out port);
        }

        public static (int Exit, string Out) Run(string exe, string registry, params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + Output(exe) + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (registry != null)
                info.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            using (var p = Process.Start(info))
            {
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return (p.ExitCode, output);
            }
        }
    }
}
