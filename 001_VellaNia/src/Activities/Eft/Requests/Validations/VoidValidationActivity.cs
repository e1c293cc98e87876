using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Data.RMS.Repositories;
using System.Linq;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    /// <summary>
    /// Validates void requests against the recalled sale.
    /// </summary>
    public class VoidValidationActivity : IEftRequestValidationActivity
    {
        public ITenderEntryRepository TenderEntryRepository { get; set; }
        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }
        public EftRequestValidation EftValidationActivityRequest { get; set; }

        private EftRequestValidation _eftRequestValidation;

        /// <summary>
        /// Only a card sale of the same day with no returns against it is voided, for its whole
        /// amount; the cashier is told otherwise.
        /// </summary>
        public bool Execute()
        {
            _eftRequestValidation = EftValidationActivityRequest;
            var sale = _eftRequestValidation.Transaction.ChildTransactions.Select(t => VellaNiaPaymentRepository.GetPaymentByTransactionNumber(t.Number, null)).FirstOrDefault(p => p != null);
            if (sale != null && sale.XDatetime.HasValue && sale.XDatetime.Value.Date == System.DateTime.Today && -_eftRequestValidation.RmsTender.Amount == sale.AuthorizedAmount
                && VellaNiaPaymentRepository.ReturnedAmount(sale) == 0)
                return true;
            ViewManager.ShowMessageView("Only a card sale of the same day with no returns can be voided, for its whole amount.", "Void", Support.Enums.Views.MessageViewButtons.OK);
            return false;
        }

	}
}
