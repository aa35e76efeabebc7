using System.Net;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// Reports errors of the key status queries: to the library's log, or as the error response
    /// that takes the place of the server's.
    /// </summary>
    internal static class QlmLicenseWerSerialization
    {
        /// <summary>
        /// The message for a query made without an activation key.
        /// </summary>
        public static string ReLocaliseMessage()
        {
            return ReturnMessages.KeyTypeException;
        }

        /// <summary>
        /// Writes an error that kept a request from being sent to the library's log, under the
        /// server's error code for it.
        /// </summary>
        public static void SerializeResponse(string message, WebException ex, string webServiceUrl, EServerErrorCode errorCode)
        {
            Logger.Log(1, (int)errorCode, QlmLicense.THIS_MODULE, message + (ex == null ? string.Empty : ex.Message) + QlmConstants.ST_WebService + webServiceUrl);
        }

        public static string HandleException(string message, WebException ex)
        {
            return QlmLicenseAdapter.ReturnWebServiceException(null, message, ex, string.Empty);
        }
    }
}
