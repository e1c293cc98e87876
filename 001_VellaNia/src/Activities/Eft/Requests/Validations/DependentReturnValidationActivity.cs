/*
 * Checks a return against an earlier card sale. It finds the sale's payment through the repository
 * and works out how much of it is not yet refunded. It lets the return through only if the amount
 * fits; otherwise it shows the cashier a message and refuses. VellaNiaPaymentRepository must be
 * set before Execute, and the factory supplies a new one.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;
using RetailHero.POS.Core.Shared.Services;
using System.Linq;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    public class DependentReturnValidationActivity : IEftRequestValidationActivity
    {
        private EftRequestValidation _validationActivityRequest;

        /// <summary>
        /// A return against an earlier card sale refunds at most what is left of the sale: its
        /// approved amount less what its earlier returns refunded.
        /// </summary>
        public bool Execute()
        {
            var validation = _validationActivityRequest;
            // Lookups run lazily in the order of MyTransactions and stop at the first transaction
            // number that has a payment.
            var sale = validation.Transaction.MyTransactions.Select(t => VellaNiaPaymentRepository.GetPaymentByTransactionNumber(t.Number, null)).FirstOrDefault(p => p != null);
            var left = sale.AuthorizedAmount - VellaNiaPaymentRepository.ReturnedAmount(sale);
            // The tender amount is negated before the comparison: with 100.00 approved and 30.00
            // already returned, left is 70.00, so a -50.00 tender passes and a -80.00 tender is
            // refused.
            if (-validation.RmsTender.Amount <= left)
                return AllowInternationalCard(validation.RmsTender);
            LogEftRequest(string.Format("The return of {0:F2} is more than what is left of the sale ({1:F2}).", -validation.RmsTender.Amount, left), validation.RmsTender.Description);
            return false;
        }

        /// <summary>
        /// The refused return is logged and the cashier told.
        /// </summary>
        private void LogEftRequest(string messageData, string tender)
        {
            ViewManager.ShowMessageView(tender + ": " + messageData, Properties.Resources.DependentReturnCaptionText, Support.Enums.Views.MessageViewButtons.OK);
        }

        /// <summary>
        /// This always returns true, so a return within the limit is allowed.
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
