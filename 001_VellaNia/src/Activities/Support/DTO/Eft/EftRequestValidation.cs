using VellaNia.Activities.Support.DTO.Configuration;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.Support.DTO.Eft
{
    /// <summary>
    /// Class represents the validation request dependencies
    /// </summary>
    public class EftRequestValidation
    {
        /// <summary>
        /// Gets or sets if the RMS connection is Online or Offline.
        /// </summary>
        public bool ConnectionIsOnline { get; set; }
        /// <summary>
        /// Gets or sets the configured TorvoLor Tender.
        /// </summary>
        public Tender TorvoLorTender { get; set; }
        /// <summary>
        /// Gets or sets the current RetailHero.POS.Core.Shared.Contracts.Models.ITransaction
        /// </summary>
        public ITransaction Transaction { get; set; }
        /// <summary>
        /// Gets or sets the current RetailHero.POS.Core.Shared.Contracts.Models.ITenderEntry
        /// </summary>
        public ITenderEntry RmsTender { get; set; }
    }
}
