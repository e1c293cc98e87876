namespace VellaNia.Activities.Support
{
    using System;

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
        public CompletionBuilder BuildRequest(DTO.Eft.EftRequest request, DTO.Eft.EftResult result)
        {
            throw new NotImplementedException();
        }

        public IRequest Request
        {
            get { throw new NotImplementedException(); }
        }
    }

    /// <summary>
    /// Checks that the processor can be reached.
    /// </summary>
    public class ConnectionHelper
    {
        public bool Process()
        {
            throw new NotImplementedException();
        }
    }
}

namespace VellaNia.Activities.Support
{
    using System;
    using System.Collections.Generic;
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
        public static PaymentType GetPaymentType(this string tenderCode)
        {
            throw new NotImplementedException();
        }

        public static PaymentProcessorType GetPaymentProcessorType(this string tenderCode)
        {
            throw new NotImplementedException();
        }

        public static bool IsOneShotTender(this PaymentProcessorType paymentProcessorType)
        {
            throw new NotImplementedException();
        }

        public static EftRequest ToEftRequest(this VellaNiaPaymentEntity payment)
        {
            throw new NotImplementedException();
        }

        public static void FromEftRequest(this VellaNiaPaymentEntity payment, EftRequest eftRequest)
        {
            throw new NotImplementedException();
        }

        public static void RemoveList<T>(this LinkedList<T> list, Func<T, bool> match)
        {
            throw new NotImplementedException();
        }

        public static Dictionary<string, string> ToKeyValueDictionary(this LinkedList<RequestParameter> parameters)
        {
            throw new NotImplementedException();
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
