using System;
using System.Linq;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator
{
    /// <summary>
    /// This class acts as a base structure for which to build RMS Transaction Lines from Obdator Eft Transaction Response Lines.
    /// </summary>
    public class TransactionEntryLineDisplay
    {
        /// <summary>
        /// Gets a System.String value that represents the Eft Response Action Value
        /// </summary>
        public string ActionValue { get; set; }
        /// <summary>
        /// Gets a System.String value that represents the Eft Response Line Order Number
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets a System.String that represents the Eft Response Line Line Type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets a System.String that represents the Eft Response Type Value
        /// </summary>
        public string TypeValue { get; set; }

        /// <summary>
        /// Gets a System.String that represents the Eft Response Item UPC.
        /// </summary>
        public string UPC { get; set; }

        /// <summary>
        /// Gets a System.String that represents the EFt Repsonse Item Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets a System.Double that represents the Eft Response Item Quantity.
        /// </summary>
        public double Quantity { get; set; }

        /// <summary>
        /// Gets a System.Decimal that represents the  Eft Response Item Amount.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets a System.Decimal that represents the  Eft Response Item Tax Amount.
        /// </summary>
        public decimal TaxAmount { get; set; }

        /// <summary>
        /// Gets a System.Decimal that represents the Eft Transaction Total.
        /// </summary>
        public decimal OrderTotal { get; set; }

        /// <summary>
        /// Gemts a System.Decimal that represents the Eft Transaction Taxes. 
        /// </summary>
        public decimal OrderTax { get; set; }
        /// <summary>
        /// Gets a System.String that represents the Eft Transaction Line Category
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// Gets a System.String that represents the Custom Display Sub Total value from Obdator Eft
        /// </summary>
        public string DisplayCustomSubTotal { get; set; }
        /// <summary>
        /// Gets a System.String that represents the Eft system reference of a given line item entry.
        /// </summary>
        public string TargetItemId { get; set; }
        /// <summary>
        /// Gets a System.Boolean value that represents the Retain Payment Data flag from the Obdator Eft Response.
        /// </summary>
        public bool RetainPaymentData { get; set; }       
        
    }



}
