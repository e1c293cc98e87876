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

        /// <summary>
        /// Used by the projection in CardOnFilePickerViewModel, which fills the properties through
        /// an initializer.
        /// </summary>
        public CardOnFileViewModel() { }

        /// <summary>
        /// Copies nothing from the entity, so every property keeps its default.
        /// </summary>
        public CardOnFileViewModel(VellaNiaCardOnFileEntity VellaNiaCardOnFileEntity)
        {

        }


    }
}
