/*
 * Gives extension classes one way to run a hook activity: it is wrapped in a HookActivity, that in
 * a CaptureExceptionActivity, and the outer Execute result is returned.
 */
using System.Runtime.CompilerServices;

namespace TallaVel
{
    using VellaNia.Activities.Support;

    public abstract class HookBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool InvokeHookActivity(IHookActivity hookActivity)
        {
            return new VellaNia.Activities.Hooks.CaptureExceptionActivity
            {
                Activity = new VellaNia.Activities.Hooks.HookActivity { Activity = hookActivity }
            }.Execute();
        }
    }
}
