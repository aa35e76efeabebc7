using System;
using System.Net;
using System.Xml;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// Read-only questions to the license server: versions, license and customer records,
    /// dashboard counts and the server's own information.
    /// </summary>
    public partial class QlmLicense
    {
        /// <summary>
        /// Runs call on the ASMX proxy of the URL (DefaultWebServiceUrl when empty). response is
        /// the server's answer, or an error response when it cannot be reached; true when it holds
        /// no error.
        /// </summary>
        private bool QueryServer(string webServiceUrl, Func<QlmService, string> call, out string response)
        {
            response = string.Empty;
            try
            {
                if (IsAspNet(webServiceUrl) || BaseQlmService.IsBasicHttp(this, webServiceUrl))
                {
                    QlmService service = GetAspInstance(webServiceUrl, GetWebProxy(), enableSoapExtension);
                    webServiceUrl = service.Url;
                    response = call(service);
                    if (response == null)
                    {
                        // An operation that answers through its ref parameters only.
                        response = string.Empty;
                        return true;
                    }
                }
                else
                {
                    response = ConstructErrorResponse(Resources.Res_ValidateOnServer_NoLicenseServerUrl, null, webServiceUrl);
                }
            }
            catch (WebException ex)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
            }
            ILicenseInfo li = new LicenseInfo();
            string errorMessage = string.Empty;
            return ParseResults(response, ref li, ref errorMessage);
        }

        /// <summary>
        /// The text of the first element of that name in a server response; empty when none.
        /// </summary>
        internal static string ReadResponseNode(string response, string name)
        {
            try
            {
                XmlNode node = LoadResponse(response).SelectSingleNode("//" + name);
                return node == null ? string.Empty : node.InnerText;
            }
            catch (XmlException)
            {
                return string.Empty;
            }
        }

        public string WebGetLatestVersion(string webServiceUrl, int productID, int majorVersion, int minorVersion, out string downloadUrl, out string notes, out string response)
        {
            QueryServer(webServiceUrl, service => service.GetLatestVersion(productID, majorVersion, minorVersion), out response);
            downloadUrl = ReadResponseNode(response, "url");
            notes = ReadResponseNode(response, "notes");
            return ReadResponseNode(response, "version");
        }

        public string WebGetLatestEligibleVersion(string webServiceUrl, string activationKey, string computerKey, int productID, int majorVersion, int minorVersion, out string downloadUrl, out string notes, out string response)
        {
            QueryServer(webServiceUrl, service => service.GetLatestEligibleVersion(activationKey, computerKey, productID, majorVersion, minorVersion), out response);
            downloadUrl = ReadResponseNode(response, "url");
            notes = ReadResponseNode(response, "notes");
            return ReadResponseNode(response, "version");
        }

        public void WebGetEligibleVersion(string webServiceUrl, string activationKey, string computerKey, int productID, int majorVersion, int minorVersion, out string latestVersion, out string downloadUrl, out string notes, out string response)
        {
            QueryServer(webServiceUrl, service => service.GetEligibleVersion(activationKey, computerKey, productID, majorVersion, minorVersion), out response);
            latestVersion = ReadResponseNode(response, "version");
            downloadUrl = ReadResponseNode(response, "url");
            notes = ReadResponseNode(response, "notes");
        }

        /// <summary>
        /// The license record of the activation key, from the live or the history table; null when
        /// the server returns none. licenseInfoStr is the record as the server sent it.
        /// </summary>
        public ILicenseInfo GetLicenseInfo(string webServiceUrl, string activationKey, bool historyTable, out string licenseInfoStr, out string response)
        {
            string dataSet = string.Empty;
            string encryptedKey = wsUtils.EncryptSymmetric(activationKey, wsUtils.ReadQlmPassword(), encryptionEncoding);
            bool found = QueryServer(webServiceUrl, service => service.GetLicenseInfo("ActivationKey", "=", encryptedKey, historyTable, ref dataSet), out response);
            licenseInfoStr = dataSet;
            if (!found || string.IsNullOrEmpty(dataSet))
            {
                return null;
            }
            return ConvertDataSetToLicenseInfo(activationKey, response, dataSet, ExtendedLicenseInformation.Basic);
        }

        /// <summary>
        /// The license stored on this computer, checked against the keys.
        /// </summary>
        public ILicenseInfo GetLicenseInfo(string activationKey, string computerKey, string computerID, out string errorMessage)
        {
            return VerifyActivatedLicenseFile(activationKey, computerKey, computerID, out errorMessage);
        }

        /// <summary>
        /// The customer the activation key was issued to; null when the server returns none.
        /// </summary>
        public IQlmCustomerInfo GetCustomerInfo(string webServiceUrl, string activationKey)
        {
            string dataSet = string.Empty;
            string response;
            string encryptedKey = wsUtils.EncryptSymmetric(activationKey, wsUtils.ReadQlmPassword(), encryptionEncoding);
            if (!QueryServer(webServiceUrl, service => service.GetCustomerInfo("ActivationKey", "=", encryptedKey, ref dataSet), out response))
            {
                return null;
            }
            QlmCustomerInfo customerInfo = new QlmCustomerInfo();
            string errorMessage;
            return customerInfo.ParseResults(dataSet, out errorMessage) ? customerInfo : null;
        }

        /// <summary>
        /// The dashboard counts the server gives for the license; null when it gives none.
        /// </summary>
        public IDashboardInfo GetDashboardLicenseInfo(string webServiceUrl, string activationKey, string computerKey, string computerID)
        {
            string response;
            string encryptedKey = wsUtils.EncryptSymmetric(activationKey, wsUtils.ReadQlmPassword(), encryptionEncoding);
            if (!QueryServer(webServiceUrl, service => service.GetDashboardLicenseInfo(encryptedKey, computerKey, computerID), out response))
            {
                return null;
            }
            DashboardInfo dashboardInfo = new DashboardInfo();
            string message = string.Empty;
            return dashboardInfo.ParseResults(response, ref message) ? dashboardInfo : null;
        }

        /// <summary>
        /// The server's versions, last updates and license keys; false when it cannot be asked.
        /// </summary>
        public bool WebGetServerInfoEx(string webServiceUrl, out string qlmVersion, out string productVersion, out DateTime productLastUpdate, out DateTime affiliatesLastUpdate, out string serverLicenseKey, out string portalLicenseKey, out string webServiceVersion, out string portalLicenseKeys)
        {
            string dbVersion = string.Empty, version = string.Empty, serverKey = string.Empty, portalKey = string.Empty, wsVersion = string.Empty, portalKeys = string.Empty;
            DateTime productUpdate = DateTime.MinValue, affiliatesUpdate = DateTime.MinValue;
            string activationKey = string.Empty, computerKey = string.Empty;
            ReadKeys(ref activationKey, ref computerKey);
            string encryptedKey = wsUtils.EncryptSymmetric(activationKey, wsUtils.ReadQlmPassword(), encryptionEncoding);
            string response;
            bool result = QueryServer(webServiceUrl, service =>
            {
                service.GetServerInfoEx3(encryptedKey, ref dbVersion, ref version, ref productUpdate, ref affiliatesUpdate, ref serverKey, ref portalKey, ref wsVersion, ref portalKeys);
                return null;
            }, out response);
            qlmVersion = dbVersion;
            productVersion = version;
            productLastUpdate = productUpdate;
            affiliatesLastUpdate = affiliatesUpdate;
            serverLicenseKey = serverKey;
            portalLicenseKey = portalKey;
            webServiceVersion = wsVersion;
            portalLicenseKeys = portalKeys;
            return result;
        }
    }
}
