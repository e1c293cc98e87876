namespace VellaNia.Data.Enums
{
    /// <summary>
    /// Undefined is 0, Obdator 1, OfflineMode 2 and PosManual 3.
    /// </summary>
    public enum PaymentProcessorType : int
    {
        Undefined,
        Obdator,
        OfflineMode,
        PosManual,
    }
}
