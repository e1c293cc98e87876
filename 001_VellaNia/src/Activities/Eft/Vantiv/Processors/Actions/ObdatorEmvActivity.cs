using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using VellaNia.Activities.Eft.Helpers;
using VellaNia.Activities.Eft.Vantiv.Processors.Helpers;
using VellaNia.Activities.Support.Enums.Views.CardOnFile;
using VellaNia.Activities.GeniusInteraction;
using VellaNia.Activities.Properties;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Eft.Obdator.Responses;
using VellaNia.Activities.Support.ExtensionService;
using VellaNia.Activities.Support.RetailTransactionService;
using VellaNia.Activities.Support.TransportService;
using VellaNia.Configuration;
using VellaNia.Data.Enums;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Actions
{
    /// <summary>
    /// A card request on the gateway and the terminal, run by the Card Transaction window: a sale
    /// or a return of no earlier sale is staged with the transport service and taken on the
    /// terminal (the reporting service tells the result when the terminal's answer is lost); a
    /// void, and a return of an earlier sale, go to the credit service with the sale's token; a
    /// query asks the reporting service; an EBT balance inquiry is taken on the terminal. Gift
    /// requests go to the gift card service with the card the cashier swipes or keys.
    /// </summary>
    public class ObdatorEmvActivity : CEDRequestWebTransactionActivity, IObdatorEmvActivity, IPerformAction
    {
        public EftRequest EftRequest { get; set; }

        /// <summary>
        /// The cashier chose keyed entry in the window.
        /// </summary>
        private bool keyedEntry;

        /// <summary>
        /// The transport key of the staged sale the terminal waits on.
        /// </summary>
        private string transportKey;

        public event EventHandler<TransactionResultEventArgs> TerminalProcessCompleted;
        public event EventHandler<TransactionResultEventArgs> DisableManualEntryInvoked;
        public event EventHandler<TransactionResultEventArgs> OnTransactionResult;

        public ObdatorResponse Execute()
        {
            var configuration = VellaNiaConfiguration.Instance;
            if (EftRequest.TenderType == TenderType.GiftCard && EftRequest.RequestType != RequestType.QuerySale)
                return Gift(configuration);
            switch (EftRequest.RequestType)
            {
                case RequestType.VoidSale:
                case RequestType.VoidReturn:
                    using (var client = new CreditSoapClient(new System.ServiceModel.BasicHttpBinding(), ConfigurationManager.GetEndpointAddress(Resources.EndpointRetailConfigurationName)))
                    {
                        return new ObdatorResponse(client.Void(configuration.ObdatorMerchantName, configuration.ObdatorMerchantSiteId, configuration.ObdatorMerchantKey,
                            EftRequest.ParentVIPayPaymentEntity.RecordNumber, EftRequest.RegisterId.ToString(), EftRequest.MerchantTransactionId), null);
                    }
                case RequestType.Return when EftRequest.ParentVIPayPaymentEntityIsDefined:
                    using (var client = new CreditSoapClient(new System.ServiceModel.BasicHttpBinding(), ConfigurationManager.GetEndpointAddress(Resources.EndpointRetailConfigurationName)))
                    {
                        return new ObdatorResponse(client.Refund(configuration.ObdatorMerchantName, configuration.ObdatorMerchantSiteId, configuration.ObdatorMerchantKey, EftRequest.InvoiceNumber,
                            EftRequest.ParentVIPayPaymentEntity.RecordNumber, EftRequest.TenderedAmount.ToString(CultureInfo.InvariantCulture), EftRequest.RegisterId.ToString(), EftRequest.MerchantTransactionId), null);
                    }
                case RequestType.QuerySale:
                    var report = EftRequest.PaymentProcessorType == PaymentProcessorType.OfflineMode ? new Obdator.Processors.Helpers.StoreForwardReportTransactionHistoryActivity() : new ReportTransactionHistoryActivity();
                    report.Token = EftRequest.MerchantTransactionId;
                    return report.Execute();
                default:
                    return Sale(configuration);
            }
        }

        private ObdatorResponse Sale(VellaNiaConfiguration configuration)
        {
            // While card on file is enabled, a customer with cards on file may pay with one: it is
            // charged by its vault token.
            if (EftRequest.RequestType == RequestType.Sale && EftRequest.CustomerId != 0 && configuration.CardOnFileEnabled)
            {
                var selection = new CardOnFileSelectActivity { CustomerId = EftRequest.CustomerId, ShowEmptyList = false }.Execute();
                if (selection != null && selection.SelectionAction == CardOnFileSelectionAction.UseExistingCard && selection.VellaNiaCardOnFileEntity != null)
                {
                    using (var client = new CreditSoapClient(new System.ServiceModel.BasicHttpBinding(), ConfigurationManager.GetEndpointAddress(Resources.EndpointRetailConfigurationName)))
                    {
                        return new ObdatorResponse(client.SaleVault(configuration.ObdatorMerchantName, configuration.ObdatorMerchantSiteId, configuration.ObdatorMerchantKey, EftRequest.InvoiceNumber,
                            EftRequest.TenderedAmount.ToString(CultureInfo.InvariantCulture), selection.VellaNiaCardOnFileEntity.AccountToken, "false", EftRequest.RegisterId.ToString(), EftRequest.MerchantTransactionId), selection);
                    }
                }
            }

            // Offline, the sale is staged with the local store-and-forward service.
            var stage = EftRequest.PaymentProcessorType == PaymentProcessorType.OfflineMode ? new Obdator.Processors.Helpers.LocalStageWebTransactionActivity() : new StageWebTransationActivity();
            stage.TransactionTransportRequest = new TransportRequest
            {
                TransactionType = (EftRequest.RequestType == RequestType.Return ? ObdatorTransactionType.REFUND
                    : EftRequest.RequestType == RequestType.EBTBalanceInquiry ? ObdatorTransactionType.BALANCEINQUIRY : ObdatorTransactionType.SALE).ToString(),
                Amount = EftRequest.TenderedAmount,
                ClerkId = EftRequest.CashierId.ToString(CultureInfo.InvariantCulture),
                OrderNumber = EftRequest.InvoiceNumber,
                TransactionId = EftRequest.MerchantTransactionId,
                TerminalId = configuration.ObdatorTerminalID,
                EntryMode = keyedEntry ? EntryMode.Keyed : EntryMode.Swiped
            };
            var staged = stage.Execute();
            transportKey = staged.TransportKey;
            if (keyedEntry)
                new KeyEntryRequestActivity().Send(staged.TransportKey);

            string answer;
            try
            {
                answer = SendTerminalRequest("TransportKey=" + Uri.EscapeDataString(staged.TransportKey));
            }
            catch (WebException ex)
            {
                Logger.Log("The terminal's answer was lost (" + ex.Message + "); asking the reporting service.");
                return new ObdatorResponse(new ReportWebTransationActivity { TransactionTransportKey = staged.TransportKey }.Execute(), null);
            }

            var result = (ObdatorTransactionResult)new XmlSerializer(typeof(ObdatorTransactionResult)).Deserialize(new StringReader(answer));
            OnTransactionResult?.Invoke(this, new TransactionResultEventArgs { TerminalTransactionResult = answer, TransactionResult = new TerminalTransactionStatus { ExitEvent = true } });
            var response = new ObdatorResponse(result, null);
            if (EftRequest.PaymentProcessorType == PaymentProcessorType.OfflineMode)
            {
                // Approved offline: the service's token is the offline token until the sale is
                // forwarded.
                response.OfflineToken = response.Token;
                response.StoreForwardTransactionDate = response.TransactionDate;
                response.OfflineApprovedAmount = response.AmountApproved;
            }
            return response;
        }

        /// <summary>
        /// A gift card tender redeems (a return refunds the redeem, or loads the card when it
        /// names none; a void voids it); a gift item of the sale activates a pre-valued card,
        /// loads an open-valued or reload card, or cashes the card out; a balance check asks it.
        /// </summary>
        private ObdatorResponse Gift(VellaNiaConfiguration configuration)
        {
            string name = configuration.ObdatorMerchantName, site = configuration.ObdatorMerchantSiteId, key = configuration.ObdatorMerchantKey;
            string amount = EftRequest.TenderedAmount.ToString(CultureInfo.InvariantCulture);
            using (var client = new GiftcardSoapClient(new System.ServiceModel.BasicHttpBinding(), ConfigurationManager.GetEndpointAddress(Resources.EndpointGiftConfigurationName)))
            {
                switch (EftRequest.PaymentType)
                {
                    case PaymentType.BalanceCheck:
                        return new ObdatorResponse(client.BalanceInquiryKeyed(name, site, key, EftRequest.InvoiceNumber, GiftCardNumber(), EftRequest.MerchantTransactionId), null);
                    case PaymentType.GiftReload:
                        return new ObdatorResponse(client.AddValueKeyed(name, site, key, EftRequest.InvoiceNumber, amount, GiftCardNumber(), EftRequest.MerchantTransactionId), null);
                    case PaymentType.GiftCashOut:
                        return new ObdatorResponse(client.SaleKeyed(name, site, key, EftRequest.InvoiceNumber, amount, GiftCardNumber(), EftRequest.MerchantTransactionId), null);
                }
                switch (EftRequest.RequestType)
                {
                    case RequestType.GiftReload:
                        return new ObdatorResponse(client.ActivateCardKeyed(name, site, key, EftRequest.InvoiceNumber, amount, GiftCardNumber(), EftRequest.MerchantTransactionId), null);
                    case RequestType.VoidSale:
                    case RequestType.VoidReturn:
                        return new ObdatorResponse(client.Void(name, site, key, EftRequest.InvoiceNumber, EftRequest.ParentVIPayPaymentEntity.RecordNumber, EftRequest.MerchantTransactionId), null);
                    case RequestType.Return when EftRequest.ParentVIPayPaymentEntityIsDefined:
                        return new ObdatorResponse(client.Refund(name, site, key, EftRequest.InvoiceNumber, EftRequest.ParentVIPayPaymentEntity.RecordNumber, amount, EftRequest.MerchantTransactionId), null);
                    case RequestType.Return:
                        return new ObdatorResponse(client.AddValueKeyed(name, site, key, EftRequest.InvoiceNumber, amount, GiftCardNumber(), EftRequest.MerchantTransactionId), null);
                    default:
                        return new ObdatorResponse(client.SaleKeyed(name, site, key, EftRequest.InvoiceNumber, amount, GiftCardNumber(), EftRequest.MerchantTransactionId), null);
                }
            }
        }

        /// <summary>
        /// The gift card's number, as the cashier swipes or keys it in the host's dialog.
        /// </summary>
        private static string GiftCardNumber()
        {
            return RetailHeroApi.PosInteraction.Input.Dialog.BlockingOk(new PromptStrings(Resources.GiftCardCaptionText), new PromptStrings(Resources.CardSwipeRequestMessageText),
                ButtonGroups.Ok, new PromptStrings(Resources.GiftCardCaptionText)).Trim();
        }

        public void PerformAction()
        {
            Execute();
        }

        /// <summary>
        /// The cashier cancelled: the terminal drops the transaction it waits on.
        /// </summary>
        public void Abort()
        {
            SendTerminalRequest("Action=Cancel");
        }

        /// <summary>
        /// Manual Entry in the window: the card is keyed in on the terminal; while the terminal
        /// waits on the staged sale, it switches to keyed entry.
        /// </summary>
        public void OnTransactionComplete(RetailHeroApi.Enum.PaymentMode paymentMode)
        {
            keyedEntry = paymentMode == RetailHeroApi.Enum.PaymentMode.ManualKeyed;
            if (keyedEntry && transportKey != null)
                new KeyEntryRequestActivity().Send(transportKey);
            TerminalProcessCompleted?.Invoke(this, new TransactionResultEventArgs { TransactionResult = new TerminalTransactionStatus { ExitEvent = true } });
        }
    }
}
