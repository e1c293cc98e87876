using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    /// <summary>
    /// Validates sale requests: the gateway online and a tender amount from the tender's minimum on.
    /// </summary>
    public class SaleValidationActivity : IEftRequestValidationActivity
    {
        public EftRequestValidation EftValidationActivityRequest { get; set; }

        private EftRequestValidation _eftRequestValidation;

        public bool Execute()
        {
            _eftRequestValidation = EftValidationActivityRequest;
            return _eftRequestValidation.ConnectionIsOnline && IsTenderValid(_eftRequestValidation.TorvoLorTender);
        }

        public void PopulateCorrectPartialTenders()
        {
        }

        private bool IsTenderValid(Tender tender)
        {
            var amount = _eftRequestValidation.RmsTender.Amount;
            return tender != null && amount > 0 && amount >= tender.MinimumPrice;
        }

    }
}
