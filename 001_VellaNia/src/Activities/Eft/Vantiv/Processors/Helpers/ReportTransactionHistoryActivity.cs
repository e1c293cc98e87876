using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Obdator.Responses;
using VellaNia.Activities.Support.ReportingService;
using System.ServiceModel;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    /// <summary>
    /// Activity that asks the reporting service for transaction history and yields a
    /// ObdatorResponse.
    /// </summary>
    public class ReportTransactionHistoryActivity : IResultActivity<ObdatorResponse>
    {
        private string _token;

        /// <summary>
        /// The gateway's details of the transaction that the token names.
        /// </summary>
        public ObdatorResponse Execute()
        {
            var configuration = VellaNia.Configuration.VellaNiaConfiguration.Instance;
            using (var client = new MustangReportingSoapClient(httpBinding ?? new BasicHttpBinding(), endPoint ?? ConfigurationManager.GetEndpointAddress(Properties.Resources.EndpointReportConfigurationName)))
            {
                return new ObdatorResponse(client.DetailsByTransactionId(configuration.ObdatorMerchantName, configuration.ObdatorMerchantSiteId, configuration.ObdatorMerchantKey, _token), null);
            }
        }

        /// <summary>
        /// Token passed with the report request and stored as given, with no check for null or
        /// empty.
        /// </summary>
        public string Token
        {
            get { return _token; }
            set { _token = value; }
        }

        //Http Transport
        protected virtual BasicHttpBinding httpBinding { get; set; }

        //Endpoint Transaction Report
        protected virtual EndpointAddress endPoint { get; set; }
    }
}
