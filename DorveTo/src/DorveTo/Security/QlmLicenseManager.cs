using System;
using DorveTo.QlmAspService;

namespace DorveTo.Security
{
    /// <summary>
    /// The checks and the choice of service QlmLicense.ReleaseAndDeleteLicense.cs makes for its
    /// calls to the license server. Each stands for the member of QlmLicense or its helpers that
    /// plays the same role for the other pieces.
    /// </summary>
    internal static class QlmLicenseManager
    {
        /// <summary>
        /// Sent where the key operations take the name of the field the key is looked up by, as
        /// QlmLicense.DeleteLicense sends it.
        /// </summary>
        public const string DefaultActivationKey = "546F4D6520697320546F6F2047726561742E";

        public static void CheckContext(QlmLicense license)
        {
            ArgumentUtils.CheckArchitecture(license);
        }

        public static void CheckWebServiceUrl(QlmLicense license, string webServiceUrl)
        {
            ArgumentUtils.CheckProductGuid(license, webServiceUrl);
        }

        public static EComputerType DetectCurrentPlatform(QlmLicense license)
        {
            return Utilities.GetCurrentComputerType(license);
        }

        /// <summary>
        /// The REST API of the .NET Core license server.
        /// </summary>
        public static bool UsesMobileService(QlmLicense license, string webServiceUrl)
        {
            return license.UseNetCoreServer(webServiceUrl);
        }

        /// <summary>
        /// The ASP.NET web service (.asmx).
        /// </summary>
        public static bool UsesSecuredServerWS(QlmLicense license, string webServiceUrl)
        {
            return license.IsAspNet(webServiceUrl);
        }

        public static string GetMobileServiceUrl(QlmLicense license, string webServiceUrl)
        {
            return BaseQlmService.FormatBasicHttpBindingUrl(license, webServiceUrl);
        }

        /// <summary>
        /// The proxy object, not yet pointed at a server: QueryWebService does that.
        /// </summary>
        public static QlmService CreateWebService(QlmLicense license)
        {
            return new QlmService();
        }

        /// <summary>
        /// Points the service at the URL (the license's DefaultWebServiceUrl when none is given)
        /// with the license's communication settings.
        /// </summary>
        public static QlmService QueryWebService(QlmLicense license, string webServiceUrl, QlmService service, bool enableSoapExtension)
        {
            service.Url = BaseQlmService.FormatBasicHttpBindingUrl(license, webServiceUrl);
            license.wsUtils.ConfigureSoapExtension(service, license.GUID, enableSoapExtension);
            return service;
        }

        public static bool ValidateResponse(QlmLicense license, string response, ref ILicenseInfo licenseInfo, ref string errorMessage)
        {
            return license.ParseResults(response, ref licenseInfo, ref errorMessage);
        }
    }
}
