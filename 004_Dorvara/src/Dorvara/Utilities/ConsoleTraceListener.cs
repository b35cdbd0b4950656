/*
 * Console listener that drops messages more verbose than MaxTraceLevel, which starts at
 * Information. Every TraceEvent overload ends in the private WriteLine with its event type, and
 * only the message text is written; source, id and cache are ignored. A plain WriteLine counts as
 * Verbose, so it is suppressed at the default level.
 */
using System;
using System.Diagnostics;

namespace Dorvara.Utilities {
	public class ConsoleTraceListener : System.Diagnostics.ConsoleTraceListener {
		#region constructors

		public ConsoleTraceListener() : this(false) {
		}

		public ConsoleTraceListener(bool useErrorStream) : base(useErrorStream) {
			MaxTraceLevel = TraceEventType.Information;
		}

		#endregion
		#region methods

		public override void TraceEvent(TraceEventCache eventCache, String source, TraceEventType eventType, int id) {
			TraceEvent(eventCache, source, eventType, id, String.Empty);
		}
		public override void TraceEvent(TraceEventCache eventCache, String source, TraceEventType eventType, int id, String message) {
			WriteLine(message, eventType);
		}
		public override void TraceEvent(TraceEventCache eventCache, String source, TraceEventType eventType, int id, String format, params Object[] args) {
			TraceEvent(eventCache, source, eventType, id, String.Format(format, args));
		}
		public override void WriteLine(string message) {
			WriteLine(message, TraceEventType.Verbose);
		}
		private void WriteLine(String message, TraceEventType eventType) {
			// TraceEventType values grow with verbosity (Critical 1, Error 2, Warning 4,
			// Information 8, Verbose 16), so <= passes only the configured level and anything more
			// severe.
			if (eventType <= MaxTraceLevel) {
				base.WriteLine(message);
			}
		}

		#endregion
		#region fields

		private TraceEventType maxType;

		#endregion
		#region properties

		public TraceEventType MaxTraceLevel {
			get { return maxType; }
			set { maxType = value; }
		}

		#endregion
	}
}
