using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    /// <summary>
    /// Base element for EBT requests
    /// </summary>
    public abstract class EBTBaseRequest
    {
        /// <summary>
        /// Merchant ID
        /// </summary>
        [XmlElement("MerchantID")]
        public string MerchantId { get; set; }

        /// <summary>
        /// Merchant invoice number
        /// </summary>
        [XmlElement("InvoiceNo")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Secure device label (to process swipe on this device)
        /// </summary>
        [XmlElement("SecureDevice")]
        public string SecureDeviceLabel { get; set; }

        /// <summary>
        /// COM port to process swipe on (primary device), if SecuredDeviceName is not specified
        /// </summary>
        [XmlElement("ComPort")]
        public string DeviceComPort { get; set; }

        /// <summary>
        /// Transaction number from EBT balance request (for SaleRequest only)
        /// </summary>
        [XmlElement("Purchase")]
        public string Purchase { get; set; }

        /// <summary>
        /// Operator's ID
        /// </summary>
        [XmlElement("OperatorID")]
        public string OperatorId { get; set; }

        /// <summary>
        /// Note (e.g. operator's note) to be added as a transaction memo
        /// </summary>
        [XmlElement("Memo")]
        public string Memo { get; set; }

        /// <summary>
        /// Credit card element
        /// </summary>
        [XmlElement("Account")]
        public AccountRequestPart Account { get; set; }

        /// <summary>
        /// Determines if OperatorID node should be serialized
        /// </summary>
        [XmlIgnore]
        public bool OperatorIdSpecified { get; set; }

        /// <summary>
        /// Determines if Memo node should be serialized
        /// </summary>
        [XmlIgnore]
        public bool MemoSpecified { get; set; }

        /// <summary>
        /// Determined if Account node should be serialized
        /// </summary>
        [XmlIgnore]
        public bool AccountSpecified { get; set; }
    }

    /// <summary>
    /// EBT cash sale (withdrawal) request type
    /// </summary>
    public class EBTCashSaleRequest : EBTBaseRequest
    {
        /// <summary>
        /// Cashback amount
        /// </summary>
        [XmlElement("CashBack")]
        public string CashBack { get; set; }

        /// <summary>
        /// Determines if CashBack node should be serialized
        /// </summary>
        [XmlIgnore]
        public bool CashBackSpecified { get; set; }
    }

    /// <summary>
    /// EBT FoodStamp balance request type
    /// </summary>
    public class EBTFoodstampBalanceRequest : EBTBaseRequest
    {
    }

    /// <summary>
    /// EBT FoodStamp return request type
    /// </summary>
    public class EBTFoodstampReturnRequest : EBTBaseRequest
    {
    }

    /// <summary>
    /// EBT FoodStamp sale request type
    /// </summary>
    public class EBTFoodstampSaleRequest : EBTBaseRequest
    {
        /// <summary>
        /// EBT FoodStamp transaction number
        /// </summary>
        [XmlElement("RecordNo")]
        public string RecordNumber { get; set; }
    }
}
