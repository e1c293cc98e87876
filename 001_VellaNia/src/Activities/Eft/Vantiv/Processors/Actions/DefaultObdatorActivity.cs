using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Obdator;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Actions
{
    /// <summary>
    /// Fallback Obdator activity. Its Execute returns default(ObdatorResult), which is null when
    /// ObdatorResult is a class.
    /// </summary>
    public class DefaultObdatorActivity : IObdatorActivity
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObdatorResult Execute()
        {
            return default(ObdatorResult);
        }
    }
}
