/*
 * The side that receipt text aligns to; Left is the zero default.
 */
namespace VellaNia.Activities.Support.Enums.Eft.Vantiv
{
    public enum ReceiptAlignment
    {
        Left,
        Right
    }
}
