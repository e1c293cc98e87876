namespace VellaNia.Activities.Hooks.Helpers.Validations
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.Enums.Configuration;
    using VellaNia.Activities.Support.DTO.Configuration;
    using VellaNia.Activities.Support.DTO.Eft;
    
    using RetailHero.POS.Core.Shared.Contracts.Models;

    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Represents an activity that valid the existence of elements in the EFT requests parameter.
    /// </summary>
	public class ValidEftRequestExistsValidationActivity : 
        IEftRequestGroupValidationActivity, IResultActivity<bool>
    {
        /// <summary>
        /// The connection is online.
        /// </summary>
        private bool connectionIsOnline;

        /// <summary>
        /// The eft requests.
        /// </summary>
        private LinkedList<EftRequest> eftRequests;

        /// <summary>
        /// The transaction.
        /// </summary>
        private ITransaction transaction;

        /// <summary>
        /// Gets or sets a value indicating whether this
        /// <see cref="VellaNia.Activities.Hooks.Helpers.Validations.ValidEftRequestExistsValidationActivity"/> connection is online.
        /// </summary>
        /// <value><c>true</c> if connection is online; otherwise, <c>false</c>.</value>
        public bool ConnectionIsOnline
        {
            get { return this.connectionIsOnline; }
            set { this.connectionIsOnline = value; }
        }

        /// <summary>
        /// Gets or sets the eft requests.
        /// </summary>
        /// <value>The eft requests.</value>
        public LinkedList<EftRequest> EftRequests
        {
            get { return this.eftRequests; }
            set { this.eftRequests = value; }
        }

        /// <summary>
        /// Gets or sets the transaction.
        /// </summary>
        /// <value>The transaction.</value>
        public ITransaction Transaction
        {
            get { return this.transaction; }
            set { this.transaction = value; }
        }

        /// <summary>
        /// Executes this instance.
        /// </summary>
        /// <returns>A new instance of the result of this method.</returns>
        public bool Execute()
        {
            return this.eftRequests != null && this.eftRequests.Any();
        }
    }
}
