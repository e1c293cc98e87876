using VellaNia.Data.RMS.Models;
using NWTLibraries;

namespace VellaNia.Data.RMS.Repositories
{
    public class StoreRepository : DataAccess.RepositoryBase<StoreEntity>, IStoreRepository
    {
        /// <summary>
        /// returns only the first store that has the location configured, if multiple stores are configured in the store table
        /// </summary>
        /// <returns>VellaNia.Data.RMS.Models.StoreEntity</returns>
        public StoreEntity GetConfiguredStore()
        {
            return new StoreEntity().GetFirst();
        }

        /// <summary>
        /// creates a store entity
        /// </summary>
        /// <returns>
        /// new store entity
        /// </returns>
        protected override StoreEntity CreateNew()
        {
            return new StoreEntity();
        }
    }
}
