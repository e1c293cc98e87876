namespace VellaNia.Activities.Support
{
    using System;
    using VellaNia.Data.Enums;

    /// <summary>
    /// A request sent to the card processor.
    /// </summary>
    public interface IRequest
    {
    }

    /// <summary>
    /// The processor's answer to a request.
    /// </summary>
    public interface IResponse
    {
        string MerchantId { get; set; }
        string TransactionId { get; set; }
    }

    /// <summary>
    /// Builds the completion that follows an approved card request.
    /// </summary>
    public class CompletionBuilder
    {
        private DTO.Eft.EftRequest request;

        /// <summary>
        /// The completion asks the gateway for the approved sale by its merchant transaction id.
        /// </summary>
        public CompletionBuilder BuildRequest(DTO.Eft.EftRequest request, DTO.Eft.EftResult result)
        {
            this.request = new DTO.Eft.EftRequest
            {
                LookupId = Guid.NewGuid(),
                Order = request.Order,
                Transaction = request.Transaction,
                Tender = request.Tender,
                TenderType = request.TenderType,
                InvoiceNumber = request.InvoiceNumber,
                MerchantTransactionId = result.ObdatorResult.MerchantTransanctionId,
                PaymentType = request.PaymentType,
                PaymentProcessorType = request.PaymentProcessorType,
                RequestType = RequestType.QuerySale,
                AuthorizationType = result.AuthorizationType,
            };
            return this;
        }

        public IRequest Request
        {
            get { return this.request; }
        }
    }

    /// <summary>
    /// Checks that the processor can be reached.
    /// </summary>
    public class ConnectionHelper
    {
        /// <summary>
        /// The gateway is reached only with the merchant's credentials set, and when its transport
        /// service answers (tried again as often as the retry count says, each within the
        /// timeout, in milliseconds).
        /// </summary>
        public bool Process()
        {
            var configuration = VellaNia.Configuration.VellaNiaConfiguration.Instance;
            if (string.IsNullOrEmpty(configuration.ObdatorMerchantName) || string.IsNullOrEmpty(configuration.ObdatorMerchantSiteId) || string.IsNullOrEmpty(configuration.ObdatorMerchantKey))
                return false;
            var address = ConfigurationManager.GetEndpointAddress(VellaNia.Activities.Properties.Resources.EndpointTransportConfigurationName).Uri;
            for (int attempt = 0; attempt <= int.Parse(VellaNia.Activities.Properties.Resources.CheckConnectionMainThreadRetryCount); attempt++)
            {
                var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(address);
                request.Timeout = int.Parse(VellaNia.Activities.Properties.Resources.CheckConnectionMainThreadTimeoutValue);
                try
                {
                    using (request.GetResponse())
                        return true;
                }
                catch (System.Net.WebException ex)
                {
                    var response = ex.Response as System.Net.HttpWebResponse;
                    if (response != null && (int)response.StatusCode < 500)
                        return true;
                    Logger.Log(VellaNia.Activities.Properties.Resources.CheckingConnectionToProcessorMessageText + ": " + ex.Message);
                }
            }
            return false;
        }
    }
}

namespace VellaNia.Activities.Support
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Activities.Support.Models.Eft.Vantiv;
    using VellaNia.Data.Enums;
    using VellaNia.Data.RMS.Models;

    /// <summary>
    /// A named value sent with a request or read from its answer.
    /// </summary>
    public class RequestParameter
    {
        public DateTime DateCreated { get; set; }
        public string ParameterKey { get; set; }
        public string ParameterValue { get; set; }
        public ParameterType ParameterType { get; set; }
    }

    public enum ParameterType
    {
        String,
        Number,
        Binary
    }

    public static class RequestParameterKeys
    {
        public const string Amount = "Amount";
        public const string TransactionSign = "TransactionSign";
        public const string TransactionDigest = "TransactionDigest";
        public const string Signature = "Signature";
    }

    public static class TransactionPropertiesKey
    {
        public const string ChangeDue = "ChangeDue";
        public const string TransactionSign = "TransactionSign";
    }

    /// <summary>
    /// How a card payment was authorized.
    /// </summary>
    public enum AuthorizationType
    {
        NotDefined,
        Online,
        Offline,
        OfflineForced
    }

    public enum SignatureStatus
    {
        NotDefined,
        NotRequired,
        Required,
        Captured
    }

    public static class ViewHeader
    {
        public const string QueryConnectivity = "Query Connectivity";
        public const string Amount = "Amount";
    }

    /// <summary>
    /// The receipt lines of card payments, kept for reprinting.
    /// </summary>
    public interface IVantivReceiptsEntriesRepository
    {
        void Save(LinkedList<VantivReceiptEntries> receiptEntries);
    }

    /// <summary>
    /// Gives the objects the extension was set up with, by type.
    /// </summary>
    public class ObjectsContainer
    {
        public static ObjectsContainer Container { get; } = new ObjectsContainer();

        public T Resolve<T>()
        {
            throw new NotImplementedException();
        }
    }

    public static class EftExtensions
    {
        /// <summary>
        /// Card tenders (credit, debit, gift card) are Card payments, as the register's tender
        /// settings type them (a gift card request keeps its tender type); any other code is
        /// Unknown.
        /// </summary>
        public static PaymentType GetPaymentType(this string tenderCode)
        {
            var tender = VellaNia.Configuration.VellaNiaConfiguration.Instance.Tenders?.FirstOrDefault(t => t.Code == tenderCode);
            if (tender == null)
                return PaymentType.Unknown;
            switch (tender.Type)
            {
                case TenderType.Credit:
                case TenderType.Debit:
                case TenderType.GiftCard:
                    return PaymentType.Card;
                default:
                    return PaymentType.Unknown;
            }
        }

        /// <summary>
        /// The gateway processes the card and gift tenders; the others have no processor.
        /// </summary>
        public static PaymentProcessorType GetPaymentProcessorType(this string tenderCode)
        {
            return tenderCode.GetPaymentType() == PaymentType.Unknown ? PaymentProcessorType.Undefined : PaymentProcessorType.Obdator;
        }

        /// <summary>
        /// A payment keyed in outside the extension is taken once and cannot be voided from here.
        /// </summary>
        public static bool IsOneShotTender(this PaymentProcessorType paymentProcessorType)
        {
            return paymentProcessorType == PaymentProcessorType.PosManual;
        }

        /// <summary>
        /// The builder and validation key of a request: its kind, from its request type (a gift
        /// card's redeem, return or void for a gift tender).
        /// </summary>
        public static PaymentType ToRequestKind(this EftRequest eftRequest)
        {
            if (eftRequest.TenderType == TenderType.GiftCard)
                return eftRequest.RequestType == RequestType.Sale ? PaymentType.GiftRedeem : eftRequest.RequestType == RequestType.Return ? PaymentType.GiftReturn : PaymentType.GiftVoid;
            switch (eftRequest.RequestType)
            {
                case RequestType.Sale:
                    return PaymentType.Sale;
                case RequestType.Return:
                    return eftRequest.ParentVIPayPaymentEntityIsDefined ? PaymentType.DependentReturn : PaymentType.IndependentReturn;
                case RequestType.VoidSale:
                case RequestType.VoidReturn:
                    return PaymentType.Void;
                default:
                    return PaymentType.Unknown;
            }
        }

        /// <summary>
        /// The stored payment as a request on it: the payment is the request's parent, its
        /// merchant transaction id identifies it; a gift card payment (its card type) goes back
        /// to the gift card service.
        /// </summary>
        public static EftRequest ToEftRequest(this VellaNiaPaymentEntity payment)
        {
            var request = new EftRequest
            {
                LookupId = Guid.NewGuid(),
                InvoiceNumber = payment.InvoiceNumber,
                MerchantTransactionId = payment.MerchantTransactionId,
                TransactionIdentify = payment.MerchantTransactionId,
                TenderedAmount = payment.AuthorizedAmount,
                TenderType = payment.CardType == ObdatorCardType.GIFT ? TenderType.GiftCard : default(TenderType),
                PaymentType = payment.PaymentType,
                RequestType = payment.RequestType,
                PaymentProcessorType = payment.PaymentProcessorType,
                CashierId = payment.CashierId,
                RegisterId = payment.RegisterId,
                ParentVIPayPaymentEntity = payment
            };
            request.Parameters.AddLast(new RequestParameter { DateCreated = DateTime.Now, ParameterKey = RequestParameterKeys.Amount, ParameterValue = payment.AuthorizedAmount.ToString(CultureInfo.InvariantCulture), ParameterType = ParameterType.Number });
            return request;
        }

        public static void FromEftRequest(this VellaNiaPaymentEntity payment, EftRequest eftRequest)
        {
            payment.RequestType = eftRequest.RequestType;
            payment.PaymentType = eftRequest.PaymentType;
            payment.PaymentProcessorType = eftRequest.PaymentProcessorType;
            payment.InvoiceNumber = eftRequest.InvoiceNumber;
            payment.MerchantTransactionId = eftRequest.TransactionIdentify;
            payment.RequestedAmount = eftRequest.TenderedAmount;
            payment.CashierId = eftRequest.CashierId;
            payment.RegisterId = eftRequest.RegisterId;
        }

        public static void RemoveList<T>(this LinkedList<T> list, Func<T, bool> match)
        {
            foreach (var item in list.Where(match).ToList())
                list.Remove(item);
        }

        /// <summary>
        /// The parameters by key; a later parameter of the same key wins.
        /// </summary>
        public static Dictionary<string, string> ToKeyValueDictionary(this LinkedList<RequestParameter> parameters)
        {
            var values = new Dictionary<string, string>();
            foreach (var parameter in parameters)
                values[parameter.ParameterKey] = parameter.ParameterValue;
            return values;
        }

        public static LinkedList<RequestParameter> ReplaceKeysValues(this LinkedList<RequestParameter> parameters, Dictionary<string, string> values)
        {
            throw new NotImplementedException();
        }

        public static Dictionary<TKey, TValue> ToDictionary<TItem, TKey, TValue>(this IResponse response)
        {
            throw new NotImplementedException();
        }
    }
}
