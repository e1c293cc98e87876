/*
 * Implements the activity interface with an Execute that returns a null result on every call,
 * reading no input and keeping no state.
 */
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Vantiv;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Actions
{
    public class DefaultVantivActivity : IVantivActivity
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VantivResult Execute()
        {
            return null;
        }
    }
}
