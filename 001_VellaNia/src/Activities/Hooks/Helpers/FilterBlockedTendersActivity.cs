namespace VellaNia.Activities.Hooks.Helpers
{
    using Support;
    using Support.DTO.Configuration;
    using RetailHero.POS.Core.Shared.Contracts.Models;

    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// Represents an activity that filter the blocked tenders from the transaction.
    /// </summary>
	public class FilterBlockedTendersActivity : IResultActivity<LinkedList<ITenderEntry>>
    {
        /// <summary>
        /// The map tender.
        /// </summary>
        private Dictionary<string, string> mapTender;

        /// <summary>
        /// The demo mode.
        /// </summary>
        private bool demoMode;

        /// <summary>
        /// The not restricted tenders.
        /// </summary>
        private LinkedList<Tender> notRestrictedTenders;

        /// <summary>
        /// Gets or sets the transaction.
        /// </summary>
        /// <value>The transaction.</value>
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Gets or sets the tender entry collection.
        /// </summary>
        /// <value>The tender entry collection.</value>
        public ObservableCollection<ITenderEntry> TenderEntryCollection { get; set; }

        /// <summary>
        /// Executes this instance.
        /// </summary>
        public LinkedList<ITenderEntry> Execute()
        {
            // The three loyalty options are read fresh on every run, so a configuration change
            // takes effect on the next call without rebuilding the activity.
            this.demoMode = RmhPairingManager.Gateway.LoyaltyOptions.LoyalytyDemoMode;
            this.mapTender = RmhPairingManager.Gateway.LoyaltyOptions.MapTenders;
            this.notRestrictedTenders = RmhPairingManager.Gateway.LoyaltyOptions.NotRestrictedTenders;

            // Only one of these two filters does anything: each returns at once unless Transaction
            // is in the state its name describes.
            this.FilterIfTransactionIsNull();
            this.FilterIfTransactionIsNotNull();

            // Entries with a zero value are dropped from the returned list but stay in
            // TenderEntryCollection.
            return new LinkedList<ITenderEntry>(this.TenderEntryCollection.Where(te => te.Value != 0));
        }

        /// <summary>
        /// Executes the with empty transaction.
        /// </summary>
        /// <returns><c>true</c>, if with empty transaction was executed, <c>false</c> otherwise.</returns>
        /// <param name="tender">Tender.</param>
        private bool ExecuteWithEmptyTransaction(ITenderEntry tender)
        {
            // Every entry passes, so a null transaction never removes anything.
            return true;
        }

        /// <summary>
        /// Gets the tender mapping.
        /// </summary>
        /// <returns>The tender mapping.</returns>
        /// <param name="tenderType">Tender type.</param>
        private string GetTenderMapping(string tenderType)
        {
            // A tender type with no mapping is used as its own code.
            var tenderCode = tenderType;
            if (this.mapTender.ContainsKey(tenderType))
            {
                tenderCode = this.mapTender[tenderType];
            }

            return tenderCode;
        }

        /// <summary>
        /// Filters the tender entry collection.
        /// </summary>
        /// <param name="tenderType">Tender type.</param>
        private void FilterTenderEntryCollection(string tenderType)
        {
            var tenderCode = this.GetTenderMapping(tenderType);
            // A tender whose mapped code is listed as not restricted is never removed.
            if (this.notRestrictedTenders.Any(t => t.Code == tenderCode))
            {
                return;
            }

            // The mapped code is compared against the codes already in the collection; when it
            // matches none, the entries of this tender are removed.
            if (this.TenderEntryCollection.Any(
                    te => te.Tender.TenderCode == tenderCode))
            {
                return;
            }

            foreach (var entry in this.TenderEntryCollection.Where(te => te.Tender.TenderCode == tenderType).ToList())
            {
                this.TenderEntryCollection.Remove(entry);
            }
        }

        /// <summary>
        /// Filters if transaction is null.
        /// </summary>
        private void FilterIfTransactionIsNull()
        {
            if (this.Transaction != null)
            {
                return;
            }

            // ToList takes a snapshot so entries can be removed without changing the collection
            // being enumerated.
            foreach (var tender in this.TenderEntryCollection.ToList().Where(tender => !this.ExecuteWithEmptyTransaction(tender)))
            {
                this.TenderEntryCollection.Remove(tender);
            }
        }

        /// <summary>
        /// Filters if transaction is not null.
        /// </summary>
        private void FilterIfTransactionIsNotNull()
        {
            if (this.Transaction == null)
            {
                return;
            }

            // The snapshot matters here because FilterTenderEntryCollection may remove entries
            // while this loop runs.
            this.TenderEntryCollection.ToList().ForEach(
                tender => this.FilterTenderEntryCollection(tender.Tender.TenderCode));
        }
    }
}
