-- VellaNia's own tables and procedure in the store database (schema VellaNia).
CREATE SCHEMA VellaNia
GO
CREATE TABLE VellaNia.VellaNiaPayment (
    VellaNiaPaymentId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ParentVellaNiaPaymentId int NULL,
    OriginalTransactionNumber int NULL,
    CashierId int NULL,
    CardOnFileId int NULL,
    RequestType int NULL,
    PaymentProcessorType int NULL,
    CardType int NULL,
    TransactionType int NULL,
    VellaNiaVersion int NULL,
    ReconciledIndicator int NULL,
    RegisterId int NULL,
    AccountNumber nvarchar(50) NULL,
    AccountLastFour nvarchar(4) NULL,
    InvoiceNumber nvarchar(50) NULL,
    AuthorizationCode nvarchar(50) NULL,
    RecordNumber nvarchar(50) NULL,
    MerchantTransactionId nvarchar(50) NULL,
    OfflineRecordNumber nvarchar(50) NULL,
    AccountExpiration datetime NULL,
    StoreForwardTransactionDate datetime NULL,
    TransactionDate datetime NULL,
    RequestedAmount money NULL,
    AuthorizedAmount money NULL,
    OfflineAuthorizedAmount money NULL,
    Tip money NULL
)
GO
CREATE PROCEDURE VellaNia.sp_VellaNiaPayment_Insert
    @VellaNiaPaymentId int = NULL, @ParentVellaNiaPaymentId int = NULL, @OriginalTransactionNumber int = NULL,
    @CashierId int = NULL, @CardOnFileId int = NULL, @RequestType int = NULL, @PaymentProcessorType int = NULL,
    @CardType int = NULL, @AccountNumber nvarchar(50) = NULL, @AccountLastFour nvarchar(4) = NULL,
    @AccountExpiration datetime = NULL, @TransactionType int = NULL, @InvoiceNumber nvarchar(50) = NULL,
    @RequestedAmount money = NULL, @AuthorizedAmount money = NULL, @OfflineAuthorizedAmount money = NULL,
    @AuthorizationCode nvarchar(50) = NULL, @RecordNumber nvarchar(50) = NULL, @MerchantTransactionId nvarchar(50) = NULL,
    @VellaNiaVersion int = NULL, @Tip money = NULL, @OfflineRecordNumber nvarchar(50) = NULL,
    @ReconciledIndicator int = NULL, @StoreForwardTransactionDate datetime = NULL, @RegisterId int = NULL,
    @TransactionDate datetime = NULL
AS
BEGIN
    -- A payment that has an id is updated; one without is inserted. The id is returned.
    SET NOCOUNT ON;
    UPDATE VellaNia.VellaNiaPayment SET ParentVellaNiaPaymentId = @ParentVellaNiaPaymentId,
        OriginalTransactionNumber = @OriginalTransactionNumber, CashierId = @CashierId, CardOnFileId = @CardOnFileId,
        RequestType = @RequestType, PaymentProcessorType = @PaymentProcessorType, CardType = @CardType,
        AccountNumber = @AccountNumber, AccountLastFour = @AccountLastFour, AccountExpiration = @AccountExpiration,
        TransactionType = @TransactionType, InvoiceNumber = @InvoiceNumber, RequestedAmount = @RequestedAmount,
        AuthorizedAmount = @AuthorizedAmount, OfflineAuthorizedAmount = @OfflineAuthorizedAmount,
        AuthorizationCode = @AuthorizationCode, RecordNumber = @RecordNumber, MerchantTransactionId = @MerchantTransactionId,
        VellaNiaVersion = @VellaNiaVersion, Tip = @Tip, OfflineRecordNumber = @OfflineRecordNumber,
        ReconciledIndicator = @ReconciledIndicator, StoreForwardTransactionDate = @StoreForwardTransactionDate,
        RegisterId = @RegisterId, TransactionDate = @TransactionDate
    WHERE VellaNiaPaymentId = @VellaNiaPaymentId;
    INSERT INTO VellaNia.VellaNiaPayment (ParentVellaNiaPaymentId, OriginalTransactionNumber, CashierId, CardOnFileId,
        RequestType, PaymentProcessorType, CardType, AccountNumber, AccountLastFour, AccountExpiration, TransactionType,
        InvoiceNumber, RequestedAmount, AuthorizedAmount, OfflineAuthorizedAmount, AuthorizationCode, RecordNumber,
        MerchantTransactionId, VellaNiaVersion, Tip, OfflineRecordNumber, ReconciledIndicator, StoreForwardTransactionDate,
        RegisterId, TransactionDate)
    SELECT @ParentVellaNiaPaymentId, @OriginalTransactionNumber, @CashierId, @CardOnFileId,
        @RequestType, @PaymentProcessorType, @CardType, @AccountNumber, @AccountLastFour, @AccountExpiration, @TransactionType,
        @InvoiceNumber, @RequestedAmount, @AuthorizedAmount, @OfflineAuthorizedAmount, @AuthorizationCode, @RecordNumber,
        @MerchantTransactionId, @VellaNiaVersion, @Tip, @OfflineRecordNumber, @ReconciledIndicator, @StoreForwardTransactionDate,
        @RegisterId, @TransactionDate
    WHERE NOT EXISTS (SELECT 1 FROM VellaNia.VellaNiaPayment WHERE VellaNiaPaymentId = @VellaNiaPaymentId);
    SELECT CAST(CASE WHEN EXISTS (SELECT 1 FROM VellaNia.VellaNiaPayment WHERE VellaNiaPaymentId = @VellaNiaPaymentId)
        THEN @VellaNiaPaymentId ELSE SCOPE_IDENTITY() END AS int) AS VellaNiaPaymentId;
END
GO
CREATE TABLE VellaNiaPaymentAdjustment (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TransactionEntryId int NOT NULL,
    TransactionNumber int NOT NULL,
    VellaNiaPaymentId int NOT NULL
)
GO
CREATE TABLE VellaNiaCardOnFile (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomerId int NOT NULL,
    CardType int NOT NULL,
    VellaNiaVersion int NOT NULL,
    AccountToken nvarchar(100) NOT NULL,
    AccountNumber nvarchar(50) NULL,
    CardholderName nvarchar(100) NULL,
    AccountTokenLastUpdated datetime NOT NULL,
    AccountExpiration datetime NULL
)
GO
CREATE TABLE VellaNiaConfiguration (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Label nvarchar(100) NOT NULL,
    Type nvarchar(100) NOT NULL,
    Value nvarchar(max) NULL,
    StoreCode nvarchar(20) NOT NULL,
    RegisterNumber smallint NOT NULL
)
GO
