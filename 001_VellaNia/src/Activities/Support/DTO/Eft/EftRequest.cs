/*
 * EftRequest carries one EFT payment request: its identifiers, tender amount and type, target
 * processor, the parameters to send and the processor's response. Customer details and the parent
 * request type are not stored but read from the attached Transaction on each access, falling back
 * to 0, an empty string or Undefined when no transaction is set. SendCommand passes the request to
 * the handler that the factory creates for PaymentProcessorType. TobeRepeatedCommand first runs a
 * builder and sends what the builder returns.
 */
using VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;
using RetailHero.POS.Core.Shared.Contracts.Models;
using System;
using System.Collections.Generic;

namespace VellaNia.Activities.Support.DTO.Eft
{
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

    public class EftRequest : IRequest
    {
       
        public Guid LookupId { get; set; }
        public bool IsSplitTender { get; set; } = false;
        public string InvoiceNumber { get; set; } = string.Empty;

        public string MerchantTransactionId { get; set; } = string.Empty;

        public TenderType TenderType { get; set; }
        public decimal TenderedAmount { get; set; } = 0;
        public PaymentType PaymentType { get; set; }
        public RequestType RequestType { get; set; }
        public PaymentProcessorType PaymentProcessorType { get; set; }
        public ConnectivityQueryResult ConnectivityQueryResult { get; set; }
        public int CashierId { get; set; } = 0;
        public int RegisterId { get; set; } = 0;
        /// <summary>
        /// These read-through properties follow whatever Transaction currently holds, so replacing
        /// Transaction changes them without any copy to refresh.
        /// </summary>
        public int CustomerId { get { return Transaction != null ? Transaction.CustomerID : 0; } }
        public string CustomerAddress { get { return Transaction != null ? Transaction.MailingAddress : string.Empty; } }
        public string CustomerPostalCode { get { return Transaction != null ? Transaction.MailingPostal : string.Empty; } }
        /// <summary>
        /// The space is appended to the first name before concatenation, so first "Ann" and last
        /// "Lee" give "Ann Lee", and a null first name gives " Lee".
        /// </summary>
        public string CustomerName { get { return Transaction != null ? string.Concat(Transaction.MailingFirstName + " ", Transaction.MailingLastName) : string.Empty; } }

        /// <summary>
        /// Child transactions take precedence and yield ChildRequestType; otherwise own
        /// transactions yield RequestType; with neither, or no Transaction, the result is
        /// Undefined.
        /// </summary>
        public RequestType ParentRequestType { get { return Transaction != null ? Transaction.ChildTransactions.Count > 0 ? (RequestType)Transaction.ChildRequestType : Transaction.MyTransactions.Count > 0 ? (RequestType)Transaction.RequestType : RequestType.Undefined : RequestType.Undefined; } }

        public bool TenderIsDefined => Tender != null;
        public ITenderEntry Tender { get; set; } 

        public bool ParentVIPayPaymentEntityIsDefined => ParentVIPayPaymentEntity != null;

        public VellaNiaPaymentEntity ParentVIPayPaymentEntity { get; set; }

        public ITransaction Transaction { get; set; }

        /// <summary>
        /// The request as the processor's command: its parameters, order in the group, how it was
        /// authorized and signed, and the processor's answer.
        /// </summary>
        public Guid RowId { get; set; }
        public int Order { get; set; }
        public string TransactionIdentify { get; set; }
        public AuthorizationType AuthorizationType { get; set; }
        public SignatureStatus SignatureStatus { get; set; }
        public byte[] TransactionSignature { get; set; }
        /// <summary>
        /// Starts as an empty list, so RemoveParameter and callers can add or remove entries
        /// without a null check unless the setter replaces it.
        /// </summary>
        public LinkedList<RequestParameter> Parameters { get; set; } = new LinkedList<RequestParameter>();
        public IResponse Response { get; set; }

        public EftResult SendCommand()
        {
            // The request goes to the handler of its processor.
            return global::VellaNia.Activities.Eft.Processors.ProcessorHandlerActivityFactory.Create(PaymentProcessorType, this).Execute();
        }

        /// <summary>
        /// The builder's returned request, not this instance, is the one that is sent.
        /// </summary>
        public EftResult TobeRepeatedCommand()
        {
            // The request is built again for its request type (a void, say), then sent.
            return global::VellaNia.Activities.Eft.Requests.Builders.EftRequestBuilderActivityFactory.Create(this).Execute().SendCommand();
        }

        public IRequest BuildPreviousVantivTimeoutRequest()
        {
            throw new NotImplementedException();
        }

        public void RemoveParameter(string parameterKey)
        {
            // Keys are matched with string ==, which is exact and case-sensitive, so "Amount" and
            // "amount" are different keys.
            Parameters.RemoveList(p => p.ParameterKey == parameterKey);
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
