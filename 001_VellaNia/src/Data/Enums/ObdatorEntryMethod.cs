/*
 * Numbers how card data was entered, from UNKNOWN at 0 to INSERT at 5.
 */
namespace VellaNia.Data.Enums
{
    public enum ObdatorEntryMethod : int
    {
        UNKNOWN = 0,
        KEYED = 1,
        SWIPE = 2,
        AUTHORIZATION = 3,
        PROXIMITY = 4,
        INSERT = 5,
    }
}
