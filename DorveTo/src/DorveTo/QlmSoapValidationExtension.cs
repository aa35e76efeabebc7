namespace DorveTo
{
    /// <summary>
    /// The checks the server-property and floating-license calls make before they call the
    /// server: those of ArgumentUtils.
    /// </summary>
    internal static class QlmSoapValidationExtension
    {
        public static void ValidateConfigSettings(QlmLicense license)
        {
            ArgumentUtils.CheckArchitecture(license);
        }

        public static void ValidateWebServiceUrl(QlmLicense license, string webServiceUrl)
        {
            ArgumentUtils.CheckProductGuid(license, webServiceUrl);
        }
    }
}
