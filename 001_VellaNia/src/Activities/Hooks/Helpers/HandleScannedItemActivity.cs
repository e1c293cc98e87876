using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support.Enums.DeviceInteraction;

namespace VellaNia.Activities.Hooks.Helpers
{
    /// <summary>
    /// Handles an item scanned into the transaction.
    /// </summary>
    public class HandleScannedItemActivity : IVoidActivity
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Has no effect and returns nothing, so a null Transaction is accepted.
        /// </summary>
        public void Execute()
        {
        }
    }
}
