using System.Data.SqlClient;
using VellaNia.Data.RMS.Models;
using NWTLibraries;

namespace VellaNia.Data.RMS.Repositories
{
    /// <summary>
    /// Transaction repository class
    /// </summary>
    public class TransactionRepository : DataAccess.RepositoryBase<TransactionEntity>, ITransactionRepository
    {
        /// <summary>
        /// Reports true when any transaction row carries this number. The filter does not check
        /// whether the row is a refund.
        /// </summary>
        public bool RefundExists(int transactionNumber)
        {
            string where = "TransactionNumber = @transactionNumber";

            SetParameterValue = delegate(SqlParameterCollection parameters)
            {
                parameters.AddWithValue("@transactionNumber", transactionNumber);
            };

            return new TransactionEntity().GetExists(where, SetParameterValue);
        }

        /// <summary>
        /// Create new instance of entity.
        /// </summary>
        /// <returns>
        /// An new instance of  <see cref="TransactionEntity"/>
        /// </returns>
        protected override TransactionEntity CreateNew()
        {
            return new TransactionEntity();
        }
    }
}
