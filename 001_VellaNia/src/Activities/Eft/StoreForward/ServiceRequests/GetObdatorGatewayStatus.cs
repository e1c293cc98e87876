using VellaNia.Activities.Support;
using System.ServiceModel;

namespace VellaNia.Activities.Eft.StoreForward.ServiceRequests
{
    /// <summary>
    /// Reports whether the gateway is available, as a bool: the store-and-forward service's
    /// availability of the gateway.
    /// </summary>
    public class GetObdatorGatewayStatus : IResultActivity<bool>
    {
        private string Token;
		public bool Execute()
        {
            return StoreForwardRestApi.Get<VellaNia.Activities.Support.DTO.StoreAndForward.StoreAndForwardAvailability>("gateway/status").Availability == 1;
        }
    }
}
