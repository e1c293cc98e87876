/*
 * Keeps a store register's settings as typed properties over rows in a configuration repository:
 * one row per scalar setting type, and one JSON row per item for the tender and gift card lists.
 * Getters query the main register's row on every access and convert it, falling back to a default
 * set per property; setters only stage values in pending. SaveConfigurationEntry and the
 * SaveConfigurationEntries overloads write staged values to the loaded register, or else the main
 * one, then drop them from pending. SetTender and SetGiftCardItem stage and save in one step, and
 * the Detach methods delete single item rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;
using Lorberio_VellaNia.Common.Utilities;

namespace VellaNia.Configuration
{
    /// <summary>
    /// A single shared object reached through Instance, since the constructor is private. Reads
    /// bypass pending, so a value set through a property is not returned by its getter until it has
    /// been saved. Even then it is returned only when the saving register is the main register,
    /// because every getter filters on ApplicationContext.Context.MainRegisterID.
    /// </summary>
    public class VellaNiaConfiguration
    {
        #region Private Members

        /// <summary>
        /// Cached store code, filled on the first read of StoreCode and kept for the life of the
        /// instance.
        /// </summary>
        string storeCode;
        /// <summary>
        /// Register chosen by LoadConfigurationEntries. A value of 0 means none was loaded, and
        /// RegisterNumber then falls back to the main register.
        /// </summary>
        short registerNumber;
        /// <summary>
        /// Backing field of Instance, created on first access.
        /// </summary>
        static VellaNiaConfiguration instance;

        /// <summary>
        /// Values set or loaded and not yet saved, by setting type.
        /// </summary>
        readonly Dictionary<VellaNiaConfigurationType, object> pending = new Dictionary<VellaNiaConfigurationType, object>();

        #endregion

        #region Public Properties - Tenders

        /// <summary>
        /// Getters of this kind run a repository read on each access and return the default given
        /// here (true) when the main register has no row of this type. The setter only stores the
        /// value in pending, so nothing is written until a save call covers this type.
        /// </summary>
        public bool BlockOtherTenders
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.BlockOtherTenders, true); }
            set { pending[VellaNiaConfigurationType.BlockOtherTenders] = value; }
        }

        public bool IndependentReturnsAllowed
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.IndependentReturnsAllowed, true); }
            set { pending[VellaNiaConfigurationType.IndependentReturnsAllowed] = value; }
        }

        /// <summary>
        /// Read through the string overload, so a missing row and a stored value that is not a
        /// string both give string.Empty. Saved like every scalar, as the row's Value text.
        /// </summary>
        public string ConfigurationManagementPassword
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.ConfigurationManagementPassword, string.Empty); }
            set { pending[VellaNiaConfigurationType.ConfigurationManagementPassword] = value; }
        }

        public bool TestEnvironment
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.TestEnvironment, true); }
            set { pending[VellaNiaConfigurationType.TestEnvironment] = value; }
        }

       
        /// <summary>
        /// No setter: items are added or replaced through SetTender and removed through
        /// DetachTender. Each read builds a new list by deserializing every Tender row's JSON, so
        /// edits to the returned list are kept only if the list goes back through SetTender. Null
        /// means there are no rows; an empty list is never returned.
        /// </summary>
        public LinkedList<Tender> Tenders
        {
            get { return GetFromSettingsOrDefault<Tender>(VellaNiaConfigurationType.Tender); }
        }

        public IEnumerable<Tender> CreditTenders
        {
            // Tenders is read twice here, so this makes two database queries. The match is on the
            // tender's Type.
            get { return Tenders != null ? Tenders.Where(c => c.Type == TenderType.Credit) : null; }
        }

        public IEnumerable<Tender> GiftTenders
        {
            // Same pattern as CreditTenders. Null comes back when no tender rows exist at all; an
            // empty sequence comes back when tenders exist but none is a gift card.
            get { return Tenders != null ? Tenders.Where(c => c.Type == TenderType.GiftCard) : null; }
        }

        public IEnumerable<Tender> StoreAccountTenders
        {
            // Only tenders whose Type is StoreAccount are returned.
            get { return Tenders != null ? Tenders.Where(c => c.Type == TenderType.StoreAccount) : null; }
        }

        #endregion

        #region Public Properties - Gift Cards

        /// <summary>
        /// Same per-read JSON rebuild as Tenders, over GiftCardItem rows. It is changed through
        /// SetGiftCardItem and DetachGiftCardItem, with ItemId as the matching key.
        /// </summary>
        public LinkedList<GiftCardItem> GiftCards
        {
            get { return GetFromSettingsOrDefault<GiftCardItem>(VellaNiaConfigurationType.GiftCardItem); }
        }

        public bool GiftCardsEnabled
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.GiftCardsEnabled, true); }
            set { pending[VellaNiaConfigurationType.GiftCardsEnabled] = value; }
        }

        public bool ForceReturnsToGift
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.ForceReturnsToGift, true); }
            set { pending[VellaNiaConfigurationType.ForceReturnsToGift] = value; }
        }

        public bool GiftCardReloadActionEnabled
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.GiftCardReloadActionEnabled, true); }
            set { pending[VellaNiaConfigurationType.GiftCardReloadActionEnabled] = value; }
        }

        /// <summary>
        /// Int settings go through the int overload. A stored int is returned as is and a long is
        /// narrowed with a cast. Anything else, such as the invariant text this class saves, goes
        /// to SafeCastHelper.Convert, and a null result from that gives the default 0.
        /// </summary>
        public int CashOutGiftItemId
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.CashOutGiftItemId, 0); }
            set { pending[VellaNiaConfigurationType.CashOutGiftItemId] = value; }
        }

        #endregion

        #region Public Properties - Card On File

        public bool CardOnFileEnabled
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.CardOnFileEnabled, true); }
            set { pending[VellaNiaConfigurationType.CardOnFileEnabled] = value; }
        }

        public bool AutomaticallySaveCardOnFileEntries
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.AutomaticallySaveCardOnFileEntries, true); }
            set { pending[VellaNiaConfigurationType.AutomaticallySaveCardOnFileEntries] = value; }
        }
        
        #endregion

        #region Public Properties - Signature

        public bool WorkOrderSignatureRequired
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.WorkOrderSignatureRequired, true); }
            set { pending[VellaNiaConfigurationType.WorkOrderSignatureRequired] = value; }
        }

        public bool LayawaySignatureRequired
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.LayawaySignatureRequired, true); }
            set { pending[VellaNiaConfigurationType.LayawaySignatureRequired] = value; }
        }

        public bool EmailNotifications
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.EmailNotifications, true); }
            set { pending[VellaNiaConfigurationType.EmailNotifications] = value; }
        }

        public string EmailTo
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.EmailTo, string.Empty); }
            set { pending[VellaNiaConfigurationType.EmailTo] = value; }
        }

        public string EmailFrom
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.EmailFrom, string.Empty); }
            set { pending[VellaNiaConfigurationType.EmailFrom] = value; }
        }

        public string SmtpServer
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.SmtpServer, string.Empty); }
            set { pending[VellaNiaConfigurationType.SmtpServer] = value; }
        }

        public bool SmtpEnableSSL
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.SmtpEnableSSL, true); }
            set { pending[VellaNiaConfigurationType.SmtpEnableSSL] = value; }
        }

        public string SmtpUser
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.SmtpUser, string.Empty); }
            set { pending[VellaNiaConfigurationType.SmtpUser] = value; }
        }

        public string SmtpPassword
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.SmtpPassword, string.Empty); }
            set { pending[VellaNiaConfigurationType.SmtpPassword] = value; }
        }

        #endregion

        #region Public Properties - Tip Adjusted Printing

        /// <summary>
        /// Unlike most flags here, this one reads through GetBoolFromSettings, so a register with
        /// no row gets false rather than true.
        /// </summary>
        public bool PaymentAdjustmentsEnabled
        {
            get { return GetBoolFromSettings(VellaNiaConfigurationType.PaymentAdjustmentsEnabled); }
            set { pending[VellaNiaConfigurationType.PaymentAdjustmentsEnabled] = value; }
        }

        public string ReceiptTipLineLabel
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.ReceiptTipLineLabel, string.Empty); }
            set { pending[VellaNiaConfigurationType.ReceiptTipLineLabel] = value; }
        }

        public string TipCodeLabel
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.TipCodeLabel, string.Empty); }
            set { pending[VellaNiaConfigurationType.TipCodeLabel] = value; }
        }
        #endregion

        #region Public Properties - Printing
        public bool PrintSplitReceipts
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.PrintSplitReceipts, true); }
            set { pending[VellaNiaConfigurationType.PrintSplitReceipts] = value; }
        }

        public string OposPrinterName
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.OposPrinterName, string.Empty); }
            set { pending[VellaNiaConfigurationType.OposPrinterName] = value; }
        }
        #endregion

        #region Public Properties - POS Integrations

        public string ObdatorMerchantName
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.ObdatorMerchantName, string.Empty); }
            set { pending[VellaNiaConfigurationType.ObdatorMerchantName] = value; }
        }

        public string ObdatorMerchantSiteId
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.ObdatorMerchantSiteId, string.Empty); }
            set { pending[VellaNiaConfigurationType.ObdatorMerchantSiteId] = value; }
        }

        public string ObdatorMerchantKey
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.ObdatorMerchantKey, string.Empty); }
            set { pending[VellaNiaConfigurationType.ObdatorMerchantKey] = value; }
        }

        /// <summary>
        /// Stored under ObdatorTerminalIPAddress, and ObdatorTerminalID below is stored under
        /// TerminalId. The setting type, not the property name, picks the row, so renaming a
        /// property does not move its data.
        /// </summary>
        public string ObdatorTerminalIP
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.ObdatorTerminalIPAddress, string.Empty); }
            set { pending[VellaNiaConfigurationType.ObdatorTerminalIPAddress] = value; }
        }

        public string ObdatorTerminalID
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.TerminalId, string.Empty); }
            set { pending[VellaNiaConfigurationType.TerminalId] = value; }
        }

        public bool StoreForwardEnabled
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.StoreForwardEnabled, true); }
            set { pending[VellaNiaConfigurationType.StoreForwardEnabled] = value; }
        }

        /// <summary>
        /// What a card payment does when the gateway is out of reach (the setting's name): ask,
        /// store (offline) or reject; without the setting, reject.
        /// </summary>
        public VellaNia.Activities.Support.Enums.Configuration.OfflineModeBehavior BaseOfflineModeBehavior
        {
            get
            {
                VellaNia.Activities.Support.Enums.Configuration.OfflineModeBehavior behavior;
                // A missing row gives a default that does not parse, so Reject comes back.
                // Enum.TryParse is case-sensitive in this overload and also accepts a numeric
                // string, even one that matches no named member. There is no setter, so the value
                // can only come from a stored row.
                return Enum.TryParse(GetFromSettingsOrDefault(VellaNiaConfigurationType.BaseOfflineModeBehavior, string.Empty), out behavior)
                    ? behavior : VellaNia.Activities.Support.Enums.Configuration.OfflineModeBehavior.Reject;
            }
        }

        public string StoreForwardLocalIP
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.StoreForwardLocalIP, string.Empty); }
            set { pending[VellaNiaConfigurationType.StoreForwardLocalIP] = value; }
        }

        /// <summary>
        /// Stored under the TranportPortNumber type. Port numbers are kept as strings, with no
        /// numeric check on set or get.
        /// </summary>
        public string TransportPortNumber
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.TranportPortNumber, string.Empty); }
            set { pending[VellaNiaConfigurationType.TranportPortNumber] = value; }
        }

        public string MerchantwarePortNumber
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.MerchantwarePortNumber, string.Empty); }
            set { pending[VellaNiaConfigurationType.MerchantwarePortNumber] = value; }
        }

        public string GeniusPortNumber
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.GeniusPortNumber, string.Empty); }
            set { pending[VellaNiaConfigurationType.GeniusPortNumber] = value; }
        }

        public string RestApiPortNumber
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.RestApiPortNumber, string.Empty); }
            set { pending[VellaNiaConfigurationType.RestApiPortNumber] = value; }
        }

        public bool ShowScannedItem
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.ShowScannedItem, true); }
            set { pending[VellaNiaConfigurationType.ShowScannedItem] = value; }
        }

        public bool ShowMerchantId
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.ShowMerchantId, true); }
            set { pending[VellaNiaConfigurationType.ShowMerchantId] = value; }
        }

        public bool ApplicationLoggingEnabled
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.ApplicationLoggingEnabled, true); }
            set { pending[VellaNiaConfigurationType.ApplicationLoggingEnabled] = value; }
        }

        /// <summary>
        /// The five ...Variable settings share the int read path of CashOutGiftItemId, with default
        /// 0.
        /// </summary>
        public int OfflineModeVariable
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.OfflineModeVariable, 0); }
            set { pending[VellaNiaConfigurationType.OfflineModeVariable] = value; }
        }

        public int CreditCardVariable
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.CreditCardVariable, 0); }
            set { pending[VellaNiaConfigurationType.CreditCardVariable] = value; }
        }

        public int SignatureInformationVariable
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.SignatureInformationVariable, 0); }
            set { pending[VellaNiaConfigurationType.SignatureInformationVariable] = value; }
        }

        public int SignatureBitMapVariable
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.SignatureBitMapVariable, 0); }
            set { pending[VellaNiaConfigurationType.SignatureBitMapVariable] = value; }
        }

        public int TransactionDetailsVariable
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.TransactionDetailsVariable, 0); }
            set { pending[VellaNiaConfigurationType.TransactionDetailsVariable] = value; }
        }

        public string SignatureFolder
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.SignatureFolder, string.Empty); }
            set { pending[VellaNiaConfigurationType.SignatureFolder] = value; }
        }

        /// <summary>
        /// Decimal overload: a stored decimal is returned directly, otherwise
        /// SafeCastHelper.Convert is tried and a null result gives 0m. Saving uses the invariant
        /// culture, so 12.5m is written as 12.5 on any machine culture.
        /// </summary>
        public decimal AmountSignatureCaptureMinimum
        {
            get { return GetFromSettingsOrDefault(VellaNiaConfigurationType.AmountSignatureCaptureMinimum, 0m); }
            set { pending[VellaNiaConfigurationType.AmountSignatureCaptureMinimum] = value; }
        }

        /// <summary>
        /// GetStringFromSettings makes the default null rather than string.Empty, so callers see
        /// null when the main register has no row. The setting type is LastServiceCallDate.
        /// </summary>
        public string LastCallDate
        {
            get { return GetStringFromSettings(VellaNiaConfigurationType.LastServiceCallDate); }
            set { pending[VellaNiaConfigurationType.LastServiceCallDate] = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Takes the given register's stored values as the values to save, and saves to that register from now on.
        /// </summary>
        public void LoadConfigurationEntries(short registerNumber)
        {
            // Set before the load so later saves go to this register rather than the main one;
            // getters keep reading the main register regardless.
            this.registerNumber = registerNumber;
            // Clearing drops anything staged earlier, so values set before this call are lost
            // without being saved.
            pending.Clear();
            // Rows are taken for StoreCode and the given register. If two rows share a type, the
            // later one in the sequence is the one left in pending.
            foreach (var entry in VellaNiaConfigurationRepository.ByStoreCodeAndRegisterNumber(StoreCode, registerNumber))
            {
                // Tender and GiftCardItem rows are skipped because each holds one item's JSON.
                // Staging one under the list's key would send it down the scalar branch of
                // SaveConfigurationEntry, which would write that text over the first item row of
                // the type.
                if (entry.Type != VellaNiaConfigurationType.Tender && entry.Type != VellaNiaConfigurationType.GiftCardItem)
                    pending[entry.Type] = entry.Value;
            }
        }

        /// <summary>
        /// Every other register of the store gets the current register's settings in place of its own.
        /// </summary>
        public void CopyConfigurationToAllRegister(short currentRegisterNumber)
        {
            // ToList reads the source rows once, before any register is changed, so every target
            // gets the same set of rows.
            var entries = VellaNiaConfigurationRepository.ByStoreCodeAndRegisterNumber(StoreCode, currentRegisterNumber).ToList();
            // Every register returned by RegisterRepository.All() except the current one is a
            // target; the filter is on the register number alone.
            foreach (var register in RegisterRepository.All().Where(r => r.Number != currentRegisterNumber))
            {
                // Each register is deleted and then saved in turn. If SaveMany throws, that
                // register's rows for this store are already deleted, and registers later in the
                // loop are not reached. The pending values of this object are neither read nor
                // cleared.
                VellaNiaConfigurationRepository.DeleteMany(VellaNiaConfigurationRepository.ByStoreCodeAndRegisterNumber(StoreCode, register.Number));
                // Copies keep the Label, Type, Value and StoreCode of each source row and take
                // only the target's register number. A fresh entity is built for each target,
                // which leaves the source row objects unchanged.
                VellaNiaConfigurationRepository.SaveMany(entries.Select(e => new VellaNiaConfigurationEntity { Label = e.Label, Type = e.Type, Value = e.Value, StoreCode = e.StoreCode, RegisterNumber = register.Number }));
            }
        }

        public bool HasConfigurationEntry(VellaNiaConfigurationType vipayConfigurationType)
        {
            // Unlike the getters, this checks the store code and the save register
            // (RegisterNumber), not the main register, so after LoadConfigurationEntries it
            // answers for the loaded register.
            return VellaNiaConfigurationRepository.ByStoreCodeAndRegisterNumberAndType(vipayConfigurationType, StoreCode, RegisterNumber).Any();
        }

        /// <summary>
        /// Writes the value set for this type, if any: one row, or one row per item of a list.
        /// </summary>
        public void SaveConfigurationEntry(VellaNiaConfigurationType vipayConfigurationType)
        {
            object value;
            // Types with nothing staged are skipped, so calling this for every type writes only
            // what was set or loaded.
            if (!pending.TryGetValue(vipayConfigurationType, out value))
                return;

            // The two list types are written as one row per item; any other value is written as a
            // single row.
            if (value is LinkedList<Tender> || value is LinkedList<GiftCardItem>)
            {
                // Each item is matched to its stored row through ObtainListEntryFor, which
                // deserializes every row of the type to compare ids. Saving n items against m rows
                // therefore costs n queries and up to n×m deserializations. Rows whose item is
                // missing from the list are left as they are; only the Detach methods delete them.
                foreach (var item in (System.Collections.IEnumerable)value)
                {
                    // Tender items are matched by TenderId and gift card items by ItemId. A match
                    // reuses the stored row; otherwise a new row for this register is made.
                    var entry = item is Tender ? ObtainConfigurationEntryFor((Tender)item) : ObtainConfigurationEntryFor((GiftCardItem)item);
                    entry.Value = item.ToJSON();
                    // Each row is saved on its own, so a failure partway leaves the earlier items
                    // written and the whole list still in pending.
                    entry.Save();
                }
            }
            else
            {
                // Scalar values are turned into invariant-culture text before saving; for example,
                // true becomes True and 3 becomes 3.
                ObtainConfigurationEntryFor(vipayConfigurationType, value).Save();
            }
            // The value is removed only after every write succeeded. If a Save throws, the value
            // stays in pending and a later save writes it again.
            pending.Remove(vipayConfigurationType);
		}

        public void SaveConfigurationEntries()
        {
            // Walks every VellaNiaConfigurationType value in declaration order and saves each one
            // in turn.
            foreach (var vipayConfigurationEntity in Enum.GetValues(typeof(VellaNiaConfigurationType)).Cast<VellaNiaConfigurationType>())
            {
                // Types with no staged value return at once, so only staged types are written.
                SaveConfigurationEntry(vipayConfigurationEntity);
            }
        }

        public void SaveConfigurationEntries(VellaNiaConfigurationType[] vipayConfigurationTypes)
        {
            // A null array throws when enumerated. A type listed twice is written once, because
            // the first save removes it from pending.
            foreach (var vipayConfigurationEntity in vipayConfigurationTypes)
            {
                SaveConfigurationEntry(vipayConfigurationEntity);
            }
        }

		public void SetTender(Tender tenderToSave)
        {
            // The list comes from the main register's rows, while the save below goes to
            // RegisterNumber. After another register has been loaded, all of the main register's
            // tenders are therefore written to that register.
            var tenders = Tenders;

            // Check if we already have tenders....
            if (tenders == null)
            {
                // There are no Tender rows yet, so the new tender starts the list.
                tenders = new LinkedList<Tender>();
                tenders.AddLast(tenderToSave);
            }
            else
            {
                // Matching is by TenderId only. Example: with stored ids 1 and 2, passing id 2
                // goes to Replace along with the stored tender 2, while passing id 3 appends it,
                // giving [1, 2, 3].
                var existingTender = tenders.FirstOrDefault(t => t.TenderId == tenderToSave.TenderId);
                if (existingTender == null)
                    tenders.AddLast(tenderToSave);
                else
                    tenders.Replace(existingTender, tenderToSave);
            }
            // The whole list is staged, replacing any list staged earlier, so the save rewrites
            // every tender's row, not only the changed one.
            pending[VellaNiaConfigurationType.Tender] = tenders;
            
            // Save ourselves....
            SaveConfigurationEntry(VellaNiaConfigurationType.Tender);
        }

        /// <summary>
        /// Tenders is read up to three times here, and each read is a fresh repository query.
        /// Throws InvalidOperationException when there are no tenders or no stored tender has the
        /// given TenderId. Other fields of the argument are ignored, and pending is left as it is.
        /// </summary>
        public void DetachTender(Tender tenderToRemove)
        {
            // SANITY CHECK: Tenders must not be null....
            if(Tenders == null || Tenders.Any() == false)
                throw new InvalidOperationException("Cannot remove a tender because we do not have any tenders configured....");

            // SANITY CHECK: There must be a matching TenderId....
            var existingTender = Tenders.FirstOrDefault(t => t.TenderId == tenderToRemove.TenderId);
            // The existence check uses the main register's list, but the row to delete is then
            // looked up by this id among RegisterNumber's rows.
            if (existingTender == null)
                throw new InvalidOperationException("Cannot remove this tender because it does not already exist in our configuration.");

            // Remove the tender....
            VellaNiaConfigurationRepository.DeleteMany(new[] { ObtainConfigurationEntryFor(existingTender) });
        }
        
        /// <summary>
        /// Mirror of SetTender for gift card items, keyed on ItemId. The main register's list is
        /// read, the item is appended or passed to Replace, and the whole list is staged and saved
        /// at once.
        /// </summary>
        public void SetGiftCardItem(GiftCardItem giftCardItemToSave)
        {
            var giftCards = GiftCards;

            // Check if we already have giftCards....
            if (giftCards == null)
            {
                // There are no GiftCardItem rows yet, so the new item starts the list.
                giftCards = new LinkedList<GiftCardItem>();
                giftCards.AddLast(giftCardItemToSave);
            }
            else
            {
                // Example: with stored ItemIds 7 and 9, passing 9 goes to Replace, while passing 4
                // appends it, giving [7, 9, 4].
                var existingGiftCardItem = giftCards.FirstOrDefault(gc => gc.ItemId == giftCardItemToSave.ItemId);
                if (existingGiftCardItem == null)
                    giftCards.AddLast(giftCardItemToSave);
                else
                    giftCards.Replace(existingGiftCardItem, giftCardItemToSave);
            }
            // The save rewrites every gift card item in the list, each matched to its row by
            // ItemId.
            pending[VellaNiaConfigurationType.GiftCardItem] = giftCards;

            // Save ourselves....
            SaveConfigurationEntry(VellaNiaConfigurationType.GiftCardItem);
        }

        /// <summary>
        /// Same checks as DetachTender, with ItemId as the key: InvalidOperationException is thrown
        /// when no items exist or none matches. Each GiftCards read is a separate query.
        /// </summary>
        public void DetachGiftCardItem(GiftCardItem giftCardItemToRemove)
        {
            // SANITY CHECK: GiftCards must not be null....
            if (GiftCards == null || GiftCards.Any() == false)
                throw new InvalidOperationException("Cannot remove a GiftCardItem because we do not have any GiftCardItems configured....");

            // SANITY CHECK: There must be a matching GiftCardItemId....
            var existingGiftCardItem = GiftCards.FirstOrDefault(gi => gi.ItemId == giftCardItemToRemove.ItemId);
            // As in DetachTender, the existence check reads the main register, but the row to
            // delete is sought among RegisterNumber's rows.
            if (existingGiftCardItem == null)
                throw new InvalidOperationException("Cannot remove this GiftCardItem because it does not already exist in our configuration.");

            // Remove the GiftCardItem....
            VellaNiaConfigurationRepository.DeleteMany(new[] { ObtainConfigurationEntryFor(existingGiftCardItem) });
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The typed read overloads share this shape: one Read per call, matched on the main
        /// register number and the setting type only, with no store code. A missing row gives the
        /// default, a stored bool is returned as is, and anything else goes to
        /// SafeCastHelper.BoolCast.
        /// </summary>
        bool GetFromSettingsOrDefault(VellaNiaConfigurationType vipayConfigurationName, bool defaultValue)
        {
            var fromRMS = VellaNiaConfigurationRepository.Read(t => t.RegisterNumber == ApplicationContext.Context.MainRegisterID && t.Type == vipayConfigurationName);
            if (fromRMS == null)
                return defaultValue;

            if (fromRMS.Value is bool)
                return (bool)fromRMS.Value;

            return SafeCastHelper.BoolCast(fromRMS.Value);
        }

        int GetFromSettingsOrDefault(VellaNiaConfigurationType vipayConfigurationName, int defaultValue)
        {
            var fromRMS = VellaNiaConfigurationRepository.Read(t => t.RegisterNumber == ApplicationContext.Context.MainRegisterID && t.Type == vipayConfigurationName);
            if (fromRMS == null)
                return defaultValue;

            if (fromRMS.Value is int)
                return (int)fromRMS.Value;

            if (fromRMS.Value is long)
                return (int)((long)fromRMS.Value);

            // The dynamic cast picks the SafeCastHelper.Convert overload from the run-time type of
            // Value, with a null int? as its fallback argument. A null result falls back to
            // defaultValue.
            int? converted = SafeCastHelper.Convert((dynamic)fromRMS.Value, (int?)null);
            return converted ?? defaultValue;
        }

        decimal GetFromSettingsOrDefault(VellaNiaConfigurationType vipayConfigurationName, decimal defaultValue)
        {
            var fromRMS = VellaNiaConfigurationRepository.Read(t => t.RegisterNumber == ApplicationContext.Context.MainRegisterID && t.Type == vipayConfigurationName);
            if (fromRMS == null)
                return defaultValue;

            if (fromRMS.Value is decimal)
                return (decimal)fromRMS.Value;

            // Same dynamic dispatch as the int overload: only an actual decimal takes the direct
            // path, and text or other numbers are handed to Convert.
            decimal? converted = SafeCastHelper.Convert((dynamic)fromRMS.Value, (decimal?)null);
            return converted ?? defaultValue;
        }

        string GetFromSettingsOrDefault(VellaNiaConfigurationType vipayConfigurationName, string defaultValue)
        {
            var fromRMS = VellaNiaConfigurationRepository.Read(t => t.RegisterNumber == ApplicationContext.Context.MainRegisterID && t.Type == vipayConfigurationName);
            if (fromRMS == null)
                return defaultValue;

            // Only a value that is already a string is returned. Any other type, such as a boxed
            // bool, yields defaultValue rather than its text.
            if (fromRMS.Value is string)
                return (string)fromRMS.Value;

            return defaultValue;
        }

        string GetStringFromSettings(VellaNiaConfigurationType vipayConfigurationName)
        {
            // Passes a null default, so a missing row reads as null.
            return GetFromSettingsOrDefault(vipayConfigurationName, (string)null);
        }

        bool GetBoolFromSettings(VellaNiaConfigurationType vipayConfigurationName)
        {
            // Passes false as the default, unlike the true default most bool properties use.
            return GetFromSettingsOrDefault(vipayConfigurationName, false);
        }

        /// <summary>
        /// Lists every row of the type for the main register and deserializes each Value from JSON
        /// in the order the repository returns the rows. No rows, or a null result, gives null. The
        /// LinkedList constructor enumerates the lazy Select at once, so JSON errors surface here,
        /// and a row whose Value is null throws at ToString.
        /// </summary>
        LinkedList<T> GetFromSettingsOrDefault<T>(VellaNiaConfigurationType vipayConfigurationName)
        {
            var fromRms = VellaNiaConfigurationRepository.List(t => t.RegisterNumber == ApplicationContext.Context.MainRegisterID && t.Type == vipayConfigurationName);

            // SANITY CHECK: Bail out if we don't have a results....
            if (fromRms == null || fromRms.Any() == false)
                return null;
            
            // Check if we're a linked list of an expected type....
			var list = fromRms.Select(r => ((object)r.Value).ToString().FromJSON<T>());

            // Set this up as a resolved list....
            return new LinkedList<T>(list);
        }

        /// <summary>
        /// Routes an untyped value to the property for its type, converting flag types with
        /// SafeCastHelper.BoolCast. Like the property setters, this only stages the value in
        /// pending.
        /// </summary>
        void SetPropertyForVIPayConfigurationEntity(VellaNiaConfigurationType vipayConfigurationType, object valueToSetFrom)
        {
            SetPropertyForVIPayConfigurationEntity(vipayConfigurationType, valueToSetFrom, value => SafeCastHelper.BoolCast(value));
        }

        /// <summary>
        /// Routes a stored row's value to its property, which stages it in pending. Each yes/no
        /// flag is true only when Value compares equal to ActionItemYesNoSetting.Yes. Types with no
        /// case here, such as Tender, GiftCardItem and BaseOfflineModeBehavior, leave every
        /// property unchanged.
        /// </summary>
        void SetPropertyForVIPayConfigurationEntity(VellaNiaConfigurationEntity configurationEntity)
        {
            switch (configurationEntity.Type)
            {
                case VellaNiaConfigurationType.BlockOtherTenders:
                    BlockOtherTenders = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.IndependentReturnsAllowed:
                    IndependentReturnsAllowed = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.ConfigurationManagementPassword:
                    ConfigurationManagementPassword = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.TestEnvironment:
                    // TestEnvironment also accepts ActionItemYesNoSetting.True, or the integer
                    // value of True, so three different stored values read as true.
                    TestEnvironment = configurationEntity.Value == ActionItemYesNoSetting.Yes ||
                                      configurationEntity.Value == ActionItemYesNoSetting.True ||
                                      configurationEntity.Value == (int)ActionItemYesNoSetting.True;
                    return;

                case VellaNiaConfigurationType.GiftCardsEnabled:
                    GiftCardsEnabled = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.ForceReturnsToGift:
                    ForceReturnsToGift = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.GiftCardReloadActionEnabled:
                    GiftCardReloadActionEnabled = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.CashOutGiftItemId:
                    // A plain cast: Value must already hold an int at run time, and a numeric
                    // string is not parsed, so the cast throws.
                    CashOutGiftItemId = (int)configurationEntity.Value;
                    return;

                case VellaNiaConfigurationType.CardOnFileEnabled:
                    CardOnFileEnabled = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.AutomaticallySaveCardOnFileEntries:
                    AutomaticallySaveCardOnFileEntries = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.WorkOrderSignatureRequired:
                    WorkOrderSignatureRequired = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.LayawaySignatureRequired:
                    LayawaySignatureRequired = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.EmailNotifications:
                    EmailNotifications = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.EmailTo:
                    EmailTo = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.EmailFrom:
                    EmailFrom = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.SmtpServer:
                    SmtpServer = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.SmtpEnableSSL:
                    SmtpEnableSSL = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.SmtpUser:
                    SmtpUser = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.SmtpPassword:
                    SmtpPassword = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.PaymentAdjustmentsEnabled:
                    PaymentAdjustmentsEnabled = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.ReceiptTipLineLabel:
                    ReceiptTipLineLabel = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.TipCodeLabel:
                    TipCodeLabel = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.PrintSplitReceipts:
                    PrintSplitReceipts = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.OposPrinterName:
                    OposPrinterName = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.ObdatorMerchantName:
                    ObdatorMerchantName = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.ObdatorMerchantSiteId:
                    ObdatorMerchantSiteId = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.ObdatorMerchantKey:
                    ObdatorMerchantKey = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.ObdatorTerminalIPAddress:
                    ObdatorTerminalIP = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.TerminalId:
                    ObdatorTerminalID = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.StoreForwardEnabled:
                    StoreForwardEnabled = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.StoreForwardLocalIP:
                    StoreForwardLocalIP = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.TranportPortNumber:
                    TransportPortNumber = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.MerchantwarePortNumber:
                    MerchantwarePortNumber = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.GeniusPortNumber:
                    GeniusPortNumber = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.RestApiPortNumber:
                    RestApiPortNumber = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.ShowScannedItem:
                    ShowScannedItem = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.ShowMerchantId:
                    ShowMerchantId = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.ApplicationLoggingEnabled:
                    ApplicationLoggingEnabled = configurationEntity.Value == ActionItemYesNoSetting.Yes;
                    return;

                case VellaNiaConfigurationType.OfflineModeVariable:
                    OfflineModeVariable = (int)configurationEntity.Value;
                    return;

                case VellaNiaConfigurationType.CreditCardVariable:
                    CreditCardVariable = (int)configurationEntity.Value;
                    return;

                case VellaNiaConfigurationType.SignatureInformationVariable:
                    SignatureInformationVariable = (int)configurationEntity.Value;
                    return;

                case VellaNiaConfigurationType.SignatureBitMapVariable:
                    SignatureBitMapVariable = (int)configurationEntity.Value;
                    return;

                case VellaNiaConfigurationType.TransactionDetailsVariable:
                    TransactionDetailsVariable = (int)configurationEntity.Value;
                    return;

                case VellaNiaConfigurationType.SignatureFolder:
                    SignatureFolder = configurationEntity.Value as string;
                    return;

                case VellaNiaConfigurationType.AmountSignatureCaptureMinimum:
                    // Likewise, a string Value is not parsed into a decimal and the cast throws.
                    AmountSignatureCaptureMinimum = (decimal)configurationEntity.Value;
                    return;

                case VellaNiaConfigurationType.LastServiceCallDate:
                    LastCallDate = configurationEntity.Value as string;
                    return;

                
            }
        }

        /// <summary>
        /// Returns a one-item list holding the register number with its last two decimal digits
        /// removed.
        /// </summary>
        List<short> GetRegisterNumbersToSearchConfigForMatching(short registerNumber)
        {
            // Example: 1205 gives the text 12, so the list is [12]. A single-digit number makes
            // Substring throw ArgumentOutOfRangeException, and a two-digit number leaves no
            // digits, so Convert.ToInt16 throws.
            var storePrefix = registerNumber.ToString().Substring(0, registerNumber.ToString().Length - 2);

            return new List<short>
            {
                // Store        (ex. 1000)
                Convert.ToInt16(storePrefix),
            };
        }

        string CreateLogMessage<T>(T t)
        {
            // The prefix is the name of T as known at compile time, not the run-time type: passing
            // a Tender gives Tender, a colon and a space, followed by its JSON.
            return typeof(T).Name + ": " + t.ToJSON();
        }

        /// <summary>
        /// The register whose settings are saved: the loaded one, else the main register.
        /// </summary>
        short RegisterNumber
        {
            // Saves, list-row lookups and HasConfigurationEntry use this; the getters never do.
            get { return registerNumber != 0 ? registerNumber : ApplicationContext.Context.MainRegisterID; }
        }

        string StoreCode
        {
            // The store is looked up once. A null Code leaves the cache unset, so the lookup runs
            // again on the next read.
            get { return storeCode ?? (storeCode = StoreRepository.GetConfiguredStore().Code); }
        }

        /// <summary>
        /// The stored row of a list item, or a new one, of this register.
        /// </summary>
        VellaNiaConfigurationEntity ObtainListEntryFor<T>(VellaNiaConfigurationType vipayConfigurationType, Func<T, bool> isItem)
        {
            // Every stored row of the type for this store and register is deserialized as T, with
            // its Value cast to string, and the first row the predicate accepts is reused. A new
            // entity made otherwise has no Value, so the caller assigns one before saving.
            return VellaNiaConfigurationRepository.ByStoreCodeAndRegisterNumberAndType(vipayConfigurationType, StoreCode, RegisterNumber)
                .FirstOrDefault(e => isItem(ConvertTo<T>((string)e.Value)))
                ?? new VellaNiaConfigurationEntity { Label = vipayConfigurationType.EnumValueToString(), Type = vipayConfigurationType, StoreCode = StoreCode, RegisterNumber = RegisterNumber };
        }

        T ConvertTo<T>(string value)
        {
			// Thin wrapper over FromJSON so the predicate in ObtainListEntryFor receives typed
			// items.
			return value.FromJSON<T>();
        }

        VellaNiaConfigurationEntity ObtainConfigurationEntryFor(Tender existingTender)
        {
            // A tender row is identified by the TenderId inside its stored JSON; if two rows hold
            // the same id, the first one returned is used.
            return ObtainListEntryFor<Tender>(VellaNiaConfigurationType.Tender, t => t.TenderId == existingTender.TenderId);
        }

        VellaNiaConfigurationEntity ObtainConfigurationEntryFor(GiftCardItem existingGiftCardItem)
        {
            // Gift card rows are identified by the ItemId inside their JSON in the same way.
            return ObtainListEntryFor<GiftCardItem>(VellaNiaConfigurationType.GiftCardItem, g => g.ItemId == existingGiftCardItem.ItemId);
        }

        VellaNiaConfigurationEntity ObtainConfigurationEntryFor<T>(VellaNiaConfigurationType vipayConfigurationType, T settingValue)
        {
            // Scalar types are kept as one row per store and register. If more rows exist, the
            // first one returned is updated and the others are left alone.
            var entry = VellaNiaConfigurationRepository.ByStoreCodeAndRegisterNumberAndType(vipayConfigurationType, StoreCode, RegisterNumber).FirstOrDefault()
                ?? new VellaNiaConfigurationEntity { Label = vipayConfigurationType.EnumValueToString(), Type = vipayConfigurationType, StoreCode = StoreCode, RegisterNumber = RegisterNumber };
            // InvariantCulture keeps the text independent of the machine's culture: 12.5m is
            // written as 12.5, never 12,5.
            entry.Value = Convert.ToString(settingValue, System.Globalization.CultureInfo.InvariantCulture);
            return entry;
        }

        /// <summary>
        /// Generic core of the value router. Flag types go through conversionMethod, and text types
        /// take valueToSetFrom as string, so a non-string gives null. Number types use a dynamic
        /// cast that throws at run time when the value cannot be converted. Tender, GiftCardItem
        /// and BaseOfflineModeBehavior have no case and are ignored.
        /// </summary>
        void SetPropertyForVIPayConfigurationEntity<T>(VellaNiaConfigurationType vipayConfigurationType, T valueToSetFrom, Func<T, bool> conversionMethod)
        {
            switch (vipayConfigurationType)
            {
                case VellaNiaConfigurationType.BlockOtherTenders:
                    BlockOtherTenders = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.IndependentReturnsAllowed:
                    IndependentReturnsAllowed = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.ConfigurationManagementPassword:
                    ConfigurationManagementPassword = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.TestEnvironment:
                    TestEnvironment = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.GiftCardsEnabled:
                    GiftCardsEnabled = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.ForceReturnsToGift:
                    ForceReturnsToGift = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.GiftCardReloadActionEnabled:
                    GiftCardReloadActionEnabled = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.CashOutGiftItemId:
                    // Casting through dynamic chooses the conversion from the value's actual type
                    // at run time; a string holding digits is not parsed and throws.
                    CashOutGiftItemId = (int)(valueToSetFrom as dynamic);
                    return;

                case VellaNiaConfigurationType.CardOnFileEnabled:
                    CardOnFileEnabled = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.AutomaticallySaveCardOnFileEntries:
                    AutomaticallySaveCardOnFileEntries = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.WorkOrderSignatureRequired:
                    WorkOrderSignatureRequired = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.LayawaySignatureRequired:
                    LayawaySignatureRequired = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.EmailNotifications:
                    EmailNotifications = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.EmailTo:
                    EmailTo = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.EmailFrom:
                    EmailFrom = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.SmtpServer:
                    SmtpServer = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.SmtpEnableSSL:
                    SmtpEnableSSL = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.SmtpUser:
                    SmtpUser = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.SmtpPassword:
                    SmtpPassword = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.PaymentAdjustmentsEnabled:
                    PaymentAdjustmentsEnabled = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.ReceiptTipLineLabel:
                    ReceiptTipLineLabel = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.TipCodeLabel:
                    TipCodeLabel = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.PrintSplitReceipts:
                    PrintSplitReceipts = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.OposPrinterName:
                    OposPrinterName = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.ObdatorMerchantName:
                    ObdatorMerchantName = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.ObdatorMerchantSiteId:
                    ObdatorMerchantSiteId = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.ObdatorMerchantKey:
                    ObdatorMerchantKey = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.ObdatorTerminalIPAddress:
                    ObdatorTerminalIP = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.TerminalId:
                    ObdatorTerminalID = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.StoreForwardEnabled:
                    StoreForwardEnabled = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.StoreForwardLocalIP:
                    StoreForwardLocalIP = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.TranportPortNumber:
                    TransportPortNumber = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.MerchantwarePortNumber:
                    MerchantwarePortNumber = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.GeniusPortNumber:
                    GeniusPortNumber = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.RestApiPortNumber:
                    RestApiPortNumber = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.ShowScannedItem:
                    ShowScannedItem = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.ShowMerchantId:
                    ShowMerchantId = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.ApplicationLoggingEnabled:
                    ApplicationLoggingEnabled = conversionMethod(valueToSetFrom);
                    return;

                case VellaNiaConfigurationType.OfflineModeVariable:
                    OfflineModeVariable = (int)(valueToSetFrom as dynamic);
                    return;

                case VellaNiaConfigurationType.CreditCardVariable:
                    CreditCardVariable = (int)(valueToSetFrom as dynamic);
                    return;

                case VellaNiaConfigurationType.SignatureInformationVariable:
                    SignatureInformationVariable = (int)(valueToSetFrom as dynamic);
                    return;

                case VellaNiaConfigurationType.SignatureBitMapVariable:
                    SignatureBitMapVariable = (int)(valueToSetFrom as dynamic);
                    return;

                case VellaNiaConfigurationType.TransactionDetailsVariable:
                    TransactionDetailsVariable = (int)(valueToSetFrom as dynamic);
                    return;

                case VellaNiaConfigurationType.SignatureFolder:
                    SignatureFolder = valueToSetFrom as string;
                    return;

                case VellaNiaConfigurationType.AmountSignatureCaptureMinimum:
                    AmountSignatureCaptureMinimum = (decimal)(valueToSetFrom as dynamic);
                    return;

                case VellaNiaConfigurationType.LastServiceCallDate:
                    LastCallDate = valueToSetFrom as string;
                    return;
            }
        }
        #endregion

        #region Contructors & Singleton Unit of Work/Repositories


        #region Repository Singletons
        /// <summary>
        /// Repositories are plain settable properties that the constructor leaves null. They must
        /// be assigned on Instance before any getter, save or list method runs.
        /// </summary>
        public IStoreRepository StoreRepository { get; set; }
        /// <summary>
        /// Source of every setting row: getters, saves, list items and the copy between registers
        /// all go through it.
        /// </summary>
        public IVellaNiaConfigurationRepository VellaNiaConfigurationRepository { get; set; }
        /// <summary>
        /// Used only by CopyConfigurationToAllRegister, to find the target registers.
        /// </summary>
        public IRegisterRepository RegisterRepository { get; set; }
        #endregion

        /// <summary>
        /// Private, so Instance is the only way to obtain an object.
        /// </summary>
        VellaNiaConfiguration()
        {
           

        }

        public static VellaNiaConfiguration Instance
        {
            // Created on first access and reused afterwards, together with its pending values and
            // cached store code.
            get { return instance ?? (instance = new VellaNiaConfiguration()); }
        }
        #endregion
    }
}
