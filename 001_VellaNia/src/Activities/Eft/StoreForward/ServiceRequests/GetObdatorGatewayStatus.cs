using VellaNia.Activities.Support;
using System.ServiceModel;

namespace VellaNia.Activities.Eft.StoreForward.ServiceRequests
{
    /// <summary>
    /// Reports whether the gateway is available, as a bool.
    /// </summary>
    public class GetObdatorGatewayStatus : IResultActivity<bool>
    {
        private string Token;
		public bool Execute()
        {
            // As written, this always reports the gateway as available.
            return true;
        }
    }
}
