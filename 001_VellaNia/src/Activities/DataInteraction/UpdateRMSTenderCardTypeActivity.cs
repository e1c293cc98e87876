using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Data.Extensions;
using VellaNia.Activities.Support.DTO.Configuration;

namespace VellaNia.Activities.DataInteraction
{
    /// <summary>
    /// Updates the card type stored on tender entries for the given transaction.
    /// </summary>
    public class UpdateRMSTenderCardTypeActivity : IVoidActivity
    {
        #region Properties
        public RetailHero.POS.Core.Shared.Contracts.Models.ITransaction Transaction { get; set; }

        public ITenderEntryRepository VIPayTenderEntryRepository { get; set; }

        #endregion

        #region Fields
        #endregion


        #region Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {

        }

        /// <summary>
        /// Always returns null, so callers must check for null before using the returned entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TenderEntryEntity UpdateObdatorCardType(ObdatorCardType cardType, TenderEntryEntity tenderEntry)
        {
            return null;
        }
        #endregion
    }
}
