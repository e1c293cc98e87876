/*
 * Defines one SQLite table row, through sqlite-net attributes, for a payment request held while
 * offline. Each row carries card and store details, the amount as text, the tender, payment and
 * request kinds, a processing status and up to two error texts. OfflineModeRepository filters,
 * resets and deletes rows by that status.
 */
using VellaNia.Data.Enums;
using SQLite;

namespace VellaNia.Data.Offline.Models
{
    public class OfflineModeEntity : BaseEntity
    {
        /// <summary>
        /// Indexed because the repository looks rows up by this id in ExistsForVIPayPaymentEntityId
        /// and ByVIPayPaymentEntityId.
        /// </summary>
        [Indexed]
        public int VIPayPaymentEntityId { get; set; }

        [MaxLength(32)]
        public string VIPayPaymentEntityInvoiceNumber { get; set; }

        public int RmsTransactionNumber { get; set; }

        public int CashierId { get; set; }

        public int RegisterNumber { get; set; }

        [MaxLength(512)]
        public string StoreId { get; set; }

        [MaxLength(512)]
        public string StoreName { get; set; }

        [MaxLength(512)]
        public string CustomerName { get; set; }

        [MaxLength(512)]
        public string AccountNumber { get; set; }

        [MaxLength(512)]
        public string EncryptionType { get; set; }

        [MaxLength(512)]
        public string KeySerialNumber { get; set; }

        [MaxLength(2048)]
        public string TrackTwo { get; set; }

        /// <summary>
        /// Kept as a string, so any parsing of the amount happens outside this table.
        /// </summary>
        [MaxLength(512)]
        public string TenderedAmount { get; set; }

        [MaxLength(512)]
        public string Expiration { get; set; }

        public TenderType TenderType { get; set; }

        public PaymentType PaymentType { get; set; }

        public RequestType RequestType { get; set; }

        /// <summary>
        /// Sets which rows each repository query sees; Error rows go back to Pending, and Processed
        /// rows can be deleted.
        /// </summary>
        public OfflineModeProcessingStatus ProcessingStatus { get; set; }

        [MaxLength(256)]
        public string ErrorReason { get; set; }

        [MaxLength(256)]
        public string SecondaryErrorReason { get; set; }
    }
}
