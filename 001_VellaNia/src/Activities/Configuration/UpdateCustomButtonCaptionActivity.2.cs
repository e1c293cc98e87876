using System;

namespace VellaNia.Activities.Configuration
{
    public partial class UpdateCustomButtonCaptionActivity
    {
        public void Execute()
        {
            throw new NotImplementedException();
        }
    }
}
