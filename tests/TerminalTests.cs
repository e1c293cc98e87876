/*
 * Runs card, gift, EBT, return, tip, offline and line display flows end to end through the
 * extension in a PosHost. Gateway.exe serves the terminal and gateway ports and prints each
 * request it receives. The constructor starts that process, inserts store tenders and items only
 * where missing, and writes register settings under store code CARDTEST, which Dispose deletes. It
 * also swaps the static ViewManager windows for delegates that run or answer them at once. A
 * background task copies each printed line into gatewayLines, and GatewayOutput waits on that
 * queue before tests match the text.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RetailHero.Host;
using RetailHero.Persistance.Support;
using TORLERA.Payments.Configuration;
using VellaNia.Activities.DataInteraction;
using VellaNia.Activities.Eft.Requests;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Hooks.Helpers;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using VellaNia.Activities.Support.Enums.Eft.Offline;
using VellaNia.Activities.Support.Enums.Views.GiftCard;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;
using Xunit;

namespace TORLERA.Tests
{
    /// <summary>
    /// The card tender and the line display through the extension in the host, the gateway
    /// stand-in (its port is the one of the endpoints in App.config) and its terminal, whose card
    /// has a limit of 50. The Card
    /// Transaction window, the card on file picker and the message window are WPF: in their place
    /// the test drives the window's view model (the picker passes on to a new card unless a test
    /// picks one), and keeps the messages.
    /// </summary>
    [Collection("store")]
    public class TerminalTests : IDisposable
    {
        /// <summary>
        /// Gateway.exe listens here. The next port, 18096, is passed to it as the store-and-forward
        /// port, and Online points the register's offline settings at it.
        /// </summary>
        private const int GatewayPort = 18095;
        private readonly PosHost host = new PosHost(new StringWriter());
        /// <summary>
        /// Not readonly, because the manual entry test kills this process and starts another in its
        /// place.
        /// </summary>
        private Process gateway;
        /// <summary>
        /// Filled by a background task while tests read it, hence a concurrent queue.
        /// </summary>
        private readonly ConcurrentQueue<string> gatewayLines = new ConcurrentQueue<string>();
        /// <summary>
        /// Every message the message window is asked to show, in order; the constructor's delegate
        /// appends to it, and some tests replace that delegate with their own.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        private readonly string logs = Path.Combine(Path.GetTempPath(), "cardlogs-" + Guid.NewGuid().ToString("N"));

        public TerminalTests(StoreDatabase store)
        {
            Directory.CreateDirectory(logs);
            FileSystemManager.LogDirPath = logs;
            StartGateway("");
            Sql("INSERT INTO Tender (Code, Description, AdditionalDetailType) SELECT 'XCARD', 'Card', 1 WHERE NOT EXISTS (SELECT 1 FROM Tender WHERE Code = 'XCARD')");
            Sql("INSERT INTO Tender (Code, Description, AdditionalDetailType) SELECT 'XCASH', 'Cash', 0 WHERE NOT EXISTS (SELECT 1 FROM Tender WHERE Code = 'XCASH')");
            Sql("INSERT INTO Item (ItemLookupCode, Description, Price, Quantity) SELECT 'X1001', 'Coffee', 2.50, 100 WHERE NOT EXISTS (SELECT 1 FROM Item WHERE ItemLookupCode = 'X1001')");
            Sql("INSERT INTO Item (ItemLookupCode, Description, Price, Quantity) SELECT 'X1002', 'Sandwich', 6.75, 40 WHERE NOT EXISTS (SELECT 1 FROM Item WHERE ItemLookupCode = 'X1002')");
            // This run's register settings: merchant, terminal address and port, and the card
            // tender as JSON. Label and Type both receive the key, since @p0 is bound to both
            // columns.
            foreach (var setting in new Dictionary<string, string>
            {
                { "ObdatorMerchantName", "Test merchant" }, { "ObdatorMerchantSiteId", "SITE" }, { "ObdatorMerchantKey", "KEY" }, { "TerminalId", "T1" },
                { "ObdatorTerminalIPAddress", "127.0.0.1" }, { "GeniusPortNumber", GatewayPort.ToString() },
                { "Tender", "{\"Code\":\"XCARD\",\"TenderId\":900,\"Type\":1,\"Description\":\"Card\",\"MinimumPrice\":0.0}" }
            })
                Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES (@p0, @p0, @p1, 'CARDTEST', 1)", setting.Key, setting.Value);
            // ViewManager is static, so each test's constructor puts these delegates back. The
            // card window runs its action at once, every message is recorded and answered true,
            // and the picker chooses a new card.
            ViewManager.ShowCardTransactionWindow = viewModel => viewModel.PerformAction();
            ViewManager.ShowMessageWindow = (message, header, buttons) => { messages.Add(message); return true; };
            ViewManager.ShowCardOnFilePickerWindow = picker => picker.SelectionAction = VellaNia.Activities.Support.Enums.Views.CardOnFile.CardOnFileSelectionAction.UseNewCard;
            host.Load(AppDomain.CurrentDomain.BaseDirectory);
        }

        private void StartGateway(string options)
        {
            // started is a local copy so the reader task keeps reading this process even after
            // gateway is replaced. The options give Gateway.exe the card it presents, a limit of
            // 50, and the store-and-forward port.
            var started = gateway = ProgramRunner.StartServer("Gateway.exe", "--card 5454545454545454 --limit 50 --store-forward " + (GatewayPort + 1) + options, GatewayPort);
            // The loop ends when the process's output closes, which happens once the process is
            // killed.
            Task.Run(() =>
            {
                string line;
                while ((line = started.StandardOutput.ReadLine()) != null)
                    gatewayLines.Enqueue(line);
            });
        }

        public void Dispose()
        {
            host.MainWindow.Close();
            gateway.Kill();
            // Deletes every CARDTEST setting, including those a test added, so the next test
            // starts from the constructor's settings alone. Tenders and items persist, which is
            // why their inserts check for existing rows.
            Sql("DELETE FROM VellaNiaConfiguration WHERE StoreCode = 'CARDTEST'");
            Directory.Delete(logs, true);
        }

        private static object Sql(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(((SqlConnection)RMSDatabase.Store).ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                // Values bind by position to @p0, @p1 and so on, so a name used twice in the SQL
                // takes the same value.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }

        private static object[] Payment(string where, object value)
        {
            using (var connection = new SqlConnection(((SqlConnection)RMSDatabase.Store).ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand("SELECT RequestType, PaymentProcessorType, CardType, AccountLastFour, AuthorizedAmount, AuthorizationCode, RecordNumber, MerchantTransactionId, OriginalTransactionNumber FROM VellaNia.VellaNiaPayment WHERE " + where, connection);
                command.Parameters.AddWithValue("@p0", value);
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    return row;
                }
            }
        }

        private string GatewayOutput(string expected)
        {
            // Polls up to 50 times at 100 ms, about five seconds, for a line containing expected,
            // then returns all lines so far either way. A check that some text is absent therefore
            // waits the full time.
            for (int i = 0; i < 50 && !gatewayLines.Any(l => l.Contains(expected)); i++)
                System.Threading.Thread.Sleep(100);
            return string.Join("\n", gatewayLines);
        }

        /// <summary>
        /// Two coffees at 2.50 and a sandwich at 6.75 make 11.75. The given card tenders are then
        /// added and the tender screen closed, which sends them to the terminal.
        /// </summary>
        private void Sale(params string[] tenders)
        {
            host.Execute("start");
            host.Execute("item X1001 2");
            host.Execute("item X1002");
            foreach (string tender in tenders)
                host.Execute("tender XCARD " + tender);
            host.Execute("closetender");
        }

        [Fact]
        public void AnApprovedCardIsSavedAddedToTheSaleAndGetsItsSignatureChitAtClose()
        {
            Sale("15");
            int started = host.Transaction.Id;

            EftResult result = host.Transaction.OfType<EftResult>().Single();
            Assert.Equal(EftResultStatus.OK, result.Status);
            Assert.Equal(15m, result.Value);
            // Worked: 15 tendered on a total of 11.75 leaves an end balance of -3.25.
            Assert.Equal(-3.25m, host.Transaction.OfType<EndBalance>().Single().Value);
            object[] payment = Payment("MerchantTransactionId = @p0", result.ObdatorResult.MerchantTransanctionId);
            // The saved record is a Sale through Obdator of a MasterCard ending in 5454 for 15. It
            // carries the result's authorization code and record number.
            Assert.Equal(new object[] { (int)RequestType.Sale, (int)PaymentProcessorType.Obdator, (int)ObdatorCardType.MASTERCARD, "5454", 15m, result.AuthorizationCode, result.ObdatorResult.RecordNumber },
                payment.Take(7).ToArray());
            Assert.Contains("transport: staged SALE 15", GatewayOutput("APPROVED"));

            // Closing under a new number moves the payment record to that number. The signature
            // chit takes the end balance and the authorization code.
            host.Transaction.Number = started + 500;
            host.Execute("close");
            Assert.Equal(started + 500, Payment("MerchantTransactionId = @p0", result.ObdatorResult.MerchantTransanctionId)[8]);
            SignatureWriterResult chit = host.Transaction.OfType<SignatureWriterResults>().Single().Single();
            Assert.Equal(-3.25m, chit.Value);
            Assert.Equal(result.AuthorizationCode, chit.AuthorizationCode);

            // the processed entry is not sent again
            host.Execute("closetender");
            Assert.Single(host.Transaction.OfType<EftResult>());
        }

        [Fact]
        public void ACardOverItsLimitIsToldAndLeavesTheSaleWithNoPayment()
        {
            // 80 is over the card's limit of 50, so the gateway declines. The cashier sees a not
            // approved message, the tender entry is removed, and no authorized payment record
            // stays for the transaction.
            Sale("80");
            Assert.Contains(messages, m => m.Contains("not approved"));
            Assert.Empty(host.Transaction.TenderEntries);
            Assert.Empty(host.Transaction.OfType<EftResult>());
            Assert.Null(Payment("OriginalTransactionNumber = @p0 AND AuthorizationCode IS NOT NULL", host.Transaction.Id));
            Assert.Contains("DECLINED 80", GatewayOutput("DECLINED"));
        }

        [Fact]
        public void ACancelAfterApprovalVoidsTheSaleAtTheGateway()
        {
            Sale("15");
            string transactionId = host.Transaction.OfType<EftResult>().Single().ObdatorResult.MerchantTransanctionId;
            // Cancelling the tender screen after an approval voids the sale at the gateway by its
            // transaction id. The record and the result become VoidSale, the tender is removed,
            // and TenderCancel VOID is logged.
            host.Execute("closetender cancel");

            Assert.Contains("transaction " + transactionId + ", 15) APPROVED", GatewayOutput("credit: void"));
            Assert.Equal((int)RequestType.VoidSale, Payment("MerchantTransactionId = @p0", transactionId)[0]);
            Assert.Equal(RequestType.VoidSale, host.Transaction.OfType<EftResult>().Single().RequestType);
            Assert.Empty(host.Transaction.TenderEntries);
            Assert.Contains("TenderCancel VOID", string.Join("\n", Directory.GetFiles(logs).Select(File.ReadAllText)));
        }

        [Fact]
        public void ADeclinedSecondCardOfTheBatchRollsBackTheFirst()
        {
            // Two card tenders of 30 go as one batch; the first is approved and the second
            // declined, so the first is voided. No tender or result stays, and the transaction's
            // authorized record is a VoidSale.
            Sale("30", "30");
            Assert.Contains("void of", GatewayOutput("credit: void"));
            Assert.Contains("APPROVED 30", GatewayOutput("APPROVED"));
            Assert.Contains("DECLINED 30", GatewayOutput("DECLINED"));
            Assert.Empty(host.Transaction.TenderEntries);
            Assert.Empty(host.Transaction.OfType<EftResult>());
            Assert.Equal((int)RequestType.VoidSale, Payment("OriginalTransactionNumber = @p0 AND AuthorizationCode IS NOT NULL", host.Transaction.Id)[0]);
        }

        [Fact]
        public void ARequestIsBuiltForEachCardEntryNotYetProcessed()
        {
            host.Execute("start");
            host.Execute("tender XCASH 5");
            host.Execute("tender XCARD 12.5");
            host.Execute("tender XCARD 7");
            // Marking the third entry as signed leaves only the 12.5 card entry at index 1 to
            // convert, since the cash entry is skipped as well. The one request has Order 1 and an
            // amount parameter of "12.5".
            host.Transaction.TenderEntries[2].SetTenderProperty(TransactionPropertiesKey.TransactionSign, "done");

            EftRequest request = new EftRequestConversionActivity
            {
                Transaction = host.Transaction,
                TenderEntryCollection = new LinkedList<RetailHero.POS.Core.Shared.Contracts.Models.ITenderEntry>(host.Transaction.TenderEntries),
                ConnectivityQueryResult = new VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity.ConnectivityQueryResult()
            }.Execute().Single();
            Assert.Equal(new object[] { PaymentType.Card, RequestType.Sale, PaymentProcessorType.Obdator, TenderType.Credit, 12.5m, 1 },
                new object[] { request.PaymentType, request.RequestType, request.PaymentProcessorType, request.TenderType, request.TenderedAmount, request.Order });
            Assert.Equal("12.5", request.Parameters.ToKeyValueDictionary()[RequestParameterKeys.Amount]);
            Assert.Same(host.Transaction.TenderEntries[1], request.Tender);
        }

        [Fact]
        public void ACardEntryNoTerminalTakesLeavesTheSaleAndTheCashierIsToldWhy()
        {
            // Gateway.exe does not listen on port 1, so the terminal cannot be reached and the
            // cashier is told the payment was not approved. An empty terminal address gets the
            // configuration message instead.
            Sql("UPDATE VellaNiaConfiguration SET Value = '1' WHERE Type = 'GeniusPortNumber' AND StoreCode = 'CARDTEST'");
            Sale("15");
            Assert.Contains("The payment was not approved. Close the tender screen and tender again.", messages);
            Assert.Empty(host.Transaction.TenderEntries);
            Assert.Null(Payment("OriginalTransactionNumber = @p0 AND AuthorizationCode IS NOT NULL", host.Transaction.Id));

            Sql("UPDATE VellaNiaConfiguration SET Value = '' WHERE Type = 'ObdatorTerminalIPAddress' AND StoreCode = 'CARDTEST'");
            Sale("15");
            Assert.Contains("Please configure connnectivity with POS Pad via Integration/Tender Type.", messages);
            Assert.Empty(host.Transaction.TenderEntries);
        }

        /// <summary>The number of a closed card sale of 15 (two items and a card tender).</summary>
        private int ClosedSale()
        {
            Sale("15");
            // The number is set to the Id plus 700 so the closed sale has its own number for
            // returns and voids to refer to.
            host.Transaction.Number = host.Transaction.Id + 700;
            host.Execute("close");
            return host.Transaction.Number;
        }

        private void Return(string of, params string[] amounts)
        {
            // A return of the given sale number, or of no sale when empty, with two coffees back
            // and each amount as a negative card tender.
            host.Execute("start return " + of);
            host.Execute("item X1001 -2");
            foreach (string amount in amounts)
                host.Execute("tender XCARD -" + amount);
            host.Execute("closetender");
        }

        [Fact]
        public void AReturnOfAnEarlierSaleIsRefundedAgainstItUpToWhatIsLeft()
        {
            int sale = ClosedSale();
            object saleId = Sql("SELECT VellaNiaPaymentId FROM VellaNia.VellaNiaPayment WHERE OriginalTransactionNumber = @p0 AND AuthorizationCode IS NOT NULL", sale);
            // Worked: a refund of 5 against the sale of 15 is linked to the sale's payment record
            // as its parent, leaving 10.00. A later return of 10.5 exceeds that, is refused, and
            // sends nothing.
            Return(sale.ToString(), "5");
            EftResult refund = host.Transaction.OfType<EftResult>().Single();
            Assert.Equal(RequestType.Return, refund.RequestType);
            Assert.Equal(5m, refund.Value);
            Assert.Equal(saleId, Sql("SELECT ParentVellaNiaPaymentId FROM VellaNia.VellaNiaPayment WHERE MerchantTransactionId = @p0", refund.ObdatorResult.MerchantTransanctionId));
            Assert.Contains("refunded 5 of 15) APPROVED", GatewayOutput("credit: refund"));
            host.Execute("close");

            Return(sale.ToString(), "10.5");
            Assert.Contains(messages, m => m.Contains("more than what is left of the sale (10.00)"));
            Assert.Empty(host.Transaction.OfType<EftResult>());
            Assert.Empty(host.Transaction.TenderEntries);
        }

        [Fact]
        public void ReturnsOfABatchTogetherOverWhatTheSaleHasLeftAreRefused()
        {
            int sale = ClosedSale();
            // The returns are checked as a whole: 8 and 8 make 16.00 against the 15.00 left, so
            // both are refused and no refund reaches the gateway.
            Return(sale.ToString(), "8", "8");
            Assert.Contains(messages, m => m.Contains("The returns of 16.00 are more than what is left of the sale (15.00)"));
            Assert.Empty(host.Transaction.OfType<EftResult>());
            Assert.Empty(host.Transaction.TenderEntries);
            Assert.DoesNotContain("credit: refund", GatewayOutput("credit: refund"));
        }

        [Fact]
        public void ARecalledSaleOfTheDayIsVoidedWholeAtTheGateway()
        {
            int sale = ClosedSale();
            // A void of a recalled sale must cover its whole amount. -5 of 15 is refused. -15 is
            // voided at the gateway and recorded as a child of the sale's payment record.
            host.Execute("start recall " + sale + " void");
            host.Execute("tender XCARD -5");
            host.Execute("closetender");
            Assert.Contains(messages, m => m.Contains("Only a card sale of the same day with no returns can be voided, for its whole amount"));
            Assert.Empty(host.Transaction.OfType<EftResult>());

            host.Execute("start recall " + sale + " void");
            host.Execute("tender XCARD -15");
            host.Execute("closetender");
            EftResult voided = host.Transaction.OfType<EftResult>().Single();
            Assert.Equal(RequestType.VoidSale, voided.RequestType);
            Assert.Equal(EftResultStatus.OK, voided.Status);
            Assert.Contains(", 15) APPROVED", GatewayOutput("credit: void"));
            Assert.Equal(Sql("SELECT VellaNiaPaymentId FROM VellaNia.VellaNiaPayment WHERE OriginalTransactionNumber = @p0 AND AuthorizationCode IS NOT NULL", sale),
                Sql("SELECT ParentVellaNiaPaymentId FROM VellaNia.VellaNiaPayment WHERE MerchantTransactionId = @p0 AND RequestType = 4", voided.ObdatorResult.MerchantTransanctionId));
        }

        [Fact]
        public void ASaleWithAReturnAgainstItIsNotVoided()
        {
            int sale = ClosedSale();
            // Once 2.5 has been returned against the sale, a void of the full 15 is refused and
            // nothing is sent.
            Return(sale.ToString(), "2.5");
            host.Execute("close");
            host.Execute("start recall " + sale + " void");
            host.Execute("tender XCARD -15");
            host.Execute("closetender");
            Assert.Contains(messages, m => m.Contains("with no returns can be voided"));
            Assert.Empty(host.Transaction.OfType<EftResult>());
            Assert.DoesNotContain("credit: void", GatewayOutput("credit: void"));
        }

        [Fact]
        public void AReturnOfNoSaleRunsOnlyWhereTheSettingAllowsIt()
        {
            // With the setting False, a return with no sale behind it is refused. Once it is True,
            // the same return goes out as a refund of 5.
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('IndependentReturnsAllowed', 'IndependentReturnsAllowed', 'False', 'CARDTEST', 1)");
            Return("", "5");
            Assert.Contains(messages, m => m.Contains("Independent returns are not supported"));
            Assert.Empty(host.Transaction.OfType<EftResult>());

            Sql("UPDATE VellaNiaConfiguration SET Value = 'True' WHERE Type = 'IndependentReturnsAllowed'");
            Return("", "5");
            Assert.Equal(RequestType.Return, host.Transaction.OfType<EftResult>().Single().RequestType);
            Assert.Contains("transport: staged REFUND 5", GatewayOutput("staged REFUND"));
        }

        [Fact]
        public void ManualEntryWhileTheTerminalWaitsOnTheCardTakesItKeyed()
        {
            // The customer would present the card after 20 s; the window's order: the action
            // starts, then the cashier presses Manual Entry, and the window closes when it ends.
            gateway.Kill();
            // Waits for the old process to end so its port is free before the new one starts with
            // a 20 s card wait.
            gateway.WaitForExit();
            StartGateway(" --card-wait 20000");
            ViewManager.ShowCardTransactionWindow = viewModel =>
            {
                // The action runs on another thread. Once the gateway prints staged SALE, the
                // window reports manual keyed entry, then waits for the action, which comes back
                // approved with entry method KEYED.
                var action = Task.Run(() => viewModel.PerformAction());
                GatewayOutput("staged SALE");
                viewModel.OnTransactionComplete(RetailHero.POS.Core.Shared.Contracts.Models.RetailHeroApi.Enum.PaymentMode.ManualKeyed);
                action.Wait();
            };
            Sale("15");
            EftResult result = host.Transaction.OfType<EftResult>().Single();
            Assert.Equal(EftResultStatus.OK, result.Status);
            Assert.Equal(ObdatorEntryMethod.KEYED, result.ObdatorResult.EntryMethod);
            Assert.Contains("terminal: keyed entry for", GatewayOutput("keyed entry"));
        }

        [Fact]
        public void ACardSaleForACustomerSavesItsCardOnFileOnceAndOnlyWhenEnabled()
        {
            // A random customer id keeps this test's card on file rows apart from others in the
            // shared database.
            int customer = new Random().Next(1000, 100000);
            for (int sale = 0; sale < 2; sale++)
            {
                host.Execute("start");
                host.Execute("customer " + customer);
                host.Execute("tender XCARD 9");
                host.Execute("closetender");
                host.Execute("close");
            }
            // Two card sales for the same customer save the card on file once, masked to its last
            // four, with the token the gateway's vault printed.
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM VellaNia.VellaNiaCardOnFile WHERE CustomerId = @p0", customer)));
            Assert.Equal("************5454", Sql("SELECT AccountNumber FROM VellaNia.VellaNiaCardOnFile WHERE CustomerId = @p0", customer));
            Assert.Contains("credit: vault keeps card ************5454 as " + Sql("SELECT AccountToken FROM VellaNia.VellaNiaCardOnFile WHERE CustomerId = @p0", customer), GatewayOutput("vault keeps"));

            // With card on file disabled, the picker is replaced by one that throws if called. The
            // tender still ends with one result, and a closed sale for a new customer saves no
            // card.
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('CardOnFileEnabled', 'CardOnFileEnabled', 'False', 'CARDTEST', 1)");
            ViewManager.ShowCardOnFilePickerWindow = picker => throw new InvalidOperationException("no picker while card on file is off");
            host.Execute("start");
            host.Execute("customer " + customer);
            host.Execute("tender XCARD 9");
            host.Execute("closetender");
            Assert.Single(host.Transaction.OfType<EftResult>());
            host.Execute("start");
            host.Execute("customer " + (customer + 1));
            host.Execute("tender XCARD 9");
            host.Execute("closetender");
            host.Execute("close");
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM VellaNia.VellaNiaCardOnFile WHERE CustomerId = @p0", customer + 1)));
        }

        [Fact]
        public void ACardOnFilePicksUpASaleByItsTokenAndItsRemovalDeletesTheToken()
        {
            int customer = new Random().Next(100000, 200000);
            host.Execute("start");
            host.Execute("customer " + customer);
            host.Execute("tender XCARD 9");
            host.Execute("closetender");
            host.Execute("close");
            string token = (string)Sql("SELECT AccountToken FROM VellaNia.VellaNiaCardOnFile WHERE CustomerId = @p0", customer);

            // the picker window, as the cashier picks the card on file
            ViewManager.ShowCardOnFilePickerWindow = picker =>
            {
                // Picks the one card on file and chooses to use it, so the sale of 7 goes out on
                // the vault token.
                picker.SelectCardOnFileEntry(picker.CardOnFileEntries.Single());
                picker.SelectionAction = VellaNia.Activities.Support.Enums.Views.CardOnFile.CardOnFileSelectionAction.UseExistingCard;
            };
            host.Execute("start");
            host.Execute("customer " + customer);
            host.Execute("tender XCARD 7");
            host.Execute("closetender");
            EftResult result = host.Transaction.OfType<EftResult>().Single();
            Assert.Equal(7m, result.Value);
            Assert.Equal("************5454", result.ObdatorResult.AccountNumber);
            Assert.Contains("credit: sale of 7 on vault token " + token + " (transaction " + result.ObdatorResult.MerchantTransanctionId + ") APPROVED", GatewayOutput("on vault token"));

            // the picker's Delete, as the window runs it
            int id = Convert.ToInt32(Sql("SELECT Id FROM VellaNia.VellaNiaCardOnFile WHERE CustomerId = @p0", customer));
            // Removing the entry deletes its row and deletes its token at the gateway.
            Assert.True(new VellaNia.Activities.DataInteraction.RemoveVellaNiaCardOnFileEntityActivity { VellaNiaCardOnFileEntityId = id, VellaNiaCardOnFileRepository = new VellaNia.Data.RMS.Repositories.VellaNiaCardOnFileRepository() }.Execute());
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM VellaNia.VellaNiaCardOnFile WHERE CustomerId = @p0", customer)));
            Assert.Contains("credit: vault token " + token + " deleted", GatewayOutput("deleted"));
        }

        [Fact]
        public void ATipOnAnEarlierCardSaleMatchingItsLastFourIsAppliedAtTheGatewayAndRecorded()
        {
            Sale("15");
            host.Execute("close");
            int number = host.Transaction.Number;
            object opened = null;
            // Records the transaction the adjustment window would open with, instead of showing
            // the window.
            ViewManager.ShowPaymentAdjustmentWindow = transaction => opened = transaction;
            host.Execute("start");
            // With no PaymentAdjustmentsEnabled setting the hook opens no window. Once the setting
            // is True, the window opens with the current transaction.
            new VellaNia.Activities.Hooks.PaymentAdjustmentActivity { Transaction = host.Transaction }.Execute();
            Assert.Null(opened);
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('PaymentAdjustmentsEnabled', 'PaymentAdjustmentsEnabled', 'True', 'CARDTEST', 1)");
            new VellaNia.Activities.Hooks.PaymentAdjustmentActivity { Transaction = host.Transaction }.Execute();
            Assert.Same(host.Transaction, opened);

            // What the window does with the number, the last four and the tip typed.
            Func<string, VellaNiaPaymentEntity> find = lastFour => new PaymentAdjustmentTransactionQueryActivity
                { TransactionNumber = number, AccountLastFour = lastFour, TenderEntryRepository = new TenderEntryRepository(), VIPayPaymentRepository = new VellaNiaPaymentRepository() }.Execute();
            // The lookup needs the sale's number and the card's last four. 1111 matches no card,
            // so the lookup throws.
            Assert.Throws<InvalidOperationException>(() => find("1111"));
            VellaNiaPaymentEntity payment = find("5454");
            Action<decimal> tip = amount => new PaymentAdjustmentActivity { TipAmount = amount, TransactionNumber = number, VIPayPaymentEntity = payment,
                ItemRepository = new ItemRepository(), DailySalesRepository = new DailySalesRepository(), TenderEntryRepository = new TenderEntryRepository() }.Execute();
            // A negative tip throws with this message.
            Assert.Equal("Only zero or positive tip amounts are allowed.", Assert.Throws<InvalidOperationException>(() => tip(-1)).Message);
            // The register's daily sales total before any tip, used to measure what the tips add.
            decimal registerSales = (decimal)Sql("SELECT Total FROM DailySales WHERE Type = 2 AND TypeID = 1 AND Date = @p0", DateTime.Today);

            // Worked: a tip of 3 on the sale of 15 sets the payment's tip to 3 and adds a tip line
            // priced 3. It raises daily sales by 3 and the tender entry to 18, which the gateway
            // approves. A further tip of 2 brings daily sales to the starting total plus 5.
            tip(3);
            Assert.Equal(3m, Sql("SELECT Tip FROM VellaNia.VellaNiaPayment WHERE VellaNiaPaymentId = @p0", payment.Id));
            Assert.Equal(3m, Sql("SELECT Price FROM TransactionEntry WHERE ID = (SELECT TransactionEntryId FROM VellaNiaPaymentAdjustment WHERE VellaNiaPaymentId = @p0)", payment.Id));
            Assert.Equal(registerSales + 3, Sql("SELECT Total FROM DailySales WHERE Type = 2 AND TypeID = 1 AND Date = @p0", DateTime.Today));
            Assert.Equal(18m, Sql("SELECT Amount FROM TenderEntry WHERE TransactionNumber = @p0", number));
            Assert.Contains("now 18) APPROVED", GatewayOutput("credit: tip"));
            tip(2);
            Assert.Equal(registerSales + 5, Sql("SELECT Total FROM DailySales WHERE Type = 2 AND TypeID = 1 AND Date = @p0", DateTime.Today));

            // With an unknown record number the adjustment throws "Tip Adjustment is Invalid."
            payment.RecordNumber = "T-unknown";
            Assert.Equal("Tip Adjustment is Invalid.", Assert.Throws<InvalidOperationException>(() => tip(1)).Message);
        }

        /// <summary>
        /// The register's gift items (a card of 25, a reload, the cash-out item) and the gift
        /// card the cashier swipes at each request, with the reload amount typed where asked.
        /// </summary>
        private VellaNia.Activities.Hooks.GiftCardInteractionActivity GiftConsole(params string[] answers)
        {
            // Each entry is a SQL values tuple. Trim strips its parentheses for the SELECT, and
            // Substring takes the quoted lookup code before the first comma, for example
            // 'XGIFT25', for the existence check.
            foreach (var item in new[] { "('XGIFT25', 'Gift Card 25', 25)", "('XRELOAD', 'Gift Card Reload', 0)", "('2', 'Gift Card Cash Out', 0)" })
                Sql("INSERT INTO Item (ItemLookupCode, Description, Price) SELECT * FROM (SELECT " + item.Trim('(', ')') + ") WHERE NOT EXISTS (SELECT 1 FROM Item WHERE ItemLookupCode = " + item.Substring(1, item.IndexOf(',') - 1) + ")");
            // Three register gift items: a card with a fixed value of 25, a reload, and the
            // cash-out item with lookup code 2, whose item ID is then stored as CashOutGiftItemId.
            foreach (var gift in new[] { "{\"Value\":25.0,\"Type\":0,\"ItemLookupCode\":\"XGIFT25\"}", "{\"Type\":2,\"ItemLookupCode\":\"XRELOAD\"}", "{\"Type\":1,\"ItemLookupCode\":\"2\"}" })
                Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('GiftCardItem', 'GiftCardItem', @p0, 'CARDTEST', 1)", gift);
            Sql("INSERT INTO Tender (Code, Description, AdditionalDetailType) SELECT 'XGIFT', 'Gift Card', 2 WHERE NOT EXISTS (SELECT 1 FROM Tender WHERE Code = 'XGIFT')");
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('Tender', 'Tender', '{\"Code\":\"XGIFT\",\"TenderId\":902,\"Type\":2}', 'CARDTEST', 1)");
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) SELECT 'CashOutGiftItemId', 'CashOutGiftItemId', CAST(ID AS nvarchar(10)), 'CARDTEST', 1 FROM Item WHERE ItemLookupCode = '2'");
            // The console reads card numbers and the reload amount from standard input; the
            // answers feed those prompts in the order given.
            Console.SetIn(new StringReader(string.Join("\n", answers) + "\n"));
            host.Execute("start");
            // A hook activity on a newly started transaction; in these tests RunAction returns the
            // card's balance after each action.
            return new VellaNia.Activities.Hooks.GiftCardInteractionActivity { Transaction = host.Transaction };
        }

        [Fact]
        public void TheGiftConsoleIssuesReloadsTellsAndCashesOutACardPuttingItsItemsOnTheSale()
        {
            const string card = "7777000011112222";
            var console = GiftConsole(card, "10", card, card, card, card, card);
            // Worked: issuing gives 25, a reload of 10 makes 35, the balance check reads 35, and
            // cashing out empties the card, adding item 2 at -35 to the sale.
            Assert.Equal(25m, console.RunAction(GiftCardActionType.IssueNew));
            Assert.Equal(35m, console.RunAction(GiftCardActionType.Reload));
            Assert.Equal(35m, console.RunAction(GiftCardActionType.CheckBalance));
            Assert.Equal(0m, console.RunAction(GiftCardActionType.CashOut));
            Assert.Equal(new[] { "XGIFT25 25", "XRELOAD 10", "2 -35" }, host.Transaction.Items.Select(i => i.LookupCode + " " + i.Price.ToString("0.##")));
            Assert.Contains("gift: SaleKeyed 35.0 card " + card + " APPROVED, balance 0.0", GatewayOutput("SaleKeyed"));

            // A card with nothing left is not cashed out, and the reload is not offered while disabled.
            Assert.Equal(0m, console.RunAction(GiftCardActionType.CashOut));
            // With reload disabled, no item is added, the sale keeps its 3 items, and the cashier
            // is told.
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('GiftCardReloadActionEnabled', 'GiftCardReloadActionEnabled', 'False', 'CARDTEST', 1)");
            Assert.Equal(0m, console.RunAction(GiftCardActionType.Reload));
            Assert.Equal(3, host.Transaction.Items.Count);
            Assert.Contains("A Reload gift item was not added to the sale.", messages);
        }

        [Fact]
        public void AGiftTenderRedeemsTheCardUpToItsBalance()
        {
            const string card = "7777000033334444";
            // Issues a card of 25 and closes that sale, so later tenders redeem from it.
            GiftConsole(card, card, card).RunAction(GiftCardActionType.IssueNew);
            host.Execute("close");
            int customer = new Random().Next(200000, 300000);
            host.Execute("start");
            host.Execute("customer " + customer);
            host.Execute("item X1001 2");
            // Worked: redeeming 5 leaves 20, and a gift return of 2 brings it to 22. A tender of
            // 23 is then over the balance, so it is declined and removed. A gift tender for a
            // customer saves no card on file.
            host.Execute("tender XGIFT 5");
            host.Execute("closetender");
            Assert.Equal(5m, host.Transaction.OfType<EftResult>().Single().Value);
            Assert.Contains("gift: SaleKeyed 5 card " + card + " APPROVED, balance 20.0", GatewayOutput("SaleKeyed 5"));
            host.Execute("close");
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM VellaNia.VellaNiaCardOnFile WHERE CustomerId = @p0", customer)));
            host.Execute("start return " + host.Transaction.Number);
            host.Execute("tender XGIFT -2");
            host.Execute("closetender");
            Assert.Contains("gift: Refund 2 card " + card + " APPROVED, balance 22.0", GatewayOutput("Refund"));
            host.Execute("close");

            host.Execute("start");
            host.Execute("item X1002 4");
            host.Execute("tender XGIFT 23");
            host.Execute("closetender");
            Assert.Empty(host.Transaction.OfType<EftResult>());
            Assert.Empty(host.Transaction.TenderEntries);
            Assert.Contains("gift: SaleKeyed 23 card " + card + " DECLINED: over the card's balance", GatewayOutput("SaleKeyed 23"));
        }

        [Fact]
        public void ACancelledGiftRedeemIsVoidedAtTheGiftServiceAndTheBalanceIsBack()
        {
            const string card = "7777000055556666";
            GiftConsole(card, card).RunAction(GiftCardActionType.IssueNew);
            host.Execute("close");
            host.Execute("start");
            host.Execute("item X1001 2");
            host.Execute("tender XGIFT 5");
            host.Execute("closetender");
            // Cancelling after the redeem voids it at the gift service, so the balance goes back
            // to 25, and no credit void is sent.
            host.Execute("closetender cancel");
            Assert.Contains("gift: Void 5 card " + card + " APPROVED, balance 25.0", GatewayOutput("gift: Void"));
            Assert.DoesNotContain("credit: void", GatewayOutput("credit: void"));
        }

        [Fact]
        public void TheEbtButtonShowsTheBalanceTheTerminalReadsOffTheCard()
        {
            // An EBT tender of type 6. The hook asks the terminal, which reads a balance of 50 off
            // the card, and shows the balance as a message.
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('Tender', 'Tender', '{\"Code\":\"XEBT\",\"TenderId\":901,\"Type\":6}', 'CARDTEST', 1)");
            host.Execute("start");
            Assert.True(new VellaNia.Activities.Hooks.EBTInteractionActivity { Transaction = host.Transaction }.Execute());
            Assert.Contains("EBT card currently has a balance of 50.00", messages);
            Assert.Contains("terminal: EBT card balance 50", GatewayOutput("EBT card balance"));
        }

        /// <summary>A store tender of that kind, in the register's settings too.</summary>
        private void Tender(string code, string description, int type, int cardType)
        {
            // Adds the store tender if missing, then a register tender setting that points at its
            // ID with the given type, description and card type.
            Sql("INSERT INTO Tender (Code, Description, AdditionalDetailType) SELECT @p0, @p1, @p2 WHERE NOT EXISTS (SELECT 1 FROM Tender WHERE Code = @p0)", code, description, type);
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('Tender', 'Tender', @p0, 'CARDTEST', 1)", string.Format("{{\"Code\":\"{0}\",\"TenderId\":{1},\"Type\":{2},\"Description\":\"{3}\",\"CardType\":{4}}}",
                code, Sql("SELECT ID FROM Tender WHERE Code = @p0", code), type, description, cardType));
        }

        [Fact]
        public void AClosedCardSaleMovesItsEntryToTheTenderOfItsCardTypeAndLeavesOnlyItsReceiptFile()
        {
            Tender("XMC", "MasterCard", 1, (int)ObdatorCardType.MASTERCARD);
            // One closed card sale, then a second with a zero entry that is dropped, leaving one
            // tender entry and two item lines.
            Sale("15");
            host.Execute("close");
            int first = host.Transaction.Number;
            Sale("0", "15");
            host.Execute("close");
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM TenderEntry WHERE TransactionNumber = @p0", host.Transaction.Number)));
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM TransactionEntry WHERE TransactionNumber = @p0", host.Transaction.Number)));
            // The card entry moves to the XMC tender, whose card type matches, and takes that
            // tender's description and ID.
            Assert.Equal("MasterCard", Sql("SELECT Description FROM TenderEntry WHERE TransactionNumber = @p0", host.Transaction.Number));
            Assert.Equal(Sql("SELECT ID FROM Tender WHERE Code = 'XMC'"), Sql("SELECT TenderID FROM TenderEntry WHERE TransactionNumber = @p0", host.Transaction.Number));

            // One receipt file remains in the log folder. It is named for the last transaction and
            // lists both items and the masked card number.
            var receipt = Directory.GetFiles(logs, "TorvoLorReceipt-T*.xml").Single();
            Assert.StartsWith("TorvoLorReceipt-T" + host.Transaction.Number + "_", Path.GetFileName(receipt));
            var xml = System.Xml.Linq.XDocument.Load(receipt).Root;
            Assert.Equal(new[] { "X1001", "X1002" }, xml.Elements("Items").Select(i => (string)i.Element("LookupCode")));
            Assert.Equal("************5454", (string)xml.Element("CardPayments").Element("AccountNumber"));
            Assert.NotEqual(first, host.Transaction.Number);
        }

        [Fact]
        public void AStoreAccountTenderIsSignedForWithItsSignatureBitmapWhileSplitReceiptsArePrinted()
        {
            Tender("XACCT", "Store Account", 4, 0);
            string folder = Path.Combine(logs, "signatures");
            // Signature bitmaps go into this folder, named number-Tnumber.bmp; this one is 300
            // pixels wide.
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('SignatureFolder', 'SignatureFolder', @p0, 'CARDTEST', 1)", folder);
            host.Execute("start");
            host.Execute("item X1002");
            host.Execute("tender XACCT 6.75");
            host.Execute("close");
            var chit = host.Transaction.OfType<SignatureWriterResult>().Single();
            Assert.Equal(6.75m, chit.Value);
            Assert.Equal(Path.Combine(folder, host.Transaction.Number + "-T" + host.Transaction.Number + ".bmp"), chit.FilePath);
            using (var image = new System.Drawing.Bitmap(chit.FilePath))
                Assert.Equal(300, image.Width);

            // With PrintSplitReceipts False the chit is still made but no bitmap is written, so
            // the folder keeps only the first file.
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('PrintSplitReceipts', 'PrintSplitReceipts', 'False', 'CARDTEST', 1)");
            host.Execute("start");
            host.Execute("tender XACCT 2");
            host.Execute("close");
            Assert.False(host.Transaction.OfType<SignatureWriterResult>().Single().WroteSignatureToFile);
            Assert.Single(Directory.GetFiles(folder));
        }

        /// <summary>
        /// The gateway stand-in's online part stopped or started again; the store-and-forward
        /// service on the next port, with the offline behaviour given.
        /// </summary>
        private void Online(bool up, string behavior = null)
        {
            // This GET request switches the online part of Gateway.exe up or down.
            new System.Net.WebClient().DownloadString("http://127.0.0.1:" + GatewayPort + "/admin?online=" + (up ? "up" : "down"));
            foreach (var setting in new Dictionary<string, string> { { "StoreForwardLocalIP", "127.0.0.1" }, { "TranportPortNumber", (GatewayPort + 1).ToString() },
                { "MerchantwarePortNumber", (GatewayPort + 1).ToString() }, { "RestApiPortNumber", (GatewayPort + 1).ToString() }, { "BaseOfflineModeBehavior", behavior } })
                if (setting.Value != null && Sql("SELECT COUNT(*) FROM VellaNiaConfiguration WHERE Type = @p0 AND StoreCode = 'CARDTEST'", setting.Key).Equals(0))
                    Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES (@p0, @p0, @p1, 'CARDTEST', 1)", setting.Key, setting.Value);
        }

        [Fact]
        public void OfflineCardSalesAreApprovedByTheStoreAndForwardServiceAndReconciledOnceForwarded()
        {
            // With the gateway down and behaviour Store, the store-and-forward service approves
            // both sales. The first is kept as an OfflineMode record with an OFF record number and
            // ReconciledIndicator 1.
            Online(false, "Store");
            Sale("15");
            host.Execute("close");
            int first = host.Transaction.Number;
            Sale("60");
            host.Execute("close");
            Assert.Equal((int)PaymentProcessorType.OfflineMode, Payment("OriginalTransactionNumber = @p0", first)[1]);
            Assert.StartsWith("OFF", (string)Sql("SELECT OfflineRecordNumber FROM VellaNia.VellaNiaPayment WHERE OriginalTransactionNumber = @p0", first));
            Assert.Equal(1, Sql("SELECT ReconciledIndicator FROM VellaNia.VellaNiaPayment WHERE OriginalTransactionNumber = @p0", first));

            // Back online, the next start forwards the stored sales. The first is approved and
            // gets a T record number; the second, 60 against the card's limit of 50, is declined.
            // first + 1 assumes the two closes got consecutive numbers.
            Online(true);
            host.Execute("start");
            Assert.Equal((int)OfflineTransactionStatus.Approved, Sql("SELECT ReconciledIndicator FROM VellaNia.VellaNiaPayment WHERE OriginalTransactionNumber = @p0", first));
            Assert.StartsWith("T", (string)Sql("SELECT RecordNumber FROM VellaNia.VellaNiaPayment WHERE OriginalTransactionNumber = @p0", first));
            Assert.Equal((int)OfflineTransactionStatus.Declined, Sql("SELECT ReconciledIndicator FROM VellaNia.VellaNiaPayment WHERE OriginalTransactionNumber = @p0", first + 1));
            Assert.Contains("forwarded", GatewayOutput("DECLINED"));
        }

        [Fact]
        public void WithTheGatewayOutOfReachTheOfflineBehaviourAsksStoresOrRejects()
        {
            bool answer = false;
            // answer is what the message window returns, so the Ask prompt can be refused first
            // and accepted later.
            ViewManager.ShowMessageWindow = (message, header, buttons) => { messages.Add(message); return answer; };
            // Without a behaviour setting, an offline payment is refused with a message.
            Online(false);
            Sale("5");
            Assert.Empty(host.Transaction.OfType<EftResult>());
            Assert.Contains("Offline Mode is not supported for this transaction.", messages);

            Online(false, "Ask");
            Sale("5");
            Assert.Contains("Unable to connect to payment processor, would you like to instead enter an offline transaction?", messages);
            Assert.Empty(host.Transaction.OfType<EftResult>());
            answer = true;
            Sale("5");
            Assert.True(host.Transaction.OfType<EftResult>().Single().ObdatorResult.OfflineModeTransaction);
        }

        [Fact]
        public void ItemsAddedChangedAndRemovedShowOnTheTerminalDisplayUntilTheOrderEnds()
        {
            host.Execute("start");
            host.Execute("item X1001");
            host.Execute("item X1002");
            host.Execute("item X1001");
            host.Execute("change 1 3");
            host.Execute("remove 2");
            host.Execute("close");
            string order = "order " + host.Transaction.Number;
            // Worked totals: 2.50, then 9.25 with the sandwich and 11.75 with a second coffee. The
            // total is 16.75 once the first line becomes 3 coffees, and 10.00 after the sandwich
            // is removed; StartOrder and EndOrder both show 0.
            Assert.Equal(new[]
            {
                "display: StartOrder " + order + " total 0: ",
                "display: AddItem " + order + " total 2.5000: X1001 Coffee x1 @2.5000",
                "display: AddItem " + order + " total 9.2500: X1001 Coffee x1 @2.5000 | X1002 Sandwich x1 @6.7500",
                "display: AddItem " + order + " total 11.7500: X1001 Coffee x1 @2.5000 | X1002 Sandwich x1 @6.7500 | X1001 Coffee x1 @2.5000",
                "display: UpdateItem " + order + " total 16.7500: X1001 Coffee x3 @2.5000 | X1002 Sandwich x1 @6.7500 | X1001 Coffee x1 @2.5000",
                "display: DeleteItem " + order + " total 10.0000: X1001 Coffee x3 @2.5000 | X1001 Coffee x1 @2.5000",
                "display: EndOrder " + order + " total 0: "
            }, GatewayOutput("EndOrder").Split('\n').Where(l => l.StartsWith("display:")));
        }

        [Fact]
        public void WithShowScannedItemOffNothingIsSentToTheDisplay()
        {
            // With ShowScannedItem False no display line is sent; the check waits the full five
            // seconds for one.
            Sql("INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES ('ShowScannedItem', 'ShowScannedItem', 'False', 'CARDTEST', 1)");
            host.Execute("start");
            host.Execute("item X1001");
            host.Execute("close");
            Assert.DoesNotContain("display:", GatewayOutput("display:"));
        }
    }
}
