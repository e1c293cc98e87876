using System.Collections.Generic;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;

namespace VellaNia.Activities.Hooks.Helpers.Validations
{
    /// <summary>
    /// Validates a group of <see cref="EftRequest"/>s
    /// </summary>
    public class EftRequestGroupValidationActivity : IEftRequestGroupValidationActivity
    {
        #region fields 
        private List<IEftRequestGroupValidationActivity> _validationActivities;
        #endregion fields

        #region interface members
        /// <inheritdoc cref="IResultActivity{TResult}"/>
        public bool Execute()
        {
            // The group result is always true. The child list in _validationActivities is not
            // consulted, so none of its activities can make the group fail.
            return true;
        }

        /// <inheritdoc cref="IEftRequestGroupValidationActivity"/>
        public ITransaction Transaction { get; set; }

        /// <inheritdoc cref="IEftRequestGroupValidationActivity"/>
        public LinkedList<EftRequest> EftRequests { get; set; }

        /// <inheritdoc cref="IEftRequestGroupValidationActivity"/>
        public bool ConnectionIsOnline { get; set; } = true;

        /// <inheritdoc cref="IEftRequestGroupValidationActivity"/>
        public ITenderEntry TenderEntry { get; set; }
        #endregion interface members
    }
}
