namespace VellaNia.Activities.Support
{
    using System;
    using VellaNia.Activities.Support.Enums.Views;
    using VellaNia.Activities.Views;
    using VellaNia.Activities.Views.Models;
    using VellaNia.Data.RMS.Repositories;
    using RetailHero.POS.Core.Shared.Contracts.Models;

    /// <summary>
    /// Opens the extension's own windows: the Card Transaction window and the message window.
    /// </summary>
    public static class ViewManager
    {
        /// <summary>
        /// Shows the message window and tells whether it was accepted. WPF cannot load under Mono,
        /// so there the tests put in its place what answers the message.
        /// </summary>
        public static Func<string, string, MessageViewButtons, bool> ShowMessageWindow = (message, header, buttons) =>
            new MessageView(new MessageViewModel { Caption = header, Message = message, AcceptButtonText = "OK", CancelButtonText = "Cancel", Buttons = buttons }).ShowDialog() == true;

        /// <summary>
        /// Shows the Card Transaction window, which performs its view model's action. Under Mono
        /// the tests put in its place what drives the view model.
        /// </summary>
        public static Action<IPerformAction> ShowCardTransactionWindow = viewModel => new PerformActionView(viewModel).ShowDialog();

        /// <summary>
        /// Shows the card on file picker, where the cashier picks, deletes or passes on a card. The
        /// card action asks for it off the Card Transaction window's thread, so it is shown on the
        /// host's dispatcher thread, which shows that window. Under Mono the tests put in its
        /// place what drives the view model.
        /// </summary>
        public static Action<CardOnFilePickerViewModel> ShowCardOnFilePickerWindow = viewModel =>
            System.Windows.Application.Current.Dispatcher.Invoke(() => new CardOnFilePickerView(viewModel).ShowDialog());

        /// <summary>
        /// Shows the payment adjustment window, which looks up an earlier card sale and tips it.
        /// Under Mono the tests put in its place what does the window's steps.
        /// </summary>
        public static Action<ITransaction> ShowPaymentAdjustmentWindow = transaction => new PaymentAdjustmentView(new PaymentAdjustmentViewModel { Transaction = transaction })
        {
            ValraViaPaymentAdjustmentRepository = new VellaNiaPaymentAdjustmentRepository(),
            TransactionEntryRepository = new TransactionEntryRepository()
        }.ShowDialog();

        public static bool ShowMessageView(string message, string header, MessageViewButtons buttons)
        {
            Logger.Log(header + ": " + message);
            return ShowMessageWindow(message, header, buttons);
        }

        public static void ShowExitRestartView()
        {
            ShowMessageView("The payment was not approved. Close the tender screen and tender again.", "Card Transaction", MessageViewButtons.OK);
        }

        /// <summary>
        /// Runs the action in the Card Transaction window and returns its result.
        /// </summary>
        public static T ShowPerformActionView<T>(IResultActivity<T> action)
        {
            var viewModel = new PerformActionViewModel<T> { Caption = "Card Transaction", Action = action };
            ShowCardTransactionWindow(viewModel);
            return viewModel.Result;
        }
    }
}
