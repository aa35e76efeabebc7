/*
 * Forwards a response and element name to QlmLicenseWebServiceExtensions.ParseBytesResponse and
 * hands back its success flag, bytes and result.
 */
namespace DorveTo
{
    internal static class QlmHelper
    {
        public static bool QlmParseBytesResponse(string response, string elementName, out byte[] bytes, out string result)
        {
            return QlmLicenseWebServiceExtensions.ParseBytesResponse(response, elementName, out bytes, out result);
        }
    }
}
