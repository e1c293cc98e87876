/*
 * Holds one offline-mode card entry as display text for binding. Only InvoiceNumber raises
 * PropertyChanged; the other properties change without notifying listeners.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VellaNia.Activities.Support.DTO.Configuration
{
    /// <summary>
    ///     This class defines the DTO object for an offline-mode card entry for display purposes.
    /// </summary>
    public class OfflineModeDisplayEntry : INotifyPropertyChanged
    {
        private string _invoiceNumber;

        public event PropertyChangedEventHandler PropertyChanged;

        public string InvoiceNumber
        {
            get => _invoiceNumber;
            set
            {
                // Skipping equal values keeps a repeated assignment from raising a redundant
                // change notification.
                if (value != _invoiceNumber)
                {
                    _invoiceNumber = value;
                    // Called with no argument, so listeners receive a null property name rather
                    // than InvoiceNumber.
                    OnPropertyChanged();
                }
            }
        }

        public string Type { get; set; }

        public string Amount { get; set; }

        public string Expiration { get; set; }

        public string TransactionId { get; set; }

        public string Status { get; set; }
        public string AccountLastFour { get; set; }
        private void OnPropertyChanged(string property = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
