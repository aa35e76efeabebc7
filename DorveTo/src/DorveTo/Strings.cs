namespace DorveTo
{
    /// <summary>
    /// Names the library looks for in XML it reads.
    /// </summary>
    internal static class Strings
    {
        /// <summary>The node of a redirector's response that holds the license server's URL.</summary>
        public const string QLMWebServiceURLKey = "//QlmWebServiceUrl";
    }
}
