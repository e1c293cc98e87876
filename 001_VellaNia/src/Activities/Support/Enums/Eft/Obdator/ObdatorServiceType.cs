/*
 * Obdator services that can be named; Undefined is the zero default.
 */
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
