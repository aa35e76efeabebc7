using System.Net;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// QlmLicense.GetProductProperties (QlmLicense.6.cs) and ReleaseLicense (QlmLicense.2.cs)
    /// for QLM.Internal.LicenseCheck while those pieces are not in the build: .6 runs the
    /// library's own license check of QlmLicense.10.cs, which needs LicenseCheck. Once a piece is
    /// in, its instance method is called instead of these, and they go.
    /// </summary>
    internal static class QlmLicenseGateBridge
    {
        public static string GetProductProperties(this QlmLicense license, string webServiceUrl, string activationKey, out string response)
        {
            string productProperties = string.Empty;
            response = string.Empty;
            license.CheckWebServiceLicense(webServiceUrl);
            try
            {
                if (license.IsAspNet(webServiceUrl))
                {
                    QlmService service = BaseQlmService.CreateService(license, webServiceUrl, license.userNamePasswordValidator, license.enableSoapExtension);
                    productProperties = service.GetProductProperties(license.wsUtils.EncryptSymmetric(activationKey, license.wsUtils.ReadQlmPassword(), license.encryptionEncoding), out response);
                }
            }
            catch (WebException ex)
            {
                response = ex.Message;
            }
            return productProperties;
        }

        public static void ReleaseLicense(this QlmLicense license, string webServiceUrl, string activationKey, string computerID, out string response)
        {
            response = string.Empty;
            try
            {
                if (license.IsAspNet(webServiceUrl))
                {
                    QlmService service = BaseQlmService.CreateService(license, webServiceUrl, license.userNamePasswordValidator, license.enableSoapExtension);
                    response = service.ReleaseKeyEx("ActivationKey", license.wsUtils.EncryptSymmetric(activationKey, license.wsUtils.ReadQlmPassword(), license.encryptionEncoding), computerID, string.Empty);
                }
            }
            catch (WebException ex)
            {
                response = ex.Message;
            }
        }
    }
}
