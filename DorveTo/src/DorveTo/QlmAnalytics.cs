using System;
using System.Net;
using System.Text;
using DorveTo.QlmAspService;
using Microsoft.Win32;

namespace DorveTo
{
    /// <summary>
    /// The installation record of a license on the license server (its analytics), and the
    /// usage reports sent to it. The install ID and a report the server did not take are kept in
    /// the registry under the license's keys (HKEY_CURRENT_USER).
    /// </summary>
    public partial class QlmAnalytics
    {
        private const string InstallIDValueName = "InstallID";
        private const string UnpublishedUsageValueName = "UnpublishedUsage";

        private readonly QlmLicense license;

        public QlmAnalytics(QlmLicense license)
        {
            this.license = license;
        }

        /// <summary>
        /// The stored install ID; empty when there is none.
        /// </summary>
        public string InstallID
        {
            get
            {
                string errorMessage = string.Empty;
                return ReadInstallID(ref errorMessage);
            }
        }

        /// <summary>
        /// A key of a trial type.
        /// </summary>
        public static bool IsTrialKey(string licenseKey)
        {
            return QlmLicense.IsKeyOfType(licenseKey, ELicenseType.EvaluationGeneric, ELicenseType.Trial, ELicenseType.TrialActivation, ELicenseType.TrialCloudActivation, ELicenseType.TrialFloatingActivation);
        }

        public string GetOperatingSystem()
        {
            return Environment.OSVersion.VersionString;
        }

        /// <summary>
        /// The key a stored install ID longer than 64 characters is encrypted with: the product's
        /// GUID.
        /// </summary>
        public byte[] GetKeyBytes()
        {
            return Encoding.UTF8.GetBytes(license.GUID ?? string.Empty);
        }

        public string ReadInstallID(ref string errorMessage)
        {
            return ReadValue(InstallIDValueName, ref errorMessage);
        }

        public bool WriteInstallID(string installID, ref string errorMessage)
        {
            return WriteValue(InstallIDValueName, installID, ref errorMessage);
        }

        /// <summary>
        /// The usage report kept because the server did not take it; empty when there is none.
        /// </summary>
        public string GetUnpublishedUsage(ref string result)
        {
            return ReadValue(UnpublishedUsageValueName, ref result);
        }

        public void CleanUpOnSuccess(string usage, ref string result)
        {
            WriteValue(UnpublishedUsageValueName, string.Empty, ref result);
        }

        /// <summary>
        /// Drops the kept usage report without sending it.
        /// </summary>
        public void DocumentUnpublish(string usage, ref string result)
        {
            WriteValue(UnpublishedUsageValueName, string.Empty, ref result);
        }

        /// <summary>
        /// Sends a new usage report, which runtime returns. A report the server does not take is
        /// kept for the next call.
        /// </summary>
        public bool DoDocumentUsage(string webServiceUrl, string installID, string computerName, string computerID, string activationKey, string computerKey, bool isTrial, int productID, int majorVersion, int minorVersion, string customData1, string customData2, string customData3, ref string runtime)
        {
            runtime = string.Format("{0};{1};{2};{3:o}", productID, majorVersion, minorVersion, DateTime.UtcNow);
            bool sent = DoDocumentUsage(runtime, webServiceUrl, installID, computerName, computerID, activationKey, computerKey, isTrial, productID, majorVersion, minorVersion, customData1, customData2, customData3);
            if (!sent)
            {
                string result = string.Empty;
                WriteValue(UnpublishedUsageValueName, runtime, ref result);
            }
            return sent;
        }

        /// <summary>
        /// Sends the usage report runtime with the installation record: a new record while no
        /// install ID is stored, an update of it otherwise.
        /// </summary>
        public bool DoDocumentUsage(string runtime, string webServiceUrl, string installID, string computerName, string computerID, string activationKey, string computerKey, bool isTrial, int productID, int majorVersion, int minorVersion, string customData1, string customData2, string customData3)
        {
            if (string.IsNullOrEmpty(installID))
            {
                return Call(webServiceUrl, service => service.AnalyticsAddInstallEx(Encrypt(runtime), GetOperatingSystem(), computerName, computerID, activationKey, computerKey, isTrial, license.ProductName, majorVersion, minorVersion, customData1, customData2, customData3)) != null;
            }
            return Call(webServiceUrl, service => service.AnalyticsUpdateInstallEx(Encrypt(installID), runtime, GetOperatingSystem(), computerName, computerID, activationKey, computerKey, isTrial, license.ProductName, majorVersion, minorVersion, customData1, customData2, customData3)) != null;
        }

        /// <summary>
        /// Registers the installation; installID is the one the server gives it.
        /// </summary>
        public bool AddInstallEx(string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3, out string installID)
        {
            installID = string.Empty;
            string response = Call(license.DefaultWebServiceUrl, service => service.AnalyticsAddInstallEx(Encrypt(softwareVersion), osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion, customData1, customData2, customData3));
            if (response == null)
            {
                return false;
            }
            installID = QlmLicense.ReadResponseNode(response, InstallIDValueName);
            return !string.IsNullOrEmpty(installID);
        }

        public bool UpdateInstallEx(string installID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3)
        {
            return Call(license.DefaultWebServiceUrl, service => service.AnalyticsUpdateInstallEx(Encrypt(installID), softwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion, customData1, customData2, customData3)) != null;
        }

        public bool UpdateLastAccessedDate(string installID)
        {
            return Call(license.DefaultWebServiceUrl, service => service.AnalyticsUpdateLastAccessedDate(Encrypt(installID))) != null;
        }

        /// <summary>
        /// Removes the installation record on the server, and the stored install ID once the
        /// server has.
        /// </summary>
        public bool RemoveInstall(string installID, ref string errorMessage)
        {
            string response = Call(license.DefaultWebServiceUrl, service => service.AnalyticsRemoveInstall(Encrypt(installID)), ref errorMessage);
            return response != null && WriteInstallID(string.Empty, ref errorMessage);
        }

        private string Encrypt(string value)
        {
            return license.wsUtils.EncryptSymmetric(value, license.wsUtils.ReadQlmPassword(), license.encryptionEncoding);
        }

        private string Call(string webServiceUrl, Func<QlmService, string> call)
        {
            string errorMessage = string.Empty;
            return Call(webServiceUrl, call, ref errorMessage);
        }

        /// <summary>
        /// One call to the license server's web service. The response when the server accepted
        /// the request; null, with errorMessage, when it refused it or could not be reached, and
        /// when the URL names no web service.
        /// </summary>
        private string Call(string webServiceUrl, Func<QlmService, string> call, ref string errorMessage)
        {
            if (!license.IsAspNet(webServiceUrl) && !BaseQlmService.IsBasicHttp(license, webServiceUrl))
            {
                errorMessage += Resources.Res_ValidateOnServer_NoLicenseServerUrl;
                return null;
            }
            try
            {
                string response = call(BaseQlmService.CreateService(license, webServiceUrl, license.userNamePasswordValidator, license.enableSoapExtension));
                ILicenseInfo licenseInfo = new LicenseInfo();
                return license.ParseResults(response, ref licenseInfo, ref errorMessage) ? response : null;
            }
            catch (WebException ex)
            {
                errorMessage += ex.Message;
                return null;
            }
        }

        private string ReadValue(string name, ref string errorMessage)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(license.LicenseRegistryPath))
                {
                    return key == null ? string.Empty : (key.GetValue(name) as string ?? string.Empty);
                }
            }
            catch (Exception ex)
            {
                errorMessage += ex.Message;
                return string.Empty;
            }
        }

        private bool WriteValue(string name, string value, ref string errorMessage)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(license.LicenseRegistryPath))
                {
                    key.SetValue(name, value ?? string.Empty);
                }
                return true;
            }
            catch (Exception ex)
            {
                errorMessage += ex.Message;
                return false;
            }
        }
    }
}
