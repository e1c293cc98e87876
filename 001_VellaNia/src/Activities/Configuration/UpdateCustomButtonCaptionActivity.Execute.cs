/*
 * Renames the custom button bound to a command; it saves only when such a button exists and its
 * caption differs.
 */
namespace VellaNia.Activities.Configuration
{
    public partial class UpdateCustomButtonCaptionActivity
    {
        public void Execute()
        {
            var button = CustomButtonsRepository.ByCommand(Command);
            if (button == null || button.Caption == NewCaption)
                return;
            button.Caption = NewCaption;
            button.Save();
        }
    }
}
