using System;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// Picks the route to the license server from its URL (the license's DefaultWebServiceUrl
    /// when none is given) and sets up the ASMX proxy for the web route.
    /// </summary>
    internal static class BaseQlmService
    {
        /// <summary>
        /// A WCF service (.svc), called over its basicHttpBinding endpoint with QlmServiceSoapClient.
        /// </summary>
        public static bool IsBasicHttp(QlmLicense license, string webServiceUrl)
        {
            return license.GetServicePath(webServiceUrl).EndsWith(".svc", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// An ASP.NET web service (.asmx), called with the QlmService proxy.
        /// </summary>
        public static bool IsWebHttp(QlmLicense license, string webServiceUrl)
        {
            return license.IsAspNet(webServiceUrl);
        }

        public static string FormatBasicHttpBindingUrl(QlmLicense license, string webServiceUrl)
        {
            return string.IsNullOrEmpty(webServiceUrl) ? license.DefaultWebServiceUrl : webServiceUrl;
        }

        /// <summary>
        /// The proxy for the URL, with the license's proxy settings, credentials, timeout, redirect
        /// and SOAP header applied by QlmWebServiceUtils. The request's web proxy is set only when
        /// the license has proxy settings; otherwise it is the default one.
        /// </summary>
        public static QlmService CreateService(QlmLicense license, string webServiceUrl, WebServiceCredentials credentials, bool enableSoapExtension)
        {
            if (credentials != null)
            {
                license.wsUtils.WSCredentials = credentials;
            }
            return license.CreateAspServiceConnection(webServiceUrl, license.GUID, enableSoapExtension);
        }

        /// <summary>
        /// The URL the proxy calls, which a redirect found while setting it up may have changed.
        /// </summary>
        public static string ExtractWebHttpEndpoint(QlmService service)
        {
            return service.Url;
        }
    }
}
