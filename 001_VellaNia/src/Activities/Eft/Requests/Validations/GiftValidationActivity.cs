/*
 * Base for the gift validation activities: it holds the validation request, and unless a subclass
 * overrides Execute, every request passes.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    public abstract class GiftValidationActivity : IEftRequestValidationActivity
    {
        private EftRequestValidation _validationActivityRequest;

        /// <summary>
        /// Virtual so a derived class can replace this check.
        /// </summary>
        public virtual bool Execute()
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
