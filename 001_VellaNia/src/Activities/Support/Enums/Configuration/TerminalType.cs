/*
 * Payment terminal models the configuration can select; Unknown is the zero default.
 */
namespace VellaNia.Activities.Support.Enums.Configuration
{
    public enum TerminalType
    {
        Unknown,
        None,
        Verifone_VX805,
        Ingenico_ISC250,
        ISC250,
        IPP320,
        SureSwipe,
        Browse,
    }
}
