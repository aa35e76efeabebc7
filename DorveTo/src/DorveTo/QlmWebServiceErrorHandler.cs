using System.Net;
using System.Resources;

namespace DorveTo
{
    /// <summary>
    /// The error response that takes the place of a response the license server never sent.
    /// </summary>
    internal static class QlmWebServiceErrorHandler
    {
        public static string ConstructInvalidResponseWebExceptionMessage(QlmLicense license, ResourceManager resourceManager, WebException ex, string webServiceUrl)
        {
            return QlmLicenseAdapter.ReturnWebServiceException(license, resourceManager.GetString("Res_ExceptionContactingLicenseServer"), ex, webServiceUrl);
        }
    }
}
