using System;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support;
using ConfigurationManager = System.Configuration.ConfigurationManager;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Payment adjustment hook whose Execute does no work beyond returning true.
    /// </summary>
    public class PaymentAdjustmentActivity : IHookActivity, IHookContainerActivity, IResultActivity<bool>
    {
        /// <summary>
        /// Gets or sets transaction that represents a receipt. 
        /// Contains important information that is used across all application modules.
        /// </summary>
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// The execute
        /// </summary>
        /// <returns>
        /// Object of type <see cref="bool" />
        /// </returns>
        public bool Execute()
        {
            // Always reports success so the adjustment step can go on. This hook makes no change
            // to the transaction.
            return true;
        }
    }
}
