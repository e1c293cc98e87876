/*
 * Shows the original and adjusted sale amounts and records whether staff chose Authorize or Cancel
 * before the window closes.
 */
namespace VellaNia.Activities.Views
{
    using System.Windows;
    using VellaNia.Activities.Views.Models;

    /// <summary>
    /// Interaction logic for PaymentAdjustmentConfirmationView.xaml
    /// </summary>
    public partial class PaymentAdjustmentConfirmationView : Window
    {
        private PaymentAdjustmentConfirmationViewModel viewModel;
        /// <summary>
        /// Starts false, so closing the window without either button reads as not confirmed.
        /// </summary>
        private bool confirm;

        /// <summary>
        /// Leaves the data context unset; the amounts show only when the constructor that takes a
        /// view model is used.
        /// </summary>
        public PaymentAdjustmentConfirmationView()
        {
            this.InitializeComponent();
        }

        public PaymentAdjustmentConfirmationView(PaymentAdjustmentConfirmationViewModel viewModel)
        {
            this.InitializeComponent();

            this.viewModel = viewModel;
            this.DataContext = viewModel;
        }

        /// <summary>
        /// Whether staff chose Authorize, read once the window has closed.
        /// </summary>
        public bool Confirmed
        {
            get { return this.confirm; }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.confirm = false;
            this.Close();
        }

        private void AuthorizeButton_Click(object sender, RoutedEventArgs e)
        {
            this.confirm = true;
            this.Close();
        }
    }
}
