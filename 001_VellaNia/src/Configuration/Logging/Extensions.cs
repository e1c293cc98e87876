using System;

namespace VellaNia.Configuration.Logging {
	public static class Extensions {
		/// <summary>
		/// Both overloads have empty bodies; calls record nothing anywhere.
		/// </summary>
		public static void Log(this Exception ex) {
		}
		public static void Log(this Exception ex, string FunctionSource) {
		}
	}
}
