namespace DorveTo
{
    /// <summary>
    /// Fixed names used in the library's XML.
    /// </summary>
    internal static class QlmKeys
    {
        /// <summary>
        /// Root element of a serialized product property list, the one Deserialize reads.
        /// </summary>
        public const string Iso4PpsReportOptionEnd = "pps";
    }
}
