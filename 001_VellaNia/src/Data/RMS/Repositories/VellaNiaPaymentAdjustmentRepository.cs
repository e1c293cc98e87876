using System;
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

        public VellaNiaPaymentEntity GetByTransactionNumber(int terminalId, string transactionNumber)
        {
            throw new NotImplementedException();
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
