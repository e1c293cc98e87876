/*
 * Connects the payment activities to the point-of-sale host as an exported extension. The
 * constructor subscribes to the main window's Loaded and Closing events. On load, the controller
 * fetches the transaction view model and layout view, fills the configuration singleton's
 * repositories, subscribes to transaction, item and tender events, and runs one-time setup. Each
 * host event first refreshes the cached Transaction from the view model, then runs the matching
 * hook activities, so handlers work on the host's current sale. Closing the sale clears the cache;
 * closing the window unsubscribes the handlers and reports a tracking action.
 */
using System;
using System.ComponentModel.Composition;
using RetailHero.POS.Core.Shared.Contracts.Extensions;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.ViewModels;
using RetailHero.POS.Core.Shared.Contracts.Views;
using System.Windows;
using System.ComponentModel;
using RetailHero.POS.Core.Shared.Enumerations;
using RetailHero.POS.Core.Shared.Services;
using RetailHero.POS.Core.Shared.MetaData;
using System.Data.SqlClient;
using TorvoLor.TrackSoftwareService;
using TORLERA.Payments.Configuration;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Lorberio_VellaNia.Common.Utilities;
using VellaNia.Activities.Configuration;
using VellaNia.Activities.DataInteraction;
using VellaNia.Activities.Eft.Service;
using VellaNia.Activities.Eft.StoreForward.Reconciliation;
using VellaNia.Activities.Eft.StoreForward.ServiceRequests;
using VellaNia.Activities.Properties;
using VellaNia.Activities.Eft.Vantiv.Processors.Helpers;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Hooks.Helpers;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using VellaNia.Activities.Hooks;
using VellaNia.Activities.Hooks.Helpers;
using VellaNia.Activities.Support.Enums.DeviceInteraction;
using VellaNia.Configuration;
using VellaNia.Data.RMS.Repositories;

namespace TallaVel
{
  [ExtensionMetadata("TorvoLorController", "TorvoLorController Loader", "Example Software", "DF444B00-2194-4C6D-9026-584D2ED46E1F", 1, 0, 0)]
  [Export(typeof (ICustomExtension))]
  public class TorvoLorController : HookBase, ICustomExtension
  {
    /// <summary>
    /// Source of the host services; the constructor and OnLoaded both query it.
    /// </summary>
    private ServiceProvider serviceProvider = new ServiceProvider();

    /// <summary>
    /// Shared by transaction start, offline reconciliation and the close-time transaction number
    /// update, so these steps use one repository instance.
    /// </summary>
    private readonly VellaNiaPaymentRepository paymentRepository = new VellaNiaPaymentRepository();
    /// <summary>
    /// One instance serves both the tender-begin hook and the tender-before hook.
    /// </summary>
    private readonly TenderEntryRepository tenderEntryRepository = new TenderEntryRepository();
    /// <summary>
    /// Guards AttachHandlers and DetachHandlers so that each handler is subscribed at most once and
    /// is removed only after it was added.
    /// </summary>
    private bool handlersAttached;
    /// <summary>
    /// Runs once the main window has loaded. The register ID and the configuration repositories are
    /// set before RunSetup, which reads the configuration singleton. Handlers are attached only if
    /// the view model was found.
    /// </summary>
    private void OnLoaded(object sender, EventArgs e)
    {
      TransactionViewModel = serviceProvider.GetService<ITransactionViewModel>();
      LayoutView = serviceProvider.GetService<ILayoutView>();
      ApplicationContext.Context.MainRegisterID = (short)Session.POSId;
      VellaNiaConfiguration.Instance.StoreRepository = new StoreRepository();
      VellaNiaConfiguration.Instance.RegisterRepository = new RegisterRepository();
      VellaNiaConfiguration.Instance.VellaNiaConfigurationRepository = new VellaNiaConfigurationRepository();
      RefreshTransaction();
      AttachHandlers();
      RunSetup();
    }

    /// <summary>
    /// At load the register's settings and the host's store data get what the extension needs:
    /// the store's tenders, the tip item, the share-OPOS option and the custom buttons of its
    /// consoles; then the extension reports its login.
    /// </summary>
    private void RunSetup()
    {
      // Read once; every step's lambda below uses this same instance.
      VellaNiaConfiguration configuration = VellaNiaConfiguration.Instance;
      RunStep(() => new UpdateTendersFromDatabaseActivity { TenderRepository = new TenderRepository() }.Execute());
      RunStep(() => new CreateTipItemActivity { ItemRepository = new ItemRepository() }.Execute());
      RunStep(() => new SetRmsShareOposOptionActivity { ShareOposOption = true, ConfigurationRepository = new ConfigurationRepository() }.Execute());
      // The gift card and payment adjustment buttons follow configuration flags, so turning a flag
      // off removes that button at the next load.
      RunStep(() => SetConsoleButton(configuration.GiftCardsEnabled, typeof(GiftCardInteractionActivity), Resources.GiftCardConsoleCaptionText));
      // The EBT button is passed true, so it is created at every load.
      RunStep(() => SetConsoleButton(true, typeof(EBTInteractionActivity), Resources.EBTConsoleCaptionText));
      RunStep(() => SetConsoleButton(configuration.PaymentAdjustmentsEnabled, typeof(VellaNia.Activities.Hooks.PaymentAdjustmentActivity), Resources.TipsViewCaptionText));
      RunStep(() => new TrackSoftwareActivityService { ActionType = Action_TYPE.Install }.Execute());
    }

    /// <summary>
    /// A step of the load, the close or the line display: a failure is logged and the host goes on.
    /// </summary>
    private static void RunStep(Action step)
    {
      // A failing step does not stop the ones after it: in RunSetup, a failed tender update still
      // lets the tip item and the buttons be set.
      try
      {
        step();
      }
      catch (Exception ex)
      {
        VellaNia.Activities.Logger.Log("Step failed: " + ex);
      }
    }

    /// <summary>
    /// The console's custom button runs its hook; it is there only while the console is enabled.
    /// </summary>
    private static void SetConsoleButton(bool enabled, Type hook, string caption)
    {
      // Both branches key the button by the hook type's full name, so removal finds a button that
      // an earlier load created for the same type.
      if (enabled)
        new CreateCustomButtonActivity { Command = hook.FullName, Caption = caption, Description = caption }.Execute();
      else
        new RemoveCustomButtonActivity { Command = hook.FullName }.Execute();
    }

    /// <summary>
    /// Refreshes before the layout so the view redraws against the host's current transaction.
    /// </summary>
    private void OnTransactionChanged(EventArgs e)
    {
      RefreshTransaction();
      UpdateLayout();
    }

    /// <summary>
    /// The three item events differ only in the DisplayAction passed to AddItemActivity: AddItem,
    /// ChangeItem or DeleteItem.
    /// </summary>
    private void OnItemAdded(ITransactionItem item, EventArgs e)
    {
      InvokeHookActivity(new AddItemActivity { Transaction = Transaction, Item = item, DisplayAction = LineDisplayAction.AddItem });
    }

    private void OnItemChanged(ITransactionItem item, EventArgs e)
    {
      InvokeHookActivity(new AddItemActivity { Transaction = Transaction, Item = item, DisplayAction = LineDisplayAction.ChangeItem });
    }

    private void OnItemRemoved(ITransactionItem item, EventArgs e)
    {
      InvokeHookActivity(new AddItemActivity { Transaction = Transaction, Item = item, DisplayAction = LineDisplayAction.DeleteItem });
    }

    private void OnTransactionClosing(object sender, CancelEventArgs e)
    {
      // Close order: non-card signatures are added before tender completion, the line display ends
      // before the transaction number update, and the receipt prints before the cached transaction
      // is cleared.
      RefreshTransaction();
      RunStep(WriteNonCardSignatures);
      InvokeHookActivity(new TenderCompletedActivity { Transaction = Transaction });
      InvokeHookActivity(new CreateCardOnFileEntryActivity { Transaction = Transaction, VellaNiaCardOnFileRepository = new VellaNiaCardOnFileRepository() });
      RunStep(EndLineDisplayOrder);
      new UpdateVellaNiaPaymentTransactionNumberActivity { Transaction = Transaction, VIPayPaymentRepository = paymentRepository }.Execute();
      RunStep(() => new UpdateRMSTenderCardTypeActivity { Transaction = Transaction, VIPayTenderEntryRepository = new TenderEntryRepository() }.Execute());
      InvokeHookActivity(new PrintReceiptActivity { Transaction = Transaction });
      ResetState();
    }

    /// <summary>
    /// With signature capture on, a store account tender is signed for: its signature chit joins
    /// the transaction, where the tender's completion finds it.
    /// </summary>
    private void WriteNonCardSignatures()
    {
      if (!VellaNia.Activities.Support.ConfigurationManager.IsSignatureEnabled)
        return;
      // A null StoreAccountTenders list counts as empty, so no entry matches and nothing is added.
      // Entries are matched on their tender code.
      var accountTenders = (VellaNiaConfiguration.Instance.StoreAccountTenders ?? Enumerable.Empty<VellaNia.Activities.Support.DTO.Configuration.Tender>()).Select(t => t.Code).ToList();
      // ToList takes the matching entries before the loop calls Transaction.Add, so the loop does
      // not enumerate a live query while the transaction changes. The signature file name is the
      // transaction number as text (transaction 1042 gives "1042"), and the signature list starts
      // empty.
      foreach (var entry in Transaction.TenderEntries.Where(t => accountTenders.Contains(t.Tender.TenderCode)).ToList())
        Transaction.Add(new NonEftSignatureWriterActivity
        {
          TenderEntry = entry,
          SignatureWriterRequest = new SignatureWriterRequest { Signatures = new List<byte[]>(), SignatureFileName = Transaction.Number.ToString(), TransactionNumber = Transaction.Number, Register = Session.POSId }
        }.Execute());
    }

    private void OnTransactionStarted(int transactionNumber, TransactionType transactionType)
    {
      HandleTransaction(transactionNumber);
    }

    private void AttachHandlers()
    {
      // Without a view model there is nothing to subscribe to: the method returns,
      // handlersAttached stays false, and DetachHandlers later does nothing.
      if (handlersAttached || TransactionViewModel == null)
        return;
      TransactionViewModel.TransactionStarted += OnTransactionStarted;
      TransactionViewModel.TransactionChanged += OnTransactionChanged;
      TransactionViewModel.TransactionClosing += OnTransactionClosing;
      TransactionViewModel.ItemAdded += OnItemAdded;
      TransactionViewModel.ItemChanged += OnItemChanged;
      TransactionViewModel.ItemRemoved += OnItemRemoved;
      TransactionViewModel.TenderAdded += OnTenderAdded;
      TransactionViewModel.TenderChanged += OnTenderChanged;
      TransactionViewModel.TenderClosing += OnTenderClosing;
      handlersAttached = true;
    }

    private void DetachHandlers()
    {
      // Returns when nothing was subscribed, so closing a window that never loaded does not touch
      // the view model.
      if (!handlersAttached)
        return;
      TransactionViewModel.TransactionStarted -= OnTransactionStarted;
      TransactionViewModel.TransactionChanged -= OnTransactionChanged;
      TransactionViewModel.TransactionClosing -= OnTransactionClosing;
      TransactionViewModel.ItemAdded -= OnItemAdded;
      TransactionViewModel.ItemChanged -= OnItemChanged;
      TransactionViewModel.ItemRemoved -= OnItemRemoved;
      TransactionViewModel.TenderAdded -= OnTenderAdded;
      TransactionViewModel.TenderChanged -= OnTenderChanged;
      TransactionViewModel.TenderClosing -= OnTenderClosing;
      handlersAttached = false;
    }

    /// <summary>
    /// Tendering: entries of zero leave, previous totals reset by the tender's group, and the
    /// tenders that are blocked are taken off.
    /// </summary>
    private void OnTenderChanged(EventArgs e)
    {
      RefreshTransaction();
      // A missing transaction, or one with no tender entries, skips both the begin hook and the
      // blocked-tender filter.
      if (Transaction == null || Transaction.TenderEntries.Count == 0)
        return;
      InvokeHookActivity(new TenderBeginActivity { Transaction = Transaction, TenderEntryRepository = tenderEntryRepository });
      // The filter receives a new ObservableCollection copied from the entries, and every entry
      // missing from the list it returns is removed. For example, three entries with one blocked
      // leave two.
      LinkedList<ITenderEntry> allowed = new FilterBlockedTendersActivity { Transaction = Transaction, TenderEntryCollection = new ObservableCollection<ITenderEntry>(Transaction.TenderEntries) }.Execute();
      Transaction.RemoveTenderEntry(entry => !allowed.Contains(entry));
      UpdateLayout();
    }

    /// <summary>
    /// Leaves Transaction unchanged when there is no view model; otherwise it copies whatever the
    /// view model holds, including null.
    /// </summary>
    private void RefreshTransaction()
    {
      if (TransactionViewModel != null)
        Transaction = TransactionViewModel.Transaction;
    }

    private void HandleTransaction(int transactionNumber)
    {
      RefreshTransaction();
      // Start order: the transaction is initialized before the line display, and before offline
      // payments are reconciled against it.
      InvokeHookActivity(new InitializeTransactionActivity { Transaction = Transaction, VellaNiaPaymentRepository = paymentRepository });
      RunStep(() => new InitializeLineDisplayActivity { Transaction = Transaction }.Execute());
      RunStep(ReconcileOfflinePayments);
    }

    /// <summary>
    /// With a store-and-forward service: its status is logged, it is told when the gateway is
    /// back while it keeps sales, and the payments approved offline take what became of them.
    /// </summary>
    private void ReconcileOfflinePayments()
    {
      var configuration = VellaNiaConfiguration.Instance;
      // Both the store-and-forward flag and a local IP must be set. An empty IP skips the status
      // log, the gateway update and the reconciliation alike.
      if (!configuration.StoreForwardEnabled || string.IsNullOrEmpty(configuration.StoreForwardLocalIP))
        return;
      var information = new GetServiceInformation().Execute();
      VellaNia.Activities.Logger.Log(string.Format("Store and forward: gateway available {0}, {1} processed, {2} unprocessed", new GetObdatorGatewayStatus().Execute(), information.ProcessedRequests, information.UnprocessedRequests));
      // The gateway update is tried only when requests are waiting and the connection check
      // succeeds. With 0 unprocessed requests it is skipped, yet reconciliation still runs.
      if (information.UnprocessedRequests > 0 && new VellaNia.Activities.Support.ConnectionHelper().Process())
        VellaNia.Activities.Logger.Log("Store and forward: " + new PutObdatorGatewayStatus().Execute());
      new ReconcileTransactionActivity { Transaction = Transaction, VellaNiaPaymentRepository = paymentRepository }.Execute();
    }

    /// <summary>
    /// At the sale's close the terminal's line display ends the order.
    /// </summary>
    private static void EndLineDisplayOrder()
    {
      // Ends the display order only when scanned items are shown, using the order number kept by
      // RefreshHookDataIntermediary. CEDActionValue.EndOrder.ToString() passes the enum member's
      // name as text.
      if (VellaNiaConfiguration.Instance.ShowScannedItem)
        new HandleCEDLineItemDisplayActivity { LineItemDisplay = new TransactionEntryLineDisplay { ActionValue = CEDActionValue.EndOrder.ToString(), OrderNumber = RefreshHookDataIntermediary.Instance.DisplayOrderNumber } }.Execute();
    }

    private void UpdateLayout()
    {
      if (LayoutView != null)
        LayoutView.Refresh();
    }

    private void ResetState()
    {
      // Clears the cache after a closed sale; the next handler's RefreshTransaction fills it
      // again.
      Transaction = null;
    }

    private void OnTenderAdded(ITenderEntry tenderEntry, EventArgs e)
    {
      // An added tender runs only the before hook for that entry, with no blocked-tender
      // filtering.
      RefreshTransaction();
      InvokeHookActivity(new TenderBeforeActivity { Transaction = Transaction, TenderEntry = tenderEntry, TenderEntryRepository = tenderEntryRepository });
    }

    private void ProcessPayment()
    {
      // The last entry is treated as the one being ended, and the collection is a LinkedList copy
      // of all entries. OnTenderClosing returns early when there are no entries, so LastOrDefault
      // has an entry to return here.
      InvokeHookActivity(new TenderEndActivity
      {
        Transaction = Transaction,
        TenderEntry = Transaction.TenderEntries.LastOrDefault(),
        TenderEntryCollection = new LinkedList<ITenderEntry>(Transaction.TenderEntries)
      });
    }

    private void CancelPayment()
    {
      InvokeHookActivity(new TenderCancelActivity { Transaction = Transaction });
    }

    /// <summary>
    /// The host closes the tender screen: a cancelled tender is cancelled, else it ends.
    /// </summary>
    private void OnTenderClosing(object sender, CancelEventArgs e)
    {
      RefreshTransaction();
      if (Transaction == null || Transaction.TenderEntries.Count == 0)
        return;
      // e.Cancel is read, not set: the host's cancel flag chooses the hook, and this handler does
      // not block the tender screen from closing.
      if (e.Cancel)
        CancelPayment();
      else
        ProcessPayment();
    }

    private void OnWindowClosing(object sender, CancelEventArgs e)
    {
      // Handlers are removed first, so no transaction event reaches the controller while it
      // reports the Continue action.
      DetachHandlers();
      RunStep(() => new TrackSoftwareActivityService { ActionType = Action_TYPE.Continue }.Execute());
    }

    /// <summary>
    /// The cached host transaction that each hook receives; null before the first refresh and after
    /// ResetState.
    /// </summary>
    private ITransaction Transaction { get; set; }

    private ITransactionViewModel TransactionViewModel { get; set; }

    private IPOSMainWindow MainWindow { get; set; }

    private ILayoutView LayoutView { get; set; }

    public TorvoLorController()
    {
      MainWindow = serviceProvider.GetService<IPOSMainWindow>();
      // Without a main window, neither Loaded nor Closing is subscribed, so OnLoaded never runs
      // and no handlers or setup take place.
      if (MainWindow != null)
      {
        MainWindow.Loaded += OnLoaded;
        MainWindow.Closing += OnWindowClosing;
      }
    }
  }
}
