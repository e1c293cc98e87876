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
    /// Validates sale requests; every request passes.
    /// </summary>
    public class SaleValidationActivity : IEftRequestValidationActivity
    {
        public EftRequestValidation EftValidationActivityRequest { get; set; }

        private EftRequestValidation _eftRequestValidation;

        /// <summary>
        /// Always returns true, so a null or empty EftValidationActivityRequest is accepted.
        /// </summary>
        public bool Execute()
        {
            return true;
        }

        public void PopulateCorrectPartialTenders()
        {
        }

        /// <summary>
        /// Every tender counts as valid, including null.
        /// </summary>
        private bool IsTenderValid(Tender tender)
        {
            return true;
        }

    }
}
