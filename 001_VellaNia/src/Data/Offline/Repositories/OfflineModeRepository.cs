/*
 * Reads and changes queued offline payment rows through SQLite. Each method passes its query as a
 * lambda to the inherited RetryBusyDatabase, which supplies the connection and returns the
 * lambda's result. Status moves along two paths: ResetErrorsToPending sends failed rows back into
 * the queue, and ClearProcessedRecords removes finished ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VellaNia.Data.Enums;
using VellaNia.Data.Offline.Models;
using SQLite;

namespace VellaNia.Data.Offline.Repositories
{
    public class OfflineModeRepository : BaseOfflineRepository<OfflineModeEntity>, IOfflineModeRepository
    {
        public OfflineModeRepository(string connectionString)
            : base(connectionString)
        {
        }

        public int CountUnProcessed()
        {
            return RetryBusyDatabase(connection =>
            {
                // Compares by enum order, so only statuses ordered after Processed are counted as
                // unprocessed.
                return connection.Table<OfflineModeEntity>()
                    .Count(safe => safe.ProcessingStatus > OfflineModeProcessingStatus.Processed);
            });
        }

        public void ResetErrorsToPending()
        {
            RetryBusyDatabase(connection =>
            {
                // Only rows in Error are changed, and every one of them becomes Pending again;
                // rows in other states stay as they are.
                connection.Execute("UPDATE OfflineModeEntity SET ProcessingStatus = ? WHERE ProcessingStatus = ?", OfflineModeProcessingStatus.Pending, OfflineModeProcessingStatus.Error);
            });
        }

        public void ClearProcessedRecords()
        {
            RetryBusyDatabase(connection =>
            {
                // Deletes only Processed rows, so Pending and Error rows stay in the table.
                connection.Execute("DELETE FROM OfflineModeEntity WHERE ProcessingStatus = ?", OfflineModeProcessingStatus.Processed);
            });
        }

        public OfflineModeEntity FirstOrDefault()
        {
            return RetryBusyDatabase(connection =>
            {
                // Sorts by the status's integer value, so the row with the lowest status comes
                // first; returns null when the table is empty.
                return connection.Table<OfflineModeEntity>().OrderBy(i => (int)i.ProcessingStatus).FirstOrDefault();
            });
        }

        public int CountByStatus(OfflineModeProcessingStatus status)
        {
            return RetryBusyDatabase(connection =>
            {
                return connection.Table<OfflineModeEntity>().Count(safe => safe.ProcessingStatus == status);

            });
        }

        public OfflineModeEntity ByInvoiceNumber(string invoiceNumber)
        {
            return RetryBusyDatabase(connection =>
            {
                return
                    connection.Table<OfflineModeEntity>().FirstOrDefault(safe => safe.VIPayPaymentEntityInvoiceNumber == invoiceNumber);

            });
        }

        public bool ExistsForVIPayPaymentEntityId(int vipayPaymentEntityId)
        {
            return RetryBusyDatabase(connection =>
            {
                return
                    connection.Table<OfflineModeEntity>().Any(safe => safe.VIPayPaymentEntityId == vipayPaymentEntityId);

            });
        }

        public OfflineModeEntity ByVIPayPaymentEntityId(int vipayPaymentEntityId)
        {
            return RetryBusyDatabase(connection =>
            {
                // SingleOrDefault throws when two rows share the id, while
                // ExistsForVIPayPaymentEntityId uses Any and still returns true.
                return
                    connection.Table<OfflineModeEntity>().SingleOrDefault(safe => safe.VIPayPaymentEntityId == vipayPaymentEntityId);

            });
        }

        /// <summary>
        /// The rows are read before the connection closes.
        /// </summary>
        public IEnumerable<OfflineModeEntity> ByStatus(OfflineModeProcessingStatus status)
        {
            return RetryBusyDatabase(connection =>
            {
                return connection.Table<OfflineModeEntity>().Where(safe => safe.ProcessingStatus == status).ToList();
            });
        }
    }
}
