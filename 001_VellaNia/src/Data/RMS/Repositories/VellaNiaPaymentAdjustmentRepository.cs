using System.Data.SqlClient;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Data.RMS.Repositories
{
    /// <summary>    
    /// VellaNiaPaymentAdjustment repository class   
    /// </summary>  
    public class VellaNiaPaymentAdjustmentRepository : DataAccess.RepositoryBase<VellaNiaPaymentAdjustmentEntity>, IVellaNiaPaymentAdjustmentRepository
    {
        /// <summary>
        /// Despite its name, the method filters on VellaNiaPaymentId, the payment id passed in.
        /// </summary>
        public VellaNiaPaymentAdjustmentEntity ByVIPayPaymentId(int vellaniaPaymentEntityId)
        {
            string where = "VellaNiaPaymentId = @VellaNiaPaymentEntityId";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@VellaNiaPaymentEntityId", vellaniaPaymentEntityId);
            };

            // Only a single adjustment is returned even if the payment has several.
            return new VellaNiaPaymentAdjustmentEntity().GetOne(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// The approved card sale of the register's transaction of that number, or null.
        /// </summary>
        public VellaNiaPaymentEntity GetByTransactionNumber(int terminalId, string transactionNumber)
        {
            string where = "OriginalTransactionNumber = @TransactionNumber AND RegisterId = @RegisterId AND RequestType = @Sale AND AuthorizationCode IS NOT NULL";
            return new VellaNiaPaymentEntity().GetOne(null, where, null, (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionNumber", int.Parse(transactionNumber));
                parameters.AddWithValue("@RegisterId", terminalId);
                parameters.AddWithValue("@Sale", (int)Enums.RequestType.Sale);
            });
        }

        /// <summary>    
        /// Create new instance of entity.
        /// </summary>
        /// <returns>
        /// An new instance of  <see cref="VellaNiaPaymentAdjustmentEntity"/>
        /// </returns>
        protected override VellaNiaPaymentAdjustmentEntity CreateNew()
        {
            return new VellaNiaPaymentAdjustmentEntity();
        }
    }
}
