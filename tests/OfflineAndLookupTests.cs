/*
 * Exercises three things: the offline payment queue kept in a file, the tables that turn codes
 * into enum members, and the extension method that writes an exception to the event log. Each test
 * makes its own temporary file or folder and removes it in finally, so a failed assertion still
 * cleans up.
 */
using System;
using System.IO;
using System.Linq;
using VellaNia.Configuration.Logging;
using VellaNia.Data.Enums;
using VellaNia.Data.Offline.Models;
using VellaNia.Data.Offline.Repositories;
using Xunit;

namespace TORLERA.Tests
{
    public class OfflineAndLookupTests
    {
        [Fact]
        public void OfflineQueueEntriesMoveBetweenStates()
        {
            string file = Path.Combine(Path.GetTempPath(), "offline-" + Guid.NewGuid().ToString("N") + ".db");
            try
            {
                // A queue file for this test only. Ids follow insert order, so the third insert
                // gets Id 3.
                var queue = new OfflineModeRepository(file);
                queue.Insert(new OfflineModeEntity { VIPayPaymentEntityId = 11, VIPayPaymentEntityInvoiceNumber = "INV11", ProcessingStatus = OfflineModeProcessingStatus.Error });
                queue.Insert(new OfflineModeEntity { VIPayPaymentEntityId = 12, VIPayPaymentEntityInvoiceNumber = "INV12", ProcessingStatus = OfflineModeProcessingStatus.Pending });
                OfflineModeEntity done = queue.Insert(new OfflineModeEntity { VIPayPaymentEntityId = 13, ProcessingStatus = OfflineModeProcessingStatus.Processed });
                Assert.Equal(3, done.Id);
                // Of the Error, Pending and Processed entries, only the Pending one counts as
                // unprocessed and is the one FirstOrDefault returns.
                Assert.Equal(1, queue.CountUnProcessed());
                Assert.Equal(12, queue.FirstOrDefault().VIPayPaymentEntityId);
                Assert.Equal(11, queue.ByInvoiceNumber("INV11").VIPayPaymentEntityId);
                Assert.True(queue.ExistsForVIPayPaymentEntityId(13));

                // Errors go back to Pending, so 11 and 12 become the two pending entries. Clearing
                // then removes only the processed 13, leaving two entries.
                queue.ResetErrorsToPending();
                Assert.Equal(2, queue.CountByStatus(OfflineModeProcessingStatus.Pending));
                Assert.Equal(new[] { 11, 12 }, queue.ByStatus(OfflineModeProcessingStatus.Pending).Select(e => e.VIPayPaymentEntityId).OrderBy(i => i));

                queue.ClearProcessedRecords();
                Assert.Equal(2, queue.Count());
                Assert.Null(queue.ByVIPayPaymentEntityId(13));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LookupsOfKnownAndUnknownCodes()
        {
            // Known labels and values map to their members. An unknown label, or a first digit
            // with no card family, gives UNKNOWN, Unknown or NotDefined rather than throwing.
            Assert.Equal(ObdatorCardType.VISA, ObdatorCardTypeLabel.Instance.GetCardType("VISA"));
            Assert.Equal(ObdatorCardType.UNKNOWN, ObdatorCardTypeLabel.Instance.GetCardType("NOPE"));
            Assert.Equal(ObdatorEntryMethod.SWIPE, ObdatorEntryMethodValue.Instance.GetEntryMethod(2));
            Assert.Equal(ObdatorGiftTransactionType.ADDVALUE, ObdatorGiftTransactionTypeLabel.Instance.GetTransactionType("ADDVALUE"));
            Assert.Equal(PayerDataAccountType.Visa, PayerDataAccountTypeLabel.Instance.GetTypeFromFirstDigit("4"));
            Assert.Equal(PayerDataAccountType.Unknown, PayerDataAccountTypeLabel.Instance.GetTypeFromFirstDigit("9"));
            Assert.Equal(VellaNiaConfigurationType.TipCodeLabel, VellaNiaConfigurationTypeExtension.StringToEnumValue(VellaNiaConfigurationType.TipCodeLabel.EnumValueToString()));
            Assert.Equal(VellaNiaConfigurationType.NotDefined, VellaNiaConfigurationTypeExtension.StringToEnumValue("Nothing"));
        }

        [Fact]
        public void ExceptionIsWrittenToTheEventLog()
        {
            string folder = Path.Combine(Path.GetTempPath(), "eventlog-" + Guid.NewGuid().ToString("N"));
            // Setting MONO_EVENTLOG_TYPE to local plus a folder makes Mono's EventLog store its
            // entries as files under that folder, which is where the test searches for the
            // message.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            try
            {
                // The folder path inside the message makes it unique to this run, so no older
                // entry can satisfy the search.
                new InvalidOperationException("boom " + folder).Log("Checkout");
                Assert.Contains(Directory.GetFiles(folder, "*", SearchOption.AllDirectories), f => File.ReadAllText(f).Contains("Checkout: System.InvalidOperationException: boom " + folder));
            }
            finally
            {
                // Cleared in finally so later event log writes in the process are not sent to a
                // folder that has been deleted.
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
