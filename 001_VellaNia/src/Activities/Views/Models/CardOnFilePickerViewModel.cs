/*
 * Presents one customer's saved cards for picking. Every query filters the shared backing list by
 * the current CustomerId, so changing that id changes what the entries, the count and a selection
 * lookup see. CardOnFileEntries maps the filtered entities to CardOnFileViewModel rows for
 * display. SelectCardOnFileEntry turns a chosen row back into its entity, and
 * DeleteCardOnFileEntry removes it from the backing list. Bound properties raise PropertyChanged
 * through NotifyPropertyChanged, but the selection and the entry list raise none.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using VellaNia.Activities.Support.Enums.Views.CardOnFile;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.Views.Models
{
    public partial class CardOnFilePickerViewModel : INotifyPropertyChanged
    {
        private bool _entryIsSelected;
        private int _customerId;
        private CardOnFileSelectionAction _selectionAction;
        private VellaNiaCardOnFileEntity _selectedVellaNiaCardOnFileEntity;


        /// <summary>
        /// Function to pick a card (selected a known card)
        /// </summary>
        /// <param name="cardOnFileViewModel">the card to select</param>
        public void SelectCardOnFileEntry(CardOnFileViewModel cardOnFileViewModel)
        {
            // Only the current customer's entries are searched, so an Id that belongs to another
            // customer yields null. FirstOrDefault also gives null when nothing matches, and the
            // earlier selection is replaced rather than kept.
            var items = from cof in GetCustomerCardOnFileEntities()
                        where cof.Id == cardOnFileViewModel.Id
                        select cof;
            _selectedVellaNiaCardOnFileEntity = items.FirstOrDefault();
        }

        /// <summary>
        /// Rebuilds the whole backing list without entries of this Id; the other customers'
        /// entries stay.
        /// </summary>
        public void DeleteCardOnFileEntry(CardOnFileViewModel cardOnFileViewModel)
        {
            var items = from cof in linkedListCardOnFileEntities
                        where cof.Id != cardOnFileViewModel.Id
                        select cof;
            // Assigns a new list instead of removing in place, and raises no change notice for
            // CardOnFileEntries or CardOnFileEntryCount.
            linkedListCardOnFileEntities = new LinkedList<VellaNiaCardOnFileEntity>(items);
        }

        public string Title {
            get { return "Pick A Saved Card"; }
        }

        public IEnumerable<CardOnFileViewModel> CardOnFileEntries
        {
            get
            {
                // This is a deferred query, so each enumeration re-reads the backing list with the
                // CustomerId of that moment and builds new row objects.
                var items =
                    from cof in GetCustomerCardOnFileEntities()
                    select new CardOnFileViewModel
                    {
                        Id = cof.Id,
                        AccountExpiration = cof.AccountExpiration?.ToString("MM/yy"),
                        AccountLastFour = cof.AccountNumber,
                        AccountType = cof.CardType.ToString(),
                        PayerData = cof.CardholderName
                        
                    };
                return items;
            }
        }

        public bool EntryIsSelected
        {
            get => _entryIsSelected;
            set { _entryIsSelected = value; NotifyPropertyChanged("EntryIsSelected"); }
        }

        public int CustomerId
        {
            get => _customerId;
            set { _customerId = value; NotifyPropertyChanged("CustomerId"); }
        }
        
        public VellaNiaCardOnFileEntity SelectedVellaNiaCardOnFileEntity
        {
            get => _selectedVellaNiaCardOnFileEntity;
        }

        public int CardOnFileEntryCount {
            get {
                // Counts a fresh filtered copy on every read.
                return GetCustomerCardOnFileEntities().Count;
            }
        }


        /// <summary>
        /// Search a specific customer's saved card
        /// </summary>
        private LinkedList<VellaNiaCardOnFileEntity> GetCustomerCardOnFileEntities()
        {
            var userCardOnFileEntities = from cofe in linkedListCardOnFileEntities
                where cofe.CustomerId == CustomerId
                select cofe;
            // Returns a new list, so changes made to it never reach the backing list.
            return new LinkedList<VellaNiaCardOnFileEntity>(userCardOnFileEntities);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public CardOnFileSelectionAction SelectionAction
        {
            get => _selectionAction;
            set
            {
                _selectionAction = value;
                NotifyPropertyChanged("SelectionAction");}}
    }
}
