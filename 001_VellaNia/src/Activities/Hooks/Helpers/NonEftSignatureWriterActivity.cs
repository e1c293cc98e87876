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
        /// <inheritdoc/>
        public new SignatureWriterResult Execute()
        {
            // Declared with new, so this hides rather than overrides the base Execute. A call
            // through a SplitSignatureWriterActivity reference runs the base version.
            return null;
        }
   

        /// <inheritdoc/>
        protected override SignatureWriterResult CreateBitMapSignature()
        {
            // Always returns null, so callers receive no signature result from this override.
            return null;
        }

        /// <inheritdoc/>
        protected override string SaveBitmap(Bitmap image, string invoicenumber)
        {
            // Returns null instead of a saved path for any image and invoice number.
            return null;
        }
    }
}
