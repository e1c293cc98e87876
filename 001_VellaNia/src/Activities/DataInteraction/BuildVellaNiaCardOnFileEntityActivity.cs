/*
 * Turns a customer's EFT request and a result object into a new card-on-file entity, and returns
 * it without saving it. The caller must set both properties before calling Execute. The customer
 * id comes from the request; the card details, the vault token and a masked account number come
 * from the result.
 */
using System;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Data.Enums;
using VellaNia.Data.Extensions;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.DataInteraction
{
    public class BuildVellaNiaCardOnFileEntityActivity
    {
        public VellaNiaCardOnFileEntity Execute()
        {
            if (EftRequest == null)
                throw new ArgumentNullException("EftRequest");

            if (ObdatorResult == null)
                throw new ArgumentNullException("ObdatorResult");

            // Id is left at its default value. AccountTokenLastUpdated takes local time from
            // DateTime.Now, and the version is always One.
            return new VellaNiaCardOnFileEntity()
            {
                CustomerId = EftRequest.CustomerId,
                AccountNumber = ObdatorResult.AccountNumber.MaskAccount(),
                AccountToken = ObdatorResult.VaultToken,
                AccountTokenLastUpdated = DateTime.Now,
                CardType = ObdatorResult.CardType,
                CardholderName = ObdatorResult.CardholderName,
                AccountExpiration = ObdatorResult.AccountExpiration,
                VellaNiaVersion = VellaNiaPaymentVersion.One
            };
        }

        public EftRequest EftRequest { get; set; }

        public ObdatorResult ObdatorResult { get; set; }
    }
}
