/*
 * Sends all logging through one place. Every method except AppendDebug ends in Write, which casts
 * the int level to EventLogEntryType and hands it to QlmLogEvent.LogEvent. AppendDebug writes only
 * to the debug output.
 */
using System;
using System.Diagnostics;
using QlmLogging;

/// <summary>
/// Writes to the library's file log (QlmLogEvent); nothing is written while QlmLogEvent.QlmLogFile
/// is empty. Levels are EventLogEntryType values: 1 error, 2 warning, 4 information.
/// </summary>
internal static class Logger
{
    public static void Write(int level, int eventId, string module, string message)
    {
        // The cast does not check the value, so a level such as 3 passes through as an unnamed
        // EventLogEntryType.
        QlmLogEvent.LogEvent((EventLogEntryType)level, eventId, module, message);
    }

    public static void WriteLog(int level, int group, string module, string message)
    {
        // The group becomes the event ID, so LogGroup.LICENSE_VALIDATION is logged as event 1.
        Write(level, group, module, message);
    }

    public static void Log(int level, int eventId, string module, string message)
    {
        Write(level, eventId, module, message);
    }

    public static void WriteEventLog(EventLogEntryType type, int eventId, string module, string message)
    {
        Write((int)type, eventId, module, message);
    }

    public static void Catalog(int level, int eventId, string module, string message)
    {
        Write(level, eventId, module, message);
    }

    public static void LogError(int level, int eventId, string module, string message)
    {
        Write(level, eventId, module, message);
    }

    public static void LogException(Exception ex, string context)
    {
        // Logs the full exception text, stack trace included, as an error with event ID 0 and the
        // context as the module.
        Write((int)EventLogEntryType.Error, 0, context, ex.ToString());
    }

    public static void AppendDebug(string message)
    {
        // Debug.WriteLine calls take effect only in builds with DEBUG defined, and they never
        // reach the file log.
        Debug.WriteLine(message);
    }
}
