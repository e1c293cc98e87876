/*
 * Manages the cards that customers keep on file with the payment gateway. Removal looks up the
 * entry by id, asks the gateway to delete its vault token, then deletes the entry. Saving needs a
 * request with a customer and a result with a vault token. It builds an entry from both and stores
 * it unless a matching one is already on file. Each activity's repository is a property the caller
 * sets before calling Execute.
 */
namespace VellaNia.Activities.DataInteraction
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Activities.Support.DTO.Eft.Obdator;
    using VellaNia.Data.RMS.Models;
    using VellaNia.Data.RMS.Repositories;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using VellaNia.Activities.Support.RetailTransactionService;

    /// <summary>
    /// Removes a card on file: the gateway's token, then the entry.
    /// </summary>
    public class RemoveVellaNiaCardOnFileEntityActivity : IResultActivity<bool>
    {
        /// <summary>
        /// Set through VellaNiaCardOnFileEntityId before Execute. It is compared with each entry's
        /// Id.
        /// </summary>
        private int _vellaNiaCardOnFileEntityId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Execute()
        {
            // All entries are read and searched for the id. A missing id returns false before the
            // gateway is called.
            var entry = VellaNiaCardOnFileRepository.All().FirstOrDefault(e => e.Id == _vellaNiaCardOnFileEntityId);
            if (entry == null)
                return false;
            var configuration = VellaNia.Configuration.VellaNiaConfiguration.Instance;
            // The client is disposed when the using block ends, before the entry is deleted.
            using (var client = new CreditSoapClient(new System.ServiceModel.BasicHttpBinding(), ConfigurationManager.GetEndpointAddress(Properties.Resources.EndpointRetailConfigurationName)))
            {
                // Merchant name, site id and key come from the shared configuration. The entry's
                // AccountToken is the vault token passed to the gateway.
                var response = client.VaultDeleteToken(configuration.ObdatorMerchantName, configuration.ObdatorMerchantSiteId, configuration.ObdatorMerchantKey, entry.AccountToken);
                // A gateway error is only logged. The entry is still deleted below, so the entry
                // can be gone while the gateway keeps the token.
                if (!string.IsNullOrEmpty(response.ErrorMessage))
                    Logger.Log("The gateway kept the card's token: " + response.ErrorMessage);
            }
            // Reached whether or not the gateway reported an error, so a found entry always leads
            // to true.
            VellaNiaCardOnFileRepository.DeleteMany(new[] { entry });
            return true;
        }

        public int VellaNiaCardOnFileEntityId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _vellaNiaCardOnFileEntityId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _vellaNiaCardOnFileEntityId = value;
            }
        }

        public IVellaNiaCardOnFileRepository VellaNiaCardOnFileRepository { get; set; }
    }

    /// <summary>
    /// Saves the card of a result that the gateway keeps (its vault token) for the request's
    /// customer, unless the customer has it on file already.
    /// </summary>
    public class SaveVellaNiaCardOnFileEntityActivity : IVoidActivity
    {
        private EftRequest _eftRequest;
        private ObdatorResult _obdatorResult;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {
            // ValidMaster runs first, so a null request returns before any token is read.
            if (!ValidMaster() || !ValidTokenMaster())
                return;
            var entry = new BuildVellaNiaCardOnFileEntityActivity { EftRequest = _eftRequest, ObdatorResult = _obdatorResult }.Execute();
            // Skipped when the repository reports the built entry's secondary data as existing, or
            // when the built entry's customer already has an entry holding this vault token.
            if (VellaNiaCardOnFileRepository.SecondaryDataExists(entry) || VellaNiaCardOnFileRepository.ByCustomerId(entry.CustomerId).Any(BillingTokenIsResult))
                return;
            VellaNiaCardOnFileRepository.SaveMany(new[] { entry });
        }

        /// <summary>
        /// The gateway keeps the card: the result has its vault token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidTokenMaster()
        {
            // Null and the empty string both count as no token.
            return !string.IsNullOrEmpty(_obdatorResult.VaultToken);
        }

        /// <summary>
        /// The entry is the result's card: it holds the same vault token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool BillingTokenIsResult(VellaNiaCardOnFileEntity b)
        {
            // String == compares ordinally and is case-sensitive, so tokens differing only in case
            // count as different cards.
            return b.AccountToken == _obdatorResult.VaultToken;
        }

        /// <summary>
        /// The request names a customer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidMaster()
        {
            // A customer id of 0 counts as no customer.
            return _eftRequest != null && _eftRequest.CustomerId != 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteTokenHolderAlias()
        {
        }

        public EftRequest EftRequest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _eftRequest;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _eftRequest = value;
            }
        }

        public ObdatorResult ObdatorResult
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _obdatorResult;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _obdatorResult = value;
            }
        }
        
        /// <summary>
        /// Used for both the duplicate checks and the save.
        /// </summary>
        public IVellaNiaCardOnFileRepository VellaNiaCardOnFileRepository { get; set; }
    }
}
