/*
 * Integration tests that run TrackSoftwareService.exe as a separate process and check its exit
 * codes, console output and the activity lines the gateway writes to a file. xUnit builds a new
 * instance for each test, so every test gets its own SQL server, gateway, program name and
 * activities file, and Dispose removes them. The constructor's order matters: the gateway's port
 * has to be known before the service config can point at it, and EvveLix.exe must succeed before
 * any test runs.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace TORLERA.Tests
{
    public class TrackSoftwareTests : IDisposable
    {
        /// <summary>
        /// Unique per instance, so the CommonApplicationData folders that Dispose deletes never
        /// collide between tests.
        /// </summary>
        private readonly string program = "TrackerTest" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// The gateway writes here; tests read it back or assert that it was never created.
        /// </summary>
        private readonly string activities = Path.Combine(Path.GetTempPath(), "activities-" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly Process sqlServer, gateway;
        private readonly int sqlPort;

        public TrackSoftwareTests()
        {
            sqlServer = ProgramRunner.StartSqlServer(out sqlPort, "rms.sql");
            int trackerPort;
            // Quotes keep a temp path that contains spaces as one argument.
            gateway = ProgramRunner.StartServer("Gateway.exe", "--activities \"" + activities + "\"", out trackerPort);
            Assert.Equal(0, ProgramRunner.Run("EvveLix.exe", null, "/DBTYPESTORE@" + program, "/SETDBSERVER:127.0.0.1", "/SETDBNAME:RhPOS",
                "/SETDBUSER:sa", "/SETDBPASSWORD:pw", "/SETDBPORT:" + sqlPort).Exit);
            // Written next to the built service; the version checked in the first test comes from
            // VellaNia.dll, the file named under TallaVel.
            File.WriteAllText(ProgramRunner.Output("TrackSoftwareService.exe.config"), "<configuration><appSettings>"
                + "<add key=\"ProgramName\" value=\"" + program + "\"/>"
                + "<add key=\"SoftwareActivityTrackerUrl\" value=\"http://127.0.0.1:" + trackerPort + "/ActivityTracker\"/>"
                + "<add key=\"TallaVel\" value=\"VellaNia.dll\"/><add key=\"TorvoLorRMS\" value=\"Missing.exe\"/>"
                + "</appSettings></configuration>");
        }

        public void Dispose()
        {
            sqlServer.Kill();
            gateway.Kill();
            File.Delete(activities);
            string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // Both spellings are tried, and the Exists check stops a second delete of the same
            // folder from throwing.
            foreach (string folder in new[] { Path.Combine(common, program), common + "\\" + program })
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
        }

        private (int Exit, string Out) Track(params string[] args) => ProgramRunner.Run("TrackSoftwareService.exe", null, args);

        [Fact]
        public void LoginAndLogoutAreTrackedWithStoreRegisterAndVersion()
        {
            using (var connection = new SqlConnection("Server=127.0.0.1," + sqlPort + ";User ID=sa;Password=pw"))
            {
                connection.Open();
                // The store and register values written here reappear in the expected activity
                // lines.
                new SqlCommand("INSERT INTO Configuration (StoreID, StoreName, StoreState, ProcessorID) VALUES (1, N'Corner', N'OR', N'P-77'); INSERT INTO Register (Number) VALUES (4)", connection).ExecuteNonQuery();
            }
            Assert.Equal(0, Track("product:12", "action:2").Exit);
            Assert.Equal(0, Track("product:12", "action:3").Exit);
            string version = FileVersionInfo.GetVersionInfo(ProgramRunner.Output("VellaNia.dll")).FileVersion;
            // One tab-separated line per call, in call order; only the action value (2, then 3)
            // differs.
            Assert.Equal(new[] { "Corner#OR\tTallaVel\t4\t" + version + "\tCorner\t2\tP-77", "Corner#OR\tTallaVel\t4\t" + version + "\tCorner\t3\tP-77" }, File.ReadAllLines(activities));
        }

        [Fact]
        public void ErrorPathsKeepTheirExitCodes()
        {
            // These three cases must fail with exit code 1.
            Assert.Equal(1, Track("product:12").Exit);
            Assert.Equal(1, Track("product:12", "action:4").Exit);
            Assert.Equal(1, Track("product:x", "action:2").Exit);
            var noName = Track("product:1", "action:2");
            Assert.Equal(1, noName.Exit);
            Assert.Contains("Processor is not supported", noName.Out);
            var noBinary = Track("product:6", "action:2");
            Assert.Equal(4, noBinary.Exit);
            Assert.Contains("Processor binary version is not supported", noBinary.Out);
            // No rows were inserted in this test, so the register lookup fails with exit code 4.
            var noRegister = Track("product:12", "action:2");
            Assert.Equal(4, noRegister.Exit);
            Assert.Contains("Cannot get register id from database!", noRegister.Out);
            // None of the failing calls may leave an activities file behind.
            Assert.False(File.Exists(activities));
        }
    }
}
