using System;
using System.Diagnostics;

namespace DorveTo
{
    /// <summary>
    /// The parts of a running instance CheckTerminalServerLimit lists.
    /// </summary>
    internal static class ProcessInfoUtils
    {
        /// <summary>
        /// The instance's key: account, process and session.
        /// </summary>
        public static string GetActivationKey(ProcessInfo procInfo)
        {
            return string.Format("{0} - (pid: {1} / sid: {2})", procInfo.Account, procInfo.Pid, procInfo.SessionId);
        }

        public static int GetPid(ProcessInfo procInfo)
        {
            return procInfo.Pid;
        }

        /// <summary>
        /// The process name with its first letter in upper case, e.g. "Toolkit".
        /// </summary>
        public static string GetNameCamelCase(ProcessInfo procInfo)
        {
            string name = procInfo.ProcessName ?? string.Empty;
            return name.Length == 0 ? name : char.ToUpperInvariant(name[0]) + name.Substring(1);
        }

        public static DateTime GetStartTime(ProcessInfo procInfo)
        {
            using (Process process = Process.GetProcessById(procInfo.Pid))
            {
                return process.StartTime;
            }
        }
    }
}
