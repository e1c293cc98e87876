using VellaNia.Activities.Support;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.DataInteraction
{
    /// <summary>
    ///     Sets the share OPOS configuration option within Systems Data RMS.
    /// </summary>
    public partial class SetRmsShareOposOptionActivity : IResultActivity<bool>
    {
        /// <summary>
        ///     Gets or sets the bool to set the share OPOS option to.
        /// </summary>
        public bool ShareOposOption
        {
            // true turns OPOS sharing on and false turns it off.
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the repository for accessing Systems Data RMS configuration entities.
        /// </summary>
        public IConfigurationRepository ConfigurationRepository
        {
            // Must be assigned before the activity runs; the bool result comes from the activity,
            // not from this value.
            get;
            set;
        }
    }
}
