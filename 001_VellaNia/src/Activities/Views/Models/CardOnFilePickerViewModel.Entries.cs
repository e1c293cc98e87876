using System.Collections.Generic;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.Views.Models
{
    public partial class CardOnFilePickerViewModel
    {
        private LinkedList<VellaNiaCardOnFileEntity> linkedListCardOnFileEntities;

        /// <summary>
        /// The saved cards to pick from, of every customer.
        /// </summary>
        public CardOnFilePickerViewModel(LinkedList<VellaNiaCardOnFileEntity> cardOnFileEntities)
        {
            linkedListCardOnFileEntities = cardOnFileEntities;
        }
    }
}
