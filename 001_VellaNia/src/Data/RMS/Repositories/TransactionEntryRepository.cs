/*
 * Looks up a transaction entry row by transaction number through a parameterized entity query.
 */
using System.Data.SqlClient;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Data.RMS.Repositories
{
    /// <summary>
    /// TransactionEntry repository class
    /// </summary>
    public class TransactionEntryRepository : DataAccess.RepositoryBase<TransactionEntryEntity>, ITransactionEntryRepository
    {
        public TransactionEntryEntity ByTransactionNumber(int transactionNumber)
        {
            // Filters on TransactionNumber alone and returns one entry through GetOne.
            string where = "TransactionNumber = @TransactionNumber";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionNumber", transactionNumber);
            };

            return new TransactionEntryEntity().GetOne(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// An entry of the sale, looked up by the transaction number its callers pass.
        /// </summary>
        public TransactionEntryEntity GetByTransactionId(int transactionId)
        {
            // The argument is used as a transaction number, not as a row id, so
            // GetByTransactionId(42) runs the same query as ByTransactionNumber(42).
            return ByTransactionNumber(transactionId);
        }

        protected override TransactionEntryEntity CreateNew()
        {
            return new TransactionEntryEntity();
        }
    }
}
