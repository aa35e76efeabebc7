using System;
using System.Net;
using System.Xml;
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
        /// A license response holding the message, the exception's details and, for a
        /// WebException, its status, and the URL; its error code is 100.
        /// </summary>
        public static string ReturnWebServiceException(QlmLicense license, string message, Exception ex, string webServiceUrl)
        {
            WebException webEx = ex as WebException;
            string text = message;
            if (ex != null)
            {
                text += ExceptionUtils.GetExceptionDetails(ex) + Environment.NewLine + (webEx != null ? webEx.Status + Environment.NewLine : string.Empty);
            }
            text += QlmConstants.ST_WebService + webServiceUrl;
            Logger.WriteLog(1, 0, QlmLicense.THIS_MODULE, text);

            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement(QlmConstants.ST_ELicenseResponse);
            doc.AppendChild(root);
            root.AppendChild(doc.CreateElement(QlmConstants.ST_ErrorMessage)).InnerText = text;
            root.AppendChild(doc.CreateElement(QlmConstants.ST_ErrorCode)).InnerText = "100";
            if (webEx != null)
            {
                root.AppendChild(doc.CreateElement(QlmConstants.ST_WebErrorCode)).InnerText = webEx.Status.ToString();
            }
            return doc.OuterXml;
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
