/// <summary>
/// Groups of the library's log.
/// </summary>
internal static class LogGroup
{
    public const int LICENSE_VALIDATION = 1;
}
