using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using VellaNia.Activities.Properties;
using VellaNia.Activities.Support.DTO.Hooks.Helpers;
using VellaNia.Configuration;

namespace VellaNia.Activities.Hooks.Helpers
{
    /// <summary>
    /// Writes a sale's signature image to the signature folder, apart from the receipt.
    /// </summary>
    public abstract class SplitSignatureWriterActivity
    {
        /// <summary>
        /// The signatures, and the transaction and register that name and place the file.
        /// </summary>
        public SignatureWriterRequest SignatureWriterRequest { get; set; }

        public SignatureWriterResult Execute()
        {
            return CreateBitMapSignature();
        }

        /// <summary>
        /// While split receipts are printed, each signature of the request is kept as a bitmap.
        /// </summary>
        protected virtual SignatureWriterResult CreateBitMapSignature()
        {
            var result = new SignatureWriterResult { TransactionNumber = (int)SignatureWriterRequest.TransactionNumber };
            if (!VellaNiaConfiguration.Instance.PrintSplitReceipts)
                return result;
            foreach (var signature in SignatureWriterRequest.Signatures)
            {
                using (var image = new Bitmap(new MemoryStream(signature)))
                    result.FilePath = SaveBitmap(image, SignatureWriterRequest.SignatureFileName);
            }
            result.WroteSignatureToFile = result.FilePath != null;
            return result;
        }

        /// <summary>
        /// The bitmap's file in the signature folder, named after the transaction and invoice.
        /// </summary>
        protected virtual string SaveBitmap(Bitmap image, string invoiceNumber)
        {
            var folder = VellaNiaConfiguration.Instance.SignatureFolder;
            if (folder.Length > 0)
                Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, string.Format(Resources.SignatureBitmapFormattedFileNamePatternText, SignatureWriterRequest.TransactionNumber, invoiceNumber));
            image.Save(path, ImageFormat.Bmp);
            return path;
        }
    }
}
