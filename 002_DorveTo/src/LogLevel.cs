/// <summary>
/// Levels of the library's log.
/// </summary>
internal static class LogLevel
{
    public const int CONFIG_LOG_LICENSE = 1;
}
