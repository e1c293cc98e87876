/*
 * Values start at 1, so an unset Action_TYPE holds 0, no member.
 */
namespace TorvoLor.TrackSoftwareService
{
    using System;

    public enum Action_TYPE
    {
        None = 1,
        Install = 2,
        Continue = 3
    }
}
