/*
 * Wraps an action that produces a result of type T so a view can start it, abort it and follow its
 * terminal events. The Action setter hooks this object to the action's TerminalProcessCompleted
 * and DisableManualEntryInvoked events. PerformAction, Abort and OnTransactionComplete forward to
 * the action, so Action must be assigned before any of them is called.
 */
using RetailHero.POS.Core.Shared.Contracts.Models;
using System;
using System.ComponentModel;

using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Obdator;

namespace VellaNia.Activities.Views.Models
{
    public class PerformActionViewModel<T> : INotifyPropertyChanged, IPerformAction, IPerformActionViewModel<T>
    {
        private string _caption;
        private string _message;
        private T _result;
        private IResultActivity<T> _action;
        private bool _shouldDisableManualEntryButton;

        public string Caption
        {
            get => _caption;
            set {_caption = value; NotifyPropertyChanged("Caption");}
        }

        public string Message
        {
            get => _message;
            set {_message = value; NotifyPropertyChanged("Message");}
        }

        public T Result
        {
            get => _result;
            // Set only by PerformAction, which raises the change notice for Result.
            private set {_result = value; NotifyPropertyChanged("Result");}
        }

        /// <summary>
        /// Each assignment moves the handlers from the old action to the new one, and a null value
        /// throws. The action's events are passed on to this object's subscribers of the moment.
        /// </summary>
        public IResultActivity<T> Action
        {
            get => _action;
            set {
                    // Unhooking the old action first stops its later events from reaching this
                    // object's subscribers.
                    if (_action != null)
                    {
                        ((IPerformAction)_action).TerminalProcessCompleted -= OnTerminalProcessCompleted;
                        ((IPerformAction)_action).DisableManualEntryInvoked -= OnDisableManualEntryInvoked;
                    }
                    // The field is replaced before the casts below, so a value that is not an
                    // IPerformAction throws while already stored, with no handlers attached.
                    _action = value;
                    ((IPerformAction)_action).TerminalProcessCompleted += OnTerminalProcessCompleted;
                    ((IPerformAction)_action).DisableManualEntryInvoked += OnDisableManualEntryInvoked;
                    NotifyPropertyChanged("Action");
                }
        }

        /// <summary>
        /// Passes the action's sender and arguments on unchanged, so subscribers see the action as
        /// sender, not this object.
        /// </summary>
        private void OnTerminalProcessCompleted(object sender, TransactionResultEventArgs e) => TerminalProcessCompleted?.Invoke(sender, e);

        private void OnDisableManualEntryInvoked(object sender, TransactionResultEventArgs e) => DisableManualEntryInvoked?.Invoke(sender, e);

        public void PerformAction()
        {
            // Result holds whatever Execute returns, and change listeners are notified after the
            // call returns.
            Result = _action.Execute();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<TransactionResultEventArgs> TerminalProcessCompleted;
        public event EventHandler<TransactionResultEventArgs> DisableManualEntryInvoked;
        public event EventHandler<TransactionResultEventArgs> OnTransactionResult;

        /// <summary>
        /// Stops the action on the terminal.
        /// </summary>
        public void Abort()
        {
            ((IPerformAction)_action).Abort();
        }

        /// <summary>
        /// The cashier chose how the payment goes on, such as keyed in by hand.
        /// </summary>
        public void OnTransactionComplete(RetailHeroApi.Enum.PaymentMode paymentMode)
        {
            ((IPerformAction)_action).OnTransactionComplete(paymentMode);
        }

        private void NotifyPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Set from outside, since nothing in this class changes it.
        /// </summary>
        public bool ShouldDisableManualEntryButton
        {
            get => _shouldDisableManualEntryButton;
            set { _shouldDisableManualEntryButton = value; NotifyPropertyChanged("ShouldDisableManualEntryButton"); }
        }
    }
}
