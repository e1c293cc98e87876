/*
 * Bundles the outcome of a card transaction into one object. It carries status, response text,
 * card and account details, authorization and invoice references, amounts, signature bytes and
 * application data.
 */
namespace VellaNia.Activities.Support.DTO.Eft.Obdator
{
    using System;
    using VellaNia.Data.Enums;
    using VellaNia.Activities.Support.Enums.Eft.Obdator;
    using VellaNia.Activities.Support.DTO.Eft.Helpers;

    public class ObdatorResult
    {
        public ObdatorStatus Status { get; set; }
        public string ResponseText { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// Nullable, so a result can carry no expiration date; it stays null unless set.
        /// </summary>
        public DateTime? AccountExpiration { get; set; }
        public ObdatorCardType CardType { get; set; }
        public string AuthorizationCode { get; set; }
        public string InvoiceNumber { get; set; }
        public string MerchantTransanctionId { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Amount holds a single figure and Amounts holds the itemised breakdown; nothing here
        /// keeps the two consistent.
        /// </summary>
        public ObdatorAmount Amounts { get; set; }
        public string CardholderName { get; set; }
        public string RecordNumber { get; set; }
        public ObdatorEntryMethod EntryMethod { get; set; }
        public byte[] Signature { get; set; }
        public ObdatorApplicationData ApplicationData { get; set; }
        public CardOnFileSelectionResult CardOnFileSelectionResult { get; set; }
        /// <summary>
        /// Defaults to false, so a result counts as an online transaction unless a caller sets it.
        /// </summary>
        public bool OfflineModeTransaction { get; set; } = false;

        public string VaultToken { get; set; }
    }
}
