using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using System.Runtime.CompilerServices;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    /// <summary>
    /// Validates return requests that stand alone; Execute accepts every request.
    /// </summary>
    public class IndependentReturnValidationActivity : IEftRequestValidationActivity
    {
        public EftRequestValidation EftValidationActivityRequest { get; set; }

        private EftRequestValidation _eftRequestValidation;

        /// <summary>
        /// Always returns true, whatever EftValidationActivityRequest holds, including null.
        /// </summary>
        public bool Execute()
        {
            return true;
        }

        private void ShowValidationMessage(string title, string message)
        {
        }
    }




}
