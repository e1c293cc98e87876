/*
 * Drives a message dialog with a caption, text, icon, accept and cancel buttons and an optional
 * countdown. Button visibilities can be set directly, but they are also recomputed from Buttons
 * and the button texts, and the countdown's visibility is recomputed from Caption and
 * AcceptButtonEnabled. These helpers write the backing fields without raising PropertyChanged, so
 * the order in which properties are set decides what is shown.
 */
using System.ComponentModel;
using System.Windows;
using VellaNia.Activities.Support.Enums.Views;

namespace VellaNia.Activities.Views.Models
{

    public class MessageViewModel : INotifyPropertyChanged
    {
        private string _caption;
        /// <summary>
        /// Like the other Visibility fields, it starts as Visible, the enum's default, until a
        /// setter or helper assigns it.
        /// </summary>
        private Visibility _timerTextVisibility;
        private string _message;
        private bool? _acceptButtonEnabled;
        private Visibility _acceptButtonVisibility;
        private string _acceptButtonText;
        private Visibility _cancelButtonVisibility;
        private string _cancelButtonText;
        private MessageViewButtons _buttons;
        private MessageViewIcon _icon;
        private int _closeAfterElapsedSeconds;

        public string Caption
        {
            get { return _caption; }
            // The timer visibility is recomputed only here, so AcceptButtonEnabled has to be set
            // before Caption for the countdown to appear.
            set { _caption = value; PopulateTimerTextVisibility(); NotifyPropertyChanged("Caption");}
        }

        public string TimerText {
            get
            {
                string rtn = null; 
                // With CloseAfterElapsedSeconds at 5 this gives " (5)"; when the timer is hidden
                // it gives null.
                if (_timerTextVisibility == Visibility.Visible)
                    rtn = " (" + CloseAfterElapsedSeconds + ")";
                return rtn;
            }
        }

        public Visibility TimerTextVisibility
        {
            get => _timerTextVisibility;
            set { _timerTextVisibility = value; NotifyPropertyChanged("TimerTextVisibility");}
        }

        public string Message
        {
            get => _message;
            set{ _message = value;NotifyPropertyChanged("Message");}
        }

        public bool? AcceptButtonEnabled {
            get => _acceptButtonEnabled;
            // Sets the accept visibility from the flag, but a later change to Buttons or
            // AcceptButtonText recomputes it and overrides this.
            set{ _acceptButtonEnabled = value; VerifyAcceptButtonVisibility(); NotifyPropertyChanged("AcceptButtonEnabled");}
        }

        public Visibility AcceptButtonVisibility
        {
            get => _acceptButtonVisibility;
            set { _acceptButtonVisibility = value; NotifyPropertyChanged("AcceptButtonVisibility");}
        }

        public string AcceptButtonText
        {
            get => _acceptButtonText;
            set {_acceptButtonText = value; PopulateButtonsVisibilities(); NotifyPropertyChanged("AcceptButtonText");}
        }

        public Visibility CancelButtonVisibility
        {
            get => _cancelButtonVisibility;
            set { _cancelButtonVisibility = value; NotifyPropertyChanged("CancelButtonVisibility");}
        }

        public string CancelButtonText
        {
            get => _cancelButtonText;
            set {_cancelButtonText = value; PopulateButtonsVisibilities(); NotifyPropertyChanged("CancelButtonText");}
        }

        public MessageViewButtons Buttons
        {
            get => _buttons;
            set {
                _buttons = value;
                PopulateButtonsVisibilities();
                NotifyPropertyChanged("Buttons");
            }
        }

        public MessageViewIcon Icon
        {
            get => _icon;
            set{ _icon =value;NotifyPropertyChanged("Icon");}
        }

        public int CloseAfterElapsedSeconds
        {
            get => _closeAfterElapsedSeconds;
            set { _closeAfterElapsedSeconds = value; NotifyPropertyChanged("CloseAfterElapsedSeconds");}
        }

        private void PopulateTimerTextVisibility() {
            _timerTextVisibility = Visibility.Collapsed;
            // The countdown is visible only for the exact caption "Incorrect Quantity" with the
            // accept button enabled; a null caption or null flag leaves it collapsed.
            if (Caption != null && AcceptButtonEnabled != null)
                if (Caption == "Incorrect Quantity" && AcceptButtonEnabled.Value == true)
                    _timerTextVisibility = Visibility.Visible;
        }

        private void VerifyAcceptButtonVisibility() {
            // A null flag leaves the current accept visibility as it was.
            if (AcceptButtonEnabled != null)
                _acceptButtonVisibility = AcceptButtonEnabled.Value ? Visibility.Visible : Visibility.Collapsed;
        }

        private void PopulateButtonsVisibilities()
        {
            PopulateAcceptButtonVisibility();
            PopulateCancelButtonVisibility();
        }

        private void PopulateCancelButtonVisibility()
        {
            // Cancel shows only for OkCancel with a non-null text, and an empty string still
            // counts as text.
            _cancelButtonVisibility = _buttons == MessageViewButtons.OkCancel && _cancelButtonText != null
                ? Visibility.Visible
                : Visibility.Collapsed;
        }
        
        private void PopulateAcceptButtonVisibility()
        {
            // Accept shows for OK or OkCancel when its text is non-null. For example, Buttons set
            // to OK with text "Done" is visible, and the same with null text is collapsed.
            _acceptButtonVisibility = 
                (_buttons == MessageViewButtons.OK || _buttons == MessageViewButtons.OkCancel)
                && _acceptButtonText != null
                    ? Visibility.Visible
                    : Visibility.Collapsed;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
