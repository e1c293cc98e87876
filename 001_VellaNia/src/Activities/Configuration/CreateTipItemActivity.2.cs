using System;

namespace VellaNia.Activities.Configuration
{
    public partial class CreateTipItemActivity
    {
        public void Execute()
        {
            throw new NotImplementedException();
        }
    }
}
