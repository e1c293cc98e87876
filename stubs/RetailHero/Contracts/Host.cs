// Stand-in for the POS host (not the real one): what the host gives an extension it loads.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;

namespace RetailHero.POS.Core.Shared.Enumerations
{
    public enum TransactionType { Sale, Return, Recall }
    public enum TenderType { Cash, Credit, Debit, Gift, Ebt, Check, Account }
    public enum TenderGroupType { BalanceOfDue, Credit, Other }
    public enum RecallType { None, Void, Return }
}

namespace RetailHero.POS.Core.Shared.Contracts.Extensions
{
    /// <summary>
    /// Marks a class the host loads through MEF.
    /// </summary>
    public interface ICustomExtension
    {
    }
}

namespace RetailHero.POS.Core.Shared.MetaData
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ExtensionMetadataAttribute : Attribute
    {
        public ExtensionMetadataAttribute(string name, string description, string company, string guid, int major, int minor, int build)
        {
            Name = name;
            Description = description;
            Company = company;
            Guid = guid;
            Version = new Version(major, minor, build);
        }

        public string Name { get; }
        public string Description { get; }
        public string Company { get; }
        public string Guid { get; }
        public Version Version { get; }
    }
}

namespace RetailHero.POS.Core.Shared.Contracts.ViewModels
{
    /// <summary>
    /// The register screen's transaction: what happens to the sale.
    /// </summary>
    public interface ITransactionViewModel
    {
        ITransaction Transaction { get; }
        event Action<int, TransactionType> TransactionStarted;
        event Action<EventArgs> TransactionChanged;
        event CancelEventHandler TransactionClosing;
        event Action<ITransactionItem, EventArgs> ItemAdded;
        event Action<ITransactionItem, EventArgs> ItemChanged;
        event Action<ITransactionItem, EventArgs> ItemRemoved;
        event Action<ITenderEntry, EventArgs> TenderAdded;
        event Action<EventArgs> TenderChanged;
        event CancelEventHandler TenderClosing;
    }
}

namespace RetailHero.POS.Core.Shared.Contracts.Views
{
    public interface IPOSMainWindow
    {
        event EventHandler Loaded;
        event CancelEventHandler Closing;
    }

    public interface ILayoutView
    {
        void Refresh();
    }
}

namespace RetailHero.POS.Core.Shared.Services
{
    /// <summary>
    /// The host's objects by type: the host registers them, each extension reads them.
    /// </summary>
    public class ServiceProvider
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void Register<T>(T service)
        {
            lock (services) services[typeof(T)] = service;
        }

        public T GetService<T>()
        {
            object service;
            lock (services) return services.TryGetValue(typeof(T), out service) ? (T)service : default(T);
        }
    }
}

namespace RetailHero.POS.Core.Activities
{
    /// <summary>
    /// Marks an activity the host may run on its own, under the given name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserInteractionActivityAttribute : Attribute
    {
        public string Namespace { get; set; }
    }
}

namespace RetailHero.Persistance.Support
{
    public static class FileSystemManager
    {
        /// <summary>
        /// The folder the host and its extensions write their logs to.
        /// </summary>
        public static string LogDirPath { get; set; } = System.IO.Path.GetTempPath();
    }
}
