namespace VellaNia.Activities.Views
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Interop;
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft.Obdator;
    using RetailHero.POS.Core.Shared.Contracts.Models;

    /// <summary>
    ///     Interaction logic for PerformActionView.xaml
    /// </summary>
    public partial class PerformActionView : Window
    {
        /// <summary>
        /// The view model drives the card terminal. This window only relays Abort and manual entry,
        /// and closes on its events.
        /// </summary>
        private readonly IPerformAction viewModel;

        #region Member Variables

        private bool bCancelled;
        private ITransaction m_Transaction;
        private object m_TransactionEntryLock;

        #endregion
        #region MessageTimer

        private readonly System.Timers.Timer MessageTimer = new System.Timers.Timer();
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            viewModel.Abort();
            bCancelled = true;
            Close();
        }

        private void ActionWindow_SourceInitialized(object sender, EventArgs e)
        {
            ForceWindowToTop();
            // The action runs off the window's thread, so Cancel and Manual Entry stay usable; the
            // window closes when it ends.
            System.Threading.Tasks.Task.Run(() => viewModel.PerformAction())
                .ContinueWith(t =>
                {
                    if (t.IsFaulted)
                        Logger.ForceLog(t.Exception.ToString());
                    Dispatcher.BeginInvoke(new Action(Close));
                });
        }

        private void Card_MessageTimeout(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///     Event handler for when data is sent from the EMV Terminal.
        /// </summary>
        private void Card_OnTransactionResult(object sender, TransactionResultEventArgs e)
        {
            // Results that are not exit events leave the window open, so the terminal can keep
            // sending updates.
            if (e.TransactionResult.ExitEvent)
            {
                Close();
            }
        }

        private void cancelTransactionButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.Abort();
            // Setting DialogResult closes the window, which needs it to have been opened with
            // ShowDialog.
            DialogResult = false;
        }

        private void manualKeyButton_Click(object sender, RoutedEventArgs e)
        {
            // The view model is told about manual entry, so the action goes on in keyed mode; the
            // window closes when the action ends, and its result is the action's.
            viewModel.OnTransactionComplete(RetailHeroApi.Enum.PaymentMode.ManualKeyed);
            bCancelled = false;
        }

        #endregion
        #region Data Properties

        public ITransaction Transaction
        {
            get { return m_Transaction; }
            set { m_Transaction = value; }
        }

        public Object TenderEntryLock
        {
            get { return m_TransactionEntryLock; }
            set { m_TransactionEntryLock = value; }
        }

        #endregion
        #region Constructor

        public PerformActionView(IPerformAction performActionViewModel)
        {
            InitializeComponent();

            viewModel = performActionViewModel; 

            // Both events are wired up here, so the window closes on a message timeout or on a
            // terminal exit event.
            MessageTimer.Elapsed += Card_MessageTimeout;

            performActionViewModel.OnTransactionResult += Card_OnTransactionResult;
        }

        #endregion
        #region Support Methods
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hwnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int newStyle);

        /// <summary>
        ///     This method attempts to forground ActionWindow
        /// </summary>
        private void ForceWindowToTop()
        {
            // A minimized window is restored first, because raising it in z-order would not make
            // it visible.
            if (WindowState == WindowState.Minimized)
            {
                WindowState = WindowState.Normal;
            }
            // Making the window topmost and then not moves it to the top without leaving it
            // topmost.
            Topmost = true;
            Topmost = false;
        }

        #endregion
    }
}
