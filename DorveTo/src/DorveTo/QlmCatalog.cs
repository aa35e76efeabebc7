namespace DorveTo
{
    /// <summary>
    /// Severity and event numbers for Logger.Catalog; the severity uses the EventLogEntryType values.
    /// </summary>
    internal static class QlmCatalog
    {
        public const int Emergency = 1;
        public const int LogEntry = 1;
        public const int LogExtract = 2;
        public const int LogUpdate = 3;
    }
}
