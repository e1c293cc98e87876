/*
 * Maps one card-payment row between the database and a plain object: FillFromRecord reads a data
 * record into the properties, FillRecord writes them back into a dictionary keyed by bare column
 * names, and Save inserts the row through a stored procedure. Save first stores a
 * parameter-filling delegate and the procedure name in inherited fields. It then runs
 * ProcessTransaction through InTransaction, which reads those two fields and puts the value the
 * procedure returns into Id. Several properties carry column names of their own: TransactionNumber
 * is OriginalTransactionNumber, VellaNiaCardOnFileId is CardOnFileId, Reconciled is
 * ReconciledIndicator and XDatetime is TransactionDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using VellaNia.Data.Enums;
using NWTLibraries;

namespace VellaNia.Data.RMS.Models
{  
    /// <summary>    
    /// VellaNiaPayment entity class   
    /// </summary>  
    public class VellaNiaPaymentEntity : DataAccess.EntityBase<VellaNiaPaymentEntity>
    {
        /// <summary>
        /// Fills the entity using a data record
        /// </summary>
        /// <param name="record">The record to fill from</param>
        protected override void FillFromRecord(IDataRecord record)
        {
            // These three columns are read by their bare names, while the lines that follow read
            // table-qualified names such as RhPOS.VellaNia.VellaNiaPayment.VellaNiaPaymentId; each
            // string has to match a column name the record actually carries.
            Reconciled = (int)record.GetInt32OrDBNull("ReconciledIndicator");
            StoreForwardTransactionDate = (DateTime?)record.GetDateTimeOrDBNull("StoreForwardTransactionDate");
            XDatetime = (DateTime?)record.GetDateTimeOrDBNull("TransactionDate");
            // Id is the key: RecordId and IdFieldName expose it to the base class, and Save
            // overwrites it with the value the insert returns.
            Id = (int)record.GetSqlInt32("RhPOS.VellaNia.VellaNiaPayment.VellaNiaPaymentId");
            ParentId = (int)record.GetSqlInt32("RhPOS.VellaNia.VellaNiaPayment.ParentVellaNiaPaymentId");
            // OriginalTransactionNumber is held as TransactionNumber; the payment repository's
            // lookups by transaction filter on this column.
            TransactionNumber = (int)record.GetSqlInt32("RhPOS.VellaNia.VellaNiaPayment.OriginalTransactionNumber");
            CashierId = (int)record.GetSqlInt32("RhPOS.VellaNia.VellaNiaPayment.CashierId");
            // CardOnFileId lands in VellaNiaCardOnFileId; FillRecord and Save write it back under
            // the name CardOnFileId.
            VellaNiaCardOnFileId = (int)record.GetSqlInt32("RhPOS.VellaNia.VellaNiaPayment.CardOnFileId");
            // Casting an int to an enum never checks that the value is defined, so an unknown
            // stored number becomes an enum value with no name rather than an error; the same
            // holds for the other enum columns.
            RequestType = (RequestType)(int)record.GetSqlInt32("RhPOS.VellaNia.VellaNiaPayment.RequestType");
            PaymentProcessorType = (PaymentProcessorType)(int)record.GetSqlInt32("RhPOS.VellaNia.VellaNiaPayment.PaymentProcessorType");
            CardType = (ObdatorCardType)(int)record.GetSqlInt32("RhPOS.VellaNia.VellaNiaPayment.CardType");
            AccountNumber = (string)record.GetStringOrDBNull("RhPOS.VellaNia.VellaNiaPayment.AccountNumber");
            AccountLastFour = (string)record.GetStringOrDBNull("RhPOS.VellaNia.VellaNiaPayment.AccountLastFour");
            AccountExpiration = (DateTime?)record.GetDateTimeOrDBNull("RhPOS.VellaNia.VellaNiaPayment.AccountExpiration");
            TransactionType = (ObdatorTransactionType)(int)record.GetSqlInt32("RhPOS.VellaNia.VellaNiaPayment.TransactionType");
            InvoiceNumber = (string)record.GetStringOrDBNull("RhPOS.VellaNia.VellaNiaPayment.InvoiceNumber");
            RequestedAmount = (decimal)record.GetSqlDecimal("RhPOS.VellaNia.VellaNiaPayment.RequestedAmount");
            AuthorizedAmount = (decimal)record.GetSqlDecimal("RhPOS.VellaNia.VellaNiaPayment.AuthorizedAmount");
            OfflineAuthorizedAmount = (decimal)record.GetSqlDecimal("RhPOS.VellaNia.VellaNiaPayment.OfflineAuthorizedAmount");
            AuthorizationCode = (string)record.GetStringOrDBNull("RhPOS.VellaNia.VellaNiaPayment.AuthorizationCode");
            RecordNumber = (string)record.GetStringOrDBNull("RhPOS.VellaNia.VellaNiaPayment.RecordNumber");
            MerchantTransactionId = (string)record.GetStringOrDBNull("RhPOS.VellaNia.VellaNiaPayment.MerchantTransactionId");
            VellaNiaVersion = (VellaNiaPaymentVersion)(int)record.GetSqlInt32("RhPOS.VellaNia.VellaNiaPayment.VellaNiaVersion");
            Tip = (decimal)record.GetSqlDecimal("RhPOS.VellaNia.VellaNiaPayment.Tip");
            OfflineRecordNumber = (string)record.GetStringOrDBNull("RhPOS.VellaNia.VellaNiaPayment.OfflineRecordNumber");
            RegisterId = record.GetBooleanOrFalse("RegisterId") ? (int)record.GetInt32OrDBNull("RegisterId") : 0;
        }

        /// <summary>
        /// Fills the record.
        /// </summary>
        /// <param name="record">The record.</param>
        protected override void FillRecord(Dictionary<string, object> record)
        {
            // Keys here are bare column names, so the mapping is the reverse of FillFromRecord:
            // for example, TransactionNumber goes to OriginalTransactionNumber and
            // VellaNiaCardOnFileId goes to CardOnFileId.
            record["VellaNiaPaymentId"] = Id;
            record["ParentVellaNiaPaymentId"] = ParentId;
            record["OriginalTransactionNumber"] = TransactionNumber;
            record["CashierId"] = CashierId;
            record["CardOnFileId"] = VellaNiaCardOnFileId;
            // Enums are stored as their int values, the same numbers FillFromRecord casts back.
            record["RequestType"] = (int)RequestType;
            record["PaymentProcessorType"] = (int)PaymentProcessorType;
            record["CardType"] = (int)CardType;
            record["AccountNumber"] = AccountNumber;
            record["AccountLastFour"] = AccountLastFour;
            // A DateTime? with no value is stored as null as it stands.
            record["AccountExpiration"] = AccountExpiration;
            record["TransactionType"] = (int)TransactionType;
            record["InvoiceNumber"] = InvoiceNumber;
            record["RequestedAmount"] = RequestedAmount;
            record["AuthorizedAmount"] = AuthorizedAmount;
            record["OfflineAuthorizedAmount"] = OfflineAuthorizedAmount;
            record["AuthorizationCode"] = AuthorizationCode;
            record["RecordNumber"] = RecordNumber;
            record["MerchantTransactionId"] = MerchantTransactionId;
            record["VellaNiaVersion"] = (int)VellaNiaVersion;
            record["Tip"] = Tip;
            record["OfflineRecordNumber"] = OfflineRecordNumber;
            record["ReconciledIndicator"] = Reconciled;
            record["StoreForwardTransactionDate"] = StoreForwardTransactionDate;
            // XDatetime is saved as TransactionDate; Create in the payment repository fills it
            // with the current local time when it is null.
            record["TransactionDate"] = XDatetime;
            record["RegisterId"] = RegisterId;
        }

        /// <summary>
        /// Gets or sets the record id.
        /// </summary>
        /// <value>The record id.</value>
        public override object RecordId
        {
            get { return Id; }
            // value must be a boxed int: the cast unboxes and throws InvalidCastException for any
            // other type, even a long.
            set { Id = (int)value; }
        }

        /// <summary>
        /// Gets the name of the id field.
        /// </summary>
        /// <value>The name of the id field.</value>
        public override string IdFieldName
        {
            // Matches the key FillRecord writes for Id, so the base class can find the key column
            // by this name.
            get { return "VellaNiaPaymentId"; }
        }

        public int Id { get; set; }
        public int ParentId { get; set; }
        public int TransactionNumber { get; set; }
        public int CashierId { get; set; }
        public int VellaNiaCardOnFileId { get; set; }
        public RequestType RequestType { get; set; }
        /// <summary>
        /// PaymentType is not among the values FillFromRecord, FillRecord or Save move, so it lives
        /// only in memory.
        /// </summary>
        public PaymentType PaymentType { get; set; }
        public PaymentProcessorType PaymentProcessorType { get; set; }
        public ObdatorCardType CardType { get; set; }
        public string AccountNumber { get; set; }
        public string AccountLastFour { get; set; }
        public DateTime? AccountExpiration { get; set; }
        public ObdatorTransactionType TransactionType { get; set; }
        public string InvoiceNumber { get; set; }
        public decimal RequestedAmount { get; set; }
        public decimal AuthorizedAmount { get; set; }
        public decimal OfflineAuthorizedAmount { get; set; }
        public string AuthorizationCode { get; set; }
        public string RecordNumber { get; set; }
        public string MerchantTransactionId { get; set; }
        public VellaNiaPaymentVersion VellaNiaVersion { get; set; }
        public decimal Tip { get; set; }
        public string OfflineRecordNumber { get; set; }
        /// <summary>
        /// Reconciled is the ReconciledIndicator column; ByreconciledTransactions in the payment
        /// repository filters on it.
        /// </summary>
        public int Reconciled { get; set; }
        public DateTime? StoreForwardTransactionDate { get; set; }
        public int RegisterId { get; set; }

        /// <summary>
        /// When the record was made (column TransactionDate).
        /// </summary>
        public DateTime? XDatetime { get; set; }

        /// <summary>
        /// Not columns: the EBT and card kinds the transaction header names, the tender entry the
        /// payment belongs to.
        /// </summary>
        public string XEbtType { get; set; }
        public string XCardType { get; set; }
        public int TenderEntryId { get; set; }

        /// <summary>
        /// Saves the VellaniaPaymentEntity record to the off premises capture VellaNiaPayment
        /// </summary>
        public override void Save()
        {
            // The delegate captures the instance, so the property values are read when the command
            // runs, not when Save assigns it.
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                // Parameter names follow the bare column names, with @TransactionDate fed from
                // XDatetime and @ReconciledIndicator from Reconciled.
                parameters.AddWithValue("@VellaNiaPaymentId", Id);
                parameters.AddWithValue("@ParentVellaNiaPaymentId", ParentId);
                parameters.AddWithValue("@OriginalTransactionNumber", TransactionNumber);
                parameters.AddWithValue("@CashierId", CashierId);
                parameters.AddWithValue("@CardOnFileId", VellaNiaCardOnFileId);
                parameters.AddWithValue("@RequestType", RequestType);
                parameters.AddWithValue("@PaymentProcessorType", PaymentProcessorType);
                parameters.AddWithValue("@CardType", CardType);
                parameters.AddWithValue("@AccountNumber", AccountNumber);
                parameters.AddWithValue("@AccountLastFour", AccountLastFour);
                parameters.AddWithValue("@AccountExpiration", AccountExpiration);
                parameters.AddWithValue("@TransactionType", TransactionType);
                parameters.AddWithValue("@InvoiceNumber", InvoiceNumber);
                parameters.AddWithValue("@RequestedAmount", RequestedAmount);
                parameters.AddWithValue("@AuthorizedAmount", AuthorizedAmount);
                parameters.AddWithValue("@OfflineAuthorizedAmount", OfflineAuthorizedAmount);
                parameters.AddWithValue("@AuthorizationCode", AuthorizationCode);
                parameters.AddWithValue("@RecordNumber", RecordNumber);
                parameters.AddWithValue("@MerchantTransactionId", MerchantTransactionId);
                parameters.AddWithValue("@VellaNiaVersion", VellaNiaVersion);
                parameters.AddWithValue("@Tip", Tip);
                parameters.AddWithValue("@OfflineRecordNumber", OfflineRecordNumber);
                parameters.AddWithValue("@ReconciledIndicator", Reconciled);
                parameters.AddWithValue("@StoreForwardTransactionDate", StoreForwardTransactionDate);
                parameters.AddWithValue("@RegisterId", RegisterId);
                parameters.AddWithValue("@TransactionDate", XDatetime);
            };
            // ProcessTransaction reads both this field and SetParameterValue, so both must be set
            // before InTransaction runs.
            SqlCommandTextOrProcedure = "VellaNia.sp_VellaNiaPayment_Insert";

            // Runs ProcessTransaction through the base class with the stored-procedure command
            // type.
            InTransaction(ProcessTransaction, null, null, CommandType.StoredProcedure);
        }


        /// <summary>
        /// Processes the transaction.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns>Void</returns>
        private void ProcessTransaction(SqlConnection connection)
        {
            // set values in SetParameterValue Action.        
            Id = (int)Execute(connection, SqlCommandTextOrProcedure, SetParameterValue, CommandType.StoredProcedure);
        }
    }
}
