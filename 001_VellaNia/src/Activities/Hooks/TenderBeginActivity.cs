/*
 * Before tendering continues, drops tender entries with a zero amount and, for balance-of-due or
 * credit tender groups, clears each entry's previous total tendered. The group type used comes
 * from the tender record of the last entry.
 */
using System.Collections.Generic;
using System.Linq;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Class.Helpers;
using VellaNia.Data.Domain;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Main tendering point for transactions with tender entries
    /// </summary>
    public class TenderBeginActivity : IHookActivity
    {
        #region cnstr
        /// <summary>
        /// Base Constructor
        /// </summary>
        public TenderBeginActivity()
        {
        }
        #endregion cnstr

        #region properties
        /// <inheritdoc/>
        public ITransaction Transaction { get; set; }

        /// <inheritdoc/>
        public ITenderEntryRepository TenderEntryRepository { get; set; }
        #endregion properties

        /// <inheritdoc/>
        public bool Execute()
        {
            #region tender validation

            // Indexing Count-1 requires at least one tender entry; the last entry's stored tender
            // decides the group check below for every entry.
            var tender = TenderEntryRepository.GetById(Transaction.TenderEntries[Transaction.TenderEntries.Count-1].Id);

            // The loop iterates a copy, so removing from TenderEntries inside it does not disturb
            // enumeration.
            foreach (var entry in Transaction.TenderEntries.ToList())
            {
                if (entry.Amount == 0)
                {
                    // Each zero-amount entry in the copy triggers one removal of the first
                    // zero-amount entry still present, so all of them are removed, in list order.
                    var foundEntry = Transaction.TenderEntries.FirstOrDefault(te => te.Amount == 0);
                    if(foundEntry != null)
                    {
                        Transaction.TenderEntries.Remove(foundEntry);
                    }
                }

                // This runs even for entries just removed, because entry still refers to the
                // snapshot's object.
                if (entry.HasPreviousTotalTendered && (tender.TenderGroupType == TenderGroupType.BalanceOfDue || tender.TenderGroupType == TenderGroupType.Credit))
                {
                    entry.PreviousTotalTendered = 0;
                }
            }



            #endregion
            // Always returns true; no entry causes the hook to fail.
            return true;
        }
    }
}
