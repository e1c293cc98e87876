namespace VellaNia.Activities.Hooks.Helpers
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Configuration;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Activities.Views;

    using VellaNia.Data.RMS.Models;
    using VellaNia.Data.RMS.Repositories;

    using RetailHero.POS.Core.Shared.Contracts.Models;

    using System;
    using System.Collections.Generic;
    using System.Linq;


    using VellaNia.Data.Enums;

    /// <summary>
    /// Rollback successful tenders activity.
    /// </summary>
    public class RollbackSuccessfulTendersActivity : IResultActivity<LinkedList<EftResult>>
    {
        /// <summary>
        /// The eft results tobe removed.
        /// </summary>
        private LinkedList<EftResult> eftResultTobeRemoved;

        /// <summary>
        /// The transaction.
        /// </summary>
        private ITransaction transaction;

        /// <summary>
        /// The eft results.
        /// </summary>
        private IEnumerable<EftResult> eftResults;

        /// <summary>
        /// A result for each tender kept in the transaction, with only its processor set.
        /// </summary>
        private IEnumerable<EftResult> keptTenderResults;

        /// <summary>
        /// Gets or sets the eft results tobe removed.
        /// </summary>
        /// <value>The eft results tobe removed.</value>
        private LinkedList<EftResult> EftResultsTobeRemoved
        {
            get { return this.eftResultTobeRemoved; }
            set { this.eftResultTobeRemoved = value; }
        }

        /// <summary>
        /// Gets or sets the transaction.
        /// </summary>
        /// <value>The transaction.</value>
        public ITransaction Transaction
        {
            get { return this.transaction; }
            set { this.transaction = value; }
        }

        /// <summary>
        /// Gets or sets the eft results.
        /// </summary>
        /// <value>The eft results.</value>
        public IEnumerable<EftResult> EftResults
        {
            get { return this.eftResults; }
            set { this.eftResults = value; }
        }

        /// <summary>
        /// Gets or sets the vellania payment repository.
        /// </summary>
        /// <value>The vellania payment repository.</value>
        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }

        /// <summary>
        /// Executes this instance.
        /// </summary>
        /// <returns>The rollback successful tenders collection.</returns>
        public LinkedList<EftResult> Execute()
        {
            // Remove still attached.
            this.RemoveOneShotTenders();
            // This must follow RemoveOneShotTenders, which fills the removal list and the results
            // of the tenders still in the transaction.
            this.RemoveDetachedTenders();

            // Void approved results.
            this.EftResultsTobeRemoved = this.EftResultBuilder();
            // Results are voided newest first because EftResultBuilder reverses the order.
            this.VoidApprovedResults(this.EftResultsTobeRemoved);
            this.RemoveCardPayment(this.EftResultsTobeRemoved);
            return this.EftResultsTobeRemoved;
        }

        /// <summary>
        /// Eft result builder.
        /// </summary>
        /// <returns>The builder.</returns>
        private LinkedList<EftResult> EftResultBuilder()
        {
            // The removal list built earlier is replaced here by every result, in reverse order.
            return new LinkedList<EftResult>(this.EftResults.Reverse());
        }

        /// <summary>
        /// EFT requests builder.
        /// </summary>
        /// <returns>EFT requests collection.</returns>
        private IEnumerable<EftRequest> EftRequestsBuilder()
        {
            var rmsEftRequests = this.VellaNiaPaymentRepository.FetchPaymentInfoByTransaction(this.Transaction);

            var collection = rmsEftRequests.Select(rmsEftRequest => rmsEftRequest.ToEftRequest()).OfType<EftRequest>().ToList();
            return new LinkedList<EftRequest>(collection);
        }

        /// <summary>
        /// Get eft request from result.
        /// </summary>
        /// <param name="result">Result.</param>
        /// <returns>EftRequest.</returns>
        private EftRequest GetEftRequestFromResult(EftResult result)
        {
            // Each call to EftRequestsBuilder reads the repository again, so this lookup can hit
            // the store twice.
            var eftRequest = this.EftRequestsBuilder().FirstOrDefault(r => r.TransactionIdentify == result.ObdatorResult?.MerchantTransanctionId);
            if (eftRequest != null)
            {
                return eftRequest;
            }

            // This code is for mantain de compatibility with the old transactions, where just one transaction identify for order.
            // Not problem if the trasaction is for just an instance, it has one transaction identify for DB register.
            // However, if the order have more than one instance, the transaction identify original can duplicate across all DB register.
            // Is necessary the second attempt for getting the EftRequest.
            return this.EftRequestsBuilder().FirstOrDefault(r => r.RowId == result.EftRequestRowId);
        }

        /// <summary>
        /// Save eft request transaction.
        /// </summary>
        /// <param name="eftRequest">EFT request.</param>
        /// <param name="signature">Signature.</param>
        private void SaveEftRequestTransaction(EftRequest eftRequest, bool signature)
        {
            var transaction =
                this.VellaNiaPaymentRepository.Find(
                    eftRequest.TransactionIdentify, eftRequest.PaymentProcessorType);

            // The signature is cleared before saving unless the caller asks to keep it.
            if (!signature)
            {
                eftRequest.TransactionSignature = null;
            }

            // An unknown transaction identify and processor pair is saved as a new record; an
            // existing one is updated from the request.
            if (transaction == null)
            {
                this.VellaNiaPaymentRepository.Save(eftRequest);
                return;
            }

            transaction.FromEftRequest(eftRequest);

            this.VellaNiaPaymentRepository.UpdateEftRequest(transaction);
        }

        /// <summary>
        /// Remove one shot tenders of result collection.
        /// </summary>
        private void RemoveOneShotTenders()
        {
            this.EftResultsTobeRemoved =
                new LinkedList<EftResult>(
                    this.eftResults.Where(
                        result => result.PaymentProcessorType.IsOneShotTender()));

            // Tenders kept are those not attached, or card tenders that carry a transaction sign;
            // each gives a result with only its processor set.
            this.keptTenderResults = this.Transaction.Tenders.Where(
                pp =>
                !pp.IsAttached
                || (pp.Tender.TenderCode.GetPaymentType() == PaymentType.Card
                    && pp.TenderProperties.ContainsKey(TransactionPropertiesKey.TransactionSign))).Select(
                        tenderEntry =>
                        new EftResult
                        {
                            PaymentProcessorType =
                                tenderEntry.Tender.TenderCode.GetPaymentProcessorType()
                        });
        }

        /// <summary>
        /// Remove detached tenders of result collection.
        /// </summary>
        private void RemoveDetachedTenders()
        {
            // A result is removed only when every kept tender has its processor; when no tenders
            // are kept, All is true and every result is removed.
            this.EftResultsTobeRemoved.RemoveList(
                r =>
                this.keptTenderResults.All(
                    e =>
                    e.PaymentProcessorType == r.PaymentProcessorType));
        }

        /// <summary>
        /// Void approved results.
        /// </summary>
        /// <param name="results">Results.</param>
        private void VoidApprovedResults(IEnumerable<EftResult> results)
        {
            foreach (var result in results)
            {
                // A result with no stored request has nothing to void and is passed over.
                var request = this.GetEftRequestFromResult(result);
                if (request == null)
                    continue;
                request.PaymentType = result.PaymentType;
                request.RequestType = this.ToRequestTypeVo(result.RequestType);

                // For PayPax, the void transaction sign always is empty.
                // And the Sign of origin must be remove before to go to the request command.
                if (request.PaymentProcessorType == PaymentProcessorType.Obdator)
                {
                    request.RemoveParameter(RequestParameterKeys.TransactionSign);
                    request.RemoveParameter(RequestParameterKeys.TransactionDigest);
                }
                else if (request.PaymentType == PaymentType.Card)
                {
                    request.Parameters.RemoveList(p => p.ParameterKey == RequestParameterKeys.Signature);
                    // The result's signature goes first in the parameters, replacing any older
                    // signature.
                    request.Parameters.AddFirst(new RequestParameter
                              {
                                  DateCreated = DateTime.Now,
                                  ParameterKey = RequestParameterKeys.Signature,
                                  ParameterValue = Convert.ToBase64String(result.Signature),
                                  ParameterType = ParameterType.String
                              });
                }

                var eftResult = request.TobeRepeatedCommand();
                // The voided request is saved with its signature cleared.
                this.SaveEftRequestTransaction(request, false);

                result.TransactionDetails = eftResult.TransactionDetails;
                result.Status = eftResult.Status;
                result.RequestType = request.RequestType;
                // A fresh order id keeps the void apart from the original payment.
                result.TransactionOrderId = Guid.NewGuid();
            }
        }

        /// <summary>
        /// TO request type VO.
        /// </summary>
        /// <returns>The request type VO.</returns>
        /// <param name="type">Request type.</param>
        private RequestType ToRequestTypeVo(RequestType type)
        {
            // Only refunds and sales have a void form; every other type is sent as it is.
            switch (type)
            {
                case RequestType.Return:
                    return RequestType.VoidReturn;

                case RequestType.Sale:
                    return RequestType.VoidSale;

                default:
                    return type;
            }
        }

        /// <summary>
        /// Remove card payment from tender entries.
        /// </summary>
        /// <param name="results">Results.</param>
        private void RemoveCardPayment(IEnumerable<EftResult> results)
        {
            foreach (var result in results.Where(result => result.PaymentType == PaymentType.Card))
            {
                // Every tender entry for the same processor as a voided card result is removed.
                this.Transaction.RemoveTenderEntry(
                    tender => tender.Tender.TenderCode.GetPaymentProcessorType() == result.PaymentProcessorType);
            }
        }
    }
}
