/*
 * Numbers credit transaction kinds; UNKNOWN is 0, the default of an unset field.
 */
namespace VellaNia.Data.Enums
{
    public enum ObdatorTransactionType : int
    {
        UNKNOWN = 0,
        SALE = 1,
        REFUND = 2,
        VOID = 3,
        FORCE = 4,
        AUTH = 5,
        CAPTURE = 6,
        ADJUST = 7,
        REPEATSALE = 8,
        POSTAUTH = 9,
        /// <summary>
        /// Value 10 is skipped, so a cast from 10 gives a value with no name.
        /// </summary>
        LEVELUPSALE = 11,
        LEVELUPCREDIT = 12,
        /// <summary>
        /// _REFUND is 13 and REFUND is 2, so the two never compare equal.
        /// </summary>
        _REFUND = 13,
        PREAUTH = 14,
        FORCESALE = 15,
        ADDVALUE = 16,
        BALANCEINQUIRY = 17
    }
}
