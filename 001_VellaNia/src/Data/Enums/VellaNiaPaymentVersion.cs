/*
 * Numbers payment record versions: NotDefined is 0 and One is 1.
 */
namespace VellaNia.Data.Enums
{
    public enum VellaNiaPaymentVersion : int
    {
        NotDefined,
        One,
    }
}
