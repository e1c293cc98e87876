/*
 * Terminal states; Online is zero, so an unset value reads Online.
 */
namespace VellaNia.Activities.Support.Enums.Eft.Obdator
{
    public enum TerminalStatus
    {
        Online = 0,
        DOWNLOAD_NEEDED = 1
    }
}
