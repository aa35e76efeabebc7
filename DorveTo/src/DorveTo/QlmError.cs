using System;
using System.Web.Services.Protocols;

namespace DorveTo
{
    internal static class QlmError
    {
        /// <summary>
        /// The error response for an exception other than a WebException.
        /// </summary>
        public static string HandleOtherExceptions(string message, Exception ex, string webServiceUrl)
        {
            return QlmLicenseAdapter.ReturnWebServiceException(null, message, ex, webServiceUrl);
        }

        /// <summary>
        /// The fault's HRESULT; a fault the server raises for an operation it lacks keeps the
        /// SystemException default, -2146233087.
        /// </summary>
        public static int GetApiErrorNumber(SoapException ex)
        {
            return ex.HResult;
        }
    }
}
