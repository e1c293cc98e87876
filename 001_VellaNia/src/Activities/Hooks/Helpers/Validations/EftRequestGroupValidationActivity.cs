using System.Collections.Generic;
using System.Linq;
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
            // Every validation of the group must pass, each on the group's requests, and the
            // returns together must fit what is left of their sales.
            _validationActivities = new List<IEftRequestGroupValidationActivity> { new ValidEftRequestExistsValidationActivity() };
            foreach (var validation in _validationActivities)
            {
                validation.Transaction = Transaction;
                validation.ConnectionIsOnline = ConnectionIsOnline;
                validation.EftRequests = EftRequests;
            }
            return _validationActivities.All(v => v.Execute())
                && new DependentReturnVerificationActivity { Transaction = Transaction, EftRequests = EftRequests }.Execute();
        }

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
