using VellaNia.Data.DTO;
using VellaNia.Data.RMS.Database;
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;
using System.Data.SqlClient;

namespace VellaNia.Data.RMS.Repositories
{
    public class DailySalesRepository : RepositoryBase<DailySalesEntity>, IDailySalesRepository
    {
        /// <summary>
        /// What a daily sales row totals: the sales of a cashier, of a register or of an item.
        /// </summary>
        public const int CashierSalesType = 1, RegisterSalesType = 2, ItemSalesType = 3;

        /// <summary>
        /// Adds the transaction's newest tip item line, the tip just made, to today's totals of the
        /// cashier, the register and the tip item.
        /// </summary>
        public void UpdateDailySalesForTip(DailySalesTipAdjustment dailySalesTipAdjustment)
        {
            WithNewConnection(delegate(SqlConnection connection)
            {
                connection.ExecuteQuery(@"
                    UPDATE DailySales
                    SET Total = Total + ISNULL((SELECT Price * Quantity FROM TransactionEntry WHERE ID =
                        (SELECT MAX(ID) FROM TransactionEntry WHERE TransactionNumber = @TransactionNumber AND ItemID = @TipItemId)), 0)
                    WHERE Date = @Today AND ((Type = @CashierSalesType AND TypeID = @CashierId)
                        OR (Type = @RegisterSalesType AND TypeID = @RegisterId) OR (Type = @ItemSalesType AND TypeID = @TipItemId))",
                    delegate(SqlParameterCollection parameters)
                    {
                        parameters.AddWithValue("@TransactionNumber", dailySalesTipAdjustment.TransactionNumber);
                        parameters.AddWithValue("@TipItemId", dailySalesTipAdjustment.TipItemId);
                        parameters.AddWithValue("@CashierId", dailySalesTipAdjustment.CashierId);
                        parameters.AddWithValue("@RegisterId", dailySalesTipAdjustment.RegisterId);
                        parameters.AddWithValue("@Today", dailySalesTipAdjustment.Today);
                        parameters.AddWithValue("@CashierSalesType", CashierSalesType);
                        parameters.AddWithValue("@RegisterSalesType", RegisterSalesType);
                        parameters.AddWithValue("@ItemSalesType", ItemSalesType);
                    });
            });
        }



        protected override DailySalesEntity CreateNew()
        {
            return new DailySalesEntity();
        }
    }
}
