using System;
using System.ComponentModel.Composition;
using RetailHero.POS.Core.Shared.Contracts.Extensions;
using RetailHero.POS.Core.Shared.Contracts.Models;
using TallaVel;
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

namespace TallaVel
{
  /// <summary>
  /// The metadata and the Export attribute let the host discover this class through MEF as an
  /// ICustomExtension.
  /// </summary>
  [ExtensionMetadata("TorvoLorController", "TorvoLorController Loader", "Example Software", "DF444B00-2194-4C6D-9026-584D2ED46E1F", 1, 0, 0)]
  [Export(typeof (ICustomExtension))]
  public class TorvoLorController : HookBase, ICustomExtension
  {
    /// <summary>
    /// Created with the controller, so each loaded extension instance has its own provider.
    /// </summary>
    private ServiceProvider serviceProvider = new ServiceProvider();

    private void OnLoaded(object sender, EventArgs e)
    {
    }

    private void OnTransactionChanged(EventArgs e)
    {
    }

    private void OnItemAdded(ITransactionItem item, EventArgs e)
    {
    }

    private void OnItemChanged(ITransactionItem item, EventArgs e)
    {
    }

    private void OnItemRemoved(ITransactionItem item, EventArgs e)
    {
    }

    private void OnTransactionClosing(object sender, CancelEventArgs e)
    {
    }

    private void OnTransactionStarted(int transactionNumber, TransactionType transactionType)
    {
    }

    /// <summary>
    /// Attaching and detaching handlers are kept as a pair so the host's events are not subscribed
    /// twice.
    /// </summary>
    private void AttachHandlers()
    {
    }

    private void DetachHandlers()
    {
    }

    private void OnTenderChanged(EventArgs e)
    {
    }

    private void RefreshTransaction()
    {
    }

    private void HandleTransaction(int transactionNumber)
    {
    }

    private void UpdateLayout()
    {
    }

    private void ResetState()
    {
    }

    private void OnTenderAdded(ITenderEntry tenderEntry, EventArgs e)
    {
    }

    /// <summary>
    /// Processing and cancelling a payment are separate steps, so one can run without the other.
    /// </summary>
    private void ProcessPayment()
    {
    }

    private void CancelPayment()
    {
    }

    private void OnTenderClosing(object sender, CancelEventArgs e)
    {
    }

    private void OnWindowClosing(object sender, CancelEventArgs e)
    {
    }

    /// <summary>
    /// These references to the host's transaction and UI are private state of this extension.
    /// </summary>
    private ITransaction Transaction { get; set; }

    private ITransactionViewModel TransactionViewModel { get; set; }

    private IPOSMainWindow MainWindow { get; set; }

    private ILayoutView LayoutView { get; set; }

    /// <summary>
    /// The host creates the extension through MEF, so it needs a public parameterless constructor.
    /// </summary>
    public TorvoLorController()
    {
    }
  }
}
