/*
 * Holds one saved card's display fields, filled either through an object initializer or from an
 * entity.
 */
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.Views.Models
{
    public class CardOnFileViewModel
    {
        public int Id { get; set; }
        public string PayerData { get; set; }
        public string AccountType { get; set; }
        public string AccountLastFour { get; set; }
        public string AccountExpiration { get; set; }

        public CardOnFileViewModel() { }

        /// <summary>
        /// The entry as the picker shows it.
        /// </summary>
        public CardOnFileViewModel(VellaNiaCardOnFileEntity VellaNiaCardOnFileEntity)
        {
            Id = VellaNiaCardOnFileEntity.Id;
            PayerData = VellaNiaCardOnFileEntity.CardholderName;
            AccountType = VellaNiaCardOnFileEntity.CardType.ToString();
            AccountLastFour = VellaNiaCardOnFileEntity.AccountNumber;
            // A null expiration stays null; otherwise it is formatted as month and two-digit year,
            // so March 2027 gives "03/27", the same mapping the picker uses for its rows.
            AccountExpiration = VellaNiaCardOnFileEntity.AccountExpiration?.ToString("MM/yy");
        }


    }
}
