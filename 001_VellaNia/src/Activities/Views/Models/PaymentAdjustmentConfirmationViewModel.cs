/*
 * Supplies the two sale amounts and a title for the payment adjustment confirmation window.
 * Setting either amount raises change notices for its formatted text and for Title, which is
 * worked out from the pair each time it is read.
 */
namespace VellaNia.Activities.Views.Models
{
    using System;
    using System.ComponentModel;
    using VellaNia.Activities.Support.Extensions;

    public class PaymentAdjustmentConfirmationViewModel : INotifyPropertyChanged
    {
        private decimal originalSaleAmount;
        private decimal adjustedSaleAmount;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Title
        {
            // The refund title is used only when the new amount is lower. Original 20.00 and
            // adjusted 18.00 give the refund title, while 23.00 or an equal 20.00 give the
            // adjustment title.
            get { return this.adjustedSaleAmount < this.originalSaleAmount ? Titles.RefundTitle : Titles.AdjustmentTitle; }
        }

        public string OriginalSaleAmountText
        {
            get { return this.originalSaleAmount.ToRoundedString(); }
        }

        public string AdjustedSaleAmountText
        {
            get { return this.adjustedSaleAmount.ToRoundedString(); }
        }

        public decimal OriginalSaleAmount
        {
            get { return this.originalSaleAmount; }
            // Raises the change under the text name, because the view binds to
            // OriginalSaleAmountText and not to this property; the title follows the amounts.
            set { this.originalSaleAmount = value; this.OnPropertyChanged("OriginalSaleAmountText"); this.OnPropertyChanged("Title"); }
        }

        public decimal AdjustedSaleAmount
        {
            get { return this.adjustedSaleAmount; }
            // Works like the original-amount setter, raising its text name and then Title.
            set { this.adjustedSaleAmount = value; this.OnPropertyChanged("AdjustedSaleAmountText"); this.OnPropertyChanged("Title"); }
        }

        /// <summary>
        /// An exception from a handler is caught here and does not reach the setter.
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
            catch (Exception e)
            {

            }
        }
    }
}
