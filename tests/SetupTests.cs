/*
 * Checks what the extension writes to the store database and to the activity file when the host
 * loads it. The constructor starts Gateway.exe on port 18095, recording activities to a new file.
 * It then inserts the store, configuration, button and tender rows only where missing, because the
 * database is shared by the collection. Only after that does it create and load the host, so the
 * host sees those rows. Dispose closes the main window before killing the process, so the activity
 * written on close can still reach it.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using RetailHero.Host;
using RetailHero.Persistance.Support;
using TORLERA.Payments.Configuration;
using VellaNia.Configuration;
using VellaNia.Data.Enums;
using Xunit;

namespace TORLERA.Tests
{
    /// <summary>
    /// What the extension sets up when the host loads it, against a store with a configuration row,
    /// three free custom button slots and the activity tracker of the gateway stand-in (its port is
    /// the one of App.config's SoftwareActivityTrackerUrl).
    /// </summary>
    [Collection("store")]
    public class SetupTests : IDisposable
    {
        private readonly StringWriter output = new StringWriter();
        private readonly PosHost host;
        private readonly Process tracker;
        private readonly string activities = Path.Combine(Path.GetTempPath(), "activities-" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly string logs = Path.Combine(Path.GetTempPath(), "setuplogs-" + Guid.NewGuid().ToString("N"));

        public SetupTests(StoreDatabase store)
        {
            Directory.CreateDirectory(logs);
            FileSystemManager.LogDirPath = logs;
            // TerminalTests uses this same fixed port. Classes in one xUnit collection run one at
            // a time, so the two never hold it together.
            tracker = ProgramRunner.StartServer("Gateway.exe", "--activities \"" + activities + "\"", 18095);
            Sql("INSERT INTO Store (Name, StoreCode) SELECT N'Setup store', N'SETUP' WHERE NOT EXISTS (SELECT 1 FROM Store)");
            Sql("INSERT INTO Configuration (StoreID, StoreName, StoreState, ProcessorID) SELECT 1, N'Setup store', N'OR', N'P-9' WHERE NOT EXISTS (SELECT 1 FROM Configuration)");
            // Three inserts, each made only while fewer buttons exist, give buttons 1, 2 and 3
            // with an empty caption and command, as free slots for the extension.
            Sql("INSERT INTO CustomButtons (Number, Caption, Command) SELECT 1, N'', N'' WHERE NOT EXISTS (SELECT 1 FROM CustomButtons); INSERT INTO CustomButtons (Number, Caption, Command) SELECT 2, N'', N'' WHERE (SELECT COUNT(*) FROM CustomButtons) < 2; INSERT INTO CustomButtons (Number, Caption, Command) SELECT 3, N'', N'' WHERE (SELECT COUNT(*) FROM CustomButtons) < 3");
            Sql("INSERT INTO Tender (Code, Description, AdditionalDetailType) SELECT 'XSETUP', 'Setup card', 5 WHERE NOT EXISTS (SELECT 1 FROM Tender WHERE Code = 'XSETUP')");
            // Built after the rows so that Load sees them; output receives the host's printed
            // text, which the button test reads.
            host = new PosHost(output);
            host.Load(AppDomain.CurrentDomain.BaseDirectory);
        }

        public void Dispose()
        {
            host.MainWindow.Close();
            tracker.Kill();
            File.Delete(activities);
            Directory.Delete(logs, true);
        }

        private static object Sql(string sql)
        {
            using (var connection = new SqlConnection(((SqlConnection)RMSDatabase.Store).ConnectionString))
            {
                connection.Open();
                return new SqlCommand(sql, connection).ExecuteScalar();
            }
        }

        [Fact]
        public void TheStoreTendersAreInTheRegisterSettings()
        {
            var tender = VellaNiaConfiguration.Instance.Tenders.Single(t => t.Code == "XSETUP");
            Assert.Equal(TenderType.Debit, tender.Type);
            Assert.Equal("Setup card", tender.Description);
            tender.CardType = ObdatorCardType.VISA;
            // The card type lives only in the register's tender setting. After the store tender is
            // renamed and the window reloads, the description follows the store while the VISA
            // card type stays.
            VellaNiaConfiguration.Instance.SetTender(tender);

            // A renamed store tender takes the new name and keeps the card type only the register's setting holds.
            Sql("UPDATE Tender SET Description = 'Renamed' WHERE Code = 'XSETUP'");
            host.MainWindow.Load();
            tender = VellaNiaConfiguration.Instance.Tenders.Single(t => t.Code == "XSETUP");
            Assert.Equal("Renamed", tender.Description);
            Assert.Equal(ObdatorCardType.VISA, tender.CardType);
        }

        [Fact]
        public void TheTipItemIsCreatedOnceAndAnExistingOneIsKept()
        {
            // Load makes exactly one item with lookup code 1 whose price must be entered. When its
            // description has been changed, a second Load keeps it as it is instead of replacing
            // or doubling it.
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM Item WHERE ItemLookupCode = '1' AND PriceMustBeEntered = 1")));
            Sql("UPDATE Item SET Description = 'House tip' WHERE ItemLookupCode = '1'");
            host.MainWindow.Load();
            Assert.Equal("House tip", Sql("SELECT Description FROM Item WHERE ItemLookupCode = '1'"));
        }

        [Fact]
        public void TheHostSharesItsOposDevices()
        {
            // Only bit 0x10 of Options2 is checked; loading the extension sets it.
            Assert.Equal(0x10, Convert.ToInt32(Sql("SELECT Options2 FROM Configuration")) & 0x10);
        }

        [Fact]
        public void ConsoleButtonsAreUpdatedNotDoubledAndRunTheirHooks()
        {
            const string gift = "VellaNia.Activities.Hooks.GiftCardInteractionActivity";
            // Renames the gift button so the next Load must restore it. The Load updates the
            // existing row to caption Gift and style 1 rather than adding a second row.
            Sql("UPDATE CustomButtons SET Caption = 'Old' WHERE Command = '" + gift + "'");
            host.MainWindow.Load();
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM CustomButtons WHERE Command = '" + gift + "'")));
            Assert.Equal("Gift", Sql("SELECT Caption FROM CustomButtons WHERE Command = '" + gift + "'"));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT Style FROM CustomButtons WHERE Command = '" + gift + "'")));
            // No button row carries the payment adjustment command; ExecuteScalar returns null
            // when no row matches.
            Assert.Null(Sql("SELECT Number FROM CustomButtons WHERE Command = 'VellaNia.Activities.Hooks.PaymentAdjustmentActivity'"));

            int number = Convert.ToInt32(Sql("SELECT Number FROM CustomButtons WHERE Command = 'VellaNia.Activities.Hooks.EBTInteractionActivity'"));
            host.Execute("start");
            // Pressing the EBT button runs its hook activity, and the host prints the button
            // number, the command and the result.
            host.Execute("button " + number);
            Assert.Contains("button " + number + ": VellaNia.Activities.Hooks.EBTInteractionActivity -> True", output.ToString());
        }

        [Fact]
        public void TheExtensionReportsItsLoginAndLogout()
        {
            // Closing the window adds the second activity. The file then holds two tab-separated
            // lines whose sixth field is 2 and then 3. Both lines start with the store and state,
            // TallaVel, 1, the VellaNia.dll file version and the store name.
            host.MainWindow.Close();
            string version = FileVersionInfo.GetVersionInfo(ProgramRunner.Output("VellaNia.dll")).FileVersion;
            Assert.Equal(new[] { "2", "3" }, File.ReadAllLines(activities).Select(l => l.Split('\t')[5]));
            Assert.All(File.ReadAllLines(activities), l => Assert.StartsWith("Setup store#OR\tTallaVel\t1\t" + version + "\tSetup store\t", l));
        }
    }
}
