/// <summary>
/// Levels passed to Logger.WriteLog.
/// </summary>
internal static class LogLevel
{
    public const int CONFIG_LOG_LICENSE = 1;
}
