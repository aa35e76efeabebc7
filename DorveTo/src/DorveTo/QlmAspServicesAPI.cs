/*
 * Administrative operations on the license server at a given URL. Each method builds a new service
 * proxy from the license's validator and SOAP-extension settings, then hands it to
 * QlmAspServicesQlmAPI. No proxy is kept between calls, so every call starts afresh from the URL
 * passed in.
 */
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// Administrative calls to the web service at a URL, through its ASMX proxy.
    /// </summary>
    internal static class QlmAspServicesAPI
    {
        /// <summary>
        /// The validator and the enableSoapExtension flag are read from license at each call, so a
        /// change to them affects the next call.
        /// </summary>
        private static QlmService CreateService(QlmLicense license, string webServiceUrl)
        {
            return BaseQlmService.CreateService(license, webServiceUrl, license.userNamePasswordValidator, license.enableSoapExtension);
        }

        public static string SetServerProperty(QlmLicense license, string webServiceUrl, string ePropertyName, string category, string value)
        {
            // The server's string result is returned unchanged.
            return QlmAspServicesQlmAPI.SetServerProperty(CreateService(license, webServiceUrl), ePropertyName, category, value);
        }

        public static string ArchiveLicenses(QlmLicense license, string webServiceUrl, string eActivationKeys, bool revoked, bool expiredTrials, int expiredDays, System.DateTime from, System.DateTime to, bool simulate)
        {
            // The filter arguments, including from, to, expiredDays and simulate, are forwarded
            // without checks; how they combine is decided by the server.
            return QlmAspServicesQlmAPI.ArchiveLicenses(CreateService(license, webServiceUrl), eActivationKeys, revoked, expiredTrials, expiredDays, from, to, simulate);
        }

        public static string UnarchiveLicenses(QlmLicense license, string webServiceUrl, string eActivationKeys)
        {
            return QlmAspServicesQlmAPI.UnarchiveLicenses(CreateService(license, webServiceUrl), eActivationKeys);
        }

        /// <summary>
        /// providers is whatever QlmAspServicesQlmAPI leaves in it, which may be null.
        /// </summary>
        public static void GetGenericEmailProviders(QlmLicense license, string webServiceUrl, out string[] providers)
        {
            QlmAspServicesQlmAPI.GetGenericEmailProviders(CreateService(license, webServiceUrl), out providers);
        }

        public static void GetBannedEmailProviders(QlmLicense license, string webServiceUrl, out string[] providers)
        {
            QlmAspServicesQlmAPI.GetBannedEmailProviders(CreateService(license, webServiceUrl), out providers);
        }
    }
}
