/*
 * Forwards QlmLicense's log calls to Logger.Write; WriteException logs at level 1 with event id 0,
 * appending the exception's ToString text after one space.
 */
using System;

namespace DorveTo
{
    /// <summary>
    /// QlmLicense's messages to the library's file log.
    /// </summary>
    internal static class QlmLogger
    {
        public static void WriteMessage(int level, int eventId, string callerId, string message)
        {
            Logger.Write(level, eventId, callerId, message);
        }

        public static void WriteException(string message, Exception ex)
        {
            Logger.Write(1, 0, QlmLicense.THIS_MODULE, message + " " + ex);
        }
    }
}
