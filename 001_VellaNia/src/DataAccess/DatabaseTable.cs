/*
 * Names database tables with implicit values, from None at 0 to VellaNiaPaymentAdjustment at 16;
 * IRepositoryBase exposes one of them as PrimaryTable.
 */
namespace VellaNia.DataAccess
{
    public enum DatabaseTable : int
    {
        None,
        Item,
        Batch,
        Store,
        Tender,
        Register,
        DailySales,
        TenderEntry,
        Transaction,
        TenderTotals,
        VellaNiaPayment,
        Configuration,
        CustomButtons,
        VellaNiaCardOnFile,
        TransactionEntry,
        VellaNiaConfiguration,
        VellaNiaPaymentAdjustment
    }
}
