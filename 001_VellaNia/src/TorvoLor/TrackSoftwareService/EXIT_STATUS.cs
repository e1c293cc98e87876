/*
 * Process exit codes: 0 for success, 1 to 4 for failure kinds.
 */
namespace TorvoLor.TrackSoftwareService
{
    using System;

    public enum EXIT_STATUS
    {
        Sucess = 0,
        ArgError = 1,
        DBError = 2,
        WebError = 3,
        RegistryError = 4
    }
}
