/*
 * Carries the processing state flags of an offline mode entry and the entry itself to event
 * handlers.
 */
#region

using System;

#endregion

namespace VellaNia.Activities.Support.Events
{
    public class OfflineModeEntryProcessedEventArgs : EventArgs
    {
        public bool IsOnline { get; set; }
        public bool Finished { get; set; }
        public bool Completed { get; set; }
        public bool Successful { get; set; }
        public VellaNia.Data.Offline.Models.OfflineModeEntity OfflineModeEntity { get; set; }
    }
}
