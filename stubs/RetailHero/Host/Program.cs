// Stand-in for the POS host (not the real one): loads the extensions in its folder through MEF as
// the host does, gives them its objects through the ServiceProvider and plays a sale from typed
// commands or a script file, printing what the extension did.
// Start: mono RetailHeroHost.exe [--program BelraLio] [script.txt]
using System;
using System.ComponentModel.Composition.Hosting;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using RetailHero.POS.Core.Shared.Contracts.Extensions;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.ViewModels;
using RetailHero.POS.Core.Shared.Contracts.Views;
using RetailHero.POS.Core.Shared.Enumerations;
using RetailHero.POS.Core.Shared.Services;
using TORLERA.Payments.Configuration;

namespace RetailHero.Host
{
    public class PosHost
    {
        public readonly HostTransactionViewModel ViewModel = new HostTransactionViewModel();
        public readonly HostMainWindow MainWindow = new HostMainWindow();
        public readonly HostLayoutView LayoutView = new HostLayoutView();
        public ICustomExtension[] Extensions;
        public HostTransaction Transaction;
        private readonly TextWriter output;

        public PosHost(TextWriter output)
        {
            this.output = output;
        }

        /// <summary>
        /// Registers the host's objects, creates the extensions of the folder and opens the window.
        /// </summary>
        public void Load(string folder)
        {
            var services = new ServiceProvider();
            services.Register<ITransactionViewModel>(ViewModel);
            services.Register<IPOSMainWindow>(MainWindow);
            services.Register<ILayoutView>(LayoutView);
            Session.POSId = 1;
            Config.Instance.TerminalConfig.TerminalInfo.Id = Session.POSId;
            RetailHeroApi.PosOperations.RetrieveTransactionByID = number =>
                Query("SELECT TransactionNumber FROM [Transaction] WHERE TransactionNumber = @p0", number).Any() ? new HostTransaction { Id = number, Number = number } : null;
            // The parts are the exported types of the folder's assemblies that load here: under Mono
            // the WPF windows and view models do not, so a DirectoryCatalog would refuse them all.
            var container = new CompositionContainer(new TypeCatalog(Directory.GetFiles(folder, "*.dll").SelectMany(LoadableTypes)
                .Where(t => t.IsDefined(typeof(System.ComponentModel.Composition.ExportAttribute), false))));
            Extensions = container.GetExportedValues<ICustomExtension>().ToArray();
            output.WriteLine("loaded " + string.Join(", ", Extensions.Select(e => e.GetType().FullName)));
            MainWindow.Load();
        }

        private static System.Collections.Generic.IEnumerable<Type> LoadableTypes(string file)
        {
            try
            {
                return System.Reflection.Assembly.LoadFrom(file).GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
            catch (BadImageFormatException)
            {
                return Enumerable.Empty<Type>();
            }
        }

        private static SqlConnection Store()
        {
            var connection = new SqlConnection(((SqlConnection)RMSDatabase.Store).ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// The rows of the query; its values are the parameters @p0, @p1...
        /// </summary>
        private static System.Collections.Generic.List<object[]> Query(string sql, params object[] values)
        {
            using (SqlConnection connection = Store())
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                var rows = new System.Collections.Generic.List<object[]>();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
                return rows;
            }
        }

        /// <summary>
        /// Runs one command; false for quit.
        /// </summary>
        public bool Execute(string line)
        {
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#"))
                return true;
            output.WriteLine("> " + line);
            switch (words[0].ToLowerInvariant())
            {
                case "start":
                    int number = (int)Query("INSERT INTO [Transaction] (StoreID, BatchNumber, CashierID, Time) VALUES (1, 1, 1, GETDATE()); SELECT CAST(SCOPE_IDENTITY() AS int)")[0][0];
                    Transaction = new HostTransaction { Id = number, Number = number, User = new HostUser { Id = 1 }, Type = words.Length > 1 && words[1] == "recall" ? TransactionType.Recall : TransactionType.Sale };
                    if (words.Length > 3 && words[1] == "recall" && words[3] == "void")
                    {
                        // The recalled transaction of that number is voided (child request type 4).
                        Transaction.RecallType = RecallType.Void;
                        Transaction.ChildRequestType = 4;
                        Transaction.ChildTransactions.Add(new HostTransaction { Number = int.Parse(words[2]) });
                    }
                    if (words.Length > 1 && words[1] == "return")
                    {
                        // A return (request type 3), of the earlier transaction whose number follows when given.
                        Transaction.RequestType = 3;
                        if (words.Length > 2)
                            Transaction.MyTransactions.Add(new HostTransaction { Number = int.Parse(words[2]) });
                    }
                    Transaction.ItemAdder = (lookupCode, price) => AddItem(lookupCode, 1, price);
                    Transaction.ItemRemover = RemoveItem;
                    ViewModel.StartTransaction(Transaction);
                    break;
                case "item":
                    if (!AddItem(words[1], words.Length > 2 ? decimal.Parse(words[2]) : 1, null))
                        return true;
                    break;
                case "change":
                    var changed = Transaction.Items[int.Parse(words[1]) - 1];
                    changed.Quantity = decimal.Parse(words[2]);
                    ViewModel.ChangeItem(changed);
                    break;
                case "remove":
                    RemoveItem(Transaction.Items[int.Parse(words[1]) - 1]);
                    break;
                case "tender":
                    var entry = new HostTenderEntry { Amount = decimal.Parse(words[2]), Tender = new HostTender { TenderCode = words[1] } };
                    var tender = Query("SELECT ID, Description, AdditionalDetailType FROM Tender WHERE Code = @p0", words[1]).FirstOrDefault();
                    if (tender == null)
                    {
                        output.WriteLine("no tender " + words[1]);
                        return true;
                    }
                    entry.TenderTypeID = tender[0].ToString();
                    entry.Description = (string)tender[1];
                    int kind = (int)tender[2];
                    entry.Type = kind == 1 ? TenderType.Credit : kind == 2 ? TenderType.Gift : kind == 4 ? TenderType.Account : kind == 5 ? TenderType.Debit : kind == 6 ? TenderType.Ebt : TenderType.Cash;
                    entry.Id = (int)Query("INSERT INTO TenderEntry (TransactionNumber, TenderID, Description, Amount) VALUES (@p0, @p1, @p2, @p3); SELECT CAST(SCOPE_IDENTITY() AS int)",
                        Transaction.Number, int.Parse(entry.TenderTypeID), entry.Description, entry.Amount)[0][0];
                    Transaction.TenderEntries.Add(entry);
                    ViewModel.AddTender(entry);
                    break;
                case "closetender":
                    ViewModel.CloseTender(words.Length > 1 && words[1] == "cancel");
                    break;
                case "close":
                    // The sale's rows as the host keeps them at close: a TenderEntry row for each
                    // entry left on the sale (each was written as tendered, under the number the
                    // sale started with), a TransactionEntry row for each item.
                    foreach (object[] row in Query("SELECT ID FROM TenderEntry WHERE TransactionNumber = @p0", Transaction.Id))
                        if (!Transaction.TenderEntries.Any(t => t.Id == (int)row[0]))
                            Query("DELETE FROM TenderEntry WHERE ID = @p0", row[0]);
                    foreach (var item in Transaction.Items)
                        Query("INSERT INTO TransactionEntry (TransactionNumber, StoreID, ItemID, FullPrice, Price, Quantity) SELECT @p0, 1, ID, Price, @p1, @p2 FROM Item WHERE ItemLookupCode = @p3",
                            Transaction.Number, item.Price, (float)item.Quantity, item.LookupCode);
                    ViewModel.CloseTransaction();
                    // The host's sales of the day, by cashier (type 1) and by register (type 2).
                    foreach (int type in new[] { 1, 2 })
                        Query("INSERT INTO DailySales (Type, TypeID, StoreID, Date, Total) SELECT @p0, 1, 1, @p1, 0 WHERE NOT EXISTS (SELECT 1 FROM DailySales WHERE Type = @p0 AND TypeID = 1 AND Date = @p1); "
                            + "UPDATE DailySales SET Total = Total + @p2 WHERE Type = @p0 AND TypeID = 1 AND Date = @p1", type, DateTime.Today, Transaction.Items.Sum(i => i.Price * i.Quantity));
                    break;
                case "button":
                    // The host runs the object the button's command names, with the current transaction.
                    string command = Query("SELECT Command FROM CustomButtons WHERE Number = @p0", int.Parse(words[1])).Select(r => (string)r[0]).FirstOrDefault();
                    Type hook = string.IsNullOrEmpty(command) ? null : Extensions.Select(e => e.GetType().Assembly).Distinct().Select(a => a.GetType(command)).FirstOrDefault(t => t != null);
                    if (hook == null)
                    {
                        output.WriteLine("no command on button " + words[1]);
                        return true;
                    }
                    object instance = Activator.CreateInstance(hook);
                    hook.GetProperty("Transaction")?.SetValue(instance, Transaction);
                    try
                    {
                        output.WriteLine("button " + words[1] + ": " + command + " -> " + hook.GetMethod("Execute", Type.EmptyTypes).Invoke(instance, null));
                    }
                    catch (System.Reflection.TargetInvocationException ex)
                    {
                        output.WriteLine("button " + words[1] + ": " + command + " failed: " + ex.InnerException.GetType().Name + ": " + ex.InnerException.Message);
                    }
                    break;
                case "customer":
                    Transaction.CustomerID = int.Parse(words[1]);
                    break;
                case "quit":
                    MainWindow.Close();
                    return false;
                default:
                    output.WriteLine("commands: start [recall [<number> void] | return [<number>]], item <code> [qty], change <n> <qty>, remove <n>, tender <code> <amount>, closetender [cancel], close, button <n>, customer <id>, quit");
                    return true;
            }
            Print();
            return true;
        }

        /// <summary>
        /// Puts the item of the lookup code on the sale, at its price or the one given.
        /// </summary>
        private bool AddItem(string lookupCode, decimal quantity, decimal? price)
        {
            var found = Query("SELECT Description, Price FROM Item WHERE ItemLookupCode = @p0", lookupCode).FirstOrDefault();
            if (found == null)
            {
                output.WriteLine("no item " + lookupCode);
                return false;
            }
            var item = new HostItem { LookupCode = lookupCode, Quantity = quantity, Description = (string)found[0], Price = price ?? (decimal)found[1] };
            Transaction.Items.Add(item);
            ViewModel.AddItem(item);
            return true;
        }

        private void RemoveItem(HostItem item)
        {
            Transaction.Items.Remove(item);
            ViewModel.RemoveItem(item);
        }

        private void Print()
        {
            if (Transaction == null)
                return;
            output.WriteLine("  items: " + string.Join(", ", Transaction.Items.Select(i => i.Description + " x" + i.Quantity + " @" + i.Price)));
            output.WriteLine("  tender entries: " + string.Join(", ", Transaction.TenderEntries.Select(t => t.Description + " " + t.Amount)));
            output.WriteLine("  balance: " + Transaction.Balance);
            foreach (var property in ((HostUserProperties)Transaction.UserProperties).Properties)
                output.WriteLine("  user property " + property.Key + ": " + Newtonsoft.Json.JsonConvert.SerializeObject(property.Value.Value));
            foreach (object added in Transaction.Where(o => !(o is ITenderEntry)))
                output.WriteLine("  added: " + added.GetType().Name + " " + Newtonsoft.Json.JsonConvert.SerializeObject(added));
            foreach (object[] row in Query("SELECT VellaNiaPaymentId, OriginalTransactionNumber, InvoiceNumber, CashierId, RegisterId, TransactionDate, Tip FROM VellaNia.VellaNiaPayment WHERE OriginalTransactionNumber = @p0", Transaction.Number))
                output.WriteLine("  VellaNiaPayment: id " + row[0] + ", transaction " + row[1] + ", invoice " + row[2] + ", cashier " + row[3] + ", register " + row[4] + ", time " + row[5] + ", tip " + row[6]);
        }

        private static int Main(string[] args)
        {
            string script = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--program") RMSDatabase.SetProgramName(args[++i]);
                else script = args[i];
            }
            var host = new PosHost(Console.Out);
            host.Load(AppDomain.CurrentDomain.BaseDirectory);
            TextReader input = script == null ? Console.In : new StringReader(File.ReadAllText(script));
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (!host.Execute(line))
                    break;
            }
            return 0;
        }
    }
}
