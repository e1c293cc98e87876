using System;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator
{
    /// <summary>
    /// Custom event arguments to return the Eft Transaction Results.
    /// </summary>
    public class TransactionResultEventArgs : EventArgs
    {
        /// <summary>
        /// Payload property containing the Eft Transaction Result.
        /// </summary>
        public string TerminalTransactionResult { get; set; }

        /// <summary>
        /// Whether the terminal ended the transaction with this result.
        /// </summary>
        public TerminalTransactionStatus TransactionResult { get; set; }
    }

    public class TerminalTransactionStatus
    {
        public bool ExitEvent { get; set; }
    }
}
