using System;
using System.Linq;
using RetailHero.POS.Core.Shared.Enumerations;
using VellaNia.Activities.Properties;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Configuration
{
    public partial class CreateCustomButtonActivity
    {
        /// <summary>
        /// The button takes the first free slot of the host's custom buttons; a button of the same
        /// command already there only gets the caption.
        /// </summary>
        public void Execute()
        {
            var repository = new CustomButtonsRepository();
            if (repository.ByCommand(Command) != null)
            {
                new UpdateCustomButtonCaptionActivity { Command = Command, NewCaption = Caption, CustomButtonsRepository = repository }.Execute();
                return;
            }
            var button = repository.All().Where(b => string.IsNullOrEmpty(b.Command)).OrderBy(b => b.Number).FirstOrDefault();
            if (button == null)
            {
                Logger.Log("No free custom button for " + Command);
                return;
            }
            button.Caption = Caption;
            button.Command = Command;
            button.Description = Description;
            button.Style = (int)Enum.Parse(typeof(CustomButtonStyle), Resources.CustomButtonStyleValue);
            button.Save();
        }
    }
}
