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
        /// The display line to queue.
        /// </summary>
        public TransactionEntryLineDisplay TransactionEntryDisplayItem { get; set; }

        /// <summary>
        /// Queues the line in the display queue of RefreshHookDataIntermediary.
        /// </summary>
        public bool Execute()
        {
            Support.DTO.Hooks.Helpers.RefreshHookDataIntermediary.Instance.AddDisplayItem(TransactionEntryDisplayItem);
            return true;
        }
    }
}
