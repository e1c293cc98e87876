using System;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Activities.Support.Models.Eft.Vantiv;
using VellaNia.Data.Enums;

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
  }
}
