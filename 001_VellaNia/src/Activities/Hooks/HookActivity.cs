using VellaNia.Activities.Support;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Container to manage the execution of specific <see cref="IHookActivity"/> types
    /// </summary>
    public class HookActivity : IHookContainerActivity
    {
        /// <inheritdoc/>
        public bool Execute()
        {
            return Activity.Execute();
        }

        /// <inheritdoc />
        public IHookActivity Activity { get; set; }
    }
}
