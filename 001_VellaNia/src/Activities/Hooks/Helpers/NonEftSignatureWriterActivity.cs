using VellaNia.Activities.Support.DTO.Hooks;
using VellaNia.Activities.Support.DTO.Hooks.Helpers;
using VellaNia.Data.Domain;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;
using System.Drawing;
using System.Drawing.Imaging;
using VellaNia.Class.Helpers;

namespace VellaNia.Activities.Hooks.Helpers
{
    /// <summary>
    /// Managing class for preparing signature images for none eft data
    /// </summary>
    public class NonEftSignatureWriterActivity : SplitSignatureWriterActivity
    {
        /// <summary>
        /// The tender entry to be signed for.
        /// </summary>
        public ITenderEntry TenderEntry { get; set; }

        /// <inheritdoc/>
        public new SignatureWriterResult Execute()
        {
            // Declared with new, so this hides rather than overrides the base Execute. A call
            // through a SplitSignatureWriterActivity reference runs the base version.
            return CreateBitMapSignature();
        }

        /// <summary>
        /// The signature chit of the tender entry; while split receipts are printed, its signature
        /// area (the line to sign on) is kept as a bitmap.
        /// </summary>
        protected override SignatureWriterResult CreateBitMapSignature()
        {
            var result = base.CreateBitMapSignature();
            result.Value = TenderEntry.Amount;
            result.Identity = SignatureWriterRequest.SignatureFileName;
            result.HeaderSection = new[] { "Signature Required", TenderEntry.Type.GetSupportedRMSType() + " received", string.Empty };
            result.BodySection = new[] { "Transaction " + result.TransactionNumber, System.DateTime.Now.ToString("g"), string.Empty };
            result.SignatureSection = new[] { string.Empty, "Sign Below", string.Empty };
            result.DisclaimerSection = new[] { string.Empty, "I agree to pay the above total amount", string.Empty };
            result.RequiredSignatureText = new[] { "X_____________________________" };
            if (!VellaNia.Configuration.VellaNiaConfiguration.Instance.PrintSplitReceipts)
                return result;
            using (var image = new Bitmap(300, 80))
            using (var graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.White);
                graphics.DrawLine(Pens.Black, 20, 60, 280, 60);
                result.FilePath = SaveBitmap(image, SignatureWriterRequest.SignatureFileName);
            }
            result.WroteSignatureToFile = true;
            return result;
        }

        /// <inheritdoc/>
        protected override string SaveBitmap(Bitmap image, string invoicenumber)
        {
            return base.SaveBitmap(image, invoicenumber);
        }
    }
}
