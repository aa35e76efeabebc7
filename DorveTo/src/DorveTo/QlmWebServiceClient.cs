namespace DorveTo
{
    internal static class QlmWebServiceClient
    {
        /// <summary>
        /// Records a failed license check of the product (or of its license file) in the event log
        /// instead of throwing, with the server URL it was made for.
        /// </summary>
        public static void RegisterHeartbeatForProductOrLicenseFile(QlmLicense license, string errorMessage, string licenseFile, string webServiceUrl)
        {
            QlmLicense.LogEvent(ELogLevel.Error, 455, QlmLicense.THIS_MODULE, string.Format("{0} ({1}, {2})", errorMessage, license.ProductName, webServiceUrl));
        }
    }
}
