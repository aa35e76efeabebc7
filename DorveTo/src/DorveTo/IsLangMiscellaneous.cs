using System;

namespace DorveTo
{
    /// <summary>
    /// Text helpers of the legacy license client.
    /// </summary>
    internal static class IsLangMiscellaneous
    {
        public static string GetExceptionText(Exception ex)
        {
            return Functions.GetExceptionMessages(ex);
        }
    }
}
