/*
 * Integration tests that save entities through their Save methods and read them back through the
 * matching repositories against the store database, checking ids, updates, lookups and existence
 * checks. Codes get a random suffix that is fixed for the whole run, so rows left by earlier runs
 * cannot match. A small Sql helper seeds rows that no entity in these tests creates, and it clears
 * the configuration table. The last test drives the configuration singleton across registers 1 and
 * 2 by switching the shared ApplicationContext main register, and it restores register 1 at the
 * end.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Lorberio_VellaNia.Common.Utilities;
using TORLERA.Payments.Configuration;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Configuration;
using VellaNia.Data.DTO;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;
using Xunit;

namespace TORLERA.Tests
{
    [Collection("store")]
    public class DataLayerTests
    {
        /// <summary>
        /// The "N" form of a Guid is 32 hex digits with no hyphens. Its first 8 give each run its
        /// own suffix, so codes such as "T" + unique stay apart from earlier runs, and "none" +
        /// unique is a code no row is expected to have.
        /// </summary>
        private static readonly string unique = Guid.NewGuid().ToString("N").Substring(0, 8);

        public DataLayerTests(StoreDatabase store)
        {
        }

        private static void Sql(string sql)
        {
            // Builds a fresh connection from the connection string of the SqlConnection that
            // RMSDatabase.Store converts to. The using block disposes it after the single
            // statement. Any result is thrown away, so the helper only suits setup statements.
            using (SqlConnection connection = new SqlConnection(((SqlConnection)RMSDatabase.Store).ConnectionString))
            {
                connection.Open();
                new SqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        [Fact]
        public void TenderIsInsertedUpdatedAndFoundThroughItsRepository()
        {
            var tender = new TenderEntity { Code = "T" + unique, Description = "Test tender", DisplayOrder = 50, AdditionalDetailType = TenderType.Credit };
            tender.Save();
            // A nonzero Id shows the first Save inserted the row and got its key. The second Save
            // must then update that same row, which the read-back checks through the equal Id and
            // the new description.
            Assert.NotEqual(0, tender.Id);
            tender.Description = "Renamed";
            tender.Save();

            var repository = new TenderRepository();
            TenderEntity read = repository.ByCode("T" + unique);
            Assert.Equal(tender.Id, read.Id);
            Assert.Equal("Renamed", read.Description);
            Assert.Equal(TenderType.Credit, read.AdditionalDetailType);
            Assert.Null(repository.ByCode("none" + unique));
            Assert.True(repository.CodeAlreadyExists(0, "T" + unique));
            // Passing the tender's own Id means the tender does not count as a clash with itself,
            // while Id 0 (a new record) does.
            Assert.False(repository.CodeAlreadyExists(tender.Id, "T" + unique));

            repository.CreateSpotForUpdatedDisplayOrder(50);
            // The test expects the tender that held display order 50 to sit at 51 after the call.
            Assert.Equal(51, repository.All().Single(t => t.Code == "T" + unique).DisplayOrder);
        }

        [Fact]
        public void PaymentInsertReturnsNewIdThatReadsBack()
        {
            var first = new VellaNiaPaymentEntity { TransactionNumber = 7, MerchantTransactionId = "M1" + unique, RequestedAmount = 12.34m, RequestType = RequestType.Sale };
            first.Save();
            // This payment has the same TransactionNumber 7 as the first, and the test expects a
            // distinct Id, so that number is not treated as unique.
            var second = new VellaNiaPaymentEntity { TransactionNumber = 7, MerchantTransactionId = "M2" + unique };
            second.Save();
            Assert.True(first.Id > 0);
            Assert.NotEqual(first.Id, second.Id);

            VellaNiaPaymentEntity read = new VellaNiaPaymentRepository().ByMerchantTransactionId("M1" + unique);
            Assert.Equal(first.Id, read.Id);
            Assert.Equal(12.34m, read.RequestedAmount);
            Assert.Equal(RequestType.Sale, read.RequestType);
            // AccountExpiration was never set, so it must read back as null rather than a default
            // date.
            Assert.Null(read.AccountExpiration);
        }

        [Fact]
        public void ItemLookupsAndScalarChecks()
        {
            var item = new ItemEntity { ItemLookupCode = "I" + unique, Description = "Gift card", Price = 25m, ItemType = 4 };
            item.Save();
            var repository = new ItemRepository();
            Assert.Equal(item.Id, repository.ActiveByLookupCode("I" + unique).Id);
            Assert.Null(repository.ByLookupCode("none" + unique));
            Assert.True(repository.LookupCodeAlreadyExists(0, "I" + unique));
            Assert.False(repository.LookupCodeAlreadyExists(item.Id, "I" + unique));
            Assert.True(repository.ActiveByLookupCodeAndTypeExists("I" + unique, 4));
            // The same code with item type 5 gives false, so the check matches on the type as well
            // as the code.
            Assert.False(repository.ActiveByLookupCodeAndTypeExists("I" + unique, 5));
        }

        [Fact]
        public void CustomButtonUpdateWritesTheButton()
        {
            // The button row is inserted with raw SQL and then loaded with ByCommand, so the Save
            // below works on a row it did not create.
            Sql("INSERT INTO CustomButtons (Number, Caption, Command) VALUES (3, N'Old', N'CMD" + unique + "')");
            var repository = new CustomButtonsRepository();
            CustomButtonsEntity button = repository.ByCommand("CMD" + unique);
            button.Caption = "Pay";
            button.Save();
            Assert.Equal("Pay", repository.ByCommand("CMD" + unique).Caption);
            Assert.Null(repository.ByCommand("none" + unique));
        }

        [Fact]
        public void TipIsAddedToTodaysTotalsOfCashierRegisterAndTipItem()
        {
            // The tip entry is worth 2.5 × 2 = 5.00. Each of the four daily rows below starts at a
            // total of 10.
            var entry = new TransactionEntryEntity { TransactionNumber = 9001, ItemId = 77, Price = 2.5m, FullPrice = 2.5m, Quantity = 2, Comment = "" };
            entry.Save();
            foreach (var (type, id) in new[] { (DailySalesRepository.CashierSalesType, 5), (DailySalesRepository.RegisterSalesType, 6), (DailySalesRepository.ItemSalesType, 77), (DailySalesRepository.CashierSalesType, 6) })
                new DailySalesEntity { Type = type, TypeId = id, Date = DateTime.Today, Total = 10m }.Save();

            var repository = new DailySalesRepository();
            repository.UpdateDailySalesForTip(new DailySalesTipAdjustment { TransactionNumber = 9001, TipItemId = 77, CashierId = 5, RegisterId = 6 });

            var totals = repository.GetList().Where(d => d.Date == DateTime.Today).Select(d => d.Type + ":" + d.TypeId + "=" + d.Total.ToString("0.00")).ToList();
            Assert.Contains("1:5=15.00", totals);
            Assert.Contains("2:6=15.00", totals);
            Assert.Contains("3:77=15.00", totals);
            // Cashier 5, register 6 and item 77 rise from 10 to 15. Cashier 6 stays at 10 even
            // though register 6 shares its id, which shows the update matches type and id
            // together. The strings also assume that the cashier, register and item sales types
            // equal 1, 2 and 3.
            Assert.Contains("1:6=10.00", totals);
        }

        [Fact]
        public void SettingsAreKeptPerRegisterAndCopiedToAllRegisters()
        {
            // the settings the extension's setup wrote when other tests loaded it go first
            Sql("DELETE FROM VellaNiaConfiguration");
            Sql("INSERT INTO Store (Name, StoreCode) VALUES (N'Test store', N'S" + unique + "'); INSERT INTO Register (Number) VALUES (1); INSERT INTO Register (Number) VALUES (2)");
            VellaNiaConfiguration config = VellaNiaConfiguration.Instance;
            config.StoreRepository = new StoreRepository();
            config.RegisterRepository = new RegisterRepository();
            config.VellaNiaConfigurationRepository = new VellaNiaConfigurationRepository();
            ApplicationContext.Context.MainRegisterID = 1;

            // The configuration table was emptied above, so register 1 starts with no stored
            // entries.
            config.LoadConfigurationEntries(1);
            config.BlockOtherTenders = false;
            config.ObdatorTerminalIP = "127.0.0.1";
            config.TransactionDetailsVariable = 7;
            config.AmountSignatureCaptureMinimum = 25.5m;
            // Register 1 has no stored entry, and the property still reads true after being set to
            // false. The new value only shows once SaveConfigurationEntries has run.
            Assert.True(config.BlockOtherTenders);
            config.SaveConfigurationEntries();
            Assert.False(config.BlockOtherTenders);
            Assert.Equal("127.0.0.1", config.ObdatorTerminalIP);
            Assert.Equal(7, config.TransactionDetailsVariable);
            Assert.Equal(25.5m, config.AmountSignatureCaptureMinimum);
            Assert.True(config.HasConfigurationEntry(VellaNiaConfigurationType.ObdatorTerminalIPAddress));

            config.SetTender(new Tender { TenderId = 1, Code = "CREDIT", Type = TenderType.Credit, Description = "Credit" });
            config.SetTender(new Tender { TenderId = 3, Code = "GIFT", Type = TenderType.GiftCard });
            config.SetTender(new Tender { TenderId = 1, Code = "CREDIT", Type = TenderType.Credit, Description = "Card" });
            // Setting TenderId 1 a second time replaces the earlier entry instead of adding one,
            // so only the "Card" description is left.
            Assert.Equal(new[] { "Card" }, config.CreditTenders.Select(t => t.Description));
            config.DetachTender(new Tender { TenderId = 3 });
            Assert.Equal(new[] { 1 }, config.Tenders.Select(t => t.TenderId));
            // Detaching a tender that is no longer attached throws.
            Assert.Throws<InvalidOperationException>(() => config.DetachTender(new Tender { TenderId = 3 }));

            ApplicationContext.Context.MainRegisterID = 2;
            // Register 2 has no entries, so it reads the default of true until register 1's
            // settings and tenders are copied across.
            Assert.True(config.BlockOtherTenders);
            config.CopyConfigurationToAllRegister(1);
            Assert.False(config.BlockOtherTenders);
            Assert.Equal("127.0.0.1", config.ObdatorTerminalIP);
            Assert.Equal(new[] { 1 }, config.Tenders.Select(t => t.TenderId));
            // ApplicationContext is shared state, so register 1 is put back for the tests that
            // follow.
            ApplicationContext.Context.MainRegisterID = 1;
        }
    }
}
