namespace DorveTo.QlmWebService
{
    /// <summary>
    /// The license server's ASMX proxy, as the callers that import DorveTo.QlmWebService name it.
    /// </summary>
    public class QlmService : DorveTo.QlmAspService.QlmService
    {
    }
}
