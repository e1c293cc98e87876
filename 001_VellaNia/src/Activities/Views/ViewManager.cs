namespace VellaNia.Activities.Support
{
    using System;
    using VellaNia.Activities.Support.Enums.Views;

    /// <summary>
    /// Opens the extension's windows over the register screen.
    /// </summary>
    public static class ViewManager
    {
        /// <summary>
        /// Shows the message and waits; true when it was accepted.
        /// </summary>
        public static bool ShowMessageView(string message, string header, MessageViewButtons buttons)
        {
            throw new NotImplementedException();
        }

        public static void ShowExitRestartView()
        {
            throw new NotImplementedException();
        }
    }
}
