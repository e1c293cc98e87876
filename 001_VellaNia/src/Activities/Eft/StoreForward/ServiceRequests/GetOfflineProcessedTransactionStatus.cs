/*
 * Asks the store-and-forward REST service for one offline transaction by its offline token and
 * converts the reply into a StoreAndForwardTransaction. OfflineToken must be set before Execute.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.OfflineMode;
using VellaNia.Activities.Support.DTO.StoreAndForward;
using System.ServiceModel;

namespace VellaNia.Activities.Eft.StoreForward.ServiceRequests
{
    public class GetOfflineProcessedTransactionStatus : IResultActivity<StoreAndForwardTransaction>
    {
        private string _token;
        private string offLineToken;
        public StoreAndForwardTransaction Execute()
        {
            // Escaping keeps the token a single path segment, so a / becomes %2F. A null token
            // makes EscapeDataString throw.
            return MapOfflineToStoreAndForward(StoreForwardRestApi.Get<OfflineTransactionData>("transactions/" + System.Uri.EscapeDataString(offLineToken)));
        }
        private StoreAndForwardTransaction MapOfflineToStoreAndForward(OfflineTransactionData offline)
        {
            System.DateTime transactionDate, onlineTransactionDate;
            // The TryParse results are ignored. A missing or unparsable date, read with the
            // invariant culture, leaves DateTime.MinValue in the result.
            System.DateTime.TryParse(offline.TransactionDate, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out transactionDate);
            System.DateTime.TryParse(offline.OnlineTransactionDate, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out onlineTransactionDate);
            return new StoreAndForwardTransaction
            {
                TransactionStatus = VellaNia.Activities.Support.Enums.Eft.Offline.OfflineTransactionStatusValue.Instance.GetCommandStatus(offline.Status),
                RecordNumber = offline.Token,
                OfflineRecordNumber = offline.OfflineToken,
                TransactionDate = transactionDate,
                OnlineTransactionDate = onlineTransactionDate,
                SnFErrorMessage = offline.ErrorMessage
            };
        }
        public string OfflineToken
        {
            get { return offLineToken; }
            set { offLineToken = value; }
        }
                       
    }
}
