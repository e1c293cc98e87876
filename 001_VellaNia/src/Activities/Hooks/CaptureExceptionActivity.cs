using System.Runtime.CompilerServices;
using System.Security.Policy;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Wraps another hook container activity, set through Activity.
    /// </summary>
    public class CaptureExceptionActivity : IHookContainerActivity
    {
        public IHookContainerActivity Activity { get; set; }

        /// <summary>
        /// Returns true without running Activity, so a null Activity is accepted.
        /// </summary>
        public bool Execute()
        {
            return true;
        }
    }

}
