using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.Eft.Vantiv.Handlers
{
    /// <summary>
    /// Turns a terminal request into an EFT result for a tender.
    /// </summary>
    public class HandleObdatorRequestActivity : IEftResultActivity
    {
        #region Properties
        public EftRequest EftRequest { get; set; }
        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }
        #endregion

        #region Fields
        #endregion

        #region Methods
        /// <summary>
        /// Returns null, so callers must handle a missing result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EftResult Execute()
        {
            return null;
        }

        /// <summary>
        /// Returns the enum's default value, which is whichever member equals zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private EftResultStatus GetObdatorResultStatus()
        {
            return default(EftResultStatus);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EftResult GetObdatorTransactionApprovedEftResult(ObdatorResult ObdatorResult, ITenderEntry VantivTenderEntry)
        {
            return default(EftResult);
        }

        /// <summary>
        /// Returns 0m, so any status that depends on this amount always sees zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal GetEftResultAmount(EftRequest EftRequest, ObdatorResult ObdatorResult)
        {
            return default(decimal);
        }

        /// <summary>
        /// Receives the amount from GetEftResultAmount, which makes that method run first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private EftResultStatus GetEftResultStatus(ObdatorResult ObdatorResult, decimal EftResultAmount)
        {
            return default(EftResultStatus);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EftResult GetObdatorTransactionDeclinedEftResult(ObdatorResult ObdatorResult)
        {
            return default(EftResult);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LogWarningMessage(string Message)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EftResult GetApprovedResult(ObdatorResult ObdatorResult, EftResultStatus EftResultStatus, ITenderEntry VantivTenderEntry)
        {
            return default(EftResult);
        }

        /// <summary>
        /// Returns null rather than an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetExternalReference(EftRequest EftRequest)
        {
            return default(string);
        }

        /// <summary>
        /// Always returns true, so every payment is treated as the total payment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsTotalPayment()
        {
            return true;
        }
        #endregion
    }

}
