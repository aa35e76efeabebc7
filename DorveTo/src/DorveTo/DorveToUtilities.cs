using System;
using System.Net;
using System.Reflection;
using QLM.Internal;

namespace DorveTo
{
    /// <summary>
    /// The library's own license check as QlmLicense.CheckLicense and the session calls use it.
    /// </summary>
    internal static class DorveToUtilities
    {
        public static LicenseCheck GetDotNETLicenseCheck()
        {
            return new LicenseCheck();
        }

        public static void ValidateSdkLicense(QlmLicense license, LicenseCheck licenseCheck, ref string errorMessage)
        {
            license.ValidateSdkLicense(licenseCheck, ref errorMessage);
        }

        /// <summary>
        /// The library's stored license validates, locally and on its server.
        /// </summary>
        public static bool LicenseCheckIdValid(LicenseCheck licenseCheck, ref string errorMessage)
        {
            bool needsActivation = false;
            return licenseCheck.ValidateQlmLicense(ref needsActivation, ref errorMessage);
        }

        public static bool LicenseCheckHasLicenseId(LicenseCheck licenseCheck)
        {
            return !string.IsNullOrEmpty(GetLicenseCheckLicenseId(licenseCheck));
        }

        public static string GetLicenseCheckLicenseId(LicenseCheck licenseCheck)
        {
            return licenseCheck.ActivationKey;
        }

        /// <summary>
        /// The application the library runs in.
        /// </summary>
        public static string GetCurrentAppId()
        {
            return AppDomain.CurrentDomain.FriendlyName;
        }

        public static bool ValidateLicenseCheck(LicenseCheck licenseCheck)
        {
            return QlmLicense.OkToListLicense(licenseCheck);
        }

        public static Exception ThrowException(string errorMessage)
        {
            return new QlmException(errorMessage);
        }

        /// <summary>
        /// Logs a failed call to the license server and returns it as an error response.
        /// </summary>
        public static string FireErrorEvent(QlmLicense license, string message, WebException ex, string webServiceUrl)
        {
            string response = QlmLicense.BuildConnectionErrorMessage(message, ex, webServiceUrl);
            QlmLicense.LogEvent(ELogLevel.Error, 520, DorveToResources.ModuleName, response);
            return response;
        }

        public static bool CheckIntegrity(QlmLicense license, ref string errorMessage)
        {
            return license.ValidateFile(ref errorMessage);
        }

        public static ELicenseEngineLibrary GetEngine(QlmLicense license)
        {
            return license.LicenseEngineLibrary;
        }

        public static string GetAssemblyLocation(Assembly assembly)
        {
            return assembly.Location;
        }

        /// <summary>
        /// Reads a license server response; licenseStatus takes its error code.
        /// </summary>
        public static bool ProcessWebServiceResults(QlmLicense license, string response, ref QlmLicenseStatus licenseStatus, ref string errorMessage)
        {
            ILicenseInfo licenseInfo = new LicenseInfo();
            bool result = license.ParseResults(response, ref licenseInfo, ref errorMessage);
            licenseStatus.ErrorCode = licenseInfo.ServerErrorCode;
            return result;
        }

        /// <summary>
        /// Validates the session token the server gave as a license of the library. isLicense
        /// tells whether the library has a stored license of its own; response is the message.
        /// </summary>
        public static bool ValidateServerResponse(QlmLicense license, LicenseCheck licenseCheck, string sessionToken, string computerID, ref string message, ELicenseBinding licenseBinding, ref bool isLicense, ref string response)
        {
            bool needsActivation;
            bool result = licenseCheck.ValidateLicense(sessionToken, out needsActivation, ref message);
            isLicense = LicenseCheckHasLicenseId(licenseCheck);
            response = message;
            return result;
        }
    }
}
