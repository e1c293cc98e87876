/*
 * Unknown is 0; AmericanExpress is 3, so Visa, Mastercard and Discover are 4, 5 and 6.
 */
namespace VellaNia.Data.Enums
{
    public enum PayerDataAccountType : int
    {
        Unknown ,
        AmericanExpress = 3,
        Visa,
        Mastercard,
        Discover,
    }
}
