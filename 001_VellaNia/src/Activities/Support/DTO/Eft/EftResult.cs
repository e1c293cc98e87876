using System;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Activities.Support.Models.Eft.Vantiv;
using VellaNia.Data.Enums;
using VellaNia.Activities.Support;

namespace VellaNia.Activities.Support.DTO.Eft
{
  /// <summary>
  /// Outcome of one card payment request, carrying the processor-specific result and receipt data
  /// alongside the tender details.
  /// </summary>
  public class EftResult
  {
    public byte[] Signature { get; set; }

    public Guid RequestLookupId { get; set; }

    public TenderType TenderType { get; set; }

    public EftResultStatus Status { get; set; }

    public PaymentType PaymentType { get; set; }

    public RequestType RequestType { get; set; }

    public ObdatorResult ObdatorResult { get; set; }

    /// <summary>
    /// Indicates which processor produced this result, so the Obdator or Vantiv fields are the
    /// ones to read.
    /// </summary>
    public PaymentProcessorType PaymentProcessorType { get; set; }

    public VantivReceiptEntries VantivReceiptEntries { get; set; }

    public string TenderKey { get; set; }

    public string AccountHolder { get; set; }

    public string TenderDescription { get; set; }

    public string InvoiceNumber { get; set; }

    /// <summary>
    /// The amount and authorization code of the processor's result.
    /// </summary>
    public decimal? Value => ObdatorResult?.Amount;
    public string AuthorizationCode => ObdatorResult?.AuthorizationCode;

    /// <summary>
    /// The processor's details of the result, its request and its place in the group.
    /// </summary>
    public System.Collections.Generic.LinkedList<RequestParameter> TransactionDetails { get; set; }
    public int Order { get; set; }
    public AuthorizationType AuthorizationType { get; set; }
    public Guid EftRequestRowId { get; set; }
    public Guid TransactionOrderId { get; set; }

    /// <summary>
    /// The card's EMV application data joins the transaction details, for the receipt.
    /// </summary>
    public void SetCryptograpicData()
    {
        var data = ObdatorResult?.ApplicationData;
        if (data == null)
            return;
        var values = new[] { new { Key = "AID", Value = data.AID }, new { Key = "TVR", Value = data.TVR }, new { Key = "IAD", Value = data.IAD }, new { Key = "TSI", Value = data.TSI },
            new { Key = "ARC", Value = data.ARC }, new { Key = "CVM", Value = data.CVM }, new { Key = "AppLabel", Value = data.AppLabel } };
        foreach (var value in values)
        {
            if (!string.IsNullOrEmpty(value.Value))
                TransactionDetails.AddLast(new RequestParameter { DateCreated = DateTime.Now, ParameterKey = value.Key, ParameterValue = value.Value, ParameterType = ParameterType.String });
        }
    }
  }
}
