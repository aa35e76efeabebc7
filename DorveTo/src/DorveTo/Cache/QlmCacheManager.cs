using System;

namespace DorveTo.Cache
{
    /// <summary>
    /// The license's local copy of what the server holds for it: the activated license file
    /// (QlmLicense.LicenseFilePath), kept compressed.
    /// </summary>
    internal static class QlmCacheManager
    {
        public static bool IsEncryptCache(QlmLicense license)
        {
            return !string.IsNullOrEmpty(Utilities.GetQlmLicenseFileName(license));
        }

        /// <summary>
        /// Fetches the license file of the stored activation key on this computer anew from the
        /// license's server and keeps it; errorMessage tells why it could not.
        /// </summary>
        public static void CacheLicense(QlmLicense license, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                string activationKey = string.Empty;
                string computerKey = string.Empty;
                license.ReadKeys(ref activationKey, ref computerKey);
                QlmLicenseAdapter.SaveLicenseLocalCompressed(license, string.Empty, activationKey, license.ComputerID, ref errorMessage);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
        }
    }
}
