/*
 * Values are implicit: Unknown 0, Pending 1, Processed 2, Error 3.
 */
namespace VellaNia.Data.Enums
{
    public enum OfflineModeProcessingStatus : int
    {
        Unknown, Pending, Processed, Error
    }
}
