/*
 * Writes each message to standard error, prefixed with the local time in the sortable "s" format.
 */
namespace TorvoLor.TrackSoftwareService
{
    public static class Logger
    {
        public static void Log(string message)
        {
            System.Console.Error.WriteLine(System.DateTime.Now.ToString("s") + " " + message);
        }
    }
}
