using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using System.Runtime.CompilerServices;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    /// <summary>
    /// Validates return requests that stand alone.
    /// </summary>
    public class IndependentReturnValidationActivity : IEftRequestValidationActivity
    {
        public EftRequestValidation EftValidationActivityRequest { get; set; }

        private EftRequestValidation _eftRequestValidation;

        /// <summary>
        /// A return that names no earlier sale runs only where the register allows independent
        /// returns; otherwise the cashier is told.
        /// </summary>
        public bool Execute()
        {
            _eftRequestValidation = EftValidationActivityRequest;
            if (VellaNia.Configuration.VellaNiaConfiguration.Instance.IndependentReturnsAllowed)
                return true;
            ShowValidationMessage(Properties.Resources.IndependentReturnCaptionText, Properties.Resources.IndependentNotAllowedMessageText);
            return false;
        }

        private void ShowValidationMessage(string title, string message)
        {
            ViewManager.ShowMessageView(message, title, Support.Enums.Views.MessageViewButtons.OK);
        }
    }




}
