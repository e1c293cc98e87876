/*
 * Holds five decimal amounts, each paired with a boolean flag that starts true.
 */
namespace VellaNia.Activities.Support.DTO.Eft.Vantiv
{
    public class VantivAmount
    {
        public decimal Purchase { get; set; }
        
        public decimal Authorize { get; set; }
        
        public decimal CashBack { get; set; }
        
        public decimal Gratuity { get; set; }
        
        public decimal Balance { get; set; }

        /// <summary>
        /// The setters are private and nothing in this class assigns them, so outside code can read
        /// these flags but they stay true.
        /// </summary>
        public bool PurchaseIsSet { get; private set; } = true;

        public bool AuthorizeIsSet { get; private set; } = true;
        
        public bool CashBackIsSet { get; private set; } = true;
        
        public bool GratuityIsSet { get; private set; } = true;
        
        public bool BalanceIsSet { get; private set; } = true;
    }
}
