/*
 * Fetches a transaction's details from the reporting SOAP service by its transport key, using the
 * merchant credentials from configuration. It keeps the endpoint URL and the payment token from
 * the reply in private fields. TransactionTransportKey must be set before Execute.
 */
using VellaNia.Activities.Support;
using System.ServiceModel;
using System.Xml.Serialization;
using VellaNia.Activities.Properties;
using VellaNia.Configuration;
using VellaNia.Activities.Support.ReportingService;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    public class ReportWebTransationActivity : IResultActivity<TransactionResult>
    {
        private string _transportKey;
        private string _transportUrl;
        private string _validationKey;

        public TransactionResult Execute()
        {
            var configuration = VellaNiaConfiguration.Instance;
            // The endpoint is read from configuration on every call, replacing any earlier value.
            endPoint = ConfigurationManager.GetEndpointAddress(Resources.EndpointReportConfigurationName);
            // When httpBinding is null, a default BasicHttpBinding is used.
            using (var client = new MustangReportingSoapClient(httpBinding ?? new BasicHttpBinding(), endPoint))
            {
                var result = client.DetailsByTransportKey(configuration.ObdatorMerchantName, configuration.ObdatorMerchantSiteId, configuration.ObdatorMerchantKey, _transportKey);
                SetTransportInformation(result);
                return result;
            }
        }

        private void SetTransportInformation(TransactionResult transactionTransportResult)
        {
            _transportUrl = endPoint.Uri.ToString();
            // A reply without PaymentDetails or PaymentDetail leaves the validation key null
            // instead of throwing.
            _validationKey = transactionTransportResult.PaymentDetails?.PaymentDetail?.Token;
        }

        public string TransactionTransportKey
        {
            get { return this._transportKey; }
            set { this._transportKey = value; }
        }

        // Http Transport Binding
        BasicHttpBinding httpBinding { get; set; }

        /// <summary>
        /// EndPoint Binding
        /// </summary>
        private EndpointAddress endPoint { get; set; }
    }
}
