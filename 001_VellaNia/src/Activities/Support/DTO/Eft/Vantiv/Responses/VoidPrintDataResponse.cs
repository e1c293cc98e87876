/*
 * Declares an empty sealed class with no members.
 */
namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Responses
{
    public sealed class VoidPrintDataResponse
    {
    }
}
