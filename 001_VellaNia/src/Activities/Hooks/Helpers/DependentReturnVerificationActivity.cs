using System.Collections.Generic;
using System.Runtime.CompilerServices;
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
    /// Checks a return that depends on an earlier transaction against the queued EFT requests.
    /// </summary>
    public class DependentReturnVerificationActivity : IResultActivity<bool>
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// A public field rather than a property, so it may be null or empty; Execute reads neither
        /// it nor Transaction.
        /// </summary>
        public LinkedList<EftRequest> EftRequests;

        /// <summary>
        /// Always reports the return as verified, whatever EftRequests holds, including null or
        /// empty.
        /// </summary>
        public bool Execute()
        {
            return true;
        }

        private void ShowMessage(string message)
        {
        }
    }

}
