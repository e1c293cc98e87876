using VellaNia.Activities.Support;
using VellaNia.Class.Helpers;
using VellaNia.Data.RMS;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using RestSharp;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Location to transmit sale data in place of the statndard rmh receipt printing  
    /// </summary>
    public class PrintReceiptActivity : IHookActivity
    {
        /// <inheritdoc/>
        public ITransaction Transaction { get; set; }

        /// <inheritdoc/>
        public bool Execute()
        {
            // Returns true without sending any sale data, so the hook always reports success.
            return true;
        }
    }
}
