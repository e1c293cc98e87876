using VellaNia.Data.DTO;
using VellaNia.Data.RMS.Database;
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;
using System.Data.SqlClient;

namespace VellaNia.Data.RMS.Repositories
{
    public class DailySalesRepository : RepositoryBase<DailySalesEntity>
    {
        /// <summary>
        /// The connection is opened and the delegate runs, but nothing is written for the given
        /// adjustment.
        /// </summary>
        public void UpdateDailySalesForTip(DailySalesTipAdjustment dailySalesTipAdjustment)
        {
            WithNewConnection(delegate(SqlConnection connection)
            {
            });
        }



        protected override DailySalesEntity CreateNew()
        {
            return new DailySalesEntity();
        }
    }
}
