/*
 * Gift validations for redeem, return and void: redeem and return override Execute to accept every
 * request, while void adds nothing to GiftValidationActivity.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    public class GiftRedeemValidationActivity : GiftValidationActivity
    {
        public override bool Execute()
        {
            // Always valid
            return true;
        }
    }

    public class GiftReturnValidationActivity : GiftValidationActivity
    {
        public override bool Execute()
        {
            // Always valid
            return true;
        }

        public Data.RMS.Repositories.ITransactionRepository TransactionRepository { get; set; }
    }

    /// <summary>
    /// With no override, a void request is validated by the base class alone.
    /// </summary>
    public class GiftVoidValidationActivity : GiftValidationActivity
    {

    }



}
