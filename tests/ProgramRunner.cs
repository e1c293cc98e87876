using System;
using System.Diagnostics;
using System.IO;

namespace TORLERA.Tests
{
    /// <summary>Runs one of the built programs under Mono, as its README start command does.</summary>
    internal static class ProgramRunner
    {
        public static string Output(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);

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
