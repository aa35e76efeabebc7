namespace DorveTo
{
    /// <summary>
    /// Called when the offline period is exceeded and no event handler is set.
    /// </summary>
    public delegate void OfflinePeriodExceededCallback(ref IOfflinePeriodExceeded_EventArgs e);
}
