/*
 * Actions on an order shown on the CED, from StartOrder at zero through EndOrder and OrderSummary;
 * the values are fixed and consecutive.
 */
namespace VellaNia.Activities.Support.Enums.Eft.Obdator
{
    public enum CEDActionValue
    {
        StartOrder = 0,

        AddItem = 1,

        DiscountItem = 2,

        DeleteItem = 3,

        DeleteAllItems = 4,

        UpdateItem = 5,

        UpdateTotal = 6,

        Cancel = 7,

        InitiateKeyedEntry = 8,

        GetSignature = 9,

        EndOrder = 10,

        OrderSummary = 11,
    }
}
