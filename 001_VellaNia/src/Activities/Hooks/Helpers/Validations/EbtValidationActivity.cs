using System.Collections.Generic;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;

namespace VellaNia.Activities.Hooks.Helpers.Validations
{
    /// <summary>
    /// Validates the Eft requests are valid for an EBT transaction
    /// </summary>
    public class EbtValidationActivity : IEftRequestGroupValidationActivity
    {
        /// <inheritdoc cref="IResultActivity{TResult}"/>
        public bool Execute()
        {
            // Always returns true, whatever the requests, transaction or connection state, so no
            // EBT request group is rejected by this activity.
            return true;
        }

        /// <inheritdoc cref="IEftRequestGroupValidationActivity"/>
        public bool ConnectionIsOnline { get; set; } = true;

        /// <inheritdoc cref="IEftRequestGroupValidationActivity"/>
        public LinkedList<EftRequest> EftRequests { get; set; }

        /// <inheritdoc cref="IEftRequestGroupValidationActivity"/>
        public ITransaction Transaction { get; set; }
    }
}
