/*
 * Values are implicit, from Undefined at 1 up to Gateway at 29.
 */
namespace VellaNia.Data.Enums
{
    public enum RequestType : int
    {
        /// <summary>
        /// Undefined is 1, not 0, so default(RequestType) is 0, which matches no member.
        /// </summary>
        Undefined = 1,
        Sale,
        Return,
        VoidSale,
        VoidReturn,
        SaleAdjustment,
        QuerySale,
        QueryReturn,
        DebitPurchase,
        DebitRefund,
        VoidDebitPurchase,
        VoidDebitRefund,
        QueryDebitPurchase,
        QueryDebitRefund,
        GiftActivation,
        GiftIssue,
        GiftMerchandiseReturn,
        GiftRedeem,
        GiftTip,
        GiftReload,
        GiftCashOut,
        GiftBalanceInquiry,
        GiftCancel,
        GiftReverse,
        PreAuth,
        ForceSale,
        RemovePayer,
        EBTBalanceInquiry,
        Gateway,
    }
}
