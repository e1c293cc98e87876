using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Eft.Obdator.Responses;
using Newtonsoft.Json;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Actions
{
    /// <summary>
    /// Obdator action that works through the Obdator EFT activity set in the VantivEftActivity
    /// property.
    /// </summary>
    public class ObdatorActivity : IObdatorActivity
    {
        #region Properties
        public IObdatorEftActivity VantivEftActivity { get; set; }
        #endregion

        #region Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObdatorResult Execute()
        {
            return null;
        }

        /// <summary>
        /// Returns null for any response, including a null one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ObdatorResult SendPayment(ObdatorResponse ObdatorResponse)
        {
            return null;
        }

        /// <summary>
        /// Returns null, not the result it is given, so a caller cannot use the return value in
        /// place of its own result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ObdatorResult GetObdatorOKResult(ObdatorResult VantivResult, ObdatorResponse VantivResponse)
        {
            return null;
        }

        /// <summary>
        /// Returns null instead of a byte array, even for empty or null input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private byte[] GetDocumentString(string DocumentBase64)
        {
            return null;
        }
        #endregion
    }
}
