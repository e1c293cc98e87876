/*
 * Reads the store-and-forward service's information with a GET of service/information and returns
 * the deserialized InformationService.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.StoreAndForward;
using System.ServiceModel;

namespace VellaNia.Activities.Eft.StoreForward.ServiceRequests
{
    public class GetServiceInformation : IResultActivity<InformationService>
    {
        private string _token;

        public InformationService Execute()
        {
            return StoreForwardRestApi.Get<InformationService>("service/information");
        }
    }
}
