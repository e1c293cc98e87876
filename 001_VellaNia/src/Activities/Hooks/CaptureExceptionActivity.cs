/*
 * Runs another hook container activity and turns any exception it throws into a false result,
 * after writing the exception through Logger.ForceLog.
 */
using System.Runtime.CompilerServices;
using System.Security.Policy;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;

namespace VellaNia.Activities.Hooks
{
    public class CaptureExceptionActivity : IHookContainerActivity
    {
        /// <summary>
        /// Must be set before Execute.
        /// </summary>
        public IHookContainerActivity Activity { get; set; }

        /// <summary>
        /// Runs Activity; what it throws is logged and reported as failure.
        /// </summary>
        public bool Execute()
        {
            try
            {
                return Activity.Execute();
            }
            catch (System.Exception ex)
            {
                Logger.ForceLog(ex.ToString());
                return false;
            }
        }
    }

}
