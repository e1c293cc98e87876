/*
 * Void activity whose Execute body is empty, so calling it does nothing.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.Eft.Log
{
    public class UpdateLogFileActivity : IVoidActivity
    {
        public void Execute()
        {
        }
    }
}
