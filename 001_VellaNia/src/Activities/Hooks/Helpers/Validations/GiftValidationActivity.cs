using System.Collections.Generic;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;

namespace VellaNia.Activities.Hooks.Helpers.Validations
{
    /// <summary>
    /// Validates that Eft requests are in the correct state for a gift card return transaction
    /// </summary>
    public class GiftValidationActivity : IEftRequestGroupValidationActivity
    {
        /// <inheritdoc cref="IResultActivity{TResult}"/>
        public bool Execute()
        {
            // Every request group passes this check: true is returned regardless of EftRequests,
            // Transaction or ConnectionIsOnline, so no gift card return is rejected here.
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
