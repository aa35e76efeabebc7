using System;

namespace DorveTo
{
    internal static class ExceptionLogger
    {
        public static string ToString(Exception ex)
        {
            return ex.ToString();
        }

        public static string GetErrorAsString(Exception ex)
        {
            return ToString(ex);
        }
    }
}
