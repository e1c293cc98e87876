using System;
using System.Drawing;
using VellaNia.Activities.Support.DTO.Hooks.Helpers;

namespace VellaNia.Activities.Hooks.Helpers
{
    /// <summary>
    /// Writes a sale's signature image to the signature folder, apart from the receipt.
    /// </summary>
    public abstract class SplitSignatureWriterActivity
    {
        public SignatureWriterResult Execute()
        {
            throw new NotImplementedException();
        }

        protected virtual SignatureWriterResult CreateBitMapSignature()
        {
            throw new NotImplementedException();
        }

        protected virtual string SaveBitmap(Bitmap image, string invoiceNumber)
        {
            throw new NotImplementedException();
        }
    }
}
