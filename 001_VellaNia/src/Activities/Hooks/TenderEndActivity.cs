using System;
using System.Collections.Generic;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO;
using VellaNia.Activities.Support.DTO.Eft;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// End-of-tender hook that only logs and then reports success. TenderEntryCollection is not
    /// read here.
    /// </summary>
    public class TenderEndActivity : IHookActivity, IHookContainerActivity, IResultActivity<bool>
    {
        /// <summary>
        /// Gets or sets transaction that represents a receipt. 
        /// Contains important information that is used across all application modules.
        /// </summary>
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Gets or sets tender entry
        /// </summary>
        public ITenderEntry TenderEntry { get; set; }

        /// <summary>
        /// Gets or sets tender entry collection
        /// </summary>
        public LinkedList<ITenderEntry> TenderEntryCollection { get; set; }

        /// <summary>
        /// The execute
        /// </summary>
        /// <returns>
        /// Object of type <see cref="bool" />
        /// </returns>
        public bool Execute()
        {
            // Logs the description of the tender entry being ended. TenderEntry must be set before
            // Execute runs, or this line throws.
            Logger.Log("CreditDebitXChargeTransaction Processing Request: " + TenderEntry.Description);

            return true;
        }
    }
}
