/*
 * Looks up tender totals rows, one tender within one batch per query. Like the other repositories,
 * it stores the parameter delegate in SetParameterValue before passing it to GetOne.
 */
using System.Data.SqlClient;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Data.RMS.Repositories
{
    /// <summary>    
    /// TenderTotals repository class   
    /// </summary>  
    public class TenderTotalsRepository : DataAccess.RepositoryBase<TenderTotalsEntity>, ITenderTotalsRepository
    {
        public TenderTotalsEntity ByBatchNumberAndTenderId(int batchNumber, int tenderId)
        {
            string where = "BatchNumber = @BatchNumber AND TenderId = @TenderId";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@BatchNumber", batchNumber);
                parameters.AddWithValue("@TenderId", tenderId);
            };

            // The delegate binds the two @ names the where text uses; both BatchNumber and
            // TenderId must match for a row to be returned.
            return new TenderTotalsEntity().GetOne(null, where, null, SetParameterValue);
        }

        /// <summary>    
        /// Create new instance of entity.
        /// </summary>
        /// <returns>
        /// An new instance of  <see cref="TenderTotalsEntity"/>
        /// </returns>
        protected override TenderTotalsEntity CreateNew()
        {
            return new TenderTotalsEntity();
        }
    }
}
