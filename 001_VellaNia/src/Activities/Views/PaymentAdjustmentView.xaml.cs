/*
 * Runs the tip adjustment form for a completed sale. Process first validates the typed transaction
 * number and tip, and stores the parsed number and tip in fields. It then finds the stored card
 * payment for this terminal, checks that it has an approval code and matches the last four through
 * a query activity. Staff confirm the old and new totals in a second window before the tip goes to
 * the adjustment activity. Both repository properties must be set before Process is clicked, and
 * each failed step shows a dialog and stops.
 */
namespace VellaNia.Activities.Views
{
    using System;
    using System.Security.Principal;
    using System.Windows;
    using System.Windows.Media;
    using VellaNia.Activities.Support.DTO.Configuration;
    using VellaNia.Activities.Support.DTO.Eft.Obdator;
    using VellaNia.Activities.DataInteraction;
    using VellaNia.Activities.Views.Models;
    using VellaNia.Data.RMS.Models;
    using VellaNia.Data.RMS.Repositories;
    using RetailHero.POS.Core.Shared.Contracts.Models;

    /// <summary>
    /// Interaction logic for PaymentAdjustmentView.xaml
    /// </summary>
    public partial class PaymentAdjustmentView : Window
    {
        /// <summary>
        /// Finds the stored card payment by terminal and transaction number; no constructor assigns
        /// it, so the caller must set it.
        /// </summary>
        public IVellaNiaPaymentAdjustmentRepository ValraViaPaymentAdjustmentRepository { get; set; }

        /// <summary>
        /// Used only to check that an entry exists for the stored payment's transaction number.
        /// </summary>
        public ITransactionEntryRepository TransactionEntryRepository { get; set; }

        private PaymentAdjustmentViewModel viewModel;
        /// <summary>
        /// Parsed from the typed number by ValidateForm and passed to both activities.
        /// </summary>
        private int transactionNumber;
        /// <summary>
        /// Set by ValidateForm only when the tip parses. It is added to the stored total for the
        /// confirmation and passed to the adjustment activity.
        /// </summary>
        private decimal tipAmount;

        public PaymentAdjustmentView()
        {
            this.InitializeComponent();
        }

        public PaymentAdjustmentView(PaymentAdjustmentViewModel viewModel)
        {
            this.InitializeComponent();

            this.viewModel = viewModel;
            this.DataContext = viewModel;
        }

        /// <summary>
        /// Validation runs first, so the stored payment is looked up only for a number that parsed
        /// and belongs to a transaction of the host. The sale must match the last four typed; once
        /// staff authorizes the amounts, the tip is applied and recorded.
        /// </summary>
        private void ProcessButton_Click(object sender, RoutedEventArgs e)
        {
            var formIsValid = this.ValidateForm();

            if (!formIsValid)
            {
                return;
            }

            // The lookup takes the text as typed, while the later activities use the parsed
            // number.
            var vellaNiaPaymentEntity = this.ValraViaPaymentAdjustmentRepository.GetByTransactionNumber(Config.Instance.TerminalConfig.TerminalInfo.Id, this.viewModel.TransactionNumber);

            var ccResult = this.GetLastTransaction(vellaNiaPaymentEntity);

            // Null covers both cases: no stored payment, or no transaction entry for it.
            if (ccResult == null)
            {
                RetailHeroApi.PosInteraction.Input.Dialog.BlockingOk(
                    this.FindResource("RecordNotFound", new PromptStrings()) as PromptStrings,
                    this.FindResource("tid_ErrorNotFound", new PromptStrings()) as PromptStrings,
                    ButtonGroups.Ok,
                    this.FindResource("tid_ErrorNotFoundMsg", new PromptStrings()) as PromptStrings);

                return;
            }

            if (string.IsNullOrWhiteSpace(ccResult.ApprovalCode))
            {
                // The code turns red before the declined dialog and stays red until a later lookup
                // succeeds or the form is cleared.
                this.viewModel.ApprovalTextColor = Brushes.Red;
                RetailHeroApi.PosInteraction.Input.Dialog.BlockingOk(
                    this.FindResource("VoidTransactionTitle", new PromptStrings()) as PromptStrings,
                    this.FindResource("VoidApprovalTransactionMessage", new PromptStrings()) as PromptStrings,
                    ButtonGroups.Ok,
                    this.FindResource("TransactionDeclined", new PromptStrings()) as PromptStrings);
                return;
            }

            VellaNiaPaymentEntity payment;
            try
            {
                // A new query activity with new repositories checks the parsed number against the
                // typed last four. An InvalidOperationException from it is shown as the last-four
                // warning and ends the flow.
                payment = new PaymentAdjustmentTransactionQueryActivity { TransactionNumber = this.transactionNumber, AccountLastFour = this.viewModel.AccountLastFour, TenderEntryRepository = new TenderEntryRepository(), VIPayPaymentRepository = new VellaNiaPaymentRepository() }.Execute();
            }
            catch (InvalidOperationException)
            {
                CustomMessageBox.ShowDialog(Properties.Resources.InvalidTipAccountLastFourWarningMessageText, Properties.Resources.InvalidTipTransactionCaptionText, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The code and last four are set only after every check passes, so a failed lookup
            // leaves the earlier values in place; the code shows in the usual color.
            this.viewModel.ApprovalTextColor = null;
            this.viewModel.ApprovalCode = ccResult.ApprovalCode;
            this.viewModel.AccountLastFour = ccResult.AccountLastFour;

            // The original total is the authorized amount plus any earlier tip, and the adjusted
            // total adds the new tip. Authorized 50.00, an earlier tip of 5.00 and a new tip of
            // 3.00 give 55.00 and 58.00; a new tip of -2.00 gives 53.00 and the refund title.
            var confirmation = new PaymentAdjustmentConfirmationView(new PaymentAdjustmentConfirmationViewModel { OriginalSaleAmount = payment.AuthorizedAmount + payment.Tip, AdjustedSaleAmount = payment.AuthorizedAmount + payment.Tip + this.tipAmount });
            confirmation.ShowDialog();
            if (!confirmation.Confirmed)
            {
                return;
            }

            try
            {
                // The adjustment activity gets the same payment entity that passed the last-four
                // check, with new item, daily sales and tender repositories.
                new PaymentAdjustmentActivity { TipAmount = this.tipAmount, TransactionNumber = this.transactionNumber, VIPayPaymentEntity = payment, ItemRepository = new ItemRepository(), DailySalesRepository = new DailySalesRepository(), TenderEntryRepository = new TenderEntryRepository() }.Execute();
            }
            catch (InvalidOperationException exception)
            {
                // Only InvalidOperationException is caught here; its message is shown as is.
                CustomMessageBox.ShowDialog(exception.Message, Properties.Resources.InvalidTipTransactionCaptionText, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            this.viewModel.Clear();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns null when there is no stored payment or the repository has no entry for its
        /// transaction number. Otherwise the result is built wholly from the stored payment, and
        /// the repository entry only proves that one exists.
        /// </summary>
        private TransactionEntry GetLastTransaction(VellaNiaPaymentEntity vellaNiaPaymentEntity)
        {
            if (vellaNiaPaymentEntity == null)
            {
                return null;
            }

            var lastTransactionEntry = this.TransactionEntryRepository.GetByTransactionId(vellaNiaPaymentEntity.TransactionNumber);

            if (lastTransactionEntry == null)
            {
                return null;
            }

            return new TransactionEntry
                       {
                           PosunitId = vellaNiaPaymentEntity.RegisterId,
                           TransactionId = vellaNiaPaymentEntity.TransactionNumber,
                           AccountNumber = vellaNiaPaymentEntity.AccountNumber,
                           AccountLastFour = vellaNiaPaymentEntity.AccountLastFour,
                           ApprovalCode = vellaNiaPaymentEntity.AuthorizationCode,
                           AmtTransaction = vellaNiaPaymentEntity.AuthorizedAmount,
                           CcRetRefcode = vellaNiaPaymentEntity.RecordNumber,
                           CcRetCardtype = vellaNiaPaymentEntity.CardType
                       };
        }

        /// <summary>
        /// Checks in order that a number is entered, that it parses as an int and the host returns
        /// a transaction for it, that the result is an ITransaction, and that the tip parses. Each
        /// failure shows its own dialog and returns false.
        /// </summary>
        private bool ValidateForm()
        {
            var viewModel = this.viewModel;
            var prevTransNum = viewModel.TransactionNumber;

            if (string.IsNullOrWhiteSpace(prevTransNum))
            {
                RetailHeroApi.PosInteraction.Input.Dialog.BlockingOk(
                    this.FindResource("tid_AmtAdjMeta",    new PromptStrings()) as PromptStrings,
                    this.FindResource("tid_NoPrevTransMsg", new PromptStrings()) as PromptStrings,
                    ButtonGroups.Ok,
                    this.FindResource("tid_AmtAdjMeta",    new PromptStrings()) as PromptStrings);

                return false;
            }

            // A number that will not parse is treated like one that is not found.
            var details = int.TryParse(prevTransNum.Trim(), out this.transactionNumber)
                ? RetailHeroApi.PosOperations.RetrieveTransactionByID(this.transactionNumber)
                : null;

            // A null result, which also comes from a number that did not parse, shows the
            // not-found dialog. A result that is not an ITransaction gets the invalid transaction
            // message.
            if (details == null)
            {
                RetailHeroApi.PosInteraction.Input.Dialog.BlockingOk(this.FindResource("RecordNotFound", new PromptStrings()) as PromptStrings,
                    this.FindResource("tid_ErrorNotFound", new PromptStrings()) as PromptStrings,   ButtonGroups.Ok,
                    this.FindResource("tid_ErrorNotFoundMsg", new PromptStrings()) as PromptStrings);

                return false;
            }
            else if (!(details is ITransaction))
            {
                CustomMessageBox.ShowDialog(
                    this.FindResource("InvalidPrevTransMsg", new PromptStrings()) as string,
                    this.FindResource("InvalidTransactionTitle", new PromptStrings()) as string,
                    MessageBoxButton.OK, MessageBoxImage.Error);

                return false;
            }

            decimal amt;

            // An empty tip is written back as 0.00, so the form shows it and the tip parses as
            // zero.
            if (string.IsNullOrEmpty(viewModel.TipAmount))
            {
                viewModel.TipAmount = "0.00";
            }

            // The parse uses the current culture's decimal format; the value is kept for the tip.
            if (!decimal.TryParse(viewModel.TipAmount, out amt))
            {
                CustomMessageBox.ShowDialog(
                     this.FindResource("InvalidAmountMsg", new PromptStrings()) as string,
                     this.FindResource("InvalidAmountTitle", new PromptStrings()) as string,
                     MessageBoxButton.OK, MessageBoxImage.Error);

                return false;
            }

            // The field changes only on success, so a failed parse keeps the previous value.
            this.tipAmount = amt;
            return true;
        }
    }
}
