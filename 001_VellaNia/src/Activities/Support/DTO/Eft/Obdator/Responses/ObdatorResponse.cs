/*
 * Flattens the replies of several payment services (terminal transport, reporting, credit and gift
 * card) into one response shape. Each constructor takes one kind of service reply plus the
 * card-on-file selection, records which service produced it, maps the service's status text
 * through the shared status lookup, and copies the fields that reply carries. Text amounts pass
 * through ToDecimal and text codes through ToEnum, so missing values become zero rather than
 * failing. Fields a given reply lacks keep their defaults: null for strings, 0 for numbers.
 */
using System.Xml.Serialization;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Eft.Helpers;
using VellaNia.Activities.Support.ReportingService;
using VellaNia.Data.Enums;

using CreditResponse = VellaNia.Activities.Support.RetailTransactionService.CreditResponse4;
using GiftResponse = VellaNia.Activities.Support.ExtensionService.GiftResponse4;
using GiftLoyaltyResponse = VellaNia.Activities.Support.ExtensionService.GiftLoyaltyResponse4;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class ObdatorResponse
    {
        public ObdatorResponse()
        {
        }

        /// <summary>
        /// The terminal's answer.
        /// </summary>
        public ObdatorResponse(ObdatorTransactionResult obdatorTransactionResult, CardOnFileSelectionResult cardOnFileSelectionResult)
        {
            // Set first so a reader can tell which of the constructors filled the object.
            WebServiceType = ObdatorServiceType.TransportService;
            CardOnFileSelectionResult = cardOnFileSelectionResult;
            ObdatorTransactionStatus = ObdatorStatusValue.Instance.GetCommandStatus(obdatorTransactionResult.Status);
            AmountApproved = ToDecimal(obdatorTransactionResult.AmountApproved);
            AuthorizationCode = obdatorTransactionResult.AuthorizationCode;
            Cardholder = obdatorTransactionResult.Cardholder;
            AccountNumber = obdatorTransactionResult.AccountNumber;
            PaymentType = obdatorTransactionResult.PaymentType;
            // The card type comes from the payment type text, so a payment type naming no card
            // member gives card type 0.
            CardType = (int)ToEnum<ObdatorCardType>(obdatorTransactionResult.PaymentType);
            EntryMode = (int)ToEnum<ObdatorEntryMethod>(obdatorTransactionResult.EntryMode);
            ErrorMessage = obdatorTransactionResult.ErrorMessage;
            Token = obdatorTransactionResult.Token;
            TransactionDate = obdatorTransactionResult.TransactionDate;
            TransactionType = (int)ToEnum<ObdatorTransactionType>(obdatorTransactionResult.TransactionType);
            ResponseType = obdatorTransactionResult.ResponseType;
            ValidationKey = obdatorTransactionResult.ValidationKey;
            VaultToken = obdatorTransactionResult.VaultToken;
            // The null-conditional chain leaves SignatureData, CardBalance and EMV at null, 0 and
            // null when AdditionalParameters or AmountDetails is absent, because ToDecimal(null)
            // gives 0.
            SignatureData = obdatorTransactionResult.AdditionalParameters?.SignatureData;
            CardBalance = ToDecimal(obdatorTransactionResult.AdditionalParameters?.AmountDetails?.RemainingCardBalance);
            EMV = obdatorTransactionResult.AdditionalParameters?.EMV;
        }

        /// <summary>
        /// The reporting service's details of a transaction.
        /// </summary>
        public ObdatorResponse(TransactionResult DetailResult, CardOnFileSelectionResult cardOnFileSelectionResult)
        {
            WebServiceType = ObdatorServiceType.ReportingService;
            CardOnFileSelectionResult = cardOnFileSelectionResult;
            // The reporting status is an enum-like value here, so it is turned to text before the
            // lookup that the other services feed with strings.
            ObdatorTransactionStatus = ObdatorStatusValue.Instance.GetCommandStatus(DetailResult.Status.ToString());
            AmountApproved = DetailResult.TotalAmountApproved;
            ErrorMessage = DetailResult.ErrorMessage;
            var detail = DetailResult.PaymentDetails?.PaymentDetail;
            // Without a payment detail only the status, amount and error are known; all card
            // fields keep their defaults.
            if (detail == null)
                return;
            AuthorizationCode = detail.AuthorizationCode;
            Cardholder = detail.Customer;
            AccountNumber = detail.AccountNumber;
            PaymentType = detail.PaymentType.ToString();
            // Reads the PaymentType property just assigned, the same text the transport
            // constructor parses.
            CardType = (int)ToEnum<ObdatorCardType>(PaymentType);
            EntryMode = (int)ToEnum<ObdatorEntryMethod>(detail.EntryMode.ToString());
            Token = detail.Token;
            TransactionDate = detail.TransactionDate;
            TransactionType = (int)ToEnum<ObdatorTransactionType>(detail.TransactionType.ToString());
        }

        /// <summary>
        /// The credit service's answer.
        /// </summary>
        public ObdatorResponse(CreditResponse creditResponse4, CardOnFileSelectionResult cardOnFileSelectionResult)
        {
            WebServiceType = ObdatorServiceType.RetailTransactionService;
            CardOnFileSelectionResult = cardOnFileSelectionResult;
            ObdatorTransactionStatus = ObdatorStatusValue.Instance.GetCommandStatus(creditResponse4.ApprovalStatus);
            AmountApproved = ToDecimal(creditResponse4.Amount);
            AuthorizationCode = creditResponse4.AuthorizationCode;
            Token = creditResponse4.Token;
            ErrorMessage = creditResponse4.ErrorMessage;
            // The credit reply has no card fields of its own, so without a selected card
            // AccountNumber, Cardholder and VaultToken stay null and CardType stays 0.
            TransactionDate = creditResponse4.TransactionDate;
            // A card on file charged by its token: the card is the chosen entry.
            var card = cardOnFileSelectionResult?.VellaNiaCardOnFileEntity;
            if (card != null)
            {
                AccountNumber = card.AccountNumber;
                CardType = (int)card.CardType;
                Cardholder = card.CardholderName;
                VaultToken = card.AccountToken;
            }
        }

        /// <summary>
        /// Empty or null text gives 0. Other text is parsed with the invariant culture, so "12.50"
        /// gives 12.50 even where the comma is the decimal separator. Text that is not a number
        /// throws.
        /// </summary>
        private static decimal ToDecimal(string value)
        {
            return string.IsNullOrEmpty(value) ? 0m : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The member of that name, or the enum's zero (UNKNOWN) for a name it does not have.
        /// </summary>
        private static T ToEnum<T>(string name) where T : struct
        {
            T value;
            // The match ignores case, so "credit" finds a member named CREDIT. A numeric string
            // such as "7" parses to that number even when no member has it. A null name fails the
            // parse and gives the zero value.
            return System.Enum.TryParse(name, true, out value) ? value : default(T);
        }

        /// <summary>
        /// The gift card service's answer: a gift transaction is authorized by its token.
        /// </summary>
        public ObdatorResponse(GiftResponse giftResponse4, CardOnFileSelectionResult cardOnFileSelectionResult)
        {
            WebServiceType = ObdatorServiceType.ExtensionService;
            CardOnFileSelectionResult = cardOnFileSelectionResult;
            ObdatorTransactionStatus = ObdatorStatusValue.Instance.GetCommandStatus(giftResponse4.ApprovalStatus);
            AmountApproved = ToDecimal(giftResponse4.Amount);
            CardBalance = ToDecimal(giftResponse4.CardBalance);
            AccountNumber = giftResponse4.CardNumber;
            // The gift service does not report a card type, so every gift reply is typed GIFT.
            CardType = (int)ObdatorCardType.GIFT;
            Token = giftResponse4.Token;
            // Token doubles as the authorization code for gift transactions.
            AuthorizationCode = giftResponse4.Token;
            ErrorMessage = giftResponse4.ErrorMessage;
            TransactionDate = giftResponse4.TransactionDate;
            InvoiceNumber = giftResponse4.InvoiceNumber;
        }

        /// <summary>
        /// The gift card service's balance inquiry.
        /// </summary>
        public ObdatorResponse(GiftLoyaltyResponse giftLoyaltyResponse4, CardOnFileSelectionResult cardOnFileSelectionResult)
        {
            // A balance inquiry moves no money, so AmountApproved stays 0 and only the balance and
            // card number are filled.
            WebServiceType = ObdatorServiceType.ExtensionService;
            CardOnFileSelectionResult = cardOnFileSelectionResult;
            ObdatorTransactionStatus = ObdatorStatusValue.Instance.GetCommandStatus(giftLoyaltyResponse4.ApprovalStatus);
            CardBalance = ToDecimal(giftLoyaltyResponse4.CardBalance);
            AccountNumber = giftLoyaltyResponse4.CardNumber;
            CardType = (int)ObdatorCardType.GIFT;
            ErrorMessage = giftLoyaltyResponse4.ErrorMessage;
        }

        /// <summary>
        /// Virtual so each subclass can pin the service type regardless of what was assigned.
        /// </summary>
        public virtual ObdatorServiceType WebServiceType { get; set; }
        /// <summary>
        /// Stored as passed. Only the credit constructor reads the selected card from it, and a
        /// null selection is allowed.
        /// </summary>
        public CardOnFileSelectionResult CardOnFileSelectionResult { get;  set; }
        public ObdatorStatus ObdatorTransactionStatus { get; set; }
        public decimal AmountApproved { get; set; }
        public string AuthorizationCode { get; set; }
        public string Cardholder { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// No constructor here sets the expiration; it stays null unless a caller assigns it.
        /// </summary>
        public string CardExpiration { get; set; }
        public string PaymentType { get; set; }

        public int CardType { get; set; }

        public int EntryMode { get; set; }

        public string ErrorMessage { get; set; }
        public string Token { get; set; }

        public string TransactionDate { get; set; }

        public int TransactionType { get; set; }

        public string ResponseType { get; set; }

        public string ValidationKey { get; set; }

        /// <summary>
        /// No constructor here fills the tip, cashback, donation or surcharge amounts; they are 0
        /// unless set by a caller.
        /// </summary>
        public decimal UserTip { get; set; }
        public decimal Cashback { get; set; }
        public decimal Donation { get; set; }
        public decimal Surcharge { get; set; }

        public string SignatureData { get; set; }

        public decimal CardBalance { get; set; }

        /// <summary>
        /// ExtraData, the CV and AVS results and the merchant id are not filled by any constructor
        /// here. InvoiceNumber is filled only from a gift reply.
        /// </summary>
        public string ExtraData { get; set; }

        public string CVResponse { get; set; }
        public string AVSResponse { get; set; }
        public string InvoiceNumber { get; set; }
        public string MerchantTranasctionId { get; set; }
        public string VaultToken { get; set; }

        // Offline
        public string OfflineToken { get; set; }
        /// <summary>
        /// The offline and store-and-forward values are not set by any constructor here.
        /// </summary>
        public string StoreForwardTransactionDate { get; set; }
        public decimal OfflineApprovedAmount { get; set; }

        public EMV EMV { get; set; }

        /// <summary>
        /// Separate from ObdatorTransactionStatus and left at its default by every constructor.
        /// </summary>
        public ObdatorStatus TransactionQueryStatus { get; set; }
    }
}
