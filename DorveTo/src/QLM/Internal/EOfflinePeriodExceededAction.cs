namespace QLM.Internal
{
    /// <summary>
    /// What QlmLicense does when its timer finds the offline period exceeded.
    /// </summary>
    public enum EOfflinePeriodExceededAction
    {
        DoNothing = 0,
        ExitApp = 1,
        // Ends the process with exit code 4; one action under two names.
        ExitProcess = ExitApp,
        ThrowException = 3,
        FireEvent = 4
    }
}
