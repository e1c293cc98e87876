/*
 * Holds the state a view binds to while stored offline transactions are processed: the button
 * states and text, the display entries, the retry and processing flags, and the success and
 * failure counts. As each transaction response arrives, UpdateEntryProcessingStatus marks the
 * entries by invoice number.
 */
namespace VellaNia.Activities.Views.Models
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using VellaNia.Activities.Support.DTO.Configuration;
    using VellaNia.Activities.Support.DTO.Eft.Obdator;

    public class OfflineModeProcessingViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public bool? ProcessingButtonEnabled { get; set; }

        public bool? FinishedButtonEnabled { get; set; }

        public Visibility RetryButtonVisibilty { get; set; }

        public string ProcessingButtonText { get; set; }


        public OfflineModeDisplayEntry[] OfflineModeEntries { get; set; }

        public bool CanRetry { get; set; }

        public bool Processing { get; set; }

        public int SuccessfulCount { get; set; }

        public int FailureCount { get; set; }

        /// <summary>
        /// Update an OfflineModeDisplayEntry based on Transaction response
        /// </summary>
        public void UpdateEntryProcessingStatus(string invoiceNumber, bool successful)
        {
            string invNum = invoiceNumber;

            // Every entry whose invoice number matches is updated, so duplicates all take the same
            // result. With no match nothing changes. OfflineModeEntries must already be set.
            OfflineModeDisplayEntry[] omes = this.OfflineModeEntries.Where(ome => { return ome.InvoiceNumber == invNum; }).ToArray();
            foreach (OfflineModeDisplayEntry ome in omes)
            {
                // The status is stored as the enum member's name, Processed on success and Error
                // otherwise, so a bound view sees a string.
                ome.Status = (successful ? VellaNia.Data.Enums.OfflineModeProcessingStatus.Processed : VellaNia.Data.Enums.OfflineModeProcessingStatus.Error).ToString();
            }
        }


        /// <summary>
        /// Raises PropertyChanged for the given name when a handler is attached; an exception from
        /// any handler is caught here and not passed on.
        /// </summary>
        private void OnPropertyChanged(string PropertyName)
        {
            try
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
                }
            }
            catch (Exception e)
            {

            }
        }
    }
}
