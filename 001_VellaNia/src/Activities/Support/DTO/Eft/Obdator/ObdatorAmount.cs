/*
 * Holds the money figures for a card transaction. It adds purchase, authorized, card balance and
 * tip values to the tip, cashback, donation, surcharge, discount and balance fields it inherits
 * from AmountDetails.
 */
namespace VellaNia.Activities.Support.DTO.Eft.Obdator
{
    using VellaNia.Activities.Support.ReportingService;

    public class ObdatorAmount : AmountDetails
    {
        public decimal Purchase { get; set; }

        public decimal Authorize { get; set; }

        public decimal CardBalance { get; set; }

        public decimal Tip { get; set; }

        /// <summary>
        /// Each IsSet flag starts true, and only code inside this class can change it.
        /// </summary>
        public bool PurchaseIsSet { get; private set; } = true;

        public bool AuthorizeIsSet { get; private set; } = true;

        public bool CashBackIsSet { get; private set; } = true;

        public bool GratuityIsSet { get; private set; } = true;

        public bool BalanceIsSet { get; private set; } = true;
    }
}
