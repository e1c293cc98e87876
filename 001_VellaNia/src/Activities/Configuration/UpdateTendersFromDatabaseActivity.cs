namespace VellaNia.Activities.Configuration
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Configuration;
    using VellaNia.Data.RMS.Models;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Execute takes no action; the private helpers shown here are not called from it.
    /// </summary>
    public class UpdateTendersFromDatabaseActivity : IVoidActivity
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteTenderFromContext(List<Tender> contextTenders)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateContextTenders(List<Tender> contextTenders)
        {
        }
        
        /// <summary>
        /// Settable so a repository can be supplied from outside; nothing shown reads it.
        /// </summary>
        public VellaNia.Data.RMS.Repositories.ITenderRepository TenderRepository { get; set; }

        /// <summary>
        /// Returns null for any entity, including a null one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Tender ToTender(TenderEntity b)
        {
            return null;
        }
    }
}
