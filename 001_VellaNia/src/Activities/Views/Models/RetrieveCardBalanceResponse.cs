/*
 * Carries a card balance and whether it could be read.
 */
namespace VellaNia.Activities.Views.Models
{
    public class RetrieveCardBalanceResponse
    {
        public decimal Balance { get; set; }
        public bool AbleToRetrieveBalance { get; set; }
    }
}
