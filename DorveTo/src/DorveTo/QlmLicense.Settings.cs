using System;
using System.Globalization;
using System.Text;
using System.Xml;

namespace DorveTo
{
    /// <summary>
    /// Settings and helpers the pieces of QlmLicense share: the product, the license server, the
    /// communication with it and the reading of its responses.
    /// </summary>
    public partial class QlmLicense
    {
        internal const string THIS_MODULE = "QlmLicense";

        // Encryption of request values, proxy settings, timeouts and redirects for the calls to
        // the license server.
        internal QlmWebServiceUtils wsUtils = new QlmWebServiceUtils();
        internal Encoding encryptionEncoding = Encoding.UTF8;
        internal bool enableSoapExtension = true;
        // Makes every call to the license server fail as if there were no network.
        internal bool simulateNoConnectivity;
        private string computerID;
        private string defaultWebServiceUrl;

        public int ProductID
        {
            get { return wsUtils.ProductID; }
            set { wsUtils.ProductID = value; }
        }

        public int MajorVersion
        {
            get { return wsUtils.MajorVersion; }
            set { wsUtils.MajorVersion = value; }
        }

        public int MinorVersion
        {
            get { return wsUtils.MinorVersion; }
            set { wsUtils.MinorVersion = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        /// <summary>
        /// The product's GUID, which DefineProduct takes as its last argument; the product's
        /// stored proxy settings are kept under it.
        /// </summary>
        public string GUID { get; set; }

        /// <summary>
        /// The version of this library the caller reports to the license server.
        /// </summary>
        public string Version { get; set; }

        internal string QlmVersion
        {
            get { return Version; }
        }

        public string AffiliateID { get; set; }

        public string ComputerID
        {
            get { return computerID; }
            set { computerID = value; }
        }

        /// <summary>Duration of the validated license in days.</summary>
        public int Duration { get; set; }

        /// <summary>Expiry date of the validated license.</summary>
        public DateTime ExpiryDate
        {
            get { return netLicenseMgr.ExpirationDate; }
        }

        /// <summary>
        /// The license server's URL, used by every call given an empty URL.
        /// </summary>
        public string DefaultWebServiceUrl
        {
            get { return defaultWebServiceUrl; }
            set { defaultWebServiceUrl = value; }
        }

        /// <summary>
        /// The key requests to the license server are encrypted with.
        /// </summary>
        public string CommunicationEncryptionKey
        {
            get { return wsUtils.CommunicationEncryptionKey; }
            set { wsUtils.CommunicationEncryptionKey = value; }
        }

        public string AdminEncryptionKey
        {
            get { return wsUtils.AdminEncryptionKey; }
            set { wsUtils.AdminEncryptionKey = value; }
        }

        /// <summary>
        /// Send the requests through a proxy: the system's, or ProxyHost:ProxyPort with
        /// UseProxyHost, with ProxyUser's credentials when set. Otherwise requests keep the
        /// default proxy.
        /// </summary>
        public bool UseProxyServer
        {
            get { return wsUtils.UseProxy; }
            set { wsUtils.UseProxy = value; }
        }

        public bool UseProxyHost
        {
            get { return wsUtils.UseProxyHost; }
            set { wsUtils.UseProxyHost = value; }
        }

        public string ProxyHost
        {
            get { return wsUtils.ProxyHost; }
            set { wsUtils.ProxyHost = value; }
        }

        public int ProxyPort
        {
            get { return wsUtils.ProxyPort; }
            set { wsUtils.ProxyPort = value; }
        }

        public string ProxyUser
        {
            get { return wsUtils.ProxyUser; }
            set { wsUtils.ProxyUser = value; }
        }

        public string ProxyPassword
        {
            get { return wsUtils.ProxyPassword; }
            set { wsUtils.ProxyPassword = value; }
        }

        public string ProxyDomain
        {
            get { return wsUtils.ProxyDomain; }
            set { wsUtils.ProxyDomain = value; }
        }

        /// <summary>
        /// The URL names an ASP.NET web service (.asmx).
        /// </summary>
        public bool IsAspNet(string webServiceUrl)
        {
            return GetServicePath(webServiceUrl).EndsWith(".asmx", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The URL names the REST API of the .NET Core license server (.../api/...).
        /// </summary>
        public bool UseNetCoreServer(string webServiceUrl)
        {
            return GetServicePath(webServiceUrl).IndexOf("/api/", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The path of the URL a call goes to: the one given, or DefaultWebServiceUrl when none is.
        /// Empty when that is not an absolute URL.
        /// </summary>
        internal string GetServicePath(string webServiceUrl)
        {
            Uri uri;
            string url = string.IsNullOrEmpty(webServiceUrl) ? DefaultWebServiceUrl : webServiceUrl;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) ? uri.AbsolutePath : string.Empty;
        }

        /// <summary>
        /// Reads a license server response, or an error response the library built in its place.
        /// True when it holds no error message; the computer key, status, floating license
        /// location and latest version it returns are then in licenseInfo. Otherwise errorMessage
        /// and licenseInfo.ErrorMessage hold the error and licenseInfo.Status is ReturnStatus.Error.
        /// True when it holds no error message; the computer key, organization and server date it
        /// returns are then in licenseInfo. Otherwise errorMessage and licenseInfo.ErrorMessage
        /// hold the error and licenseInfo.Status is ReturnStatus.Error.
        /// </summary>
        public bool ParseResults(string response, ref ILicenseInfo licenseInfo, ref string errorMessage)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(response ?? string.Empty);

                XmlNode codeNode = doc.SelectSingleNode("//" + QlmConstants.ST_ErrorCode);
                QlmAspService.EServerErrorCode serverErrorCode;
                if (codeNode != null && Enum.TryParse(codeNode.InnerText, out serverErrorCode))
                {
                    licenseInfo.ServerErrorCode = serverErrorCode;
                }

                XmlNode node = doc.SelectSingleNode("//" + QlmConstants.ST_ErrorMessage);
                if (node == null || node.InnerText.Length == 0)
                {
                    node = doc.SelectSingleNode("//" + QlmConstants.ST_ComputerKey);
                    if (node != null)
                    {
                        licenseInfo.ComputerKey = node.InnerText;
                    }
                    licenseInfo.Status = ReadResponseValue(doc, QlmConstants.ST_Status, licenseInfo.Status);
                    licenseInfo.FloatingLicenseServerLocation = ReadResponseValue(doc, QlmConstants.ST_FloatingLicenseLocation, licenseInfo.FloatingLicenseServerLocation);
                    licenseInfo.LatestVersion = ReadResponseValue(doc, QlmConstants.ST_LatestVersion, licenseInfo.LatestVersion);
                    licenseInfo.DownloadUrl = ReadResponseValue(doc, QlmConstants.ST_DownloadUrl, licenseInfo.DownloadUrl);
                    licenseInfo.Notes = ReadResponseValue(doc, QlmConstants.ST_Notes, licenseInfo.Notes);

                    node = doc.SelectSingleNode("//" + QlmConstants.ST_OrganizationID);
                    int organizationID;
                    if (node != null && int.TryParse(node.InnerText, NumberStyles.Integer, CultureInfo.InvariantCulture, out organizationID))
                    {
                        licenseInfo.OrganizationID = organizationID;
                    }

                    node = doc.SelectSingleNode("//" + QlmConstants.ST_ServerDate);
                    DateTime serverDate;
                    if (node != null && DateTime.TryParseExact(node.InnerText, RETURN_DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out serverDate))
                    {
                        licenseInfo.ServerDate = serverDate;
                    }
                    return true;
                }
                errorMessage = node.InnerText;
            }
            catch (XmlException ex)
            {
                errorMessage = ex.Message;
            }

            licenseInfo.Status = ReturnStatus.Error;
            licenseInfo.ErrorMessage = errorMessage;
            return false;
        }

        /// <summary>
        /// The text of the response's element of that name; the value given when it has none.
        /// </summary>
        private static string ReadResponseValue(XmlDocument doc, string name, string value)
        {
            XmlNode node = doc.SelectSingleNode("//" + name);
            return node == null ? value : node.InnerText;
        }
    }
}
