using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    /// <summary>
    /// Fallback validation for PaymentType.None. It always passes, so a None request is never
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
