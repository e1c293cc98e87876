/*
 * Supplies RepositoryBase with empty RegisterEntity instances for register rows and adds no
 * queries of its own.
 */
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Repositories
{
     public class RegisterRepository : RepositoryBase<RegisterEntity>, IRegisterRepository
    {
        protected override RegisterEntity CreateNew()
        {
            return new RegisterEntity();
        }
    }
}
