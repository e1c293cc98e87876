using System;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support;
using ConfigurationManager = System.Configuration.ConfigurationManager;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Payment adjustment hook: opens the payment adjustment window while adjustments are enabled.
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
            // This hook makes no change to the transaction: the window adjusts an earlier one.
            if (VellaNia.Configuration.VellaNiaConfiguration.Instance.PaymentAdjustmentsEnabled)
                ViewManager.ShowPaymentAdjustmentWindow(Transaction);
            return true;
        }
    }
}
