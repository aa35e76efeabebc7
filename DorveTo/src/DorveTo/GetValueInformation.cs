using DorveTo.QlmAspService;

namespace DorveTo
{
    internal static class GetValueInformation
    {
        /// <summary>
        /// The value of a property of the license server, in its category; webServiceUrlUsed is
        /// the URL asked.
        /// </summary>
        public static string GetWebServiceUrl(QlmLicense license, string webServiceUrl, string category, string property, out string webServiceUrlUsed)
        {
            string value;
            QlmService service = BaseQlmService.CreateService(license, webServiceUrl, license.userNamePasswordValidator, license.enableSoapExtension);
            webServiceUrlUsed = service.Url;
            service.GetServerPropertyEx(license.wsUtils.EncryptSymmetric(property, license.wsUtils.ReadQlmPassword(), license.encryptionEncoding), category, out value);
            return value;
        }
    }
}
