using System;

namespace VellaNia.Activities.Configuration
{
    public partial class CreateCustomButtonActivity
    {
        public void Execute()
        {
            throw new NotImplementedException();
        }
    }
}
