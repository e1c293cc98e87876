/*
 * Points the base transaction-history lookup at the local store-and-forward reporting endpoint, so
 * the base Execute never falls back to the configured report endpoint. Each read of the binding
 * yields a fresh default BasicHttpBinding.
 */
using VellaNia.Activities.Support.ReportingService;
using System.ServiceModel;

namespace VellaNia.Activities.Eft.Obdator.Processors.Helpers
{
    public class StoreForwardReportTransactionHistoryActivity : Vantiv.Processors.Helpers.ReportTransactionHistoryActivity
    {
        private string localEndpointAddress;
        protected string endpointLocalMerchantwareURL;
        protected override EndpointAddress endPoint
        {
            get
            {
                var configuration = VellaNia.Configuration.VellaNiaConfiguration.Instance;
                return new EndpointAddress(string.Format("http://{0}:{1}/reporting", configuration.StoreForwardLocalIP, configuration.MerchantwarePortNumber));
            }
        }

        protected override BasicHttpBinding httpBinding
        {
            get
            {
                return new BasicHttpBinding();
            }
            set
            {
            }
        }
    }
}
