/*
 * Runs one card request through the gateway and turns the gateway's answer into an EftResult for
 * the register. Execute gets an activity from the factory, keeps its result in a field that the
 * status helpers read, and maps that result to OK, Partial or Stop. An OK result for a sale, a
 * return or a sale void is also written as a payment record; every other outcome is logged as not
 * approved. Both paths build the returned result the same way, filling missing references from the
 * request and adding the change due.
 */
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using VellaNia.Activities.Eft.Vantiv.Processors;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.Eft.Vantiv.Handlers
{
    /// <summary>
    /// EftRequest and VellaNiaPaymentRepository must be set before Execute; each run of Execute
    /// overwrites the stored gateway result.
    /// </summary>
    public class HandleObdatorRequestActivity : IEftResultActivity
    {
        #region Properties
        public EftRequest EftRequest { get; set; }
        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }
        #endregion

        #region Fields
        /// <summary>
        /// GetEftResultStatus reads the gateway status from this field through
        /// GetObdatorResultStatus, so the field must be assigned before any status is worked out.
        /// </summary>
        private ObdatorResult obdatorResult;
        #endregion

        #region Methods
        /// <summary>
        /// The request runs on the gateway; an approved sale is written to the transaction's
        /// payment record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EftResult Execute()
        {
            // The factory picks the gateway activity from the request, and its result is stored
            // before any status is computed.
            obdatorResult = ObdatorActivityFactory.Create(EftRequest).Execute();
            // The status depends on the approved amount: with 50.00 tendered and 30.00 approved,
            // the status is Partial.
            var status = GetEftResultStatus(obdatorResult, GetEftResultAmount(EftRequest, obdatorResult));
            // Only OK takes the approved branch. Partial and Stop both go to the declined branch,
            // which logs, writes no payment record and returns a result carrying that status.
            return status == EftResultStatus.OK
                ? GetObdatorTransactionApprovedEftResult(obdatorResult, EftRequest.Tender)
                : GetObdatorTransactionDeclinedEftResult(obdatorResult);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EftResultStatus GetObdatorResultStatus()
        {
            // Every gateway status other than APPROVED, a cancelled one included, maps to Stop.
            return obdatorResult.Status == ObdatorStatus.APPROVED ? EftResultStatus.OK : EftResultStatus.Stop;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EftResult GetObdatorTransactionApprovedEftResult(ObdatorResult ObdatorResult, ITenderEntry VantivTenderEntry)
        {
            // The result is built before the record is written, so the early return below hands it
            // back unchanged.
            var result = GetApprovedResult(ObdatorResult, EftResultStatus.OK, VantivTenderEntry);
            // With no transaction, or with any request type besides Sale, Return and VoidSale
            // (VoidReturn included), only the result is returned and no payment record is written.
            if (EftRequest.Transaction == null || (EftRequest.RequestType != RequestType.Sale && EftRequest.RequestType != RequestType.Return && EftRequest.RequestType != RequestType.VoidSale))
                return result;

            // A sale, a return or a recalled sale's void fills the transaction's payment record; a
            // second card of the transaction gets a record of its own. A return's or a void's
            // parent is the sale it refunds or voids.
            var payment = VellaNiaPaymentRepository.GetByTransactionId(EftRequest.Transaction.Id);
            // A found record is reused only while its MerchantTransactionId is null or empty.
            // Otherwise a fresh entity is built from the request's transaction, register, invoice
            // and cashier.
            if (payment == null || !string.IsNullOrEmpty(payment.MerchantTransactionId))
            {
                payment = new VellaNiaPaymentEntity { TransactionNumber = EftRequest.Transaction.Id, RegisterId = EftRequest.RegisterId, InvoiceNumber = EftRequest.InvoiceNumber, CashierId = EftRequest.CashierId };
            }
            payment.RequestType = EftRequest.RequestType;
            payment.PaymentType = EftRequest.PaymentType;
            payment.PaymentProcessorType = EftRequest.PaymentProcessorType;
            // Return maps to REFUND and VoidSale to VOID. Sale, the only other type that reaches
            // this line, maps to SALE.
            payment.TransactionType = EftRequest.RequestType == RequestType.Return ? ObdatorTransactionType.REFUND : EftRequest.RequestType == RequestType.VoidSale ? ObdatorTransactionType.VOID : ObdatorTransactionType.SALE;
            // 0 stands for no parent when the request carries no parent payment.
            payment.ParentId = EftRequest.ParentVIPayPaymentEntityIsDefined ? EftRequest.ParentVIPayPaymentEntity.Id : 0;
            payment.CardType = ObdatorResult.CardType;
            payment.AccountNumber = ObdatorResult.AccountNumber;
            // Takes the last four characters, or the whole string when it is shorter: 9876543210
            // gives 3210, and 123 gives 123. A null account number stays null.
            payment.AccountLastFour = ObdatorResult.AccountNumber?.Substring(Math.Max(0, ObdatorResult.AccountNumber.Length - 4));
            // On this path the authorized amount is never below the requested one, because a
            // smaller approval yields Partial and never reaches this method.
            payment.RequestedAmount = EftRequest.TenderedAmount;
            payment.AuthorizedAmount = ObdatorResult.Amount;
            payment.AuthorizationCode = ObdatorResult.AuthorizationCode;
            payment.RecordNumber = ObdatorResult.RecordNumber;
            payment.MerchantTransactionId = ObdatorResult.MerchantTransanctionId;
            if (ObdatorResult.OfflineModeTransaction)
            {
                // Approved offline by the store-and-forward service: reconciliation gives the
                // gateway's record once the sale is forwarded.
                payment.OfflineRecordNumber = ObdatorResult.RecordNumber;
                payment.OfflineAuthorizedAmount = ObdatorResult.Amount;
                // This is the local clock time at which the record is written.
                payment.StoreForwardTransactionDate = DateTime.Now;
                // Stored as the integer value of the Unprocessed status.
                payment.Reconciled = (int)VellaNia.Activities.Support.Enums.Eft.Offline.OfflineTransactionStatus.Unprocessed;
            }
            // Create is called for a reused record as well as for a new one.
            VellaNiaPaymentRepository.Create(payment);
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal GetEftResultAmount(EftRequest EftRequest, ObdatorResult ObdatorResult)
        {
            // The gateway's approved amount is the figure every status check compares against the
            // tendered amount.
            return ObdatorResult.Amount;
        }

        /// <summary>
        /// Approved for less than requested is a partial approval.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private EftResultStatus GetEftResultStatus(ObdatorResult ObdatorResult, decimal EftResultAmount)
        {
            var status = GetObdatorResultStatus();
            // Only an OK status can become Partial; a Stop stays Stop whatever the amount.
            if (status == EftResultStatus.OK && EftResultAmount < EftRequest.TenderedAmount)
            {
                // The amounts are formatted with the current culture, because no culture is
                // passed.
                LogWarningMessage(string.Format("Partial approval: {0} of {1}", EftResultAmount, EftRequest.TenderedAmount));
                return EftResultStatus.Partial;
            }
            return status;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EftResult GetObdatorTransactionDeclinedEftResult(ObdatorResult ObdatorResult)
        {
            LogWarningMessage(string.Format("Card request {0} not approved: {1} {2}", EftRequest.RequestType, ObdatorResult.Status, ObdatorResult.ResponseText));
            // The status is worked out again from the same stored result, so here it is always
            // Partial or Stop, never OK.
            return GetApprovedResult(ObdatorResult, GetEftResultStatus(ObdatorResult, GetEftResultAmount(EftRequest, ObdatorResult)), EftRequest.Tender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LogWarningMessage(string Message)
        {
            Logger.Log(Message);
        }

        /// <summary>
        /// The result of the request, with its change due in the transaction details.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private EftResult GetApprovedResult(ObdatorResult ObdatorResult, EftResultStatus EftResultStatus, ITenderEntry VantivTenderEntry)
        {
            // These lines fill gaps in the gateway result object itself, which the EftResult then
            // carries. A missing merchant id falls back to the request's, and a missing invoice
            // number falls back to the request's.
            ObdatorResult.MerchantTransanctionId = ObdatorResult.MerchantTransanctionId ?? GetExternalReference(EftRequest);
            ObdatorResult.InvoiceNumber = ObdatorResult.InvoiceNumber ?? EftRequest.InvoiceNumber;
            // Change due is the negated balance when the status is OK and the balance is below
            // zero: a balance of -5.00 gives 5.00. Every other case gives 0. The && stops
            // IsTotalPayment from running unless the status is OK, and IsTotalPayment checks
            // Transaction for null, so Balance is read only on a transaction that exists.
            var changeDue = EftResultStatus == EftResultStatus.OK && IsTotalPayment() ? -EftRequest.Transaction.Balance : 0m;
            // TransactionOrderId is a new Guid for each result, so two results never share it.
            return new EftResult
            {
                RequestLookupId = EftRequest.LookupId,
                EftRequestRowId = EftRequest.RowId,
                TransactionOrderId = Guid.NewGuid(),
                Status = EftResultStatus,
                TenderType = EftRequest.TenderType,
                PaymentType = EftRequest.PaymentType,
                RequestType = EftRequest.RequestType,
                PaymentProcessorType = EftRequest.PaymentProcessorType,
                Order = EftRequest.Order,
                AuthorizationType = EftRequest.AuthorizationType,
                InvoiceNumber = EftRequest.InvoiceNumber,
                ObdatorResult = ObdatorResult,
                Signature = ObdatorResult.Signature,
                AccountHolder = ObdatorResult.CardholderName,
                TenderKey = VantivTenderEntry?.TenderTypeID,
                TenderDescription = VantivTenderEntry?.Description,
                TransactionDetails = new LinkedList<RequestParameter>(new[]
                {
                    new RequestParameter { DateCreated = DateTime.Now, ParameterKey = TransactionPropertiesKey.ChangeDue, ParameterValue = changeDue.ToString(CultureInfo.InvariantCulture), ParameterType = ParameterType.Number }
                })
            };
        }

        /// <summary>
        /// The merchant's reference of the request at the gateway.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetExternalReference(EftRequest EftRequest)
        {
            return EftRequest.MerchantTransactionId;
        }

        /// <summary>
        /// The tender pays the rest of the sale: what it pays over the balance is change due.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsTotalPayment()
        {
            // A balance of zero counts as not a total payment, so an exact payment records 0
            // change.
            return EftRequest.Transaction != null && EftRequest.Transaction.Balance < 0;
        }
        #endregion
    }

}
