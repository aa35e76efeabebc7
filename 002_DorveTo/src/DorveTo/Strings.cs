namespace DorveTo
{
    internal static class Strings
    {
        /// <summary>
        /// Where a redirector's reply names the active web service URL.
        /// </summary>
        public const string QLMWebServiceURLKey = "//QLMWebServiceURL";
    }
}
