using System;

namespace DorveTo
{
    internal static class ExceptionLogger
    {
        public static string FormatException(Exception ex)
        {
            return ToString(ex);
        }

        public static string ToString(Exception ex)
        {
            return ex.ToString();
        }

        public static string GetErrorAsString(Exception ex)
        {
            return ToString(ex);
        }

        /// <summary>
        /// Writes the exception to the library's file log, under the exception's source.
        /// </summary>
        public static void LogEvent(Exception ex)
        {
            Logger.LogException(ex, ex.Source);
        }

        /// <summary>
        /// Writes the exception to the library's file log and returns its text.
        /// </summary>
        public static string LogException(Exception ex)
        {
            LogEvent(ex);
            return ToString(ex);
        }
    }
}
