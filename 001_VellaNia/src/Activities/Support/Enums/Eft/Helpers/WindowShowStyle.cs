/*
 * Window show commands held as unsigned numbers. ShowMaximized and Maximize share 3, so converting
 * 3 to text can give either name.
 */
namespace VellaNia.Activities.Support.Enums.Eft.Helpers
{
    using System;

    public enum WindowShowStyle : uint
    {
        Hide = 0,
        ShowNormal = 1,
        ShowMinimized = 2,
        ShowMaximized = 3,
        Maximize = 3,
        ShowNormalNoActivate = 4,
        Show = 5,
        Minimize = 6,
        ShowMinNoActivate = 7,
        ShowNoActivate = 8,
        Restore = 9,
        ShowDefault = 10,
        ForceMinimized = 11,
    }
}
