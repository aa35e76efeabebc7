/// <summary>
/// Event groups passed to Logger.WriteLog.
/// </summary>
internal static class LogGroup
{
    public const int LICENSE_VALIDATION = 1;
}
