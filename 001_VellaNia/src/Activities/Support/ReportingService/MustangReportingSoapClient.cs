/*
 * A WCF client for the reporting contract, built from a binding and endpoint address that the
 * caller supplies. Each method passes its arguments unchanged to the channel that ClientBase
 * creates and returns the service's TransactionResult.
 */
namespace VellaNia.Activities.Support.ReportingService
{
    public class MustangReportingSoapClient : System.ServiceModel.ClientBase<MustangReportingSoap>, MustangReportingSoap
    {
        public MustangReportingSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public TransactionResult DetailsByTransportKey(string Name, string SiteID, string Key, string TransportKey)
        {
            // Reading Channel opens the channel on first use.
            return base.Channel.DetailsByTransportKey(Name, SiteID, Key, TransportKey);
        }
        
        public TransactionResult DetailsByTransactionId(string name, string siteId, string key, string merchantTransactionId)
        {
            return base.Channel.DetailsByTransactionId(name, siteId, key, merchantTransactionId);
        }
    }
}
