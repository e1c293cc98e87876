/*
 * Numbers card brands and tender kinds from 0 to 14 with no gaps; UNKNOWN is 0, the default of an
 * unset field.
 */
namespace VellaNia.Data.Enums
{
    public enum ObdatorCardType : int
    {
        UNKNOWN = 0,
        AMEX = 1,
        DISCOVER = 2,
        MASTERCARD = 3,
        VISA = 4,
        DEBIT = 5,
        EBT = 6,
        EGC = 7,
        WEX = 8,
        VOYAGER = 9,
        JCB = 10,
        CUP = 11,
        LVLUP = 12,
        CASH = 13,
        GIFT = 14,
    }
}
