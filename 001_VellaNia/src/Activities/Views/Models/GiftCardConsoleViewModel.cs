/*
 * Holds bindable state for a gift-card console: the visibility of its issue, reload and cash-out
 * buttons, the cash-out item and amount, a lookup code and the current transaction. Each setter
 * stores the value and raises PropertyChanged with the property's name.
 */
using System.ComponentModel;
using System.Windows;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.Views.Models
{
    public class GiftCardConsoleViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// These Visibility fields start at the enum's default, Visible, until they are set.
        /// </summary>
        private Visibility _btnIssueNewVis;
        private Visibility _btnReloadVis;
        private Visibility _btnCashoutVis;
        private int _cashoutItemId;
        private decimal _cashoutAmount;
        private string _cashoutLookupCode;
        private ITransaction _transaction;


        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        // Begin properties.
        public Visibility IssueNewButtonVisibility
        {   get => _btnIssueNewVis;
            set {_btnIssueNewVis = value; NotifyPropertyChanged("IssueNewButtonVisibility");}}

        public Visibility ReloadButtonVisibility {
            get => _btnReloadVis;
            set {_btnReloadVis = value; NotifyPropertyChanged("ReloadButtonVisibility");}}

        public Visibility CashoutButtonVisibility {
            get => _btnCashoutVis;
            set {_btnCashoutVis = value; NotifyPropertyChanged("CashoutButtonVisibility");}}

        
        public int CashoutItemId
        {
            get => _cashoutItemId;
            set { _cashoutItemId = value; NotifyPropertyChanged("CashoutItemId"); }
        }
        
        public decimal CashoutAmount
        {
            get => _cashoutAmount;
            // Also announces CashoutIsAvailable, since that value is computed from this amount.
            set { _cashoutAmount = value; NotifyPropertyChanged("CashoutAmount"); NotifyPropertyChanged("CashoutIsAvailable"); }
        }
        
        public string CashoutLookupCode
        {
            get => _cashoutLookupCode;
            set { _cashoutLookupCode = value; NotifyPropertyChanged("CashoutLookupCode"); }
        }
        
        public ITransaction Transaction
        {
            get => _transaction;
            set { _transaction = value; NotifyPropertyChanged("Transaction"); }
        }

        /// <summary>
        /// A card with a balance can be cashed out where the register has a cash-out item.
        /// </summary>
        public bool CashoutIsAvailable
        {
            // Both conditions must hold. Item id 0 gives false even with an amount of 25.00, item
            // 7 with 25.00 gives true, and item 7 with 0 or a negative amount gives false.
            get { return CashoutItemId != 0 && CashoutAmount > 0; }
        }
    }
}
