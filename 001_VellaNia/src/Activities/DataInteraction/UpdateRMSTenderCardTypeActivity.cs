using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Data.Extensions;
using VellaNia.Activities.Support.DTO.Configuration;

namespace VellaNia.Activities.DataInteraction
{
    /// <summary>
    /// Updates the card type stored on tender entries for the given transaction: an approved
    /// card's tender entry goes to the register's tender of that card's type.
    /// </summary>
    public class UpdateRMSTenderCardTypeActivity : IVoidActivity
    {
        #region Properties
        public RetailHero.POS.Core.Shared.Contracts.Models.ITransaction Transaction { get; set; }

        public ITenderEntryRepository VIPayTenderEntryRepository { get; set; }

        #endregion

        #region Fields
        #endregion


        #region Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {
            // Approved results, not voids; each moves its own tender entry, the one that carries
            // its transaction's sign.
            foreach (var result in Transaction.OfType<EftResult>().Where(r => r.Status == EftResultStatus.OK && r.ObdatorResult != null
                && r.RequestType != RequestType.VoidSale && r.RequestType != RequestType.VoidReturn))
            {
                string sign;
                var entry = Transaction.TenderEntries.FirstOrDefault(t => t.TenderProperties.TryGetValue(TransactionPropertiesKey.TransactionSign, out sign) && sign == result.ObdatorResult.MerchantTransanctionId);
                var tenderEntry = entry == null ? null : VIPayTenderEntryRepository.Get(entry.Id);
                if (tenderEntry != null)
                    UpdateObdatorCardType(result.ObdatorResult.CardType, tenderEntry)?.Save();
            }
        }

        /// <summary>
        /// The entry on the tender of the card type, or null when the register has none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TenderEntryEntity UpdateObdatorCardType(ObdatorCardType cardType, TenderEntryEntity tenderEntry)
        {
            var tender = (VellaNia.Configuration.VellaNiaConfiguration.Instance.Tenders ?? Enumerable.Empty<Tender>()).FirstOrDefault(t => t.CardType == cardType && cardType != ObdatorCardType.UNKNOWN);
            if (tender == null || tender.TenderId == tenderEntry.TenderId)
                return null;
            tenderEntry.TenderId = tender.TenderId;
            tenderEntry.Description = tender.Description;
            return tenderEntry;
        }
        #endregion
    }
}
