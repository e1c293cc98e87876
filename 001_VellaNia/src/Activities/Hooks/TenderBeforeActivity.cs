using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;
using System.Collections.Generic;
using System.Linq;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Class.Helpers;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Executes prior to allowing the user to Tender the Eft Entry
    ///     Responsible for instantiating all necessary data from the eft entry
    ///     Charge Refund
    ///     Gift Card Return
    ///     EBT
    /// </summary>
    public class TenderBeforeActivity : IHookActivity
    {
        /// <inheritdoc/>
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Condition executed for each <see cref="ITenderEntry" /> in the <see cref="Transaction"/> if set
        /// </summary>
        /// <remarks>
        /// Only valid for non-sale transactions, which has one tender entry at a time that is being executed against.
        /// </remarks>
        public ITenderEntry TenderEntry { get; set; }

        /// <inheritdoc/>
        public ITenderEntryRepository TenderEntryRepository { get; set; }
        /// <inheritdoc />
        public bool Execute()
        {
            // TenderEntry must be set and present in the repository, because its group and type
            // decide the reset below.
            var tender = TenderEntryRepository.GetById(TenderEntry.Id);

            #region tender validation

            // ToList takes a snapshot, so entries can be removed from TenderEntries while looping
            // without breaking the enumeration.
            foreach (var entry in Transaction.TenderEntries.ToList())
            {
                if (entry.Amount == 0)
                {
                    // This removes the first zero entry, which may not be entry itself. Each
                    // zero-amount pass still removes one, so all of them are gone at the end.
                    var foundEntry = Transaction.TenderEntries.FirstOrDefault(te => te.Amount == 0);
                    if(foundEntry != null)
                    {
                        Transaction.TenderEntries.Remove(foundEntry);
                    }
                    // While zero entries are being cleared, the current entry's previous total is
                    // reset too.
                    if (TenderEntry.HasPreviousTotalTendered)
                    {
                        TenderEntry.PreviousTotalTendered = 0;
                    }
                }
            }

            switch (tender.TenderType)
            {
                // For gift tenders the previous total is always cleared, even when
                // HasPreviousTotalTendered is false.
                case TenderType.Gift:
            
                        TenderEntry.PreviousTotalTendered = 0;
                    
                    break;
                default:
                    // Other tenders are reset only if a previous total exists and the group is
                    // balance-due or credit.
                    if (TenderEntry.HasPreviousTotalTendered && ( tender.TenderGroupType == TenderGroupType.BalanceOfDue || tender.TenderGroupType == TenderGroupType.Credit))
                    {
                        TenderEntry.PreviousTotalTendered = 0;
                    }
                    break;
            }

            #endregion tender validation
            return true;
        }
    }
}
