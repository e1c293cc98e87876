/*
 * Checks an EFT sale request before it runs. Execute reads the request from
 * EftValidationActivityRequest and passes only when the RMS tender's amount is positive and
 * reaches the configured tender's MinimumPrice; otherwise the cashier sees a message and the check
 * fails.
 */
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    /// <summary>
    /// Validates sale requests: a tender amount from the tender's minimum on. Whether the terminal
    /// answers is checked where the requests are handled.
    /// </summary>
    public class SaleValidationActivity : IEftRequestValidationActivity
    {
        public EftRequestValidation EftValidationActivityRequest { get; set; }

        private EftRequestValidation _eftRequestValidation;

        public bool Execute()
        {
            // EftValidationActivityRequest must be set before Execute; IsTenderValid reads this
            // copy.
            _eftRequestValidation = EftValidationActivityRequest;
            return IsTenderValid(_eftRequestValidation.TorvoLorTender);
        }

        public void PopulateCorrectPartialTenders()
        {
        }

        private bool IsTenderValid(Tender tender)
        {
            var amount = _eftRequestValidation.RmsTender.Amount;
            // Example: an amount of 4.50 against a MinimumPrice of 5.00 fails, and 5.00 passes;
            // zero, a negative amount or a null tender always fails.
            if (tender != null && amount > 0 && amount >= tender.MinimumPrice)
                return true;
            // With a null tender the minimum is formatted as empty text.
            ViewManager.ShowMessageView(string.Format("{0}: the amount of {1:F2} is under the tender's minimum of {2:F2}.", _eftRequestValidation.RmsTender.Description, amount, tender?.MinimumPrice),
                "Sale", Support.Enums.Views.MessageViewButtons.OK);
            return false;
        }

    }
}
