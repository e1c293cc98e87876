/*
 * Describes one store-and-forward transaction by its offline status, two record numbers, an
 * offline and an online transaction date, and any error message.
 */
using System;
using VellaNia.Activities.Support.Enums.Eft.Offline;

namespace VellaNia.Activities.Support.DTO.Eft.OfflineMode
{
  public class StoreAndForwardTransaction
  {
    public OfflineTransactionStatus TransactionStatus { get; set; }

    public string RecordNumber { get; set; }

    public string OfflineRecordNumber { get; set; }

    public DateTime TransactionDate { get; set; }

    public DateTime OnlineTransactionDate { get; set; }

    public string SnFErrorMessage { get; set; }
  }
}
