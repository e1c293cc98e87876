namespace VellaNia.Activities.Support.Enums.DeviceInteraction
{
    public enum IngenicoCardReadStatus
    {
        GoodRead = 0,
        BadRead = 1,
        Cancelled = 2,
        ButtonPressed = 3,
        InvalidPrompt = 6,
        EncryptionFailed = 7,
        Declined = 9,
    }
}
namespace VellaNia.Activities.Support.Enums.DeviceInteraction
{
    [System.Flags]
    public enum IngenicoCardReaderType
    {
        MSR = 0,
        SCR = 1,
        Cless = 2,
        EMV = 4,
        Repsonse1 = 8,
        Response2 = 16,
    }
}

namespace VellaNia.Activities.Support.Enums.DeviceInteraction
{
    public enum IngenicoConfigurationAccessStatus
    {

        UnknownError = 1,

        Successful = 2,

        InvalidIdError = 3,

        ParameterNotUpdatedError = 4,

        IncorrectMessageFormat = 5,

        MessageCannotBeExecuted = 9,
    }
}

namespace VellaNia.Activities.Support.Enums.DeviceInteraction {
    public enum IngenicoGetVariableStatus {

        NotDefined = -1,

        Successful = 2,

        Error = 3,

        InsufficientMemory = 4,

        InvalidId = 5,

        NoData = 6,
    }
}

namespace VellaNia.Activities.Support.Enums.DeviceInteraction {
    public enum IngenicoSignatureInputField {

        NotDefined = -1,

        Accepted = 2,

        Clear = 8,

        No = 78,

        Yes = 89,
    }
}

namespace VellaNia.Activities.Support.Enums.DeviceInteraction {
    public enum IngenicoSignatureResponseStatus {

        NotDefined = -1,

        EnterKeyPressed = 0,

        CancelKeyPressed = 1,

        OtherKeyPressed = 2,

        InvalidPrompt = 6,

        StateSaveError = 9,
    }
}
namespace VellaNia.Activities.Support.Enums.DeviceInteraction
{
    public enum LineDisplayAction
    {
        AddItem = 1,
        DeleteItem = 2,
        ChangeItem = 3
    }
}
namespace VellaNia.Activities.Support.Enums.Configuration
{
    public enum GiftCardType
    {
        PreValued,
        OpenValued,
        Reload,
        StoredValueRefund,
        StoredValueUnload,
        BalanceInquiry
    }
}
namespace VellaNia.Activities.Support.Enums.Configuration
{
    public enum OfflineModeBehavior
    {
        Undefined,
        Ask,
        Store,
        Reject,
        ConnectionOriented,
        CheckCredentialsOnline,
        CheckCredentialsOffline,
    }
}

namespace VellaNia.Activities.Support.Enums.Configuration
{
    public enum SettingChangedEventType
    {
        Unknown,
        PhoneIn
    }
}
namespace VellaNia.Activities.Support.Enums.Configuration
{
    public enum TerminalType
    {
        Unknown,
        None,
        Verifone_VX805,
        Ingenico_ISC250,
        ISC250,
        IPP320,
        SureSwipe,
        Browse,
    }
}
namespace VellaNia.Activities.Support.Enums.Eft
{
    public enum EftResultStatus
    {
        OK = 0,
        Stop = 1,
        Retry = 2,
        Rollback = 3,
        Partial = 4,
        NotStarted = 5
    }
}
namespace VellaNia.Activities.Support.Enums.Eft.Obdator
{
    public enum CEDActionValue
    {
        StartOrder = 0,

        AddItem = 1,

        DiscountItem = 2,

        DeleteItem = 3,

        DeleteAllItems = 4,

        UpdateItem = 5,

        UpdateTotal = 6,

        Cancel = 7,

        InitiateKeyedEntry = 8,

        GetSignature = 9,

        EndOrder = 10,

        OrderSummary = 11,
    }
}
namespace VellaNia.Activities.Support.Enums.Eft.Obdator
{
    public enum ObdatorServiceType
    {

        Undefined,

        ReportingService,

        ExtensionService,

        RetailTransactionService,

        TransportService,
    }
}
namespace VellaNia.Activities.Support.Enums.Eft.Obdator
{
    public enum ObdatorStatus
    {
        NOTDEFINED = 0,
        APPROVED = 1,
        DECLINED = 2,
        FAILED = 3,
        REFERRAL = 4,
        USERCANCELLED = 5,
        POSCANCELLED = 6
    }
}
namespace VellaNia.Activities.Support.Enums.Eft.Obdator
{
    public enum TerminalStatus
    {
        Online = 0,
        DOWNLOAD_NEEDED = 1
    }
}

namespace VellaNia.Activities.Support.Enums.Eft.Helpers
{
    using System;

    public enum WindowShowStyle : uint
    {
        Hide = 0,
        ShowNormal = 1,
        ShowMinimized = 2,
        ShowMaximized = 3,
        Maximize = 3,
        ShowNormalNoActivate = 4,
        Show = 5,
        Minimize = 6,
        ShowMinNoActivate = 7,
        ShowNoActivate = 8,
        Restore = 9,
        ShowDefault = 10,
        ForceMinimized = 11,
    }
}
namespace VellaNia.Activities.Support.Enums.Eft.Offline
{
    public enum OfflineTransactionStatus
    {
        UnDefined,

        /// <summary>
        /// The transaction has not been sent to the Endpoint.
        /// </summary>
        Unprocessed,

        /// <summary>
        /// The transaction was approved by the Endpoint.
        /// </summary>
        Approved,

        /// <summary>
        /// The transaction was declined by the Endpoint.
        /// </summary>
        Declined,

        /// <summary>
        /// Did not receive a valid response from the Endpoint.
        /// </summary>
        EndpointError,

        /// <summary>
        /// Did not receive a valid response from VX805/ISC250/Engine.
        /// </summary>
        InternalError,

        /// <summary>
        /// Invalid values for one of more fields.
        /// </summary>
        ValidationError,

        /// <summary>
        /// Something happened that we did not expect.
        /// </summary>
        ExceptionOccurred,

        /// <summary>
        /// Error communicating to host
        /// </summary>
        HostCommunicationErro
    }
}
namespace VellaNia.Activities.Support.Enums.Eft.Offline
{
    public enum ReconcileStatus
    {
        UnReconciled,

        Reconciled,

        AttemptedRecile
    }
}
namespace VellaNia.Activities.Support.Enums.Eft.Vantiv
{
    public enum ReceiptAlignment
    {
        Left,
        Right
    }
}
namespace VellaNia.Activities.Support.Enums.Eft.Vantiv
{
    public enum VantivCommandStatus
    {
        NotDefined,

        /// <summary>
        /// The transaction was approved by the Endpoint.
        /// </summary>
        Approved,

        /// <summary>
        /// The transaction was declined by the Endpoint.
        /// </summary>
        Declined,

        /// <summary>
        /// Did not receive a valid response from the Endpoint.
        /// </summary>
        Error,
        Success,
        CommFailure,
        Fail,
        CommunicationsError,
    }
}
namespace VellaNia.Activities.Support.Enums.Eft.Vantiv
{
    public enum VantivEntryMethod
    {
        NotDefined,

        Swiped,

        Manual,

        Chip,
        HOST,
        KEYED,
        MODE_SELECT,
        MSR,
        SWIPED,
        EMV,
        EMV_FALLBACK,
        EMV_SIGNATURE_FALLBACK,
        FAILED_SWIPE,
        NO_SIGNATURE_CAPABILITY,
        PREV_TEXT,
        PRIOR_TEXT,
        SIGNATURE_CAPTURED,
        TEXT,
        TIMEOUT,
        CANCEL,
        USER_STOP,
        MD_STAT,
        PRESENT_DEVICE,
        REMOVED_DEVICE,
    }
}
namespace VellaNia.Activities.Support.Enums.Eft.Vantiv
{
    public enum VantivReceiptEntryType
    {
        NotDefined,
        AID,
        ARC,
        CVM,
        IAD,
        TSI,
        TVR,
        CardType,
        Cardholder,
        MerchantId,
        TenderType,
        EntryMethod,
        ReferenceId,
        ApprovalCode,
        TenderdAmount,
        AccountLastFour,
        RemainingBalance,
        CardholderAgreement,
        VoidTransactionType,
        RMSTenderDescription,
        CreditTransactionMode,
        TipEntered,
        GrandTotal,
        AppLabel,
        Unknown,
        Header,
        Body,
        Signature,
        Footer,
        Logo,
    }
}
namespace VellaNia.Activities.Support.Enums.Views
{
    public enum MessageViewButtons
    {
        OK,
        None,
        YesNo,
        OkPrint,
        OkCancel,
        CreditDebit,
        RetryCancelRollbackTransaction,
        ContinueCancelTransaction,
        RetryCancelTransaction
    }
}
namespace VellaNia.Activities.Support.Enums.Views
{
    public enum MessageViewIcon
    {
        Message,
        Error,
        Information,
        OK,
        Warning
    }
}
namespace VellaNia.Activities.Support.Enums.Views.CardOnFile
{
    public enum CardOnFileSelectionAction
    {
        Unknown,
        UseExistingCard,
        UseNewCard,
        Cancel
    }
}
namespace VellaNia.Activities.Support.Enums.Views.GiftCard
{
    public enum GiftCardActionType
    {
        Unknown,
        CheckBalance,
        CashOut,
        IssueNew,
        Reload
    }
}
namespace TorvoLor.TrackSoftwareService
{
    using System;

    public enum Action_TYPE
    {
        None = 1,
        Install = 2,
        Continue = 3
    }
}
namespace TorvoLor.TrackSoftwareService
{
    using System;

    public enum EXIT_STATUS
    {
        Sucess = 0,
        ArgError = 1,
        DBError = 2,
        WebError = 3,
        RegistryError = 4
    }
}
namespace TorvoLor.TrackSoftwareService
{
    using System;

    public enum ProductType
    {
        SecurePlusRMS = 1,
        VIPayRMS = 2,
        HeartlandPayRMS = 3,
        WorldPayRMS = 4,
        CanadianVIPayRMS = 5,
        TorvoLorRMS = 6,

        SecurePlusRMH = 7,
        VIPayRMH = 8,
        HeartlandPayRMH = 9,
        WorldPayRMH = 10,
        CanadianVIPayRMH = 11,
        TallaVel = 12,

        FirstDataRMS = 13,
        FirstDataRMH = 14
    }
}
namespace VellaNia.Activities.Support.ReportingService
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public enum EntryMode {
        
        UNKNOWN,
        
        MANUAL,
        
        SWIPE,
        
        AUTHORIZATION,
        
        PROXIMITY,
        
        BARCODE,
        
        ICC,
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/reward/v1")]
    public enum OperationNameType {
        
        AddPointsForValue,
        
        AddValue,
        
        Redeem,
        
        BalanceInquiry,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public enum PaymentType {
        
        UNKNOWN,
        
        AMEX,
        
        DISCOVER,
        
        MASTERCARD,
        
        VISA,
        
        DEBIT,
        
        EBT,
        
        EGC,
        
        WEX,
        
        VOYAGER,
        
        JCB,
        
        CUP,
        
        LEVELUP,
        
        GIFT,
        
        LOYALTY,
        
        GROUPON,
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public enum ResponseType {
        
        UNKNOWN,
        
        SINGLE,
        
        MULTI,
        
        COMPOUND,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/reward/v1")]
    public enum RewardResultStatusType {
        
        Success,
        
        SuccessWithFailures,
        
        Failure,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public enum SignatureType {
        
        UNKNOWN,
        
        VECTOR,
        
        TIFF,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public enum StatusType {
        
        UNKNOWN,
        
        APPROVED,
        
        FAILED,
        
        DECLINED,
        
        DECLINED_DUPLICATE,
        
        REFERRAL,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public enum TransactionType {
        
        UNKNOWN,
        
        SALE,
        
        REFUND,
        
        VOID,
        
        FORCE,
        
        AUTHORIZATION,
        
        REPEATSALE,
        
        ADDPOINTS,
        
        ADDVALUE,
        
        BALANCEINQUIRY,
    }
}
