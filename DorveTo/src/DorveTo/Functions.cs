using System;

namespace DorveTo
{
    /// <summary>
    /// General helpers.
    /// </summary>
    internal static class Functions
    {
        /// <summary>
        /// The message of the exception followed by those of its inner exceptions, one per line.
        /// </summary>
        public static string GetExceptionMessages(Exception ex)
        {
            string result = string.Empty;
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (result.Length > 0)
                {
                    result += Environment.NewLine;
                }
                result += e.Message;
            }
            return result;
        }
    }
}
