/*
 * Clears the custom button found by its command so that its slot is left empty. The button is
 * looked up in a new buttons repository. Its caption, command and description are blanked, and
 * then it is saved.
 */
namespace VellaNia.Activities.Configuration
{
    using VellaNia.Activities.Support;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Frees the host's custom button of the command: its slot is left empty.
    /// </summary>
    public class RemoveCustomButtonActivity : IVoidActivity
    {
        /// <summary>
        /// Set through Command before Execute. The lookup matches buttons against this value.
        /// </summary>
        private string _command;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {
            var button = new VellaNia.Data.RMS.Repositories.CustomButtonsRepository().ByCommand(_command);
            // No button has the command, so there is nothing to blank and nothing is saved.
            if (button == null)
                return;
            // The button is blanked and kept rather than deleted, so its slot remains. All three
            // fields are cleared before the single Save below writes them.
            button.Caption = string.Empty;
            button.Command = string.Empty;
            button.Description = string.Empty;
            button.Save();
        }

        public string Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _command;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _command = value;
            }
        }
    }

    public class SetCurrentPlatformActivity : IVoidActivity
    {
        private string _platformType;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SetCurrentPlatformActivity(string platform)
        {
        }
    }
}
