/*
 * Queries and writes card-payment rows: lookups build a where string, store a delegate binding its
 * parameters in SetParameterValue and hand it to GetOne or GetSome. New rows go through Create,
 * which stamps XDatetime when it is empty and calls the entity's Save; Save(EftRequest) first
 * builds such a row from a payment request. GetPaymentByTransactionNumber finds an approved sale,
 * and ReturnedAmount totals the approved returns made against it, linked through ParentId.
 */
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Data.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Data.RMS.Repositories
{
    /// <summary>    
    /// VellaNiaPayment repository class   
    /// </summary>  
    public class VellaNiaPaymentRepository : DataAccess.RepositoryBase<VellaNiaPaymentEntity>, IVellaNiaPaymentRepository
    {
        /// <summary>
        /// Both ReconciledIndicator and RegisterId must equal the given values, and every such row
        /// is returned.
        /// </summary>
        public IEnumerable<VellaNiaPaymentEntity> ByreconciledTransactions(int reconcileStatus, int registerId)
        {
            string where = " ReconciledIndicator = @Reconcile AND RegisterId = @RegisterId";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@Reconcile", reconcileStatus);
                parameters.AddWithValue("@RegisterId", registerId);
            };

            return new VellaNiaPaymentEntity().GetSome(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// Matches on MerchantTransactionId whatever the processor; Find also requires the
        /// processor type.
        /// </summary>
        public VellaNiaPaymentEntity ByMerchantTransactionId(string transactionId)
        {
            string where = " MerchantTransactionId = @TransactionId" ;
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionId", transactionId);
            };

            return new VellaNiaPaymentEntity().GetOne(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// The payment record of the host's transaction, or null.
        /// </summary>
        public VellaNiaPaymentEntity GetByTransactionId(int transactionId)
        {
            string where = "OriginalTransactionNumber = @TransactionId";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionId", transactionId);
            };

            return new VellaNiaPaymentEntity().GetOne(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// Writes a new payment record, stamped with the time it was made.
        /// </summary>
        public void Create(VellaNiaPaymentEntity vellaNiaPaymentEntity)
        {
            // Only an empty XDatetime is filled, so a time set by the caller is kept; the fill
            // uses local time, not UTC.
            if (vellaNiaPaymentEntity.XDatetime == null)
            {
                vellaNiaPaymentEntity.XDatetime = DateTime.Now;
            }
            // Save runs the insert procedure and sets Id from its result.
            vellaNiaPaymentEntity.Save();
        }

        /// <summary>
        /// The card payments of the open transaction (its records carry its id until it closes).
        /// </summary>
        public IEnumerable<VellaNiaPaymentEntity> FetchPaymentInfoByTransaction(ITransaction transaction)
        {
            // Rows with no MerchantTransactionId are left out.
            string where = "OriginalTransactionNumber = @TransactionId AND MerchantTransactionId IS NOT NULL";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionId", transaction.Id);
            };

            return new VellaNiaPaymentEntity().GetSome(null, where, null, SetParameterValue);
        }

        public VellaNiaPaymentEntity Find(string transactionIdentify, PaymentProcessorType paymentProcessorType)
        {
            string where = "MerchantTransactionId = @TransactionId AND PaymentProcessorType = @ProcessorType";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionId", transactionIdentify);
                parameters.AddWithValue("@ProcessorType", (int)paymentProcessorType);
            };

            return new VellaNiaPaymentEntity().GetOne(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// A new record of the request, on its transaction.
        /// </summary>
        public void Save(EftRequest eftRequest)
        {
            // A request with no transaction gives TransactionNumber 0; FromEftRequest then fills
            // the rest, and Create stamps the time and inserts.
            var payment = new VellaNiaPaymentEntity { TransactionNumber = eftRequest.Transaction != null ? eftRequest.Transaction.Id : 0 };
            payment.FromEftRequest(eftRequest);
            Create(payment);
        }

        public void UpdateEftRequest(VellaNiaPaymentEntity vellaNiaPaymentEntity)
        {
            // Goes straight to Save, without the XDatetime stamp Create adds.
            vellaNiaPaymentEntity.Save();
        }

        /// <summary>
        /// The approved card sale of the (closed) transaction of that number, of the card ending
        /// in those digits when they are given.
        /// </summary>
        public VellaNiaPaymentEntity GetPaymentByTransactionNumber(int transactionNumber, string accountLastFour)
        {
            // The last-four clause is added only when accountLastFour is not null, so an empty
            // string still adds it and matches only an empty column; with (1042, null), any
            // approved sale of transaction 1042 qualifies.
            string where = "OriginalTransactionNumber = @TransactionNumber AND RequestType = @Sale AND AuthorizationCode IS NOT NULL"
                + (accountLastFour == null ? string.Empty : " AND AccountLastFour = @AccountLastFour");
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionNumber", transactionNumber);
                parameters.AddWithValue("@Sale", (int)RequestType.Sale);
                // Added under the same test as the clause above, so the parameter list and the
                // where text stay in step.
                if (accountLastFour != null)
                    parameters.AddWithValue("@AccountLastFour", accountLastFour);
            };

            return new VellaNiaPaymentEntity().GetOne(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// What the approved returns against the sale have refunded.
        /// </summary>
        public decimal ReturnedAmount(VellaNiaPaymentEntity sale)
        {
            // All() loads every payment before filtering in memory, and an empty match sums to 0.
            // For a sale with Id 7 and approved returns of 5.00 and 2.50, the result is 7.50, and
            // a return without an authorization code adds nothing.
            return All().Where(p => p.ParentId == sale.Id && p.RequestType == RequestType.Return && p.AuthorizationCode != null).Sum(p => p.AuthorizedAmount);
        }

        /// <summary>    
        /// Create new instance of entity.
        /// </summary>
        /// <returns>
        /// An new instance of  <see cref="VellaNiaPaymentEntity"/>
        /// </returns>
        protected override VellaNiaPaymentEntity CreateNew()
        {
            return new VellaNiaPaymentEntity();
        }
    }
}
