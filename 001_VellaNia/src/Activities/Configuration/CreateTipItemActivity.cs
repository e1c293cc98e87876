using VellaNia.Activities.Support;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Configuration
{
    /// <summary>
    ///     Activity executed to create a new tip item in Systems Data RMS.
    /// </summary>
    public partial class CreateTipItemActivity : IVoidActivity
    {
        /// <summary>
        ///     Gets or sets the repository used to manage tip items.
        /// </summary>
        public IItemRepository ItemRepository
        {
            // Must be assigned before the activity runs, since it holds no repository of its own.
            get;
            set;
        }
    }
}
