/*
 * A modal gift card console. Each button passes its GiftCardActionType to the runAction delegate
 * given to the constructor, and the decimal it returns goes into CashoutAmount on the view model
 * that is the window's DataContext.
 */
namespace VellaNia.Activities.Views
{
    using System;
    using System.Windows;
    using VellaNia.Activities.Support.Enums.Views.GiftCard;
    using VellaNia.Activities.Views.Models;

    /// <summary>
    /// The gift card console: each button runs its action on a card and shows the card's balance.
    /// </summary>
    public partial class GiftCardConsoleView : Window
    {
        private readonly GiftCardConsoleViewModel viewModel;
        /// <summary>
        /// Supplied by whoever opens the window and decides how each action runs; the window only
        /// routes clicks to it.
        /// </summary>
        private readonly Func<GiftCardActionType, decimal> runAction;

        public GiftCardConsoleView(GiftCardConsoleViewModel viewModel, Func<GiftCardActionType, decimal> runAction)
        {
            this.InitializeComponent();
            this.viewModel = viewModel;
            this.runAction = runAction;
            this.DataContext = viewModel;
        }

        private void Run(GiftCardActionType action)
        {
            // Every action's result overwrites CashoutAmount, a balance check included; an
            // exception from runAction leaves the amount unchanged and propagates out of the click
            // handler.
            this.viewModel.CashoutAmount = this.runAction(action);
        }

        private void CheckBalanceButton_Click(object sender, RoutedEventArgs e) => this.Run(GiftCardActionType.CheckBalance);

        private void IssueNewButton_Click(object sender, RoutedEventArgs e) => this.Run(GiftCardActionType.IssueNew);

        private void ReloadButton_Click(object sender, RoutedEventArgs e) => this.Run(GiftCardActionType.Reload);

        private void CashOutButton_Click(object sender, RoutedEventArgs e) => this.Run(GiftCardActionType.CashOut);

        private void CloseButton_Click(object sender, RoutedEventArgs e) => this.Close();
    }
}
