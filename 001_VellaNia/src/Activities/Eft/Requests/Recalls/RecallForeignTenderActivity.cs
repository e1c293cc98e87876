/*
 * Recall check for a foreign tender that returns true on every call, whatever account holder or
 * repository is set.
 */
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Eft.Requests.Recalls
{
    class RecallForeignTenderActivity : VellaNia.Activities.Support.IResultActivity<bool>
    {
        public string TenderAccountHolder { get; set; }
        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }

        public bool Execute()
        {
            return true;
        }
    }
}
