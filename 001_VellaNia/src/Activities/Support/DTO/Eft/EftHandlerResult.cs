using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Activities.Support.Models.Eft.Vantiv;
using System.Collections.Generic;

namespace VellaNia.Activities.Support.DTO.Eft
{
    /// <summary>
    /// Class acting as a wrapper for Eft Transaction Collections.
    /// </summary>
    public class EftHandlerResult
    {
        /// <summary>
        /// Gets or sets an Enum value representing the Eft Transaction Result
        /// </summary>
        public EftResultStatus Status { get; set; }

        /// <summary>
        /// ConnectionOnlineForDuration
        /// </summary>
        public bool ConnectionOnlineForDuration { get; set; }

        /// <summary>
        /// Gets a collection of EftResult objects.
        /// </summary>
        public LinkedList<EftResult> EftResults { get; set; }

        /// <summary>
        /// Gets a list of Receipt Entries, includes merchant and customer receipts.
        /// </summary>
        public LinkedList<VantivReceiptEntries> ReceiptsEntries { get; set; }

        /// <summary>
        /// Gets a list of Signatures.
        /// </summary>
        public LinkedList<byte[]> Signatures { get; set; }
    }
}
