/*
 * A modal window over a CardOnFilePickerViewModel. Using a card records it along with the
 * UseExistingCard action, deleting removes it from storage and then from the list, and choosing a
 * new card records UseNewCard. Callers read the choice from the view model's SelectionAction.
 */
namespace VellaNia.Activities.Views
{
    using System.Windows;
    using VellaNia.Activities.DataInteraction;
    using VellaNia.Activities.Support.Enums.Views.CardOnFile;
    using VellaNia.Activities.Views.Models;
    using VellaNia.Data.RMS.Repositories;

    /// <summary>
    /// The customer's cards on file: use one, delete one, or pay with a new card.
    /// </summary>
    public partial class CardOnFilePickerView : Window
    {
        private readonly CardOnFilePickerViewModel viewModel;

        public CardOnFilePickerView(CardOnFilePickerViewModel viewModel)
        {
            this.InitializeComponent();
            this.viewModel = viewModel;
            this.DataContext = viewModel;
        }

        private void UseButton_Click(object sender, RoutedEventArgs e)
        {
            var entry = (CardOnFileViewModel)EntriesList.SelectedItem;
            // With nothing selected, the click does nothing and the window stays open.
            if (entry == null)
                return;
            viewModel.SelectCardOnFileEntry(entry);
            viewModel.SelectionAction = CardOnFileSelectionAction.UseExistingCard;
            // Setting DialogResult closes the window and makes ShowDialog return true.
            this.DialogResult = true;
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            var entry = (CardOnFileViewModel)EntriesList.SelectedItem;
            if (entry == null)
                return;
            // The stored entry is removed first, then the view model's copy; the window stays
            // open.
            new RemoveVellaNiaCardOnFileEntityActivity { VellaNiaCardOnFileEntityId = entry.Id, VellaNiaCardOnFileRepository = new VellaNiaCardOnFileRepository() }.Execute();
            viewModel.DeleteCardOnFileEntry(entry);
            // Rebinds the list to the view model's entries so it shows the collection after the
            // removal.
            EntriesList.ItemsSource = viewModel.CardOnFileEntries;
        }

        private void NewCardButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.SelectionAction = CardOnFileSelectionAction.UseNewCard;
            // ShowDialog returns false here, the same as for a plain close, so only
            // SelectionAction tells a new card apart.
            this.DialogResult = false;
        }
    }
}
