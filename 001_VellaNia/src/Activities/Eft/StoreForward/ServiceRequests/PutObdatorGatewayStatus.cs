using VellaNia.Activities.Support;
using System.ServiceModel;

namespace VellaNia.Activities.Eft.StoreForward.ServiceRequests
{
    /// <summary>
    /// Tells the store-and-forward service that the gateway is back, so it forwards the sales it
    /// keeps; its answer.
    /// </summary>
    public class PutObdatorGatewayStatus : IResultActivity<string>
    {
        private string _token;
 
        public string Execute()
        {
            return StoreForwardRestApi.Send("gateway/status", RestSharp.Method.PUT);
        }
    }
}
