namespace VellaNia.Activities.Support.ExtensionService
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GiftcardSoapClient : System.ServiceModel.ClientBase<GiftcardSoap>, GiftcardSoap
    {
        public GiftcardSoapClient()
        {
        }

        public GiftcardSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public GiftcardSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public GiftcardSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public GiftcardSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public GiftResponse4 ActivateCard(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData)
        {
            return base.Channel.ActivateCard(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, extraData);
        }

        public GiftLoyaltyResponse4 AddPoints(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData)
        {
            return base.Channel.AddPoints(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, extraData);
        }

        public GiftResponse4 Refund(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string amount, string extraData)
        {
            return base.Channel.Refund(merchantName, merchantSiteId, merchantKey, invoiceNumber, token, amount, extraData);
        }

        public GiftResponse4 AddValue(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData)
        {
            return base.Channel.AddValue(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, extraData);
        }

        public GiftResponse4 RefundPointsForValue(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string amount, string extraData)
        {
            return base.Channel.RefundPointsForValue(merchantName, merchantSiteId, merchantKey, invoiceNumber, token, amount, extraData);
        }

        public GiftResponse4 AddPointsForValue(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData)
        {
            return base.Channel.AddPointsForValue(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, extraData);
        }

        public GiftLoyaltyResponse4 BalanceInquiry(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string trackData, string extraData)
        {
            return base.Channel.BalanceInquiry(merchantName, merchantSiteId, merchantKey, invoiceNumber, trackData, extraData);
        }

        public GiftResponse4 ForceSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData)
        {
            return base.Channel.ForceSale(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, extraData);
        }

        public GiftLoyaltyResponse4 RedeemPoints(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData)
        {
            return base.Channel.RedeemPoints(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, extraData);
        }

        public GiftResponse4 Sale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData)
        {
            return base.Channel.Sale(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, extraData);
        }

        public GiftResponse4 ActivateCardKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData)
        {
            return base.Channel.ActivateCardKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, cardNumber, extraData);
        }

        public GiftLoyaltyResponse4 AddPointsKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData)
        {
            return base.Channel.AddPointsKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, cardNumber, extraData);
        }

        public GiftResponse4 AddPointsForValueKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData)
        {
            return base.Channel.AddPointsForValueKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, cardNumber, extraData);
        }

        public GiftResponse4 AddValueKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData)
        {
            return base.Channel.AddValueKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, cardNumber, extraData);
        }

        public GiftResponse4 ApplyTip(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string token, string extraData)
        {
            return base.Channel.ApplyTip(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, token, extraData);
        }

        public GiftLoyaltyResponse4 BalanceInquiryKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string cardNumber, string extraData)
        {
            return base.Channel.BalanceInquiryKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, cardNumber, extraData);
        }

        public GiftResponse4 ForceSaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData)
        {
            return base.Channel.ForceSaleKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, cardNumber, extraData);
        }

        public GiftLoyaltyResponse4 RedeemPointsKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData)
        {
            return base.Channel.RedeemPointsKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, cardNumber, extraData);
        }

        public GiftSummary4 RetrieveTransactions(string merchantName, string merchantSiteId, string merchantKey, string extraData)
        {
            return base.Channel.RetrieveTransactions(merchantName, merchantSiteId, merchantKey, extraData);
        }

        public GiftResponse4 SaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData)
        {
            return base.Channel.SaleKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, cardNumber, extraData);
        }

        public GiftResponse4 TransferBalance(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string sourceCardNumber, string recipientCardNumber, string extraData)
        {
            return base.Channel.TransferBalance(merchantName, merchantSiteId, merchantKey, invoiceNumber, sourceCardNumber, recipientCardNumber, extraData);
        }

        public GiftResponse4 VoidSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string extraData)
        {
            return base.Channel.VoidSale(merchantName, merchantSiteId, merchantKey, invoiceNumber, token, extraData);
        }

        public GiftResponse4 Void(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string extraData)
        {
            return base.Channel.Void(merchantName, merchantSiteId, merchantKey, invoiceNumber, token, extraData);
        }
    }
}
