using System;

namespace DorveTo
{
    /// <summary>
    /// The error response that takes the place of a response the server never sent.
    /// </summary>
    internal static class ExceptionResponseBuilder
    {
        public static string Build(string message, Exception ex, string webServiceUrl)
        {
            return QlmLicenseAdapter.ReturnWebServiceException(null, message, ex, webServiceUrl);
        }
    }
}
