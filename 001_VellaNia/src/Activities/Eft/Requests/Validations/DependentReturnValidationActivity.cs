using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;
using RetailHero.POS.Core.Shared.Services;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    /// <summary>
    /// Credit, debit and check requests share this validation.
    /// </summary>
    public class DependentReturnValidationActivity : IEftRequestValidationActivity
    {
        private EftRequestValidation _validationActivityRequest;

        /// <summary>
        /// Always returns true, so these tender types always pass validation.
        /// </summary>
        public bool Execute()
        {
            return true;
        }

        private void LogEftRequest(string messageData, string tender)
        {
        }

        /// <summary>
        /// Every tender entry is currently allowed, whatever it holds.
        /// </summary>
        private bool AllowInternationalCard(ITenderEntry rmsTender)
        {
            return true;
        }

        public EftRequestValidation EftValidationActivityRequest
        {
            get { return _validationActivityRequest; }
            set { _validationActivityRequest = value; }
        }

        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }

        public ITenderEntryRepository TenderEntryRepository { get; set; }
    }
}
