using System;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using System.Web.Services.Protocols;
using DorveTo.QlmAspService;
using Microsoft.Win32;

namespace DorveTo
{
    /// <summary>
    /// The members the calls of QlmLicense.ProductAndFileDownloads.cs,
    /// .OrganizationDownloadsAndQueries.cs, .ProductPropertiesAndVersions.cs and
    /// .ServerProperties.cs use: products, affiliates, vendors and saved queries, computer and
    /// product properties, license files, versions, license records and server properties. Each of
    /// those pieces names the same few roles its own way; here each name is a call to the member
    /// that plays the role.
    /// </summary>
    public partial class QlmLicense
    {
        /// <summary>
        /// The product properties file DownloadProductPropertiesFromServer writes. A name without
        /// a folder is kept beside the library; empty keeps them with the keys instead.
        /// </summary>
        public string ProductPropertyFilePath { get; set; }

        #region The checks before a call (ArgumentUtils)

        private void ResetErrors()
        {
            ArgumentUtils.CheckArchitecture(this);
        }

        private void LoadWebServiceSettings(string webServiceUrl)
        {
            ArgumentUtils.CheckProductGuid(this, webServiceUrl);
        }

        private void ResetWebClientConnection()
        {
            ArgumentUtils.CheckArchitecture(this);
        }

        private void SetWebClientUrl(string webServiceUrl)
        {
            ArgumentUtils.CheckProductGuid(this, webServiceUrl);
        }

        #endregion

        #region The route a URL takes, and the ASMX service object

        private bool useRestApi(string webServiceUrl)
        {
            return UseNetCoreServer(webServiceUrl);
        }

        private bool isQlmWebService(string webServiceUrl)
        {
            return IsAspNet(webServiceUrl);
        }

        private bool IsSoapExtensionsWebService(string webServiceUrl)
        {
            return UseNetCoreServer(webServiceUrl);
        }

        private bool IsWebServicesWebService(string webServiceUrl)
        {
            return IsAspNet(webServiceUrl);
        }

        private bool useHttpGets(string webServiceUrl)
        {
            return UseNetCoreServer(webServiceUrl);
        }

        private bool useSoapService(string webServiceUrl)
        {
            return IsAspNet(webServiceUrl);
        }

        private string getRestEndpoint(string webServiceUrl)
        {
            return GetWebServiceUrl(webServiceUrl);
        }

        private string GetHttpGetUrl(string webServiceUrl)
        {
            return GetWebServiceUrl(webServiceUrl);
        }

        /// <summary>
        /// The timeout the service object gets: the one set for the library's requests
        /// (wsUtils.Timeout), which CreateAspServiceConnection applies.
        /// </summary>
        private int webServiceTimeout()
        {
            return wsUtils.Timeout;
        }

        private QlmService getLicenseService(string webServiceUrl, int timeout, bool enableSoapExtension)
        {
            return CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
        }

        private QlmService CreateQlmServiceObject(string webServiceUrl, string guid, bool enableSoapExtension)
        {
            return CreateAspServiceConnection(webServiceUrl, guid, enableSoapExtension);
        }

        private QlmService GenerateQlmAspService(string webServiceUrl, string guid, bool enableSoapExtension)
        {
            return CreateAspServiceConnection(webServiceUrl, guid, enableSoapExtension);
        }

        private string GetClientVersion()
        {
            return ClientVersionGuid;
        }

        private string jsProxyClass
        {
            get { return GUID; }
        }

        #endregion

        #region Error responses and reading responses

        private string processWebException(MethodBase method, WebException ex, string webServiceUrl)
        {
            return ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
        }

        /// <summary>
        /// The error response for a fault of the server, with the fault's text.
        /// </summary>
        private string LogMethodErrorAccessingServer(string webServiceUrl, SoapException ex)
        {
            return ExceptionResponseBuilder.Build(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
        }

        private string WebServiceSource()
        {
            return Resources.Res_ExceptionContactingLicenseServer;
        }

        internal string HandleWebException(string message, WebException ex, string webServiceUrl)
        {
            return ConstructErrorResponse(message, ex, webServiceUrl);
        }

        private string WebExceptionHandler(string message, WebException ex, string webServiceUrl)
        {
            return ConstructErrorResponse(message, ex, webServiceUrl);
        }

        private bool DecodeXmlLicense(string response, ref ILicenseInfo licenseInfo, ref string errorMessage)
        {
            return ParseResults(response, ref licenseInfo, ref errorMessage);
        }

        #endregion

        #region The REST calls (QlmLicenseWebServiceExtensions)

        private string restGetRequest(string webServiceUrl)
        {
            return QlmLicenseWebServiceExtensions.TestUrl(this, webServiceUrl);
        }

        private string restPostRequest(string webServiceUrl, string eFeature)
        {
            return QlmLicenseWebServiceExtensions.IsOperationEnabled(this, webServiceUrl, eFeature);
        }

        private string restPostRequestProducts(string webServiceUrl, string eRequest, ref DateTime lastProductUpdate, out string eDataSet)
        {
            return QlmLicenseWebServiceExtensions.DownloadProducts(this, webServiceUrl, eRequest, ref lastProductUpdate, out eDataSet);
        }

        private string restPostRequestUpload(string webServiceUrl, string eVersion, string productsXml, DateTime updatedUtcDate, bool overwrite)
        {
            return QlmLicenseWebServiceExtensions.UploadProducts(this, webServiceUrl, eVersion, productsXml, updatedUtcDate, overwrite);
        }

        private string restPostRequestUpdateProduct(string webServiceUrl, string eXmlVersionInformation, int productID, int majorVersion, int minorVersion)
        {
            return QlmLicenseWebServiceExtensions.UpdateProductLatestVersionInformation(this, webServiceUrl, eXmlVersionInformation, productID, majorVersion, minorVersion);
        }

        private string restPostRequestAffiliates(string webServiceUrl, string eRequest, ref DateTime lastAffiliateUpdate, out string eDataSet)
        {
            return QlmLicenseWebServiceExtensions.DownloadAffiliates(this, webServiceUrl, eRequest, ref lastAffiliateUpdate, out eDataSet);
        }

        private string restPostRequestUserGroup(string webServiceUrl, string eUsername, out string eDataSet)
        {
            return QlmLicenseWebServiceExtensions.GetUserGroup(this, webServiceUrl, eUsername, out eDataSet);
        }

        private string restPostRequestComputerProperties(string webServiceUrl, string eActivationKey, out string eDataSet)
        {
            return QlmLicenseWebServiceExtensions.DownloadComputerProperties(this, webServiceUrl, eActivationKey, out eDataSet);
        }

        private string HttpGetFloatingLicenseLocation(string webServiceUrl, string eActivationKey, ref string location)
        {
            return QlmLicenseWebServiceExtensions.GetFloatingLicenseLocation(this, webServiceUrl, eActivationKey, ref location);
        }

        private string HttpSetFloatingLicenseLocation(string webServiceUrl, string eActivationKey, string location)
        {
            return QlmLicenseWebServiceExtensions.SetFloatingLicenseLocation(this, webServiceUrl, eActivationKey, location);
        }

        private string HttpGetServerProperty(string webServiceUrl, string eProperty, string category, ref string value)
        {
            return QlmLicenseWebServiceExtensions.GetServerProperty(this, webServiceUrl, eProperty, category, ref value);
        }

        private string HttpGetServerProperties(string webServiceUrl, string eFilter, ref string dataSet)
        {
            return QlmLicenseWebServiceExtensions.GetServerProperties(this, webServiceUrl, eFilter, ref dataSet);
        }

        private string HttpGetSubscriptionExpiryDate(string webServiceUrl, string eActivationKey, string eComputerKey, ref DateTime expiryDate)
        {
            return QlmLicenseWebServiceExtensions.GetSubscriptionExpiryDate(this, webServiceUrl, eActivationKey, eComputerKey, ref expiryDate);
        }

        private string HttpUploadServerProperties(string webServiceUrl, string ePropertiesXml)
        {
            return QlmLicenseWebServiceExtensions.UploadServerProperties(this, webServiceUrl, ePropertiesXml);
        }

        private string HttpUploadServerPropertiesEx(string webServiceUrl, string ePropertiesXml)
        {
            return QlmLicenseWebServiceExtensions.UploadServerPropertiesEx(this, webServiceUrl, ePropertiesXml);
        }

        private string HttpSetServerProperties(string webServiceUrl, string ePropertiesXml)
        {
            return QlmLicenseWebServiceExtensions.SetServerProperties(this, webServiceUrl, ePropertiesXml);
        }

        #endregion

        #region License records, product properties and the activation log (QlmLicense.ProductPropertiesAndVersions.cs)

        /// <summary>
        /// The RSA public key the server keeps for the values of a table's column: its server
        /// property of that category and name; defaultKey when it has none.
        /// </summary>
        private string GetRSAPublicKey(string webServiceUrl, string table, string column, string defaultKey)
        {
            string response;
            string publicKey = GetServerProperty(webServiceUrl, table, column, out response);
            return string.IsNullOrEmpty(publicKey) ? defaultKey : publicKey;
        }

        private DataSet ConvertXmlToDataSet(string xml)
        {
            return QlmXmlUtils.LoadDataSetFromXml(xml);
        }

        /// <summary>
        /// The license record the server sent back in dataSet: with Basic, its keys.
        /// </summary>
        private ILicenseInfo ConvertDataSetToLicenseInfo(string activationKey, string response, string dataSet, ExtendedLicenseInformation information)
        {
            ILicenseInfo licenseInfo = new LicenseInfo();
            licenseInfo.ActivationKey = activationKey;
            licenseInfo.ComputerKey = ReadResponseNode(dataSet, "ComputerKey");
            return licenseInfo;
        }

        #endregion

        #region License files, product properties and the key store

        private bool downloadLicenseData(string webServiceUrl, string activationKey, string computerKey, string computerID, out string licenseData)
        {
            return GetLicenseFile(webServiceUrl, activationKey, computerKey, computerID, out licenseData);
        }

        private string downloadProductProperties(string webServiceUrl, string activationKey, out string response)
        {
            return GetProductProperties(webServiceUrl, activationKey, out response);
        }

        /// <summary>
        /// The keys the license was activated with make way for the license file downloaded in
        /// their place.
        /// </summary>
        private void LicenseActivationFree()
        {
            DeleteKeys();
        }

        /// <summary>
        /// The product properties file kept for the old activation, if there is one.
        /// </summary>
        private void ComputerPropertiesDelete()
        {
            if (!string.IsNullOrEmpty(ProductPropertyFilePath))
            {
                File.Delete(ResolveLicenseFolder(ProductPropertyFilePath, false));
            }
        }

        /// <summary>
        /// Keeps license data the server sent with the keys, under the name given: as a value of
        /// the keys' registry key when storeTo is EStoreKeysTo.ERegistry, otherwise as a file of
        /// that name in the keys' folder. updated tells whether it differs from what was kept
        /// under that name; properties whether it holds product properties.
        /// </summary>
        private bool storeLicenseData(string licenseData, string name, int storeTo, out bool updated, out bool properties, out string errorMessage)
        {
            updated = false;
            properties = false;
            errorMessage = string.Empty;
            try
            {
                string kept;
                if ((EStoreKeysTo)storeTo == EStoreKeysTo.ERegistry)
                {
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(GetKeysRegistryPath()))
                    {
                        kept = key.GetValue(name) as string;
                        key.SetValue(name, licenseData);
                    }
                }
                else
                {
                    string path = Path.Combine(GetKeysFolder((EStoreKeysTo)storeTo), name);
                    kept = File.Exists(path) ? File.ReadAllText(path) : null;
                    File.WriteAllText(path, licenseData);
                }
                updated = kept != licenseData;
                properties = new QlmProductProperties(licenseData).Count > 0;
                return true;
            }
            catch (Exception ex)
            {
                errorMessage = ExceptionLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>The storage key BuildActivationKey fills in: the keys' registry key.</summary>
        private string KeyTemplate
        {
            get { return KeysRegistryPath; }
        }

        private string KeyFirstValue
        {
            get { return ProductName; }
        }

        private string StorageFilePath
        {
            get { return GetKeysFilePath(); }
        }

        #endregion
    }
}
