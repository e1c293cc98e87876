using System;

namespace VellaNia.Data.Domain
{
    /// <summary>
    /// What the extension tells the host about the transaction (its "Transaction" user property).
    /// </summary>
    public class TransactionHeader
    {
        public bool isVoid { get; set; }

        public TenderType TenderType { get; set; }

        public DateTime LocalDateTime { get; set; }
    }

    /// <summary>
    /// The names of the transaction's tender types, run together.
    /// </summary>
    public class TenderType
    {
        public string Type { get; set; }
    }
}
