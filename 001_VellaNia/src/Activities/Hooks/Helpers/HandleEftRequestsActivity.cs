namespace VellaNia.Activities.Hooks.Helpers
{
    using VellaNia.Activities.Support;
    using VellaNia.Data.Enums;
    using VellaNia.Activities.Support.DTO.Configuration;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity;
    using VellaNia.Activities.Support.Enums.Views;
    using VellaNia.Activities.Support.Enums.Configuration;
    using VellaNia.Activities.Support.Enums.Eft;
    using VellaNia.Activities.Support.Models.Eft.Vantiv;

    using VellaNia.Data.RMS.Models;

    using RetailHero.POS.Core.Shared.Contracts.Models;

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// Represents an activity that handle the EFT requests.
    /// </summary>
	public class HandleEftRequestsActivity : IResultActivity<EftHandlerResult>
    {
        /// <summary>
        /// The list with receipt format wrappers (only used on VTVANTIV pricess).
        /// </summary>
        private LinkedList<byte[]> receiptFormatWrappers;

        /// <summary>
        /// The eft results.
        /// </summary>
        private LinkedList<EftResult> eftResults;

        /// <summary>
        /// The vantiv receipts entries.
        /// </summary>
        private LinkedList<VantivReceiptEntries> vantivReceiptsEntries;

        /// <summary>
        /// The eft requests by processor dictionary.
        /// </summary>
        private Dictionary<PaymentProcessorType, List<EftRequest>> eftRequestsByProcessorDict;

        /// <summary>
        /// The processed eft requests.
        /// </summary>
        private LinkedList<EftRequest> processedEftRequests;

        /// <summary>
        /// The connectivity query result.
        /// </summary>
        private ConnectivityQueryResult connectivityQueryResult;

        /// <summary>
        /// The transaction.
        /// </summary>
        private ITransaction transaction;

        /// <summary>
        /// The tender entry.
        /// </summary>
        private ITenderEntry tenderEntry;

        /// <summary>
        /// The response event object sync lock.
        /// </summary>
        private object tenderEntryLock;

        /// <summary>
        /// Initializes a new instance of the <see cref="HandleEftRequestsActivity"/> class.
        /// </summary>
        public HandleEftRequestsActivity()
        {
            this.receiptFormatWrappers = new LinkedList<byte[]>();
            this.eftResults = new LinkedList<EftResult>();
            this.vantivReceiptsEntries = new LinkedList<VantivReceiptEntries>();
            this.eftRequestsByProcessorDict = new Dictionary<PaymentProcessorType, List<EftRequest>>();
            this.processedEftRequests = new LinkedList<EftRequest>();
        }

        /// <summary>
        /// Gets or sets the connectivity query result.
        /// </summary>
        /// <value>The connectivity query result.</value>
        public ConnectivityQueryResult ConnectivityQueryResult
        {
            get { return this.connectivityQueryResult; }
            set { this.connectivityQueryResult = value; }
        }

        /// <summary>
        /// Gets or sets the transaction.
        /// </summary>
        /// <value>The transaction.</value>
        public ITransaction Transaction
        {
            get { return this.transaction; }
            set { this.transaction = value; }
        }

        /// <summary>
        /// Gets or sets the tender entry.
        /// </summary>
        /// <value>The tender entry.</value>
        public ITenderEntry TenderEntry
        {
            get { return this.tenderEntry; }
            set { this.tenderEntry = value; }
        }

        /// <summary>
        /// Gets or sets the eft requests.
        /// </summary>
        /// <value>The eft requests.</value>
        public LinkedList<EftRequest> EftRequests
        {
            get
            {
                // The getter builds a new list on every call, so adding to it does not change the
                // stored requests.
                return new LinkedList<EftRequest>(this.eftRequestsByProcessorDict.Values.SelectMany(requests => requests));
            }

            set
            {
                // Requests are grouped by processor; a later set replaces every group, and a null
                // value throws.
                this.eftRequestsByProcessorDict = value
                    .GroupBy(r => r.PaymentProcessorType)
                    .ToDictionary(g => g.Key, g => g.ToList());
            }
        }

        /// <summary>
        /// Gets or sets the tender entry lock.
        /// </summary>
        /// <value>The tender entry lock.</value>
        public object TenderEntryLock
        {
            get { return this.tenderEntryLock; }
            set { this.tenderEntryLock = value; }
        }

        /// <summary>
        /// Executes this instance.
        /// </summary>
        /// <returns>A new instance of the <seealso cref="EftHandlerResult"/> class.</returns>
        public EftHandlerResult Execute()
        {
            // The connectivity check runs only when at least one request is a card payment;
            // otherwise the flow goes straight to processing.
            var searchResult =
                this.eftRequestsByProcessorDict.Any(
                    requestsOfProcessor =>
                    requestsOfProcessor.Value.Any(er => er.PaymentType == PaymentType.Card))
                ? this.SearchRequestForConnectivity()
                : EftResultStatus.OK;

            return searchResult == EftResultStatus.OK
                ? this.ProcessEftRequests()
                : this.ProcessEftNotApprovedResult(searchResult);
        }

        /// <summary>
        /// Searches the request for connectivity.
        /// </summary>
        /// <returns>The request for connectivity.</returns>
        private EftResultStatus SearchRequestForConnectivity()
        {
            // With no connectivity result configured, the user is told and the whole batch stops
            // as an error before any request is sent.
            if (this.ConnectivityQueryResult == null)
            {
                var message = "Please configure connnectivity with POS Pad via Integration/Tender Type.";
                this.ShowMessageView(message, ViewHeader.QueryConnectivity, MessageViewButtons.OK);

                return EftResultStatus.Stop;
            }

            if (this.ConnectivityQueryResult.CanConnect)
            {
                return EftResultStatus.OK;
            }

            // The terminal does not answer: the user is told the payment was not approved.
            ViewManager.ShowExitRestartView();
            return EftResultStatus.Stop;
        }

        /// <summary>
        /// Processes the EFT requests.
        /// </summary>
        /// <returns>The EFT requests.</returns>
        private EftHandlerResult ProcessEftRequests()
        {
            this.ProcessEftRequestsByPaymentProcessor();

            return this.SummarizeProcessedEftRequests();
        }

        /// <summary>
        /// Processes the EFT requests by payment processor.
        /// </summary>
        private void ProcessEftRequestsByPaymentProcessor()
        {
            foreach (var g in this.eftRequestsByProcessorDict)
            {
                var paymentProcessType = g.Key;
                var eftRequests = g.Value;

                // The online validation failed, so nothing in this group is sent; the failure is
                // recorded against the last card request, if there is one.
                var status = this.ExecuteOnlinevalidationToEftRequest(paymentProcessType);
                if (status != EftResultStatus.OK)
                {
                    var result = new EftResult { Status = status, PaymentType = PaymentType.Card };
                    var request = eftRequests.LastOrDefault(r => r.PaymentType == PaymentType.Card);
                    this.ProcessEftRequestsCardTypeResult(paymentProcessType, request, result);
                    continue;
                }

                // Requests that fail IsValidEft are skipped silently here; the amount check may
                // have shown a message already.
                foreach (var eftRequest in from er in eftRequests
                                           where this.IsValidEft(er)
                                           select this.ProcessEftRequestByPaymentType(er))
                {
                    // Each result is recorded first, then the change due is applied, then the
                    // follow-up request is sent, all in this order.
                    var result = eftRequest.SendCommand();
                    this.ProcessEftRequestsCardTypeResult(paymentProcessType, eftRequest, result);
                    this.ProcessPaymentByCheckProcessorType(paymentProcessType, result);
                    this.ProcessAfterEftRequestIfPossible(eftRequest, result);
                }
            }
        }

        /// <summary>
        /// Processes the EFT requests card type result.
        /// </summary>
        /// <param name="paymentProcessType">Payment process type.</param>
        /// <param name="eftRequest">Eft request.</param>
        /// <param name="result">The result.</param>
        private void ProcessEftRequestsCardTypeResult(
            PaymentProcessorType paymentProcessType, 
            EftRequest eftRequest, 
            EftResult result)
        {
            // Before save the EFT request, delete the Sign with poSPad 
            // because the object binary data will be duplicate.
            if (eftRequest != null && eftRequest.PaymentType == PaymentType.Card)
            {
                // The signature is cleared before the request is stored so its binary data is not
                // kept twice.
                eftRequest.TransactionSignature = null;
                eftRequest.SignatureStatus = SignatureStatus.NotRequired;

                // This ensures that the sign don't be save more than one time
                if (this.processedEftRequests.Any())
                {
                    // Only the first stored card result keeps its signature, so it is saved once
                    // per batch.
                    result.Signature = null;
                }
            }
            else
            {
                // Results for requests that are not card payments are never recorded or added to
                // the results list.
                return;
            }

            this.ProcessEftResultStatus(result);
            this.AddEftRequestAndResult(eftRequest, result);
            this.AddEftResult(result);

            this.UpdateTransactionForCardTypeProcess(eftRequest, result);
        }

        /// <summary>
        /// Processes the EFT result status.
        /// </summary>
        /// <param name="result">The result.</param>
        private void ProcessEftResultStatus(EftResult result)
        {
            if (result.Status == EftResultStatus.OK)
            {
                return;
            }

            // Once any earlier result was approved, a later failure is marked NotStarted instead
            // of showing the exit and restart view.
            if (this.eftResults.Any(req => req.Status == EftResultStatus.OK))
            {
                result.Status = EftResultStatus.NotStarted;
                return;
            }

            // A failure with nothing approved before it shows the exit and restart view.
            ViewManager.ShowExitRestartView();
        }

        /// <summary>
        /// Processes the payment by check processor type.
        /// </summary>
        /// <param name="processorType">Payment process type.</param>
        /// <param name="result">The result.</param>
        private void ProcessPaymentByCheckProcessorType(PaymentProcessorType processorType, EftResult result)
        {
            if (processorType != PaymentProcessorType.Obdator)
            {
                return;
            }

            // Only Obdator results carry the change due copied onto the tender entry.
            this.UpdateTenderEntryAmountDuringPayment(this.tenderEntry, result);
        }

        /// <summary>
        /// Processes the after EFT request if possible.
        /// </summary>
        /// <param name="request">Request.</param>
        /// <param name="result">Result.</param>
        private void ProcessAfterEftRequestIfPossible(EftRequest request, EftResult result)
        {
            if (request.PaymentType != PaymentType.Card || result.Status != EftResultStatus.OK)
            {
                return;
            }
            
            IRequest timeoutRequest;
            IResponse timeoutResponse;
            // This runs before the applicability check because it also fills in a missing
            // authorization type on the result.
            var executeRequest = this.CreateVantivTimeoutRequestIfNeeded(request, result, out timeoutRequest, out timeoutResponse);

            // Follow-up completion requests are built only for Obdator.
            if (this.IsAfterEftRequestNotApplicable(request.PaymentProcessorType))
            {
                return;
            }

            var afterRquest = this.CreateAfterEftRequest(request, result);

            // When no timeout request was built, the completion is sent now; otherwise it takes the
            // earlier response's merchant and transaction ids first, then is sent.
            if (!executeRequest)
            {
                afterRquest.SendCommand();
                return;
            }

            afterRquest.Response.MerchantId = timeoutResponse.MerchantId;
            afterRquest.Response.TransactionId = timeoutResponse.TransactionId;
            afterRquest.SendCommand();
        }

        /// <summary>
        /// Adds the EFT request and result.
        /// </summary>
        /// <param name="eftRequest">Eft request.</param>
        /// <param name="result">The result.</param>
        private void AddEftRequestAndResult(EftRequest eftRequest, EftResult result)
        {
            // Requests are unique by order and processor; a repeat keeps the first one stored.
            if (!this.processedEftRequests.Any(
                p =>
                p.Order == eftRequest.Order && p.PaymentProcessorType == eftRequest.PaymentProcessorType))
            {
                this.processedEftRequests.AddLast(eftRequest);
            }
        }

        /// <summary>
        /// Adds the EFT result.
        /// </summary>
        /// <param name="result">The result.</param>
        private void AddEftResult(EftResult result)
        {
            if (result == null)
            {
                return;
            }

            // Results use the same order and processor key, so a second result for the same pair
            // is ignored.
            if (this.eftResults.Any(
                er =>
                er.Order == result.Order && er.PaymentProcessorType == result.PaymentProcessorType))
            {
                return;
            }

            this.eftResults.AddLast(result);
        }

        /// <summary>
        /// Summarizes the processed EFT requests.
        /// </summary>
        /// <returns>The processed EFT requests.</returns>
        private EftHandlerResult SummarizeProcessedEftRequests()
        {
            var cardRequests =
                this.processedEftRequests.Where(
                    er => er.PaymentType == PaymentType.Card).ToList();
            var cardProcessorTypeResults =
                this.eftResults.Where(
                    er =>
                    er.PaymentType == PaymentType.Card);

            // The first card result that is not approved decides the failure status for the whole
            // batch.
            if (cardRequests.Any())
            {
                // Results marked NotStarted after an earlier approval also count as not approved
                // here.
                var errorResult =
                    cardProcessorTypeResults.Where(
                        er => er.Status != EftResultStatus.OK).ToList();
                if (errorResult.Any())
                {
                    return this.ProcessEftNotApprovedResult(errorResult.First().Status);
                }
            }

            return this.ProcessEftApprovedResult();
        }

        /// <summary>
        /// Processes the EFT approved result.
        /// </summary>
        /// <returns>The EFT approved result.</returns>
        private EftHandlerResult ProcessEftApprovedResult()
        {
            this.SaveVantivReceiptEntriesIfPossible();

            // Every recorded result is reported as approved.
            return new EftHandlerResult
                       {
                           EftResults = new LinkedList<EftResult>(this.eftResults),
                           Signatures =
                               this.receiptFormatWrappers.Any()
                                   ? new LinkedList<byte[]>(this.receiptFormatWrappers)
                                   : new LinkedList<byte[]>()
                       };
        }

        /// <summary>
        /// Processes the EFT not approved result.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns>The EFT not approved result.</returns>
        private EftHandlerResult ProcessEftNotApprovedResult(EftResultStatus result)
        {
            // The results go along, so the approved ones can be rolled back.
            return new EftHandlerResult { Status = result, EftResults = new LinkedList<EftResult>(this.eftResults) };
        }

        /// <summary>
        /// Saves the vantiv receipt entries if possible.
        /// </summary>
        private void SaveVantivReceiptEntriesIfPossible()
        {
            // Receipt entries are saved only when an Obdator group exists and is not empty.
            var vantivEftRequest =
                this.eftRequestsByProcessorDict.FirstOrDefault(
                    e =>
                    e.Key == PaymentProcessorType.Obdator);
            if (vantivEftRequest.Value == null || !vantivEftRequest.Value.Any())
            {
                return;
            }

            if (this.vantivReceiptsEntries.Any())
            {
                ObjectsContainer.Container.Resolve<IVantivReceiptsEntriesRepository>().Save(
                    new LinkedList<VantivReceiptEntries>(this.vantivReceiptsEntries));
            }
        }

        /// <summary>
        /// Executes the onlinevalidation to EFT request.
        /// </summary>
        /// <returns>The onlinevalidation to EFT request.</returns>
        /// <param name="paymentProcessType">Payment process type.</param>
        private EftResultStatus ExecuteOnlinevalidationToEftRequest(PaymentProcessorType paymentProcessType)
        {
            var isVantivType = this.IsVantivType(paymentProcessType);
            if (!isVantivType)
            {
                return EftResultStatus.OK;
            }

            var connectivityHelper = this.CreateConnectivityHelper();
            if (connectivityHelper.Process())
            {
                return EftResultStatus.OK;
            }

            // The gateway is out of reach: the register's offline behaviour decides whether the
            // group goes to the store-and-forward service.
            var configuration = VellaNia.Configuration.VellaNiaConfiguration.Instance;
            var behavior = configuration.BaseOfflineModeBehavior;
            var offline = configuration.StoreForwardEnabled
                && (behavior == OfflineModeBehavior.Store
                    || (behavior == OfflineModeBehavior.Ask && this.ShowMessageView(Properties.Resources.OfflineModeUnableToConnectMessageText, Properties.Resources.OfflineModeCaptionText, MessageViewButtons.YesNo)));
            if (!offline)
            {
                this.ShowMessageView(Properties.Resources.OfflineModeNotSupportedMessageText, Properties.Resources.OfflineModeCaptionText, MessageViewButtons.OK);
                return EftResultStatus.Stop;
            }

            foreach (var eftRequest in this.eftRequestsByProcessorDict[paymentProcessType])
            {
                eftRequest.PaymentProcessorType = PaymentProcessorType.OfflineMode;
                eftRequest.AuthorizationType = AuthorizationType.Offline;
            }

            return EftResultStatus.OK;
        }

        /// <summary>
        /// Creates the connectivity helper.
        /// </summary>
        /// <returns>The connectivity helper.</returns>
        private ConnectionHelper CreateConnectivityHelper()
        {
            return new ConnectionHelper();
        }

        /// <summary>
        /// Determines whether this instance is vantiv type.
        /// </summary>
        /// <returns><c>true</c> if this instance is vantiv type; otherwise, <c>false</c>.</returns>
        /// <param name="paymentProcessType">Payment process type.</param>
        private bool IsVantivType(PaymentProcessorType paymentProcessType)
        {
            // Only Obdator counts as the vantiv type here, for both the online check and the timeout
            // request.
            return paymentProcessType == PaymentProcessorType.Obdator;
        }

        /// <summary>
        /// Processes the EFT request by payment type.
        /// </summary>
        /// <returns>The EFT request by payment type.</returns>
        /// <param name="eftRequest">Eft request.</param>
        private EftRequest ProcessEftRequestByPaymentType(EftRequest eftRequest)
        {
            return eftRequest;
        }

        /// <summary>
        /// Determines whether this instance is valid eft the specified eft request.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid eft the specified eft request; otherwise, <c>false</c>.</returns>
        /// <param name="eftRequest">Eft request.</param>
        private bool IsValidEft(EftRequest eftRequest)
        {
            if (eftRequest.PaymentType != PaymentType.Card)
            {
                return this.IsValidTender(eftRequest);
            }

            return this.CardIsValid();
        }

        /// <summary>
        /// Cards the is valid.
        /// </summary>
        /// <returns><c>true</c>, if is valid was cardied, <c>false</c> otherwise.</returns>
        private bool CardIsValid()
        {
            // Validation type 3 means hardware only, so the card needs no further check.
            if (this.tenderEntry.Tender.ValidationTypeId == 3) // 3 = hardware only
            {
                return true;
            }

            var r = this.EftRequests.Where(er => er.PaymentType == PaymentType.Card);
            if (r.Any() == false)
            {
                return false;
            }

            // Otherwise a card is valid only when some card request has order 1.
            return r.Any(er => er.Order == 1);
        }

        /// <summary>
        /// Determines whether this instance is valid tender the specified request.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid tender the specified request; otherwise, <c>false</c>.</returns>
        /// <param name="request">Request.</param>
        private bool IsValidTender(EftRequest request)
        {
            // Returns false when the request has no amount parameter, because FirstOrDefault of an
            // empty bool sequence is false.
            return (from parameter in request.Parameters
                    where parameter.ParameterKey == RequestParameterKeys.Amount
                    where request.PaymentType != PaymentType.Card
                    select this.EnsureTenderAmountSnycWithPaymentAmount(parameter.ParameterValue)).FirstOrDefault();
        }

        /// <summary>
        /// Ensures the tender amount snyc with payment amount.
        /// </summary>
        /// <returns><c>true</c>, if tender amount snyc with payment amount was ensured, <c>false</c> otherwise.</returns>
        /// <param name="requestAmount">Request amount.</param>
        private bool EnsureTenderAmountSnycWithPaymentAmount(string requestAmount)
        {
            decimal amountNumber;
            var convertSucceeded = decimal.TryParse(requestAmount, out amountNumber);
            // The amount must parse and equal the tender entry value exactly; a parse failure
            // shows the same mismatch message.
            if (convertSucceeded && amountNumber == this.tenderEntry.Value)
            {
                return true;
            }

            this.ShowMessageView(
                "The amount indicated to a payment request of this tender, this different to tender entry amount.",
                ViewHeader.Amount,
                MessageViewButtons.OK);

            return false;
        }

        /// <summary>
        /// Shows a message view.
        /// </summary>
        /// <returns><c>true</c>, if the message was accepted, <c>false</c> otherwise.</returns>
        /// <param name="message">Message.</param>
        /// <param name="header">Header.</param>
        /// <param name="buttons">Buttons.</param>
        private bool ShowMessageView(string message, string header, MessageViewButtons buttons)
        {
            return ViewManager.ShowMessageView(message, header, buttons);
        }

        /// <summary>
        /// Determines whether this instance is after EFT request not applicable the specified processorType.
        /// </summary>
        /// <returns><c>true</c> if this instance is after EFT request not applicable the specified processorType; otherwise, <c>false</c>.</returns>
        /// <param name="processorType">Processor type.</param>
        private bool IsAfterEftRequestNotApplicable(PaymentProcessorType processorType)
        {
            return processorType != PaymentProcessorType.Obdator;
        }

        /// <summary>
        /// Updates the transaction for card type process.
        /// </summary>
        /// <param name="eftRequest">Eft request.</param>
        /// <param name="processorTypeResult">Transaction result.</param>
        private void UpdateTransactionForCardTypeProcess(
            EftRequest eftRequest, 
            EftResult processorTypeResult)
        {
            // Cryptographic data is set only on approved results.
            if (processorTypeResult.Status != EftResultStatus.OK)
            {
                return;
            }

            processorTypeResult.SetCryptograpicData();
        }

        /// <summary>
        /// Updates the tender entry amount during check.
        /// </summary>
        /// <param name="tenderEntry">Tender entry.</param>
        /// <param name="processorTypeResult">Transaction result.</param>
        private void UpdateTenderEntryAmountDuringPayment(
            ITenderEntry tenderEntry,
            EftResult processorTypeResult)
        {
            if (tenderEntry == null)
            {
                return;
            }

            // The shared lock keeps the read and the update of the change due together when other
            // code uses the same lock object.
            lock (this.tenderEntryLock)
            {
                // Throws if the details have no ChangeDue key or its value does not parse as a
                // decimal.
                var changeDue =
                    decimal.Parse(
                        processorTypeResult.TransactionDetails.ToKeyValueDictionary()[
                            TransactionPropertiesKey.ChangeDue]);

                // F2 writes the change with two decimals, for example 1.5 becomes "1.50".
                tenderEntry.SetTenderProperty(TransactionPropertiesKey.ChangeDue, string.Format("{0:F2}", changeDue));
            }
        }

        /// <summary>
        /// Creates the after EFT request.
        /// </summary>
        /// <returns>The after EFT request.</returns>
        /// <param name="request">Request.</param>
        /// <param name="result">Result.</param>
        private EftRequest CreateAfterEftRequest(EftRequest request, EftResult result)
        {
            return
                (EftRequest)
                new CompletionBuilder().BuildRequest(request, result).Request;
        }

        /// <summary>
        /// Creates the vantiv timeout request if needed.
        /// </summary>
        /// <returns>The vantiv timeout request if needed.</returns>
        /// <param name="request">Request.</param>
        /// <param name="result">Result.</param>
        /// <param name="timeoutRequest">Timeout request.</param>
        /// <param name="timeoutResponse">Timeout response.</param>
        private bool CreateVantivTimeoutRequestIfNeeded(EftRequest request, EftResult result, out IRequest timeoutRequest, out IResponse timeoutResponse)
        {
            timeoutRequest = null;
            timeoutResponse = null;

            // The result inherits the request's authorization type when it has none, before any
            // early return.
            if (result.AuthorizationType == AuthorizationType.NotDefined)
            {
                result.AuthorizationType = request.AuthorizationType;
            }

            // Gateway results never get a timeout request.
            if (result.RequestType == RequestType.Gateway)
            {
                return false;
            }

            // A timeout request is built only for offline or forced offline authorizations on
            // Obdator.
            var typeIsNotOffline = request.AuthorizationType != AuthorizationType.Offline
                                      && request.AuthorizationType != AuthorizationType.OfflineForced;

            if (typeIsNotOffline || this.IsVantivType(request.PaymentProcessorType) == false)
            {
                return false;
            }

            var previousRequest = (EftRequest)request.BuildPreviousVantivTimeoutRequest();
            timeoutRequest = request;
            timeoutResponse = previousRequest.Response;

            // The earlier response values replace the matching keys in the result's transaction
            // details.
            result.TransactionDetails = result.TransactionDetails.ReplaceKeysValues(previousRequest.Response.ToDictionary<RequestParameter, string, string>());

            return true;
        }
    }
}
