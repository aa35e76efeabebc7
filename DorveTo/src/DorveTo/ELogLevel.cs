namespace DorveTo
{
    /// <summary>
    /// Levels of QlmLicense.LogEvent, as EventLogEntryType numbers them.
    /// </summary>
    internal static class ELogLevel
    {
        public const int Error = 1;
        public const int Info = 4;
    }
}
