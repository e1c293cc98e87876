/*
 * Values are implicit, from Unknown at 0 to GiftDebit at 29; inserting or reordering a member
 * renumbers every member after it, so an integer kept outside the program would then map to
 * another member.
 */
namespace VellaNia.Data.Enums
{
    public enum PaymentType : int
    {
        Unknown,
        Sale,
        IndependentReturn,
        DependentReturn,
        Void,
        CardOnFile,
        GiftRedeem,
        GiftReturn,
        GiftActivate,
        GiftReload,
        ReverseGift,
        BalanceCheck,
        GiftCashOut,
        GiftIssue,
        GiftVoid,
        EBTBalanceCheck,
        /// <summary>
        /// Card is 16, and Credit through GiftDebit follow as 17 to 29.
        /// </summary>
        Card,
        Credit,
        Debit,
        Gift,
        Cash,
        EbtFood,
        EbtCash,
        Check,
        EbtFoodVoucher,
        GiftVoucher,
        CreditCardManager,
        DebitCardManager,
        GiftCredit,
        GiftDebit
    }
}
