/*
 * Execute returns 0 without reading ConfigurationRepository, and the private GetStoreInfoFromDB
 * also returns 0.
 */
using VellaNia.Activities.Support;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    public class RetreiveStoreInfoActivity : IResultActivity<int>
    {

        public int Execute()
        {
        return 0;
    }
        private int GetStoreInfoFromDB()
        {
            return 0;
        }
    public IConfigurationRepository ConfigurationRepository { get; set; }
}
}
