/*
 * Supplies RepositoryBase with new, empty BatchEntity instances for batch rows and adds no queries
 * of its own.
 */
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Repositories
{
    public class BatchRepository : RepositoryBase<BatchEntity>, IBatchRepository
    {
        protected override BatchEntity CreateNew()
        {
            return new BatchEntity();
        }
    }
}
