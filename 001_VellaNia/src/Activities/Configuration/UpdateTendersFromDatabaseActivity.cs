namespace VellaNia.Activities.Configuration
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Configuration;
    using VellaNia.Data.RMS.Models;
    using System.Collections.Generic;
    using System.Linq;
    using VellaNia.Configuration;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Keeps the register's tender settings as the store's tenders are: a tender the store no
    /// longer has leaves them, a new or changed one is saved with the store's fields; the others
    /// are left as they are.
    /// </summary>
    public class UpdateTendersFromDatabaseActivity : IVoidActivity
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {
            var contextTenders = new List<Tender>(VellaNiaConfiguration.Instance.Tenders ?? new LinkedList<Tender>());
            DeleteTenderFromContext(contextTenders);
            UpdateContextTenders(contextTenders);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteTenderFromContext(List<Tender> contextTenders)
        {
            var storeTenderIds = new HashSet<int>(TenderRepository.All().Select(t => t.Id));
            foreach (var tender in contextTenders.Where(t => !storeTenderIds.Contains(t.TenderId)))
                VellaNiaConfiguration.Instance.DetachTender(tender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateContextTenders(List<Tender> contextTenders)
        {
            foreach (var tender in TenderRepository.All().Select(ToTender))
            {
                // What only the register's setting holds stays: its card type and minimum price.
                var setting = contextTenders.FirstOrDefault(t => t.TenderId == tender.TenderId);
                if (setting != null)
                {
                    tender.CardType = setting.CardType;
                    tender.MinimumPrice = setting.MinimumPrice;
                }
                if (!contextTenders.Any(t => t.TenderId == tender.TenderId && t.Code == tender.Code && t.Type == tender.Type
                    && t.Description == tender.Description && t.DisplayOrder == tender.DisplayOrder && t.MinimumPrice == tender.MinimumPrice))
                    VellaNiaConfiguration.Instance.SetTender(tender);
            }
        }
        
        public VellaNia.Data.RMS.Repositories.ITenderRepository TenderRepository { get; set; }

        /// <summary>
        /// The store tender as a settings tender.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Tender ToTender(TenderEntity b)
        {
            return new Tender(b);
        }
    }
}
