/*
 * Numbers gift card operations; values run from 0 to 12 with no gaps.
 */
namespace VellaNia.Data.Enums
{
    public enum ObdatorGiftTransactionType : int
    {
        UNKNOWN = 0,
        REDEMPTION = 1,
        ADDVALUE = 2,
        REDEEMPOINTS = 3,
        ADDPOINTS = 4,
        BALANCEINQUIRY = 5,
        ACTIVATIONPURCHASE = 6,
        ACTIVATIONRETURN = 7,
        CREDIT = 8,
        BALANCETRANSFER = 9,
        ADDTIP = 10,
        VOID = 11,
        TOTALSINQUIRY = 12,
        /// <summary>
        /// Jumps to 19, so a cast from 13 through 18 gives a value with no name here.
        /// </summary>
        REDEMPTIONFORCE = 19
    }
}
