using System;
using System.Globalization;
using System.Linq;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Helpers;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Activities;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.Eft.Requests.Builders
{
    [UserInteractionActivity(Namespace = "Eft.Requests.Builders")]
    public class BuildBaseEftRequestActivity : IResultActivity<EftRequest>
    {
        #region Public Properties

        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }
        /// <summary>
        /// The configured tender that goes with RmsTender for this request.
        /// </summary>
        public Tender TorvoLorTender { get; set; }
        public ITransaction Transaction { get; set; }
        /// <summary>
        /// The tender entry from the current sale that the request is built for.
        /// </summary>
        public ITenderEntry RmsTender { get; set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// The request for a tender entry of the processor's tender: a sale, or for a negative
        /// amount a return or the void of a recalled sale, under the transaction's invoice number.
        /// </summary>
        public EftRequest Execute()
        {
            var payment = VellaNiaPaymentRepository.GetByTransactionId(Transaction.Id);
            var merchantTransactionId = string.Format("{0}-{1}-{2}", Session.POSId, Transaction.Id, RmsTender.Id);
            var request = new EftRequest
            {
                LookupId = Guid.NewGuid(),
                RowId = Guid.NewGuid(),
                InvoiceNumber = payment != null ? payment.InvoiceNumber : Transaction.Number.ToString(),
                MerchantTransactionId = merchantTransactionId,
                TransactionIdentify = merchantTransactionId,
                TenderType = TorvoLorTender.Type,
                TenderedAmount = Math.Abs(RmsTender.Amount),
                PaymentType = TorvoLorTender.Code.GetPaymentType(),
                RequestType = RmsTender.Amount >= 0 ? RequestType.Sale : Transaction.ChildTransactions.Count > 0 && (RequestType)Transaction.ChildRequestType == RequestType.VoidSale ? RequestType.VoidSale : RequestType.Return,
                PaymentProcessorType = TorvoLorTender.Code.GetPaymentProcessorType(),
                CashierId = Transaction.User.Id,
                RegisterId = Session.POSId,
                Tender = RmsTender,
                Transaction = Transaction,
                AuthorizationType = AuthorizationType.Online
            };
            // A return names its earlier sales in the transactions it is made of, a void the
            // recalled sale in its child transactions; the first card sale among them is the
            // request's parent payment.
            var earlier = request.RequestType == RequestType.VoidSale ? Transaction.ChildTransactions : request.RequestType == RequestType.Return ? Transaction.MyTransactions : null;
            if (earlier != null)
                request.ParentVIPayPaymentEntity = earlier.Select(t => VellaNiaPaymentRepository.GetPaymentByTransactionNumber(t.Number, null)).FirstOrDefault(p => p != null);
            request.Parameters.AddLast(new RequestParameter { DateCreated = DateTime.Now, ParameterKey = RequestParameterKeys.Amount, ParameterValue = request.TenderedAmount.ToString(CultureInfo.InvariantCulture), ParameterType = ParameterType.Number });
            return request;
        }

        #endregion
    }
}
