using System;
using System.Diagnostics;

/// <summary>
/// The library's log.
/// </summary>
internal static class Logger
{
    public static void AppendDebug(string message)
    {
        Debug.WriteLine(message);
    }

    public static void LogException(Exception ex, string context)
    {
        Trace.WriteLine(string.Concat(context, ": ", ex.ToString()));
    }

    public static void WriteLog(int level, int group, string source, string message)
    {
        Trace.WriteLine(string.Format("[{0}/{1}] {2}: {3}", level, group, source, message));
    }
}
