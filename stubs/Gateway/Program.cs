// Stand-in for the gateway's web services and the payment terminal (not the real ones): a small
// HTTP/SOAP server on 127.0.0.1 that keeps what it is sent and answers from it.
// - activity tracker: each TrackActivity is appended to the activities file and printed;
// - transport service: CreateTransaction stages a sale under a new transport key;
// - terminal (GET /v2/pos?TransportKey=...): the customer's card (--card, with its limit --limit)
//   pays the staged sale: approved up to what is left of the limit, declined above it;
//   Action=Cancel cancels the open sale; Action=InitiateKeyedEntry takes its card keyed; --lose-answers drops each answer after taking the card;
//   with --card-wait <ms> the customer presents the card that long after the terminal asks for it (other requests are served meanwhile), a keyed entry at once;
//   the other actions (StartOrder, AddItem, UpdateItem, DeleteItem, EndOrder) keep the order's
//   display lines and print them;
// - reporting service: DetailsByTransportKey / DetailsByTransactionId tell a kept sale;
// - credit service (the tokens it or the terminal issued, not gift tokens): Void voids a kept sale
//   by its token, and gives its amount back to the limit, unless the sale has refunds;
//   Refund refunds a kept sale by its token, up to what is left of it; VaultBoardCreditByReference
//   keeps the card of a kept sale in the vault under a token, SaleVault charges it, VaultDeleteToken
//   drops it; ApplyTip adds a tip to a kept sale by its token;
// - a REFUND staged with the transport service is taken on the terminal and always approved; a
//   BALANCEINQUIRY tells the balance of the customer's EBT card (--ebt-balance);
// - gift card service: keeps gift cards and their balances by card number: ActivateCardKeyed
//   issues a card, AddValueKeyed loads one (issuing it when new), SaleKeyed redeems up to the
//   balance, BalanceInquiryKeyed tells it, Refund and Void give a kept redeem back by its token.
// - local store-and-forward service (--store-forward <port>): on its port, the transport and
//   reporting services' mirror stages sales that the terminal approves offline and keeps; its REST
//   interface (/api/...) tells the gateway's availability, the processed and unprocessed counts and
//   a kept sale by its offline token, and PUT gateway/status forwards the kept sales to the gateway
//   part, which approves them up to what is left of the card's limit;
// - GET /admin?online=down stops the gateway's online part (its services answer 503; the terminal
//   and the store-and-forward service stay), online=up starts it again.
// Start: mono Gateway.exe [--port 18085] [--activities activities.txt] [--card 4111111111111111]
//        [--limit 100] [--lose-answers] [--card-wait 0] [--ebt-balance 50] [--store-forward 18086]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace GatewayStandIn
{
    internal static class Program
    {
        private static readonly string[] ActivityFields = { "company", "productName", "registerName", "productVersion", "storeName", "actionType", "processorId" };
        private static readonly XNamespace Reporting = "http://schemas.merchantwarehouse.com/genius/10/Reporting";
        private static readonly XNamespace CreditTypes = "http://schemas.merchantwarehouse.com/merchantware/40/Credit";
        private static readonly XNamespace GiftTypes = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard";

        /// <summary>The gift cards' balances by card number.</summary>
        private static readonly Dictionary<string, decimal> GiftCards = new Dictionary<string, decimal>();
        private static decimal ebtBalance = 50m;
        private static bool online = true;
        private static int storeForwardPort;

        /// <summary>A staged sale and what became of it.</summary>
        private class Sale
        {
            public string TransportKey, OrderNumber, TransactionId, Token, AuthorizationCode, Type, Status = "OPEN", EntryMode = "SWIPE", Card;
            public decimal Amount, Approved, Refunded;
            public bool Offline;
            public string Forward, OnlineToken, OnlineDate;
        }

        private static readonly List<Sale> Sales = new List<Sale>();
        private static readonly List<string[]> DisplayLines = new List<string[]>();

        /// <summary>The vault: the card's token by card number.</summary>
        private static readonly Dictionary<string, string> Vault = new Dictionary<string, string>();
        private static string card = "4111111111111111";
        private static decimal limit = 100m;
        private static bool loseAnswers;
        private static int cardWait;

        private static void Main(string[] args)
        {
            int port = 18085;
            string activities = "activities.txt";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--activities") activities = args[++i];
                else if (args[i] == "--card") card = args[++i];
                else if (args[i] == "--limit") limit = decimal.Parse(args[++i], CultureInfo.InvariantCulture);
                else if (args[i] == "--lose-answers") loseAnswers = true;
                else if (args[i] == "--card-wait") cardWait = int.Parse(args[++i]);
                else if (args[i] == "--ebt-balance") ebtBalance = decimal.Parse(args[++i], CultureInfo.InvariantCulture);
                else if (args[i] == "--store-forward") storeForwardPort = int.Parse(args[++i]);
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            if (storeForwardPort != 0)
                listener.Prefixes.Add("http://127.0.0.1:" + storeForwardPort + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                lock (Sales)
                try
                {
                    string path = context.Request.Url.AbsolutePath;
                    bool local = storeForwardPort != 0 && context.Request.LocalEndPoint.Port == storeForwardPort;
                    if (local && path.StartsWith("/api/"))
                    {
                        StoreForward(context, path.Substring(5));
                        continue;
                    }
                    if (path == "/admin")
                    {
                        online = context.Request.QueryString["online"] != "down";
                        Console.WriteLine("gateway: online part " + (online ? "up" : "down"));
                        Reply(context, new XElement("Admin", new XElement("Online", online)));
                        continue;
                    }
                    if (!online && !local && path != "/v2/pos")
                    {
                        context.Response.StatusCode = 503;
                        context.Response.Close();
                        continue;
                    }
                    if (context.Request.HttpMethod == "GET")
                    {
                        if (cardWait > 0 && path == "/v2/pos" && context.Request.QueryString["Action"] == null)
                            new System.Threading.Thread(() => WaitForCard(context)).Start();
                        else
                            Terminal(context);
                        continue;
                    }
                    XDocument request = XDocument.Load(context.Request.InputStream);
                    XElement operation = request.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
                    Func<string, string> value = name => (string)operation.Descendants().FirstOrDefault(e => e.Name.LocalName == name);
                    if (operation.Name.Namespace == GiftTypes)
                    {
                        Answer(context, operation.Name, operation.Name.LocalName + "Result", Gift(operation.Name.LocalName, value));
                        continue;
                    }
                    switch (operation.Name.LocalName)
                    {
                        case "TrackActivity":
                            Answer(context, operation.Name, "TrackActivityResult", TrackActivity(operation, activities) ? "true" : "false");
                            break;
                        case "CreateTransaction":
                            Answer(context, operation.Name, "CreateTransactionResult", CreateTransaction(value, operation.Name.Namespace, local));
                            break;
                        case "DetailsByTransportKey":
                            Answer(context, operation.Name, "DetailsByTransportKeyResult", Details(Sales.FirstOrDefault(s => s.TransportKey == value("TransportKey"))));
                            break;
                        case "DetailsByTransactionId":
                            Answer(context, operation.Name, "DetailsByTransactionIdResult", Details(Sales.FirstOrDefault(s => s.TransactionId == value("merchantTransactionId"))));
                            break;
                        case "VaultBoardCreditByReference":
                            Answer(context, operation.Name, "VaultBoardCreditByReferenceResult", VaultBoard(value("referenceNumber")));
                            break;
                        case "SaleVault":
                            Answer(context, operation.Name, "SaleVaultResult", SaleVault(value("vaultToken"), decimal.Parse(value("amount"), CultureInfo.InvariantCulture), value("merchantTransactionId")));
                            break;
                        case "VaultDeleteToken":
                            Answer(context, operation.Name, "VaultDeleteTokenResult", VaultDelete(value("vaultToken")));
                            break;
                        case "Refund":
                            Answer(context, operation.Name, "RefundResult", Refund(value("token"), decimal.Parse(value("overrideAmount"), CultureInfo.InvariantCulture), value("merchantTransactionId")));
                            break;
                        case "ApplyTip":
                            Answer(context, operation.Name, "ApplyTipResult", ApplyTip(value("token"), decimal.Parse(value("tipAmount"), CultureInfo.InvariantCulture)));
                            break;
                        case "Void":
                            Answer(context, operation.Name, "VoidResult", Void(value("token"), value("merchantTransactionId")));
                            break;
                        default:
                            throw new InvalidOperationException("Unknown operation " + operation.Name.LocalName);
                    }
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    Answer(context, XName.Get("Fault", "http://schemas.xmlsoap.org/soap/envelope/"), "faultstring", ex.Message);
                }
            }
        }

        /// <summary>
        /// Keeps the activity, one tab-separated line a call; false when a field is missing.
        /// </summary>
        private static bool TrackActivity(XElement operation, string activities)
        {
            string[] values = ActivityFields.Select(f => (string)operation.Elements().FirstOrDefault(e => e.Name.LocalName == f)).ToArray();
            if (values.Any(string.IsNullOrEmpty))
                return false;
            string line = string.Join("\t", values);
            File.AppendAllText(activities, line + Environment.NewLine);
            Console.WriteLine("activity: " + string.Join(", ", ActivityFields.Select((f, i) => f + "=" + values[i])));
            return true;
        }

        /// <summary>
        /// Stages the sale under a new transport key; a request without merchant or amount gets a
        /// message and no key.
        /// </summary>
        private static object[] CreateTransaction(Func<string, string> value, XNamespace ns, bool offline)
        {
            decimal amount;
            // Only the merchant name's presence is checked here, so any credentials are accepted,
            // whereas a real gateway refuses a request whose merchant credentials it does not
            // know.
            if (string.IsNullOrEmpty(value("merchantName")) || !decimal.TryParse(value("Amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || (amount <= 0 && value("TransactionType") != "BALANCEINQUIRY"))
                return new object[] { new XElement(ns + "Messages", new XElement(ns + "string", "merchant and a positive amount are required")) };
            var sale = new Sale { TransportKey = Guid.NewGuid().ToString("N"), Amount = amount, Type = value("TransactionType"), OrderNumber = value("OrderNumber"), TransactionId = value("TransactionId"), Offline = offline };
            Sales.Add(sale);
            Console.WriteLine((offline ? "store-and-forward" : "transport") + ": staged " + value("TransactionType") + " " + amount.ToString(CultureInfo.InvariantCulture) + " order " + sale.OrderNumber + " transaction " + sale.TransactionId + " -> key " + sale.TransportKey);
            return new object[] { new XElement(ns + "TransportKey", sale.TransportKey), new XElement(ns + "ValidationKey", sale.TransportKey.Substring(0, 8)) };
        }

        private static decimal LeftOnCard => limit - Sales.Where(s => s.Status == "APPROVED" && s.Card == null && (!s.Offline || s.Forward == "APPROVED")).Sum(s => s.Type == "REFUND" ? -s.Approved : s.Approved);

        private static string CardType => card.StartsWith("4") ? "VISA" : card.StartsWith("5") ? "MASTERCARD" : card.StartsWith("3") ? "AMEX" : card.StartsWith("6") ? "DISCOVER" : "UNKNOWN";

        /// <summary>
        /// Every sale here reports the one --card number, masked to its last four digits, whereas a
        /// real terminal reports the card the customer actually presented.
        /// </summary>
        private static string MaskedCard => new string('*', card.Length - 4) + card.Substring(card.Length - 4);

        /// <summary>
        /// The terminal waits on the customer's card (--card-wait), or on a keyed entry, then takes it.
        /// </summary>
        private static void WaitForCard(HttpListenerContext context)
        {
            string key = context.Request.QueryString["TransportKey"];
            for (int waited = 0; waited < cardWait; waited += 50)
            {
                lock (Sales)
                    if (Sales.Any(s => s.TransportKey == key && s.EntryMode == "KEYED"))
                        break;
                System.Threading.Thread.Sleep(50);
            }
            lock (Sales)
                Terminal(context);
        }

        /// <summary>
        /// The terminal: takes the card for a staged sale, or cancels the open one.
        /// </summary>
        private static void Terminal(HttpListenerContext context)
        {
            string key = context.Request.QueryString["TransportKey"];
            string action = context.Request.QueryString["Action"];
            if (action == "InitiateKeyedEntry")
            {
                var keyed = Sales.FirstOrDefault(s => s.TransportKey == key && s.Status == "OPEN");
                if (keyed != null)
                    keyed.EntryMode = "KEYED";
                Console.WriteLine("terminal: keyed entry for " + key + (keyed == null ? " refused" : ""));
                Reply(context, new XElement("KeyedEntryResult", new XElement("Status", keyed == null ? "Failed" : "Success")));
                return;
            }
            if (action != null && action != "Cancel")
            {
                LineDisplay(context, action);
                return;
            }
            if (action == "Cancel")
            {
                foreach (var open in Sales.Where(s => s.Status == "OPEN"))
                    open.Status = "POSCANCELLED";
                Console.WriteLine("terminal: cancelled");
                Reply(context, new XElement("StatusResult", new XElement("Status", "Cancelled")));
                return;
            }
            var sale = Sales.FirstOrDefault(s => s.TransportKey == key);
            if (sale == null || sale.Status != "OPEN")
            {
                Reply(context, new XElement("TransactionResult", new XElement("Status", "FAILED"), new XElement("ErrorMessage", "no open transaction for this transport key")));
                return;
            }
            if (sale.Type == "BALANCEINQUIRY")
            {
                sale.Status = "APPROVED";
                Console.WriteLine("terminal: EBT card balance " + ebtBalance.ToString(CultureInfo.InvariantCulture));
                Reply(context, new XElement("TransactionResult", new XElement("Status", "APPROVED"), new XElement("PaymentType", "EBT"), new XElement("TransactionType", sale.Type),
                    new XElement("AdditionalParameters", new XElement("AmountDetails", new XElement("RemainingCardBalance", ebtBalance.ToString(CultureInfo.InvariantCulture))))));
                return;
            }
            if (sale.Type == "REFUND" || sale.Offline || sale.Amount <= LeftOnCard)
            {
                sale.Status = "APPROVED";
                sale.Approved = sale.Amount;
                sale.Token = (sale.Offline ? "OFF" : "T") + Guid.NewGuid().ToString("N").Substring(0, 12);
                // The authorization code here is only the sale's place in the list of everything
                // kept (sales, refunds, voids, gift redeems), so index 2 gives A00003, whereas a
                // real processor issues its own code.
                sale.AuthorizationCode = "A" + (Sales.IndexOf(sale) + 1).ToString("00000");
            }
            else
            {
                sale.Status = "DECLINED";
            }
            Console.WriteLine("terminal: card " + MaskedCard + " " + sale.Status + " " + sale.Amount.ToString(CultureInfo.InvariantCulture) + " (left on card " + LeftOnCard.ToString(CultureInfo.InvariantCulture) + ")");
            if (loseAnswers)
            {
                Console.WriteLine("terminal: answer lost");
                context.Response.StatusCode = 504;
                context.Response.Close();
                return;
            }
            // The cardholder is the fixed text CARD HOLDER for every sale in this stub, whereas a
            // real terminal reports the name read from the card.
            Reply(context, new XElement("TransactionResult",
                new XElement("Status", sale.Status),
                new XElement("AmountApproved", sale.Approved.ToString(CultureInfo.InvariantCulture)),
                new XElement("AuthorizationCode", sale.AuthorizationCode),
                new XElement("Cardholder", "CARD HOLDER"),
                new XElement("AccountNumber", MaskedCard),
                new XElement("PaymentType", CardType),
                new XElement("EntryMode", sale.EntryMode),
                new XElement("ErrorMessage", sale.Status == "APPROVED" ? "" : "over the card's limit"),
                new XElement("Token", sale.Token),
                new XElement("TransactionDate", DateTime.Now.ToString("s")),
                new XElement("TransactionType", sale.Type),
                new XElement("ValidationKey", sale.TransportKey.Substring(0, 8))));
        }

        /// <summary>
        /// The terminal's line display: the lines of the open order, by their item id; the end of
        /// the order clears them.
        /// </summary>
        private static void LineDisplay(HttpListenerContext context, string action)
        {
            var query = context.Request.QueryString;
            string id = query["TargetItemId"];
            if (action == "StartOrder" || action == "EndOrder")
                DisplayLines.Clear();
            else if (action == "DeleteItem")
                DisplayLines.RemoveAll(l => l[0] == id);
            else if (action == "AddItem" || action == "UpdateItem")
            {
                string line = query["UPC"] + " " + query["Description"] + " x" + query["Quantity"] + " @" + query["Amount"];
                int index = DisplayLines.FindIndex(l => l[0] == id);
                if (index < 0)
                    DisplayLines.Add(new[] { id, line });
                else
                    DisplayLines[index][1] = line;
            }
            Console.WriteLine("display: " + action + " order " + query["Order"] + " total " + query["OrderTotal"] + ": " + string.Join(" | ", DisplayLines.Select(l => l[1])));
            Reply(context, new XElement("LineItemDisplayResult", new XElement("Status", "Success")));
        }

        /// <summary>
        /// The reporting service's details of a kept sale.
        /// </summary>
        private static object[] Details(Sale sale)
        {
            XNamespace r = Reporting;
            if (sale == null)
                return new object[] { new XElement(r + "Status", "FAILED"), new XElement(r + "ErrorMessage", "no such transaction") };
            string status = sale.Status == "APPROVED" || sale.Status == "VOID" ? "APPROVED" : sale.Status == "DECLINED" ? "DECLINED" : sale.Status == "OPEN" ? "UNKNOWN" : "FAILED";
            Console.WriteLine("reporting: transaction " + sale.TransactionId + " " + sale.Status);
            // The payment detail's entry mode is always SWIPE in this stub, even for a sale the
            // terminal took keyed, whereas a real report gives the entry mode the sale was taken
            // with.
            return new object[]
            {
                new XElement(r + "Status", status),
                new XElement(r + "TotalAmountApproved", sale.Approved.ToString(CultureInfo.InvariantCulture)),
                new XElement(r + "RequestedAmount", sale.Amount.ToString(CultureInfo.InvariantCulture)),
                new XElement(r + "PaymentDetails", new XElement(r + "PaymentDetail",
                    new XElement(r + "PaymentType", sale.Card != null ? "GIFT" : CardType),
                    new XElement(r + "Status", status),
                    new XElement(r + "TransactionType", sale.Type),
                    new XElement(r + "Token", sale.Token),
                    new XElement(r + "AuthorizationCode", sale.AuthorizationCode),
                    new XElement(r + "Customer", "CARD HOLDER"),
                    new XElement(r + "AccountNumber", sale.Card != null ? new string('*', sale.Card.Length - 4) + sale.Card.Substring(sale.Card.Length - 4) : MaskedCard),
                    new XElement(r + "EntryMode", "SWIPE")))
            };
        }

        /// <summary>
        /// Keeps the card of an approved sale (by the sale's token) in the vault; the same card
        /// keeps its token.
        /// </summary>
        private static object[] VaultBoard(string referenceNumber)
        {
            XNamespace c = CreditTypes;
            if (!Sales.Any(s => s.Token == referenceNumber && s.Status == "APPROVED" && s.Card == null))
            {
                Console.WriteLine("credit: vault boarding of " + referenceNumber + " refused");
                return new object[] { new XElement(c + "ErrorCode", "1"), new XElement(c + "ErrorMessage", "no approved sale for this reference") };
            }
            string token;
            if (!Vault.TryGetValue(card, out token))
                Vault[card] = token = "V" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Console.WriteLine("credit: vault keeps card " + MaskedCard + " as " + token);
            return new object[] { new XElement(c + "VaultToken", token) };
        }

        /// <summary>
        /// Charges the card the vault keeps under the token, up to what is left on it.
        /// </summary>
        private static object[] SaleVault(string vaultToken, decimal amount, string transactionId)
        {
            XNamespace c = CreditTypes;
            if (!Vault.ContainsValue(vaultToken) || amount > LeftOnCard)
            {
                Console.WriteLine("credit: sale of " + amount.ToString(CultureInfo.InvariantCulture) + " on vault token " + vaultToken + " DECLINED");
                return new object[] { new XElement(c + "ApprovalStatus", "DECLINED"), new XElement(c + "ErrorMessage", Vault.ContainsValue(vaultToken) ? "over the card's limit" : "no such vault token") };
            }
            var sale = new Sale { Type = "SALE", Status = "APPROVED", Amount = amount, Approved = amount, TransactionId = transactionId, Token = "T" + Guid.NewGuid().ToString("N").Substring(0, 12) };
            Sales.Add(sale);
            sale.AuthorizationCode = "A" + Sales.Count.ToString("00000");
            Console.WriteLine("credit: sale of " + amount.ToString(CultureInfo.InvariantCulture) + " on vault token " + vaultToken + " (transaction " + transactionId + ") APPROVED");
            return new object[]
            {
                new XElement(c + "ApprovalStatus", "APPROVED"),
                new XElement(c + "Token", sale.Token),
                new XElement(c + "AuthorizationCode", sale.AuthorizationCode),
                new XElement(c + "Amount", amount.ToString(CultureInfo.InvariantCulture))
            };
        }

        private static object[] VaultDelete(string token)
        {
            XNamespace c = CreditTypes;
            string number = Vault.Where(v => v.Value == token).Select(v => v.Key).FirstOrDefault();
            if (number == null)
            {
                Console.WriteLine("credit: vault has no token " + token);
                return new object[] { new XElement(c + "ErrorCode", "2"), new XElement(c + "ErrorMessage", "no such vault token") };
            }
            Vault.Remove(number);
            Console.WriteLine("credit: vault token " + token + " deleted");
            return new object[] { new XElement(c + "VaultToken", token) };
        }

        /// <summary>
        /// Refunds part or all of an approved sale by its token, not more than is left of it; the
        /// refund is kept as a transaction of its own.
        /// </summary>
        private static object[] Refund(string token, decimal amount, string transactionId)
        {
            var sale = Sales.FirstOrDefault(s => s.Token == token && s.Status == "APPROVED" && s.Card == null);
            XNamespace c = CreditTypes;
            if (sale == null || amount > sale.Approved - sale.Refunded)
            {
                Console.WriteLine("credit: refund of " + amount.ToString(CultureInfo.InvariantCulture) + " on " + token + " DECLINED");
                return new object[] { new XElement(c + "ApprovalStatus", "DECLINED"), new XElement(c + "Token", token), new XElement(c + "ErrorMessage", "the refund is more than is left of the sale") };
            }
            sale.Refunded += amount;
            var refund = new Sale { Type = "REFUND", Status = "APPROVED", Amount = amount, Approved = amount, TransactionId = transactionId, Token = "R" + Guid.NewGuid().ToString("N").Substring(0, 12), AuthorizationCode = "R" + sale.AuthorizationCode };
            Sales.Add(refund);
            Console.WriteLine("credit: refund of " + amount.ToString(CultureInfo.InvariantCulture) + " on " + token + " (transaction " + sale.TransactionId + ", refunded " + sale.Refunded.ToString(CultureInfo.InvariantCulture) + " of " + sale.Approved.ToString(CultureInfo.InvariantCulture) + ") APPROVED");
            return new object[]
            {
                new XElement(c + "ApprovalStatus", "APPROVED"),
                new XElement(c + "Token", refund.Token),
                new XElement(c + "AuthorizationCode", refund.AuthorizationCode),
                new XElement(c + "Amount", amount.ToString(CultureInfo.InvariantCulture))
            };
        }

        /// <summary>
        /// The store-and-forward service's REST interface.
        /// </summary>
        private static void StoreForward(HttpListenerContext context, string resource)
        {
            var kept = Sales.Where(s => s.Offline && s.Status == "APPROVED").ToList();
            string json;
            if (resource == "gateway/status" && context.Request.HttpMethod == "PUT")
            {
                int forwarded = 0;
                foreach (var sale in kept.Where(s => s.Forward == null && online))
                {
                    sale.Forward = sale.Amount <= LeftOnCard ? "APPROVED" : "DECLINED";
                    sale.OnlineToken = sale.Forward == "APPROVED" ? "T" + Guid.NewGuid().ToString("N").Substring(0, 12) : null;
                    sale.OnlineDate = DateTime.Now.ToString("s");
                    forwarded++;
                    Console.WriteLine("store-and-forward: forwarded " + sale.Token + " " + sale.Amount.ToString(CultureInfo.InvariantCulture) + " " + sale.Forward + (sale.OnlineToken != null ? " as " + sale.OnlineToken : ""));
                }
                json = online ? "\"forwarded " + forwarded + "\"" : "\"gateway unavailable\"";
            }
            else if (resource == "gateway/status")
                json = "{\"availability\":" + (online ? 1 : 0) + "}";
            else if (resource == "service/information")
                json = "{\"processedRequests\":" + kept.Count(s => s.Forward != null) + ",\"unprocessedRequests\":" + kept.Count(s => s.Forward == null) + "}";
            else if (resource.StartsWith("transactions/") && kept.Any(s => s.Token == resource.Substring(13)))
            {
                var sale = kept.First(s => s.Token == resource.Substring(13));
                // transactionDate here is the time of the query, not of the sale, whereas a real
                // service reports when the offline sale was made.
                json = "{\"status\":\"" + (sale.Forward == null ? "Unprocessed" : sale.Forward == "APPROVED" ? "Approved" : "Declined") + "\",\"token\":" + (sale.OnlineToken == null ? "null" : "\"" + sale.OnlineToken + "\"")
                    + ",\"offlineToken\":\"" + sale.Token + "\",\"transactionDate\":\"" + DateTime.Now.ToString("s") + "\",\"onlineTransactionDate\":" + (sale.OnlineDate == null ? "null" : "\"" + sale.OnlineDate + "\"")
                    + ",\"errorMessage\":" + (sale.Forward == "DECLINED" ? "\"over the card's limit\"" : "null") + "}";
            }
            else
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            Console.WriteLine("store-and-forward: " + context.Request.HttpMethod + " " + resource + " -> " + json);
            byte[] body = Encoding.UTF8.GetBytes(json);
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The gift card service: issue, load, redeem, balance, and a redeem given back.
        /// </summary>
        private static object[] Gift(string operation, Func<string, string> value)
        {
            string card = value("cardNumber"), token = value("token");
            decimal amount = value("amount") == null ? 0 : decimal.Parse(value("amount"), CultureInfo.InvariantCulture);
            decimal balance;
            bool known = card != null && GiftCards.TryGetValue(card, out balance);
            var redeem = Sales.FirstOrDefault(s => s.Token == token && s.Card != null && s.Status == "APPROVED");
            string refused = null;
            switch (operation)
            {
                case "BalanceInquiryKeyed":
                    refused = known ? null : "no such gift card";
                    break;
                case "ActivateCardKeyed":
                    refused = known ? "the gift card is already active" : amount <= 0 ? "a positive amount is required" : null;
                    break;
                case "AddValueKeyed":
                    refused = amount <= 0 ? "a positive amount is required" : null;
                    break;
                case "SaleKeyed":
                    refused = !known ? "no such gift card" : amount > GiftCards[card] ? "over the card's balance" : null;
                    break;
                case "Refund":
                    refused = redeem == null ? "no gift redeem for this token" : amount > redeem.Approved - redeem.Refunded ? "the refund is more than is left of the redeem" : null;
                    break;
                case "Void":
                    refused = redeem == null ? "no gift redeem for this token" : null;
                    break;
                default:
                    throw new InvalidOperationException("Unknown gift operation " + operation);
            }
            if (redeem != null)
                card = redeem.Card;
            if (refused == null)
            {
                if (operation == "ActivateCardKeyed" || operation == "AddValueKeyed")
                    GiftCards[card] = (known ? GiftCards[card] : 0) + amount;
                else if (operation == "SaleKeyed")
                {
                    GiftCards[card] -= amount;
                    redeem = new Sale { Type = "SALE", Status = "APPROVED", Amount = amount, Approved = amount, Card = card, TransactionId = value("extraData"), Token = "G" + Guid.NewGuid().ToString("N").Substring(0, 12) };
                    Sales.Add(redeem);
                }
                else if (operation == "Refund")
                {
                    GiftCards[card] += amount;
                    redeem.Refunded += amount;
                }
                else if (operation == "Void")
                {
                    amount = redeem.Approved - redeem.Refunded;
                    GiftCards[card] += amount;
                    redeem.Status = "VOIDED";
                }
            }
            Console.WriteLine("gift: " + operation + " " + amount.ToString(CultureInfo.InvariantCulture) + " card " + card + (refused == null ? " APPROVED, balance " + GiftCards[card].ToString(CultureInfo.InvariantCulture) : " DECLINED: " + refused));
            XNamespace g = GiftTypes;
            var answer = new List<object>();
            if (operation != "BalanceInquiryKeyed")
                answer.Add(new XElement(g + "Amount", refused == null ? amount.ToString(CultureInfo.InvariantCulture) : "0"));
            answer.Add(new XElement(g + "ApprovalStatus", refused == null ? "APPROVED" : "DECLINED"));
            answer.Add(new XElement(g + "CardBalance", card != null && GiftCards.ContainsKey(card) ? GiftCards[card].ToString(CultureInfo.InvariantCulture) : "0"));
            answer.Add(new XElement(g + "CardNumber", card == null ? "" : new string('*', Math.Max(0, card.Length - 4)) + card.Substring(Math.Max(0, card.Length - 4))));
            answer.Add(new XElement(g + "ErrorMessage", refused ?? ""));
            if (operation != "BalanceInquiryKeyed")
                answer.Add(new XElement(g + "Token", redeem != null ? redeem.Token : "G" + Guid.NewGuid().ToString("N").Substring(0, 12)));
            return answer.ToArray();
        }

        /// <summary>
        /// Adds the tip to an approved sale by its token: the sale's approved amount grows by it.
        /// </summary>
        private static object[] ApplyTip(string token, decimal tip)
        {
            var sale = Sales.FirstOrDefault(s => s.Token == token && s.Status == "APPROVED" && s.Type == "SALE" && s.Card == null);
            XNamespace c = CreditTypes;
            if (sale == null)
            {
                Console.WriteLine("credit: tip of " + tip.ToString(CultureInfo.InvariantCulture) + " on " + token + " DECLINED");
                return new object[] { new XElement(c + "ApprovalStatus", "DECLINED"), new XElement(c + "Token", token), new XElement(c + "ErrorMessage", "no approved sale for this token") };
            }
            sale.Approved += tip;
            Console.WriteLine("credit: tip of " + tip.ToString(CultureInfo.InvariantCulture) + " on " + token + " (transaction " + sale.TransactionId + ", now " + sale.Approved.ToString(CultureInfo.InvariantCulture) + ") APPROVED");
            return new object[]
            {
                new XElement(c + "ApprovalStatus", "APPROVED"),
                new XElement(c + "Token", token),
                new XElement(c + "AuthorizationCode", sale.AuthorizationCode),
                new XElement(c + "Amount", sale.Approved.ToString(CultureInfo.InvariantCulture))
            };
        }

        /// <summary>
        /// Voids an approved sale (or refund) by its token, not one refunded in part; the void is
        /// kept as a transaction of its own.
        /// </summary>
        private static object[] Void(string token, string transactionId)
        {
            var sale = Sales.FirstOrDefault(s => s.Token == token && s.Status == "APPROVED" && s.Card == null);
            XNamespace c = CreditTypes;
            if (sale == null || sale.Refunded > 0)
            {
                Console.WriteLine("credit: void of " + token + " DECLINED");
                return new object[] { new XElement(c + "ApprovalStatus", "DECLINED"), new XElement(c + "Token", token), new XElement(c + "ErrorMessage", sale == null ? "no approved sale for this token" : "the sale has refunds") };
            }
            sale.Status = "VOIDED";
            Sales.Add(new Sale { Type = "VOID", Status = "VOID", Amount = sale.Approved, Approved = sale.Approved, TransactionId = transactionId, Token = token, AuthorizationCode = sale.AuthorizationCode });
            Console.WriteLine("credit: void of " + token + " (transaction " + sale.TransactionId + ", " + sale.Approved.ToString(CultureInfo.InvariantCulture) + ") APPROVED");
            return new object[]
            {
                new XElement(c + "ApprovalStatus", "APPROVED"),
                new XElement(c + "Token", token),
                new XElement(c + "AuthorizationCode", sale.AuthorizationCode),
                new XElement(c + "Amount", sale.Approved.ToString(CultureInfo.InvariantCulture))
            };
        }

        private static void Reply(HttpListenerContext context, XElement answer)
        {
            byte[] body = Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static void Answer(HttpListenerContext context, XName operation, string resultName, object result)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XName response = operation.Namespace == soap ? operation : operation.Namespace + (operation.LocalName + "Response");
            XNamespace resultNamespace = operation.Namespace == soap ? XNamespace.None : operation.Namespace;
            var envelope = new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(response, new XElement(resultNamespace + resultName, result)))));
            byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
