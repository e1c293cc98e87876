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

        /// <summary>Starts the SQL Server stand-in on a free port with a new database file; Kill it when done.</summary>
        public static Process StartSqlServer(out int port)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string database = Path.Combine(Path.GetTempPath(), "store-" + Guid.NewGuid().ToString("N") + ".db");
            var info = new ProcessStartInfo("mono", "\"" + Output("SqlServer.exe") + "\" --port " + port + " --db \"" + database + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            var server = Process.Start(info);
            Assert.StartsWith("listening", server.StandardOutput.ReadLine());
            return server;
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
