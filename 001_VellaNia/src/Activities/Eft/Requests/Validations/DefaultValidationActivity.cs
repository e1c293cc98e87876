using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    /// <summary>
    /// Fallback validation for PaymentType.Unknown. It always passes, so an Unknown request is never
    /// rejected here.
    /// </summary>
    public class DefaultValidationActivity : IEftRequestValidationActivity
    {
        private EftRequestValidation _validationActivityRequest;

        public bool Execute()
        {
            return true;
        }

        public EftRequestValidation EftValidationActivityRequest
        {
            get { return _validationActivityRequest; }
            set { _validationActivityRequest = value; }
        }
    }
}
