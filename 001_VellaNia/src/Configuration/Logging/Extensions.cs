using System;
using System.Diagnostics;
using VellaNia.Configuration.Properties;

namespace VellaNia.Configuration.Logging {
	public static class Extensions {
		/// <summary>
		/// Writes the exception to the event log, under the source and log the resources name.
		/// </summary>
		public static void Log(this Exception ex) {
			Log(ex, null);
		}
		public static void Log(this Exception ex, string FunctionSource) {
			if (!EventLog.SourceExists(Resources.EventLogSource))
				EventLog.CreateEventSource(Resources.EventLogSource, Resources.EventLogType);
			EventLog.WriteEntry(Resources.EventLogSource, (FunctionSource == null ? "" : FunctionSource + ": ") + ex, EventLogEntryType.Error);
		}
	}
}
