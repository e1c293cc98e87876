using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity;
using RetailHero.POS.Core.Activities;

namespace VellaNia.Activities.Eft.Helpers.Connectivity
{
    [UserInteractionActivity(Namespace = "Eft.Helpers.Connectivity")]
    public class ConnectivityQueryActivity
    {
        #region Public Methods

        public ConnectivityQueryResult Execute()
        {
            return null;
        }

        #endregion
    }
}
