using System;

namespace VellaNia.Activities.DataInteraction
{
    public partial class SetRmsShareOposOptionActivity
    {
        public bool Execute()
        {
            throw new NotImplementedException();
        }
    }
}
