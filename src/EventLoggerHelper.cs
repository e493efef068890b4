/*
 * Writes error, warning and information entries to the Windows Application event log under a
 * source the caller names, and registers that source on first use. The three methods differ only
 * in the entry type and in the wording of the fallback text. Any failure while checking, creating
 * or writing is caught and sent to an NLog logger instead, so none of them throws to the caller.
 */
using System;
using System.Diagnostics;

namespace SoldeMex
{
    internal class EventLoggerHelper
    {
        /// <summary>
        /// Every source created here is registered in this log, and the fallback messages name it.
        /// </summary>
        private const string APPLICATION_LOG = "Application";
        private static NLog.Logger msmqLogger = NLog.LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Each thread has its own copy, so concurrent failures cannot overwrite each other's text
		/// before it is logged. Only the value passed to Error is ever used.
		/// </summary>
		[ThreadStatic]
		private static string _errMsg = "";

        internal static void LogEventError(string sSource, string eventMessage)
        {
            try
            {
                // Registering a source normally needs administrative rights, so under an
                // unprivileged account this check or the creation can throw and fall through to
                // the NLog path.
                if (!EventLog.SourceExists(sSource))
                    EventLog.CreateEventSource(sSource, APPLICATION_LOG);

                EventLog.WriteEntry(sSource, eventMessage, EventLogEntryType.Error);
            }
            catch (Exception ex)
            {
                // The text keeps the message that was meant for the event log, so it is not lost
                // when that log cannot be written.
                _errMsg = string.Format("Failed to log error: '{0}', in '{1}' event log, from '{2}'.  Internal Error: '{3}'.", eventMessage, APPLICATION_LOG, sSource, ex.Message);
				msmqLogger.Error(_errMsg);
            }
        }

        internal static void LogEventWarning(string sSource, string eventMessage)
        {
            try
            {
                if (!EventLog.SourceExists(sSource))
                    EventLog.CreateEventSource(sSource, APPLICATION_LOG);

                EventLog.WriteEntry(sSource, eventMessage, EventLogEntryType.Warning);
            }
            catch (Exception ex)
            {
                _errMsg = string.Format("Failed to log warning: '{0}', in '{1}' event log, from '{2}'.  Internal Error: '{3}'.", eventMessage, APPLICATION_LOG, sSource, ex.Message);
				msmqLogger.Error(_errMsg);
            }
        }

        internal static void LogEventInfo(string sSource, string eventMessage)
        {
            try
            {
                if (!EventLog.SourceExists(sSource))
                    EventLog.CreateEventSource(sSource, APPLICATION_LOG);

                EventLog.WriteEntry(sSource, eventMessage, EventLogEntryType.Information);
            }
            catch (Exception ex)
            {
                _errMsg = string.Format("Failed to log information: '{0}', in '{1}' event log, from '{2}'.  Internal Error: '{3}'.", eventMessage, APPLICATION_LOG, sSource, ex.Message);
				msmqLogger.Error(_errMsg);
            }
        }
    }
}
