using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.TransportService;
using System;
using System.ServiceModel;
using VellaNia.Activities.Properties;
using VellaNia.Configuration;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    /// <summary>
    /// Activity that carries a transport request to the web transaction endpoint and yields a
    /// TransportResponse.
    /// </summary>
    public class StageWebTransationActivity : IResultActivity<TransportResponse>
    {
        /// <summary>
        /// Kept protected so derived activities can read the response held by this instance.
        /// </summary>
        protected TransportResponse webTranstractionResponse;
        public TransportRequest TransactionTransportRequest { get; set; }

        /// <summary>
        /// Virtual so a derived activity can supply its own binding for a different endpoint.
        /// </summary>
        protected virtual BasicHttpBinding httpBinding { get; set; }

        private EndpointAddress endPoint { get; set; }
        /// <summary>
        /// Get-only and virtual, so a derived class sets the address by overriding it, not by
        /// assignment.
        /// </summary>
        protected virtual string EndPointTransaportURL { get; }

        /// <summary>
        /// Stages the sale with the transport service: the host's endpoint configuration gives
        /// its address, unless a subclass names its own (store and forward).
        /// </summary>
        public TransportResponse Execute()
        {
            endPoint = EndPointTransaportURL == null
                ? ConfigurationManager.GetEndpointAddress(Resources.EndpointTransportConfigurationName)
                : new EndpointAddress(EndPointTransaportURL);
            using (var client = new TransportServiceSoapClient(httpBinding ?? new BasicHttpBinding(), endPoint))
            {
                PrepareTransportRequest(TransactionTransportRequest);
                var configuration = VellaNiaConfiguration.Instance;
                webTranstractionResponse = client.CreateTransaction(configuration.ObdatorMerchantName, configuration.ObdatorMerchantSiteId, configuration.ObdatorMerchantKey, TransactionTransportRequest);
            }
            HandleTransportResponse(webTranstractionResponse);
            return webTranstractionResponse;
        }

        private bool CheckStatus(bool status)
        {
            return status;
        }

        /// <summary>
        /// A sale the service did not stage has no transport key: its messages tell why.
        /// </summary>
        private void HandleTransportResponse(TransportResponse response)
        {
            if (!CheckStatus(!string.IsNullOrEmpty(response.TransportKey)))
                throw new InvalidOperationException("The transport service staged no transaction: " + string.Join("; ", response.Messages ?? new string[0]));
            Logger.Log("Transport key " + response.TransportKey + " for order " + TransactionTransportRequest.OrderNumber);
        }

        /// <summary>
        /// The amount goes to the service rounded to cents.
        /// </summary>
        private void PrepareTransportRequest(TransportRequest request)
        {
            request.Amount = decimal.Round(request.Amount, 2);
        }
    }
}
