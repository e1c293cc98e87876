/*
 * Loads the extension into a PosHost from the build folder and drives it with the host's commands.
 * The tests check the handlers it attaches, the payment records it writes to the shared store
 * database, the transaction header it keeps in the transaction's user properties, and its log
 * files. The store fixture is shared across the collection, so tenders are inserted only when
 * missing. The log folder is new for each test and is set as the static log path before the host
 * loads.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using RetailHero.Host;
using RetailHero.Persistance.Support;
using RetailHero.POS.Core.Shared.Enumerations;
using TORLERA.Payments.Configuration;
using VellaNia.Activities.Hooks;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Hooks.Helpers;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Data.Domain;
using VellaNia.Data.Enums;
using Xunit;

namespace TORLERA.Tests
{
    /// <summary>The extension as the host loads it (MEF) and drives it (events on the host's objects).</summary>
    [Collection("store")]
    public class ExtensionTests : IDisposable
    {
        private readonly PosHost host = new PosHost(new StringWriter());
        private readonly string logs = Path.Combine(Path.GetTempPath(), "hostlogs-" + Guid.NewGuid().ToString("N"));

        public ExtensionTests(StoreDatabase store)
        {
            Directory.CreateDirectory(logs);
            // LogDirPath is static and must be set before host.Load, so the extension logs into
            // this test's folder, which Log reads back.
            FileSystemManager.LogDirPath = logs;
            Sql("INSERT INTO Tender (Code, Description, AdditionalDetailType) SELECT 'XCASH', 'Cash', 0 WHERE NOT EXISTS (SELECT 1 FROM Tender WHERE Code = 'XCASH')");
            Sql("INSERT INTO Tender (Code, Description, AdditionalDetailType) SELECT 'XCARD', 'Card', 1 WHERE NOT EXISTS (SELECT 1 FROM Tender WHERE Code = 'XCARD')");
            host.Load(AppDomain.CurrentDomain.BaseDirectory);
        }

        public void Dispose()
        {
            host.MainWindow.Close();
            Directory.Delete(logs, true);
        }

        /// <summary>
        /// Opens a new connection from the store connection string for each statement;
        /// ExecuteScalar returns the first column of the first row, or null when no row comes back.
        /// </summary>
        private static object Sql(string sql)
        {
            using (var connection = new SqlConnection(((SqlConnection)RMSDatabase.Store).ConnectionString))
            {
                connection.Open();
                return new SqlCommand(sql, connection).ExecuteScalar();
            }
        }

        /// <summary>
        /// Counts the payment records filed under a transaction number; the close test uses it to
        /// see a record move from the start number to the final one.
        /// </summary>
        private int Payments(int transactionNumber) =>
            Convert.ToInt32(Sql("SELECT COUNT(*) FROM VellaNia.VellaNiaPayment WHERE OriginalTransactionNumber = " + transactionNumber));

        private TransactionHeader Header => (TransactionHeader)host.Transaction.UserProperties.GetOrDefault("Transaction").Value;

        private string Log => string.Join("\n", Directory.GetFiles(logs).Select(File.ReadAllText));

        [Fact]
        public void ExtensionIsLoadedAndAttachesItsHandlersOnce()
        {
            // The extension is the only one loaded. TenderAdded has one subscriber after loading,
            // still one after a second MainWindow.Load, and none after Close.
            Assert.Equal("TallaVel.TorvoLorController", host.Extensions.Single().GetType().FullName);
            Assert.Equal(1, host.ViewModel.Subscribers("TenderAdded"));
            host.MainWindow.Load();
            Assert.Equal(1, host.ViewModel.Subscribers("TenderAdded"));
            host.MainWindow.Close();
            Assert.Equal(0, host.ViewModel.Subscribers("TenderAdded"));
        }

        [Fact]
        public void TransactionStartCreatesOnePaymentRecordAndTheHeader()
        {
            host.Execute("start");
            Assert.Equal(1, Payments(host.Transaction.Number));
            Assert.False(Header.isVoid);
            Assert.Null(Header.TenderType);
            // Kept to check that starting the same transaction again reuses the record with its
            // original time, to within a second.
            DateTime time = Header.LocalDateTime;

            // the same transaction again: the record is reused, with its time
            host.ViewModel.StartTransaction(host.Transaction);
            Assert.Equal(1, Payments(host.Transaction.Number));
            Assert.Equal(time, Header.LocalDateTime, TimeSpan.FromSeconds(1));

            // Recalling a transaction marks the header void.
            host.Execute("start recall");
            Assert.True(Header.isVoid);
        }

        [Fact]
        public void TenderingDropsZeroEntriesAndResetsPreviousTotalsOfCardTenders()
        {
            host.Execute("start");
            host.Execute("tender XCASH 0");
            // A tender of 0 is dropped, so no entry remains.
            Assert.Empty(host.Transaction.TenderEntries);

            host.Execute("tender XCASH 5");
            // Sets a previous total by hand; adding the card tender puts every entry's
            // PreviousTotalTendered back to 0, including the cash entry's.
            host.Transaction.TenderEntries[0].PreviousTotalTendered = 3;
            host.Execute("tender XCARD 4");
            Assert.Equal(new[] { 5m, 4m }, host.Transaction.TenderEntries.Select(t => t.Amount));
            Assert.All(host.Transaction.TenderEntries, t => Assert.Equal(0, t.PreviousTotalTendered));
        }

        [Fact]
        public void TenderEndIsLoggedAndAVoidIsToldFromACancel()
        {
            host.Execute("start");
            host.Execute("tender XCASH 5");
            host.Execute("closetender");
            Assert.Contains("Processing Request: Cash", Log);

            // A cancel with no void result logs TenderCancel without VOID. Once an OK VoidSale
            // result is on the transaction, the same cancel logs TenderCancel VOID.
            host.Execute("closetender cancel");
            Assert.Contains("TenderCancel", Log);
            Assert.DoesNotContain("TenderCancel VOID", Log);

            host.Transaction.Add(new EftResult { RequestType = RequestType.VoidSale, Status = EftResultStatus.OK, ObdatorResult = new ObdatorResult { Amount = 5 } });
            host.Execute("closetender cancel");
            Assert.Contains("TenderCancel VOID", Log);
        }

        [Fact]
        public void ClosingAddsTheCardSignatureChitAndGivesTheRecordTheFinalNumber()
        {
            host.Execute("start");
            int started = host.Transaction.Id;
            host.Execute("tender XCARD 20");
            host.Transaction.Add(new EftResult { ObdatorResult = new ObdatorResult { Amount = 20, AuthorizationCode = "A1" } });
            // Worked: an approved card of 20 with an end balance of -5 yields one chit. It has a
            // value of -5, authorization A1 and the final number started + 1000, and the payment
            // record moves from the start number to that number.
            host.Transaction.Add(new EndBalance { Value = -5 });
            host.Transaction.Number = started + 1000;
            host.Execute("close");

            SignatureWriterResult chit = host.Transaction.OfType<SignatureWriterResults>().Single().Single();
            Assert.Equal(-5m, chit.Value);
            Assert.Equal("A1", chit.AuthorizationCode);
            Assert.Equal(started + 1000, chit.TransactionNumber);
            Assert.Equal(0, Payments(started));
            Assert.Equal(1, Payments(started + 1000));
        }

        [Fact]
        public void AHookThatThrowsIsCaughtAndReportedAsFailure()
        {
            // The inner activity runs without a transaction and throws NullReferenceException. The
            // wrapper catches it, writes it to the log and returns false.
            var hook = new CaptureExceptionActivity { Activity = new HookActivity { Activity = new InitializeTransactionActivity() } };
            Assert.False(hook.Execute());
            Assert.Contains("NullReferenceException", Log);
        }
    }
}
