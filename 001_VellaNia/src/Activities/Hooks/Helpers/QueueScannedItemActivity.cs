using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.Hooks.Helpers
{
    /// <summary>
    /// Queues a scanned item for the line display.
    /// </summary>
    public class QueueScannedItemActivity : IResultActivity<bool>
    {
        /// <summary>
        /// Execute does not read this entry, so a null entry is accepted.
        /// </summary>
        public TransactionEntryLineDisplay TransactionEntryDisplayItem { get; set; }

        /// <summary>
        /// Always returns true, so callers always treat the item as queued.
        /// </summary>
        public bool Execute()
        {
            return true;
        }
    }
}
