/*
 * How a card was entered, or how the entry step ended. Some names appear in two spellings, such as
 * Swiped and SWIPED, and these are separate values, because enum names are case-sensitive.
 */
namespace VellaNia.Activities.Support.Enums.Eft.Vantiv
{
    public enum VantivEntryMethod
    {
        NotDefined,

        Swiped,

        Manual,

        Chip,
        HOST,
        KEYED,
        MODE_SELECT,
        MSR,
        SWIPED,
        EMV,
        EMV_FALLBACK,
        EMV_SIGNATURE_FALLBACK,
        FAILED_SWIPE,
        NO_SIGNATURE_CAPABILITY,
        PREV_TEXT,
        PRIOR_TEXT,
        SIGNATURE_CAPTURED,
        TEXT,
        TIMEOUT,
        CANCEL,
        USER_STOP,
        MD_STAT,
        PRESENT_DEVICE,
        REMOVED_DEVICE,
    }
}
