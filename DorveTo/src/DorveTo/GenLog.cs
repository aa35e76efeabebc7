using System.Diagnostics;

namespace DorveTo
{
    /// <summary>
    /// Messages to the library's file log, and with FileAndDebug to the debugger's output as well.
    /// </summary>
    internal static class GenLog
    {
        public enum ELogType
        {
            File,
            FileAndDebug
        }

        public static void Log(ELogType logType, int eventId, string module, string message)
        {
            Logger.Write((int)EventLogEntryType.Information, eventId, module, message);
            if (logType == ELogType.FileAndDebug)
            {
                Debug.WriteLine(message);
            }
        }
    }
}
