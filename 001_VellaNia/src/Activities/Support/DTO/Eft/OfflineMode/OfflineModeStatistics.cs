namespace VellaNia.Activities.Support.DTO.Eft.OfflineMode
{
    /// <summary>
    /// Holds counts and amounts for card payments stored while the store was offline.
    /// </summary>
    public class OfflineModeStatistics
    {
        /// <summary>
        /// Gets or sets StoreId.
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        /// Gets or sets TotalCount.
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// Gets or sets FailedCount.
        /// </summary>
        public int FailedCount { get; set; }

        /// <summary>
        /// Gets or sets StoreName.
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// Gets or sets RegisterNumber.
        /// </summary>
        public int RegisterNumber { get; set; }

        /// <summary>
        /// These two members have no summary, unlike the rest; the amount is decimal to keep
        /// currency exact.
        /// </summary>
        public int SuccessfulCount { get; set; }
        public decimal FailedTotalTenderAmount { get; set; }
    }
}
