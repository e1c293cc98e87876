namespace VellaNia.Activities.Configuration
{
    using VellaNia.Activities.Support;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A void activity that has no return value; Execute takes no action.
    /// </summary>
    public class RemoveCustomButtonActivity : IVoidActivity
    {
        private string _command;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {
        }

        /// <summary>
        /// The getter always returns null, and the setter does not store the assigned value.
        /// </summary>
        public string Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }

    /// <summary>
    /// Takes the platform name through its constructor; Execute takes no action.
    /// </summary>
    public class SetCurrentPlatformActivity : IVoidActivity
    {
        private string _platformType;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {
        }

        /// <summary>
        /// The platform argument is not stored, so the private field keeps its default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SetCurrentPlatformActivity(string platform)
        {
        }
    }
}
