using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums;
using VellaNia.Activities.Support.Enums.ApplicationFlow;
using VellaNia.Activities.Support.Helpers;
using VellaNia.Activities.TransactionHelpers.Generators;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Hub.Services.Queues;
using PaymentHub.Services.Dependencies;
using RetailHero.POS.Core.Shared.Contracts.Models;
using NWins.POS.BaseData.Configurations;
using RetailHero.POS.Core.Terminal.Contracts;
using RetailHero.POS.Core.Terminal.Helpers;
using VellaNia.Activities.Support.Enums.DeviceInteraction;
using VellaNia.Activities.Support.Enums.Obdator.CardOnFile;
using VellaNia.Activities.Support.DTO.IccInterfaceSCR;
using RetailHero.POS.Core.Shared.Contracts.Results;
using VellaNia.Security;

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
