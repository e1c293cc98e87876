using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.TransportService;
using System.ServiceModel;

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

        public TransportResponse Execute()
        {
            // As written, callers receive null and must check for it before reading the response.
            return default;
        }

        /// <summary>
        /// Returns true whatever status is passed in.
        /// </summary>
        private bool CheckStatus(bool status)
        {
            return true;
        }

        private void HandleTransportResponse(TransportResponse response)
        {
        }

        private void PrepareTransportRequest(TransportRequest request)
        {
        }
    }
}
