using System;
using System.Net;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// Reads the license server's responses for the activation calls, builds the error response
    /// that takes the place of a response the server never sent, and keeps the activated
    /// license file.
    /// </summary>
    internal static class QlmLicenseAdapter
    {
        /// <summary>
        /// True for a response without an error, whose values are then in licenseInfo.
        /// </summary>
        public static bool ReadSoapResponse(QlmLicense license, string response, ref ILicenseInfo licenseInfo, ref string errorMessage)
        {
            return license.ParseResults(response, ref licenseInfo, ref errorMessage);
        }

        /// <summary>
        /// The license's error response (ConstructErrorResponse) for the message, the exception and
        /// the URL; the details of an exception other than a WebException go with the message.
        /// </summary>
        public static string ReturnWebServiceException(QlmLicense license, string message, Exception ex, string webServiceUrl)
        {
            Logger.WriteLog(1, 0, QlmLicense.THIS_MODULE, message + (ex == null ? string.Empty : ex.Message) + QlmConstants.ST_WebService + webServiceUrl);
            WebException webEx = ex as WebException;
            if (ex != null && webEx == null)
            {
                message += ExceptionUtils.GetExceptionDetails(ex) + Environment.NewLine;
            }
            // The response reads nothing of the license it is built by.
            return (license ?? new QlmLicense()).HandleWebException(message, webEx, webServiceUrl);
        }

        public static void LogMessage(QlmLicense license, string message)
        {
            Logger.WriteLog(4, 0, QlmLicense.THIS_MODULE, message);
        }

        /// <summary>
        /// Logs that there is no license file; the file's contents are then empty.
        /// </summary>
        public static void LogMessageFileNotFound(QlmLicense license, string module, string message, int eventId, ref string licenseFile)
        {
            Logger.WriteLog(2, eventId, module, message);
            licenseFile = string.Empty;
        }

        /// <summary>
        /// When the license keeps a license file (LicenseFilePath), asks the server for the signed
        /// license file of the activation on this computer and writes it there, compressed.
        /// </summary>
        public static void SaveLicenseLocalCompressed(QlmLicense license, string webServiceUrl, string activationKey, string computerID, ref string errorMessage)
        {
            string fileName = Utilities.GetQlmLicenseFileName(license);
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            try
            {
                QlmService service = BaseQlmService.CreateService(license, webServiceUrl, license.userNamePasswordValidator, license.enableSoapExtension);
                string licenseXml = service.GetLicenseFile(activationKey, string.Empty, computerID, license.ProductMajorVersion, license.ProductMinorVersion, license.ProductBuild, true, true);
                FileUtils.SaveFileUnicodeCompressed(Utilities.TryFindLicenseFile(license, fileName, true), AppPathProvider.GetPath(), licenseXml);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
        }
    }
}
