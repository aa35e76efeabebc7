using System;

namespace DorveTo
{
    /// <summary>
    /// The framework's regular expressions, with the tests of a license server URL the session
    /// calls make.
    /// </summary>
    internal class Regex : System.Text.RegularExpressions.Regex
    {
        public Regex(string pattern) : base(pattern)
        {
        }

        /// <summary>
        /// The URL names a WCF service (.svc), reached over its SOAP endpoint.
        /// </summary>
        public static bool ServiceContainsDomain(QlmLicense license, string webServiceUrl)
        {
            return BaseQlmService.IsBasicHttp(license, webServiceUrl);
        }

        /// <summary>
        /// The URL is an http or https address.
        /// </summary>
        public static bool ServiceContainsScheme(QlmLicense license, string webServiceUrl)
        {
            Uri uri;
            return Uri.TryCreate(webServiceUrl, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
    }
}
