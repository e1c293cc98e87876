// Stand-in for the POS host (not the real one): plain implementations of the host objects the
// extension is given: the transaction, its items and tender entries, the register screen's view
// model, the main window and the layout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.ViewModels;
using RetailHero.POS.Core.Shared.Contracts.Views;
using RetailHero.POS.Core.Shared.Enumerations;

namespace RetailHero.Host
{
    public class HostUser : IUser
    {
        public int Id { get; set; }
    }

    public class HostUserProperty : IUserProperty
    {
        public object Value { get; private set; }

        public void SetValue(object value)
        {
            Value = value;
        }
    }

    public class HostUserProperties : IUserProperties
    {
        public readonly Dictionary<string, HostUserProperty> Properties = new Dictionary<string, HostUserProperty>();

        public IUserProperty GetOrDefault(string name)
        {
            HostUserProperty property;
            if (!Properties.TryGetValue(name, out property))
                Properties[name] = property = new HostUserProperty();
            return property;
        }
    }

    public class HostItem : ITransactionItem
    {
        public string LookupCode { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
    }

    public class HostTender : ITender
    {
        public string TenderCode { get; set; }
        public int ValidationTypeId { get; set; }
    }

    public class HostTenderEntry : ITenderEntry
    {
        public int Id { get; set; }
        public decimal Amount { get; set; }
        public decimal Value => Amount;
        public TenderType Type { get; set; }
        public string Description { get; set; }
        public string TenderTypeID { get; set; }
        public string ReferenceNumber { get; set; }
        public bool HasPreviousTotalTendered => PreviousTotalTendered != 0;
        public decimal PreviousTotalTendered { get; set; }
        public ITender Tender { get; set; }
        public bool IsAttached { get; set; } = true;
        public IDictionary<string, string> TenderProperties { get; } = new Dictionary<string, string>();

        public void SetTenderProperty(string name, string value)
        {
            TenderProperties[name] = value;
        }
    }

    public class HostTransaction : ITransaction
    {
        private readonly List<object> added = new List<object>();

        public int Id { get; set; }
        public int Number { get; set; }
        public IUser User { get; set; }
        public TransactionType Type { get; set; }
        public ProcessType GroupType { get; set; }
        public List<HostItem> Items { get; } = new List<HostItem>();
        public IList<ITenderEntry> TenderEntries { get; } = new List<ITenderEntry>();
        public IEnumerable<ITenderEntry> Tenders => TenderEntries;
        public IUserProperties UserProperties { get; } = new HostUserProperties();
        public decimal Balance => Items.Sum(i => i.Price * i.Quantity) - TenderEntries.Sum(t => t.Amount);
        public int CustomerID { get; set; }
        public string MailingAddress { get; set; }
        public string MailingPostal { get; set; }
        public string MailingFirstName { get; set; }
        public string MailingLastName { get; set; }
        public ICollection<ITransaction> ChildTransactions { get; } = new List<ITransaction>();
        public ICollection<ITransaction> MyTransactions { get; } = new List<ITransaction>();
        public int ChildRequestType { get; set; }
        public int RequestType { get; set; }
        public RecallType RecallType { get; set; }

        public void Add(object item)
        {
            added.Add(item);
        }

        /// <summary>
        /// What the host does to add or remove an item (set by the host when the sale starts).
        /// </summary>
        public Action<string, decimal> ItemAdder { get; set; }
        public Action<HostItem> ItemRemover { get; set; }

        IEnumerable<ITransactionItem> ITransaction.Items => Items;

        public void AddItem(string lookupCode, decimal price) => ItemAdder(lookupCode, price);

        public void RemoveItem(ITransactionItem item) => ItemRemover((HostItem)item);

        public void RemoveTenderEntry(Func<ITenderEntry, bool> match)
        {
            foreach (ITenderEntry entry in TenderEntries.Where(match).ToList())
                TenderEntries.Remove(entry);
        }

        /// <summary>
        /// The objects the extension added, with the tender entries.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            return added.Concat(TenderEntries).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class HostTransactionViewModel : ITransactionViewModel
    {
        public ITransaction Transaction { get; set; }
        public event Action<int, TransactionType> TransactionStarted;
        public event Action<EventArgs> TransactionChanged;
        public event CancelEventHandler TransactionClosing;
        public event Action<ITransactionItem, EventArgs> ItemAdded;
        public event Action<ITransactionItem, EventArgs> ItemChanged;
        public event Action<ITransactionItem, EventArgs> ItemRemoved;
        public event Action<ITenderEntry, EventArgs> TenderAdded;
        public event Action<EventArgs> TenderChanged;
        public event CancelEventHandler TenderClosing;

        /// <summary>
        /// How many handlers each event has, by name.
        /// </summary>
        public int Subscribers(string name)
        {
            Delegate handler = (Delegate)GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this);
            return handler == null ? 0 : handler.GetInvocationList().Length;
        }

        public void StartTransaction(HostTransaction transaction)
        {
            Transaction = transaction;
            TransactionStarted?.Invoke(transaction.Id, transaction.Type);
        }

        public void ChangeTransaction() => TransactionChanged?.Invoke(EventArgs.Empty);
        public void AddItem(HostItem item) => ItemAdded?.Invoke(item, EventArgs.Empty);
        public void ChangeItem(HostItem item) => ItemChanged?.Invoke(item, EventArgs.Empty);
        public void RemoveItem(HostItem item) => ItemRemoved?.Invoke(item, EventArgs.Empty);

        public void AddTender(HostTenderEntry entry)
        {
            TenderAdded?.Invoke(entry, EventArgs.Empty);
            TenderChanged?.Invoke(EventArgs.Empty);
        }

        public void CloseTender(bool cancel) => TenderClosing?.Invoke(this, new CancelEventArgs(cancel));
        public void CloseTransaction() => TransactionClosing?.Invoke(this, new CancelEventArgs());
    }

    public class HostMainWindow : IPOSMainWindow
    {
        public event EventHandler Loaded;
        public event CancelEventHandler Closing;

        public void Load() => Loaded?.Invoke(this, EventArgs.Empty);
        public void Close() => Closing?.Invoke(this, new CancelEventArgs());
    }

    public class HostLayoutView : ILayoutView
    {
        public int Refreshes { get; private set; }

        public void Refresh()
        {
            Refreshes++;
        }
    }
}
