using VellaNia.Activities.Support;

namespace VellaNia.Activities.Configuration
{
    /// <summary>
    ///     Activity executed to create a new custom button in Systems Data RMS.
    /// </summary>
    public partial class CreateCustomButtonActivity : IVoidActivity
    {
        /// <summary>
        ///     Gets or sets the string shown in the caption area of a custom button.
        /// </summary>
        public string Caption
        {
            // Text the button shows; Command, not Caption, is what runs when it is pressed.
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the command executed when a custom button is pressed.
        /// </summary>
        public string Command
        {
            // Command is also the value UpdateCustomButtonCaptionActivity uses to find a button.
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the description of a custom button.
        /// </summary>
        public string Description
        {
            get;
            set;
        }
    }
}
