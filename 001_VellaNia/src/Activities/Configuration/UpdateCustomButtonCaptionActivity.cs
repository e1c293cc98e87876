using VellaNia.Activities.Support;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Configuration
{
    /// <summary>
    ///     Updates an existing custom button's caption in Systems Data RMS.
    /// </summary>
    public partial class UpdateCustomButtonCaptionActivity : IVoidActivity
    {
        /// <summary>
        ///     Gets or sets the button command of the custom button to update.
        /// </summary>
        public string Command
        {
            // The existing button is found by its command, so the command must match the one it
            // was created with.
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the new caption for the custom button.
        /// </summary>
        public string NewCaption
        {
            // Only the caption changes; the command and description stay as they are.
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the repository used to access custom button data in RMS.
        /// </summary>
        public ICustomButtonsRepository CustomButtonsRepository
        {
            // Must be assigned before the activity runs.
            get;
            set;
        }
    }
}
