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

        /// <summary>
        /// The signature chit of a card payment: its amount, authorization and printed sections.
        /// </summary>
        public decimal? Value { get; set; }
        public string AuthorizationCode { get; set; }
        public string Identity { get; set; }
        public int TransactionNumber { get; set; }
        public string[] HeaderSection { get; set; }
        public string[] BodySection { get; set; }
        public string[] SignatureSection { get; set; }
        public string[] DisclaimerSection { get; set; }
        public string[] RequiredSignatureText { get; set; }
    }

    /// <summary>
    /// The signature chits of one transaction.
    /// </summary>
    public class SignatureWriterResults : List<SignatureWriterResult>
    {
    }

    /// <summary>
    /// The transaction's balance when tendering ended.
    /// </summary>
    public class EndBalance
    {
        public decimal Value { get; set; }
    }

    /// <summary>
    /// Ends the signature capture of a sale, or of the whole transaction.
    /// </summary>
    public static class SignatureWriterHelper
    {
        public static void EndProcess()
        {
            Logger.Log("Signature capture ended");
        }

        public static void EndSale(int timerThreadId)
        {
            Logger.Log("Signature capture of the sale ended on timer thread " + timerThreadId);
        }
    }
}
