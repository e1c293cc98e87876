using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    /// <summary>
    /// Validates void requests; the repositories are settable but Execute reads neither of them.
    /// </summary>
    public class VoidValidationActivity : IEftRequestValidationActivity
    {
        public ITenderEntryRepository TenderEntryRepository { get; set; }
        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }
        public EftRequestValidation EftValidationActivityRequest { get; set; }

        private EftRequestValidation _eftRequestValidation;

        /// <summary>
        /// Always returns true, whatever the repositories or the request hold.
        /// </summary>
        public bool Execute()
        {
            return true;
        }

	}
}
