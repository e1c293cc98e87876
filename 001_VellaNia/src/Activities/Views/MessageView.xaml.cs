namespace VellaNia.Activities.Views
{
    using System.Windows;
    using VellaNia.Activities.Views.Models;

    /// <summary>
    /// A message with accept and cancel buttons, as its view model sets them.
    /// </summary>
    public partial class MessageView : Window
    {
        public MessageView(MessageViewModel viewModel)
        {
            this.InitializeComponent();
            this.DataContext = viewModel;
        }

        private void AcceptButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
