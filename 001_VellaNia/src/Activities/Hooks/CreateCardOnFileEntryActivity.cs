using System.Collections.Concurrent;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Hook that records a card-on-file entry for the transaction.
    /// </summary>
    public class CreateCardOnFileEntryActivity : IHookActivity
    {
        public IVellaNiaCardOnFileRepository VellaNiaCardOnFileRepository { get; set; }
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Always returns true, so the hook never blocks the sale flow, even when Transaction or
        /// the repository is null.
        /// </summary>
        public bool Execute()
        {
            return true;
        }

        /// <summary>
        /// Always reports that an entry can be created.
        /// </summary>
        private bool CanCreateEntry()
        {
            return true;
        }

        /// <summary>
        /// Always reports card-on-file as enabled.
        /// </summary>
        private bool IsCardOnFileEnabled()
        {
            return true;
        }

        /// <summary>
        /// Always returns null, so a caller must handle a null result rather than read its fields.
        /// </summary>
        private ObdatorResult SendCardOnFileRequest(EftRequest request)
        {
            return null;
        }

        /// <summary>
        /// Always reports the save as successful.
        /// </summary>
        private bool SaveCardOnFileEntry()
        {
            return true;
        }

        private void ShowMessage(string title, string message)
        {
        }
    }



}
