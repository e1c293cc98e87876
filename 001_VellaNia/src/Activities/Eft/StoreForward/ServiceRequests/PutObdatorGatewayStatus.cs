using VellaNia.Activities.Support;
using System.ServiceModel;

namespace VellaNia.Activities.Eft.StoreForward.ServiceRequests
{
    public class PutObdatorGatewayStatus : IResultActivity<string>
    {
        private string _token;
 
        public string Execute()
        {
            return default;
        }
    }
}
