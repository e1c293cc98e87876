/*
 * Holds the fields of the tip adjustment form: the typed transaction number and tip, the approval
 * code and last four found for the sale, the color of the approval code and the matched
 * transaction. Every setter raises a change notice under its own name, and Clear resets the whole
 * form.
 */
namespace VellaNia.Activities.Views.Models
{
    using System;
    using System.ComponentModel;
    using System.Windows.Media;
    using RetailHero.POS.Core.Shared.Contracts.Models;

    public class PaymentAdjustmentViewModel : INotifyPropertyChanged
    {
        private string transactionNumber;
        private string tipAmount;
        private string approvalCode;
        private string accountLastFour;
        /// <summary>
        /// Null leaves the approval code in its default color; the view sets red when the sale has
        /// no approval code.
        /// </summary>
        private Brush approvalTextColor;
        private ITransaction transaction;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TipAmount
        {
            get { return this.tipAmount; }
            set { this.tipAmount = value; this.OnPropertyChanged("TipAmount"); }
        }

        public string ApprovalCode
        {
            get { return this.approvalCode; }
            set { this.approvalCode = value; this.OnPropertyChanged("ApprovalCode"); }
        }

        public string AccountLastFour
        {
            get { return this.accountLastFour; }
            set { this.accountLastFour = value; this.OnPropertyChanged("AccountLastFour"); }
        }

        public string TransactionNumber
        {
            get { return this.transactionNumber; }
            set { this.transactionNumber = value; this.OnPropertyChanged("TransactionNumber"); }
        }

        public Brush ApprovalTextColor
        {
            get { return this.approvalTextColor; }
            set { this.approvalTextColor = value; this.OnPropertyChanged("ApprovalTextColor"); }
        }

        public ITransaction Transaction
        {
            get { return this.transaction; }
            set { this.transaction = value; this.OnPropertyChanged("Transaction"); }
        }

        /// <summary>
        /// Raises PropertyChanged when a handler is attached; an exception from a handler is caught
        /// and not passed on to the setter.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            try
            {
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch(Exception e)
            {

            }
        }

        /// <summary>
        /// Empties the text fields and nulls the transaction and color through their setters, so
        /// each raises its own notice before the final one for all properties.
        /// </summary>
        public void Clear()
        {
            this.Transaction = null;
            this.ApprovalCode = string.Empty;
            this.ApprovalTextColor = null;
            this.AccountLastFour = string.Empty;
            this.TipAmount = string.Empty;
            this.TransactionNumber = string.Empty;

            this.OnPropertyChanged(null); // can technically pass null, could also just set each property.
        }
    }
}
