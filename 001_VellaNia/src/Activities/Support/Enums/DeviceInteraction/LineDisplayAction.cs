/*
 * Changes to an item on the line display; values start at one.
 */
namespace VellaNia.Activities.Support.Enums.DeviceInteraction
{
    public enum LineDisplayAction
    {
        AddItem = 1,
        DeleteItem = 2,
        ChangeItem = 3
    }
}
