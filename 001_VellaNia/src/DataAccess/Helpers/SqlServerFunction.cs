/*
 * Case functions, Lower or Upper, applied in SQL; None is 0.
 */
namespace VellaNia.DataAccess.Helpers
{
    public enum SqlServerFunction
    {
        None, Lower, Upper
    }
}
