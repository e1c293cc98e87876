namespace VellaNia.Data.Enums
{
    /// <summary>
    /// Members after an explicit number continue from it. NotDefined through
    /// IndependentReturnsAllowed are 0 to 3, so 4 and 5 are skipped.
    /// ConnectivityCheckRequestTimeout through PrintSplitReceipts are 12 to 27, and 28 is skipped.
    /// ObdatorMerchantName through LayawaySignatureRequired are 30 to 48, and 49 is skipped. A member
    /// inserted in the middle shifts every implicit value after it.
    /// </summary>
    public enum VellaNiaConfigurationType : int
    {
        NotDefined,
        ConfigurationManagementPassword,
        BlockOtherTenders,
        IndependentReturnsAllowed,
        GiftCardsEnabled = 6,
        GiftCardReloadActionEnabled = 7,
        CashOutGiftItemId = 8,
        CardOnFileEnabled = 9,
        AutomaticallySaveCardOnFileEntries = 10,
        ConnectivityCheckRetryCount = 11,
        ConnectivityCheckRequestTimeout,
        BaseOfflineModeBehavior,
        LargeOfflineModeBehavior,
        LargeOfflineModeMinimum,
        OfflineModeDatabasePath,
        AutoProcessOfflineMode,
        EmailNotifications,
        EmailTo,
        EmailFrom,
        SmtpServer,
        SmtpEnableSSL,
        SmtpUser,
        SmtpPassword,
        PaymentAdjustmentsEnabled,
        ReceiptTipLineLabel,
        PrintSplitReceipts,
        OposPrinterName = 29,
        ObdatorMerchantName,
        ObdatorMerchantSiteId,
        ObdatorMerchantKey,
        ObdatorTerminalIPAddress,
        OfflineModeVariable,
        CreditCardVariable,
        SignatureInformationVariable,
        SignatureBitMapVariable,
        TransactionDetailsVariable,
        ApplicationLoggingEnabled,
        Tender,
        GiftCardItem,
        TestEnvironment,
        ForceReturnsToGift,
        SignatureFolder,
        DisableOfflineMode,
        ShowScannedItem,
        WorkOrderSignatureRequired,
        LayawaySignatureRequired,
        /// <summary>
        /// The explicit 50 pins this member and the ones after it (ShowMerchantId is 51), whatever
        /// happens above.
        /// </summary>
        AmountSignatureCaptureMinimum = 50,
        ShowMerchantId,
        OfflineModeBinValidationRequired,
        OfflineModeInvalidBin,
        TerminalId,
        LastServiceCallDate,
        StoreForwardLocalIP,
        TranportPortNumber,
        StoreForwardEnabled,
        MerchantwarePortNumber,
        GeniusPortNumber,
        RestApiPortNumber,
        TipCodeLabel,
    }
}
