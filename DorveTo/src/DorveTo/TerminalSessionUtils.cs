using System.Collections;

namespace DorveTo
{
    internal static class TerminalSessionUtils
    {
        /// <summary>
        /// The running instances of this program over all sessions, keyed by account, process and
        /// session.
        /// </summary>
        public static int GetTerminalSessions(out Hashtable sessions)
        {
            return IsTerminalServer.GetNumberOfInstances(out sessions);
        }
    }
}
