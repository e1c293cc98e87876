/*
 * Numbers tender kinds; NotConfigured is -1, and 3 has no member.
 */
namespace VellaNia.Data.Enums
{
    public enum TenderType : int
    {
        NotConfigured = -1,
        Other = 0,
        Credit = 1,
        GiftCard = 2,
        StoreAccount = 4,
        Debit = 5,
        FoodStamp = 6,
        /// <summary>
        /// CashBenefit shares 0 with Other, so the two compare equal and ToString on 0 may give
        /// either name.
        /// </summary>
        CashBenefit = 0
    }
}
