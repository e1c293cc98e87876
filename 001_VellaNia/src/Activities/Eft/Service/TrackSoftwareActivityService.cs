using VellaNia.Activities.Support;
using VellaNia.Activities.Support.SoftwareActivityTrackerServices;
using System.ServiceModel;

namespace VellaNia.Activities.Eft.Service
{
    public class TrackSoftwareActivityService : IVoidActivity
    {
        public void Execute()
        {

    }
    }
}
