/*
 * Void activity whose async Execute has an empty body and completes immediately.
 */
using VellaNia.Activities.Support;
using System.Net.NetworkInformation;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    public class DetermineTerminalStatusActivity : IVoidActivity
    {
        public async void Execute()
        {
        }
    }
}
