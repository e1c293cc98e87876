using VellaNia.Activities.Support;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Data.RMS.Models;
using System.Runtime.CompilerServices;

namespace VellaNia.Activities.Hooks.Helpers.ExternalInteraction
{
    /// <summary>
    /// Handles a tender that was cancelled during the transaction.
    /// </summary>
    public class HandleCancelledTender : IVoidActivity
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Does nothing and returns nothing, so callers get no signal and a null Transaction is
        /// accepted.
        /// </summary>
        public void Execute()
        {
        }

        /// <summary>
        /// Has no effect on the cancelled results.
        /// </summary>
        private void ProcessCancelledResults()
        {
        }

        /// <summary>
        /// Leaves the tender state unchanged.
        /// </summary>
        private void ResetTenderState()
        {
        }
    }

}
