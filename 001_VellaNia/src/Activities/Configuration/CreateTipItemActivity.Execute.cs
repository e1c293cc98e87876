using VellaNia.Activities.Properties;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.Configuration
{
    public partial class CreateTipItemActivity
    {
        /// <summary>
        /// The tip item (its lookup code and description from the resources, price entered at the
        /// sale) is created when the store has none; an existing one is kept.
        /// </summary>
        public void Execute()
        {
            if (ItemRepository.ByLookupCode(Resources.TipItemLookupCode) != null)
                return;
            new ItemEntity { ItemLookupCode = Resources.TipItemLookupCode, Description = Resources.TipItemDescription, PriceMustBeEntered = true }.Save();
        }
    }
}
