/*
 * Shows the card request window, waits for its response and turns that response into an
 * ObdatorResult. Execute passes the activity held in its property to the window, and SendPayment
 * maps the returned fields. A missing response becomes a cancelled result. Approved results also
 * get the decoded signature bytes and, when present, the card's EMV data, while other statuses
 * come back with only the mapped fields.
 */
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Eft.Obdator.Responses;
using Newtonsoft.Json;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using VellaNia.Data.Enums;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Actions
{
    /// <summary>
    /// Obdator action that works through the Obdator EFT activity set in the VantivEftActivity
    /// property.
    /// </summary>
    public class ObdatorActivity : IObdatorActivity
    {
        #region Properties
        /// <summary>
        /// Must also implement IObdatorEmvActivity, since Execute casts it to that interface; any
        /// other object throws InvalidCastException at that cast.
        /// </summary>
        public IObdatorEftActivity VantivEftActivity { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// The card request runs in the Card Transaction window; its response becomes the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObdatorResult Execute()
        {
            return SendPayment(ViewManager.ShowPerformActionView((IObdatorEmvActivity)VantivEftActivity));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ObdatorResult SendPayment(ObdatorResponse ObdatorResponse)
        {
            // No response: the window was closed before the request ended.
            if (ObdatorResponse == null)
                return new ObdatorResult { Status = ObdatorStatus.POSCANCELLED, ResponseText = "The card transaction was cancelled." };

            // Card type and entry mode are cast from the response's numeric values, so they rely
            // on matching the enums' numbering. Any non-null offline token, even an empty one,
            // marks the result as offline.
            var result = new ObdatorResult
            {
                Status = ObdatorResponse.ObdatorTransactionStatus,
                ResponseText = ObdatorResponse.ErrorMessage,
                AccountNumber = ObdatorResponse.AccountNumber,
                CardType = (ObdatorCardType)ObdatorResponse.CardType,
                AuthorizationCode = ObdatorResponse.AuthorizationCode,
                InvoiceNumber = ObdatorResponse.InvoiceNumber,
                MerchantTransanctionId = ObdatorResponse.MerchantTranasctionId,
                Amount = ObdatorResponse.AmountApproved,
                CardholderName = ObdatorResponse.Cardholder,
                RecordNumber = ObdatorResponse.Token,
                OfflineModeTransaction = ObdatorResponse.OfflineToken != null,
                EntryMethod = (ObdatorEntryMethod)ObdatorResponse.EntryMode,
                CardOnFileSelectionResult = ObdatorResponse.CardOnFileSelectionResult,
                VaultToken = ObdatorResponse.VaultToken
            };
            // Only APPROVED adds the signature and EMV data; other statuses return the mapped
            // fields as they are.
            return result.Status == ObdatorStatus.APPROVED ? GetObdatorOKResult(result, ObdatorResponse) : result;
        }

        /// <summary>
        /// An approved result also carries the signature and the card's EMV data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ObdatorResult GetObdatorOKResult(ObdatorResult VantivResult, ObdatorResponse VantivResponse)
        {
            VantivResult.Signature = GetDocumentString(VantivResponse.SignatureData);
            var emv = VantivResponse.EMV;
            // Without an EMV block, ApplicationData stays unset; a missing application information
            // part leaves only AID and AppLabel null.
            if (emv != null)
            {
                VantivResult.ApplicationData = new ObdatorApplicationData
                {
                    AID = emv.ApplicationInformation?.Aid,
                    AppLabel = emv.ApplicationInformation?.ApplicationLabel,
                    TVR = emv.TerminalVerificationResults,
                    IAD = emv.IssuerApplicationData,
                    CVM = emv.CvmResults,
                    ARC = emv.AuthorizationResponseCode
                };
            }
            return VantivResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private byte[] GetDocumentString(string DocumentBase64)
        {
            // A null or empty signature gives null; any other text must be valid Base64, or
            // FromBase64String throws FormatException.
            return string.IsNullOrEmpty(DocumentBase64) ? null : System.Convert.FromBase64String(DocumentBase64);
        }
        #endregion
    }
}
