using System;
using System.Collections.Generic;

namespace VellaNia.Activities.Support.DTO.Hooks.Helpers
{
    /// <summary>
    /// Carries signature bytes plus the register and transaction number needed to name and place
    /// the saved file.
    /// </summary>
    public class SignatureWriterRequest
    {
        public SignatureWriterRequest()
        {
        }

        public List<Byte[]> Signatures
        { get; set; }

        public string SignatureFileName
        { get; set; }

        /// <summary>
        /// Held as a double while ChitReceipts keeps its transaction number as an int.
        /// </summary>
        public double TransactionNumber
        { get; set; }

        public int Register
        { get; set; }
    }

    /// <summary>
    /// WroteSignatureToFile tells callers whether FilePath points at a written file.
    /// </summary>
    public class SignatureWriterResult
    {
        public SignatureWriterResult()
        {
        }

        public string FilePath
        { get; set; }

        public bool WroteSignatureToFile
        { get; set; }
    }
}
