namespace QLM.Internal
{
    /// <summary>
    /// What QlmLicense does when its timer finds the offline period exceeded.
    /// </summary>
    public enum EOfflinePeriodExceededAction
    {
        DoNothing = 0,
        ExitApp = 1,
        ExitProcess = 2,
        ThrowException = 3,
        FireEvent = 4
    }
}
