using System;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.DataInteraction
{
    /// <summary>
    /// Builds a saved-card record from a processor result and the request that produced it; both
    /// properties must be set before Execute.
    /// </summary>
    public class BuildVellaNiaCardOnFileEntityActivity
    {
        public VellaNiaCardOnFileEntity Execute()
        {
            if (EftRequest == null)
                throw new ArgumentNullException("EftRequest");

            if (ObdatorResult == null)
                throw new ArgumentNullException("ObdatorResult");

            return new VellaNiaCardOnFileEntity()
            {
                CustomerId = EftRequest.TransactionRequest.CustomerId,
                AccountNumber = ObdatorResult.AccountNumber.MaskAccount(),
                AccountToken = ObdatorResult.AccountToken,
                AccountTokenLastUpdated = DateTime.Now,
                CardType = ObdatorResult.CardType,
                CardholderName = EftRequest.TransactionRequest.CardholderName,
                AccountExpiration = EftRequest.TransactionRequest.CardExpiration,
                VellaNiaVersion = VellaNiaPaymentVersion.Version5
            };
        }

        public EftRequest EftRequest { get; set; }

        public ObdatorResult ObdatorResult { get; set; }
    }
}
