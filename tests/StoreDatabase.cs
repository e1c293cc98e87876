using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using TORLERA.Payments.Configuration;
using Xunit;

namespace TORLERA.Tests
{
    /// <summary>
    /// The store database for the tests: the SQL Server stand-in, store settings that EvveLix wrote
    /// for one program name (RMSDatabase keeps them in static state), the schema applied through
    /// RMSDatabase.Store.
    /// </summary>
    public class StoreDatabase : IDisposable
    {
        public readonly string Program = "TORLERATests" + Guid.NewGuid().ToString("N");
        public readonly int Port;

        /// <summary>Fills in the settings that a dialog opens with.</summary>
        public Action<DatabaseSettingsNeededEventArgs> Given;
        private readonly Process server;

        public StoreDatabase()
        {
            server = ProgramRunner.StartSqlServer(out Port);
            Assert.Equal(0, ProgramRunner.Run("EvveLix.exe", null, "/DBTYPESTORE@" + Program, "/SETDBSERVER:127.0.0.1", "/SETDBNAME:RhPOS",
                "/SETDBUSER:sa", "/SETDBPASSWORD:pw", "/SETDBPORT:" + Port).Exit);
            // subscribed before the settings load, so it runs before the handler that opens the dialog
            RMSDatabase.DatabaseSettingsNeeded += (s, e) => Given?.Invoke(e);
            RMSDatabase.SetProgramName(Program);
            using (SqlConnection connection = new SqlConnection(((SqlConnection)RMSDatabase.Store).ConnectionString))
            {
                connection.Open();
                foreach (string script in new[] { "rms.sql", "VellaNia.sql" })
                    foreach (string batch in Regex.Split(File.ReadAllText(ProgramRunner.Output(Path.Combine("sql", script))), @"^\s*GO\s*$", RegexOptions.Multiline))
                        if (batch.Trim().Length > 0)
                            new SqlCommand(batch, connection).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            server.Kill();
            string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            foreach (string folder in new[] { Path.Combine(common, Program), common + "\\" + Program })
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
        }
    }

    [CollectionDefinition("store")]
    public class StoreCollection : ICollectionFixture<StoreDatabase>
    {
    }
}
