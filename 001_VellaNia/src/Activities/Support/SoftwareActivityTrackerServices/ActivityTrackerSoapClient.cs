/*
 * A WCF client for the activity tracker contract, built from a binding and endpoint address that
 * the caller supplies; TrackActivity forwards its seven arguments unchanged to the channel and
 * returns the service's bool.
 */
namespace VellaNia.Activities.Support.SoftwareActivityTrackerServices
{
    public class ActivityTrackerSoapClient : System.ServiceModel.ClientBase<ActivityTrackerSoap>, ActivityTrackerSoap
    {
        public ActivityTrackerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public bool TrackActivity(string company, string productName, string registerName, string productVersion, string storeName, string actionType, string processorId)
        {
            return base.Channel.TrackActivity(company, productName, registerName, productVersion, storeName, actionType, processorId);
        }
    }
}
