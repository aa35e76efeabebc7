using System.Text;

namespace DorveTo
{
    /// <summary>
    /// Reads the responses of the organization, vendor and query calls: their status
    /// (ParseResults) and the data set they carry encrypted (TryDecryptResponse).
    /// </summary>
    internal static class QlmErrorsAndWarnings
    {
        public static bool ParseStatus(QlmLicense license, string response, ref ILicenseInfo licenseInfo, ref string errorMessage)
        {
            return license.ParseResults(response, ref licenseInfo, ref errorMessage);
        }

        public static bool ProcessRPCResponseCustomXmlDecryption(QlmWebServiceUtils wsUtils, string encData, string encryptionKey, Encoding encoding, ref string dataSet, ref string errorMessage)
        {
            return wsUtils.TryDecryptResponse(encData, encryptionKey, encoding, ref dataSet, ref errorMessage);
        }
    }
}
