using System.Collections.Concurrent;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using System.Linq;
using VellaNia.Activities.DataInteraction;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Activities.Support.RetailTransactionService;
using VellaNia.Data.Enums;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Hook that records a card-on-file entry for the transaction: the gateway keeps the card of
    /// each approved card sale (vault boarding by the sale's token) and the entry is saved for the
    /// transaction's customer.
    /// </summary>
    public class CreateCardOnFileEntryActivity : IHookActivity
    {
        private EftResult saleResult;
        private EftRequest eftRequest;
        private ObdatorResult vaultResult;

        public IVellaNiaCardOnFileRepository VellaNiaCardOnFileRepository { get; set; }

        public ITransaction Transaction { get; set; }

        /// <summary>
        /// True, so the hook never blocks the sale flow.
        /// </summary>
        public bool Execute()
        {
            // Approved credit or debit card sales, not one paid with a card already on file.
            var sales = Transaction.OfType<EftResult>().Where(r => r.Status == EftResultStatus.OK && r.RequestType == RequestType.Sale && r.PaymentType == PaymentType.Card
                && (r.TenderType == TenderType.Credit || r.TenderType == TenderType.Debit) && r.ObdatorResult.CardOnFileSelectionResult == null).ToList();
            if (!sales.Any() || !IsCardOnFileEnabled() || !CanCreateEntry())
                return true;
            foreach (var sale in sales)
            {
                saleResult = sale;
                eftRequest = new EftRequest { Transaction = Transaction, PaymentType = PaymentType.Card, PaymentProcessorType = PaymentProcessorType.Obdator, RequestType = RequestType.Sale };
                vaultResult = SendCardOnFileRequest(eftRequest);
                if (string.IsNullOrEmpty(vaultResult.VaultToken))
                    ShowMessage(Properties.Resources.CardOnFileViewText, vaultResult.ResponseText);
                else
                    SaveCardOnFileEntry();
            }
            return true;
        }

        /// <summary>
        /// Only for a customer of the transaction.
        /// </summary>
        private bool CanCreateEntry()
        {
            return Transaction.CustomerID != 0;
        }

        private bool IsCardOnFileEnabled()
        {
            return VellaNia.Configuration.VellaNiaConfiguration.Instance.CardOnFileEnabled;
        }

        /// <summary>
        /// The gateway boards the sale's card into its vault; the result is the sale's card with
        /// the vault token.
        /// </summary>
        private ObdatorResult SendCardOnFileRequest(EftRequest request)
        {
            var configuration = VellaNia.Configuration.VellaNiaConfiguration.Instance;
            using (var client = new CreditSoapClient(new System.ServiceModel.BasicHttpBinding(), ConfigurationManager.GetEndpointAddress(Properties.Resources.EndpointRetailConfigurationName)))
            {
                var response = client.VaultBoardCreditByReference(configuration.ObdatorMerchantName, configuration.ObdatorMerchantSiteId, configuration.ObdatorMerchantKey,
                    request.CustomerId.ToString(), saleResult.ObdatorResult.RecordNumber);
                var card = saleResult.ObdatorResult;
                return new ObdatorResult
                {
                    Status = card.Status,
                    AccountNumber = card.AccountNumber,
                    AccountExpiration = card.AccountExpiration,
                    CardType = card.CardType,
                    CardholderName = card.CardholderName,
                    VaultToken = response.VaultToken,
                    ResponseText = response.ErrorMessage
                };
            }
        }

        private bool SaveCardOnFileEntry()
        {
            new SaveVellaNiaCardOnFileEntityActivity { EftRequest = eftRequest, ObdatorResult = vaultResult, VellaNiaCardOnFileRepository = VellaNiaCardOnFileRepository }.Execute();
            return true;
        }

        private void ShowMessage(string title, string message)
        {
            ViewManager.ShowMessageView(message, title, Support.Enums.Views.MessageViewButtons.OK);
        }
    }
}
