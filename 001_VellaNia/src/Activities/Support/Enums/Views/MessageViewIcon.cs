/*
 * Icons the message window can show; Message is the zero default.
 */
namespace VellaNia.Activities.Support.Enums.Views
{
    public enum MessageViewIcon
    {
        Message,
        Error,
        Information,
        OK,
        Warning
    }
}
