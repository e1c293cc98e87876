using System.Xml.Serialization;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Eft.Helpers;
using VellaNia.Activities.Support.ReportingService;

using CreditResponse = VellaNia.Activities.Support.RetailTransactionService.CreditResponse4;
using GiftResponse = VellaNia.Activities.Support.ExtensionService.GiftResponse4;
using GiftLoyaltyResponse = VellaNia.Activities.Support.ExtensionService.GiftLoyaltyResponse4;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    /// <summary>
    /// Shared shape for replies from the reporting, retail transaction and extension services.
    /// Subclasses fix WebServiceType to say which service a reply came from.
    /// </summary>
    public class ObdatorResponse
    {
        public ObdatorResponse()
        {
        }

        public ObdatorResponse(ObdatorTransactionResult obdatorTransactionResult, CardOnFileSelectionResult cardOnFileSelectionResult)
        {
        }

        public ObdatorResponse(TransactionResult DetailResult, CardOnFileSelectionResult cardOnFileSelectionResult)
        {
        }

        public ObdatorResponse(CreditResponse creditResponse4, CardOnFileSelectionResult cardOnFileSelectionResult)
        {
        }

        public ObdatorResponse(GiftResponse giftResponse4, CardOnFileSelectionResult cardOnFileSelectionResult)
        {
        }

        public ObdatorResponse(GiftLoyaltyResponse giftLoyaltyResponse4, CardOnFileSelectionResult cardOnFileSelectionResult)
        {
        }

        /// <summary>
        /// Subclasses override only the getter, so on them the inherited setter still compiles but
        /// the value read back stays the subclass constant.
        /// </summary>
        public virtual ObdatorServiceType WebServiceType { get; set; }
        public CardOnFileSelectionResult CardOnFileSelectionResult { get;  set; }
        /// <summary>
        /// Status of the transaction itself; TransactionQueryStatus below is kept as a separate
        /// value.
        /// </summary>
        public ObdatorStatus ObdatorTransactionStatus { get; set; }
        /// <summary>
        /// Amounts are decimal so currency values are not rounded as they would be in binary
        /// floating point.
        /// </summary>
        public decimal AmountApproved { get; set; }
        public string AuthorizationCode { get; set; }
        public string Cardholder { get; set; }
        public string AccountNumber { get; set; }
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

        public decimal UserTip { get; set; }
        public decimal Cashback { get; set; }
        public decimal Donation { get; set; }
        public decimal Surcharge { get; set; }

        public string SignatureData { get; set; }

        public decimal CardBalance { get; set; }

        public string ExtraData { get; set; }

        public string CVResponse { get; set; }
        public string AVSResponse { get; set; }
        public string InvoiceNumber { get; set; }
        public string MerchantTranasctionId { get; set; }
        public string VaultToken { get; set; }

        // Offline
        public string OfflineToken { get; set; }
        public string StoreForwardTransactionDate { get; set; }
        public decimal OfflineApprovedAmount { get; set; }

        public EMV EMV { get; set; }

        public ObdatorStatus TransactionQueryStatus { get; set; }
    }
}
