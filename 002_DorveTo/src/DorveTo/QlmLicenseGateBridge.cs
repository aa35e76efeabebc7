using System.Net;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// QlmLicense.GetProductProperties (QlmLicense.6.cs) for QLM.Internal.LicenseCheck while that
    /// piece is not in the build: .6 runs the library's own license check of QlmLicense.10.cs,
    /// which needs LicenseCheck. Once the piece is in, its instance method is called instead of
    /// this, and it goes.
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
    }
}
