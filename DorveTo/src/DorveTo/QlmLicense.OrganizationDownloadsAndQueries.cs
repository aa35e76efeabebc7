/*
 * Sends organization, customer, query, vendor and product requests to a remote license web service
 * and turns the replies into data sets, status flags or product numbers. Each public method first
 * resets the web client and points it at the given URL, then encrypts its request text with the
 * encryption key and encoding from wsUtils. It then routes the call through
 * QlmLicenseWebServiceExtensions or through a QlmService proxy from CreateQlmServiceObject,
 * depending on which kind of service the URL matches. Download and get methods decrypt the
 * returned XML into dataSet through ProcessRPCResponseCustomXmlDecryption, while update and upload
 * methods turn the reply into a bool through ParseStatus. A WebException becomes error text in
 * response or output rather than escaping to the caller.
 */
using System;
using System.Net;
using System.Text;
using System.Security.Cryptography;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Linq;
using DorveTo.QlmAspService;
using System.Management;
using System.DirectoryServices;
using System.Web;

namespace DorveTo
{
    // Implementation of main QLM license interface
    public partial class QlmLicense : IQlmLicense, IDisposable
    {
        internal static string RemoveInvalidXmlChars(string textIn)
        {
            // Keep only the characters that are valid in XML, dropping ampersands
            StringBuilder sb = new StringBuilder();

            try
            {
                // Null and empty input both return String.Empty, so callers never get null back.
                if (textIn == null || textIn == String.Empty) return String.Empty;

                // For each passed in character...
                for (int i = 0; i < textIn.Length; i++)
                {
                    char textChar = textIn[i];

                    // An ampersand is removed outright rather than escaped as "&amp;", so the text
                    // it belonged to is altered.
                    if (textChar == '&')
                        continue;

                    if ((textChar == '\r' || textChar == '\n' || textChar == '\t') || // Carriage return, line feed, and tab always valid
                        (textChar >= ' ' && textChar <= '\uD7FF') ||
                        (textChar >= '\uE000' && textChar <= '\uFFFD'))
                    {
                        sb.Append(textChar);
                    }
                }
            }
            catch
            {
                // Nothing to do but exit
            }

            // If an exception was swallowed above, this returns whatever had been appended up to
            // that point.
            return sb.ToString();
        }

        /// <summary>
        /// Hands the text to XmlTextEncoder.Encode and returns its result unchanged.
        /// </summary>
        private string EncodeXmlText(string xmlText)
        {
            return XmlTextEncoder.Encode(xmlText);
        }

        /// <summary>
        /// Sends an encrypted fixed resource string as the request; lastUpdate is passed by ref to
        /// the service call, which may move it forward, and dataSet is filled by the decryption
        /// step at the end.
        /// </summary>
        public void DownloadOrganizations(string webServiceUrl, ref DateTime lastUpdate, ref string dataSet, out string response)
        {
            string localXml = String.Empty;
            response = String.Empty;
            string xml;

            // The connection is reset before the URL is set, so each request starts from fresh
            // client state.
            ResetWebClientConnection();
            SetWebClientUrl(webServiceUrl);

            try
            {
                // Encryption happens inside the try, so an exception raised here is caught by the
                // handlers below like a network failure.
                string organizations = RequestEncryptor.Encrypt(this.wsUtils, StringResources.LookupString(60461), this.wsUtils.EncryptionKey, this.encryptionEncoding);

                // If the URL matches neither service kind, no request is sent, response stays
                // empty and localXml stays empty.
                if (this.IsSoapExtensionsWebService(webServiceUrl))
                    response = QlmLicenseWebServiceExtensions.DownloadOrganizations(this, this.GetWebServiceUrl(webServiceUrl), organizations, ref lastUpdate, out localXml);
                else if (this.IsWebServicesWebService(webServiceUrl))
                {
                    QlmService qlmService = CreateQlmServiceObject(webServiceUrl, GetClientVersion(), this.enableSoapExtension);
                    // The URL is replaced with the proxy's actual URL so the error handlers below
                    // report the address that was really called.
                    webServiceUrl = qlmService.Url;

                    response = QlmApi.DownloadOrganizations(qlmService, organizations, ref lastUpdate, out localXml);
                }
            }
            catch (WebException e)
            {
                // Any WebException is turned into error text in response instead of being thrown.
                response = this.HandleWebException(WebServiceSource(), e, webServiceUrl);
            }
            catch (Exception e1)
            {
                // Only this method and DownloadQueries turn other exception types into response
                // text; in the other methods such exceptions propagate.
                response = QlmError.HandleOtherExceptions(WebServiceSource(), e1, webServiceUrl);
            }

            // Decrypt any data returned in both the main value & variant
            xml = String.Empty;
            // This runs even after an error, with localXml possibly still empty; the decrypted
            // text in xml is discarded and only dataSet is kept.
            QlmErrorsAndWarnings.ProcessRPCResponseCustomXmlDecryption(this.wsUtils, localXml, this.wsUtils.EncryptionKey, this.encryptionEncoding, ref dataSet, ref xml);
        }

        /// <summary>
        /// Encrypts the caller's filter as the request; only WebException is caught, so any other
        /// exception reaches the caller.
        /// </summary>
        public void GetOrganizations(string webServiceUrl, string filter, ref string dataSet, out string response)
        {
            string localXml = String.Empty;
            response = String.Empty;
            string xml;

            ResetWebClientConnection();
            SetWebClientUrl(webServiceUrl);

            try
            {
                string organizations = RequestEncryptor.Encrypt(this.wsUtils, filter, this.wsUtils.EncryptionKey, this.encryptionEncoding);

                if (this.IsSoapExtensionsWebService(webServiceUrl))
                    response = QlmLicenseWebServiceExtensions.GetOrganizations(this, this.GetWebServiceUrl(webServiceUrl), organizations, out localXml);
                else if (this.IsWebServicesWebService(webServiceUrl))
                {
                    QlmService qlmService = CreateQlmServiceObject(webServiceUrl, GetClientVersion(), this.enableSoapExtension);
                    webServiceUrl = qlmService.Url;

                    response = QlmApi.GetOrganizations(qlmService, organizations, out localXml);
                }
            }
            catch (WebException e)
            {
                response = this.HandleWebException(WebServiceSource(), e, webServiceUrl);
            }

            // Decrypt any data returned in both the main value & variant
            xml = String.Empty;
            // dataSet is passed by ref and is not cleared first, so what it holds afterwards
            // depends on this decryption step.
            QlmErrorsAndWarnings.ProcessRPCResponseCustomXmlDecryption(this.wsUtils, localXml, this.wsUtils.EncryptionKey, this.encryptionEncoding, ref dataSet, ref xml);
        }

        /// <summary>
        /// Returns the status parsed from the reply; it stays false when a WebException occurs,
        /// because the parse step inside the try is then skipped.
        /// </summary>
        public bool UpdateCustomersOrganizationByDomain(string webServiceUrl, string organization, out string output)
        {
            string localOutput = String.Empty;
            bool returnValue = false;
            output = String.Empty;
            string input = String.Empty;

            ResetWebClientConnection();
            SetWebClientUrl(webServiceUrl);

            try
            {
                // Only the organization string is encrypted; no other value is sent with this
                // request.
                input = RequestEncryptor.Encrypt(this.wsUtils, organization, this.wsUtils.EncryptionKey, this.encryptionEncoding);

                if (this.IsSoapExtensionsWebService(webServiceUrl))
                    localOutput = QlmLicenseWebServiceExtensions.UpdateCustomersOrganizationByDomain(this, this.GetWebServiceUrl(webServiceUrl), input);
                else if (this.IsWebServicesWebService(webServiceUrl))
                {
                    QlmService qlmService = CreateQlmServiceObject(webServiceUrl, GetClientVersion(), this.enableSoapExtension);
                    webServiceUrl = qlmService.Url;

                    localOutput = QlmApi.UpdateCustomersOrganizationByDomain(qlmService, input);
                }

                // Extract status & append message to output
                ILicenseInfo licenseInfo = new LicenseInfo();
                // The LicenseInfo is only a target for ParseStatus and is thrown away; output
                // receives the status message.
                returnValue = QlmErrorsAndWarnings.ParseStatus(this, localOutput, ref licenseInfo, ref output);
            }
            catch (WebException e)
            {
                // On a network failure output holds the error text and the method returns false.
                output = this.HandleWebException(WebServiceSource(), e, webServiceUrl);
            }

            return returnValue;
        }

        /// <summary>
        /// The organization is encrypted, but customerEmail is passed to the service as given, next
        /// to it.
        /// </summary>
        public bool UpdateCustomerOrganization(string webServiceUrl, string organization, string customerEmail, out string output)
        {
            string localOutput = String.Empty;
            bool returnValue = false;
            output = String.Empty;
            string input = String.Empty;

            ResetWebClientConnection();
            SetWebClientUrl(webServiceUrl);

            try
            {
                input = RequestEncryptor.Encrypt(this.wsUtils, organization, this.wsUtils.EncryptionKey, this.encryptionEncoding);

                if (this.IsSoapExtensionsWebService(webServiceUrl))
                    localOutput = QlmLicenseWebServiceExtensions.UpdateCustomerOrganization(this, this.GetWebServiceUrl(webServiceUrl), input, customerEmail);
                else if (this.IsWebServicesWebService(webServiceUrl))
                {
                    QlmService qlmService = CreateQlmServiceObject(webServiceUrl, GetClientVersion(), this.enableSoapExtension);
                    webServiceUrl = qlmService.Url;

                    localOutput = QlmApi.UpdateCustomerOrganization(qlmService, input, customerEmail);
                }

                // Extract status & append message to output
                ILicenseInfo licenseInfo = new LicenseInfo();
                // Same status parsing as the other update methods; false is returned when the
                // reply does not parse as success.
                returnValue = QlmErrorsAndWarnings.ParseStatus(this, localOutput, ref licenseInfo, ref output);
            }
            catch (WebException e)
            {
                output = this.HandleWebException(WebServiceSource(), e, webServiceUrl);
            }

            return returnValue;
        }

        /// <summary>
        /// The two contact IDs travel as plain integers alongside the encrypted organization.
        /// </summary>
        public bool UpdateOrganizationContacts(string webServiceUrl, string organization, int primaryContactID, int secondaryContactID, out string output)
        {
            string localOutput = String.Empty;
            bool returnValue = false;
            output = String.Empty;
            string input = String.Empty;

            ResetWebClientConnection();
            SetWebClientUrl(webServiceUrl);

            try
            {
                input = RequestEncryptor.Encrypt(this.wsUtils, organization, this.wsUtils.EncryptionKey, this.encryptionEncoding);

                if (this.IsSoapExtensionsWebService(webServiceUrl))
                    localOutput = QlmLicenseWebServiceExtensions.UpdateOrganizationContacts(this, this.GetWebServiceUrl(webServiceUrl), input, primaryContactID, secondaryContactID);
                else if (this.IsWebServicesWebService(webServiceUrl))
                {
                    QlmService qlmService = CreateQlmServiceObject(webServiceUrl, GetClientVersion(), this.enableSoapExtension);
                    webServiceUrl = qlmService.Url;

                    localOutput = QlmApi.UpdateOrganizationContacts(qlmService, input, primaryContactID, secondaryContactID);
                }

                // Extract status & append message to output
                ILicenseInfo licenseInfo = new LicenseInfo();
                returnValue = QlmErrorsAndWarnings.ParseStatus(this, localOutput, ref licenseInfo, ref output);
            }
            catch (WebException e)
            {
                output = this.HandleWebException(WebServiceSource(), e, webServiceUrl);
            }

            return returnValue;
        }

        /// <summary>
        /// Unlike the update methods, status parsing runs after the try, so on a WebException the
        /// error text in response is what gets parsed.
        /// </summary>
        public bool UploadQueries(string webServiceUrl, string queriesXml, out string response)
        {
            response = String.Empty;

            ResetWebClientConnection();
            SetWebClientUrl(webServiceUrl);

            try
            {
                string input = RequestEncryptor.Encrypt(this.wsUtils, queriesXml, this.wsUtils.EncryptionKey, this.encryptionEncoding);

                if (this.IsSoapExtensionsWebService(webServiceUrl))
                    response = QlmLicenseWebServiceExtensions.UploadQueries(this, this.GetWebServiceUrl(webServiceUrl), input);
                else if (this.IsWebServicesWebService(webServiceUrl))
                {
                    QlmService qlmService = CreateQlmServiceObject(webServiceUrl, GetClientVersion(), this.enableSoapExtension);
                    webServiceUrl = qlmService.Url;

                    response = QlmApi.UploadQueries(qlmService, input);
                }
            }
            catch (WebException e)
            {
                response = this.HandleWebException(WebServiceSource(), e, webServiceUrl);
            }

            // Extract status & append message to output
            ILicenseInfo licenseInfo = new LicenseInfo();
            string output = String.Empty;
            // The message ParseStatus writes to output is not returned; callers get only the bool
            // and the raw response.
            return QlmErrorsAndWarnings.ParseStatus(this, response, ref licenseInfo, ref output);
        }


        /// <summary>
        /// Follows the same path as DownloadOrganizations, but adds a SOAP-level fallback on the
        /// web-services branch.
        /// </summary>
        public void DownloadQueries(string webServiceUrl, ref DateTime lastQueriesUpdate, ref string dataSet, out string response)
        {
            string localXml = String.Empty;
            response = String.Empty;
            string xml;

            ResetWebClientConnection();
            SetWebClientUrl(webServiceUrl);
            // dataSet is cleared before the request, unlike the other download methods, so old
            // content never survives this call.
            dataSet = String.Empty;

            try
            {
                string queries = RequestEncryptor.Encrypt(this.wsUtils, StringResources.LookupString(60804), this.wsUtils.EncryptionKey, this.encryptionEncoding);

                if (this.IsSoapExtensionsWebService(webServiceUrl))
                    response = QlmLicenseWebServiceExtensions.DownloadQueries(this, this.GetWebServiceUrl(webServiceUrl), queries, ref lastQueriesUpdate, out localXml);
                else if (this.IsWebServicesWebService(webServiceUrl))
                {
                    QlmService qlmService = CreateQlmServiceObject(webServiceUrl, GetClientVersion(), this.enableSoapExtension);
                    webServiceUrl = qlmService.Url;

                    // Only the web-services branch catches SoapException here; the outer handler
                    // catches only WebException.
                    try
                    {
                        response = QlmApi.DownloadQueries(qlmService, queries, ref lastQueriesUpdate, out localXml);
                    }
                    catch (SoapException s)
                    {
                        // Any other SoapException is reported through response, and the
                        // decryption step still runs.
                        if (QlmError.GetApiErrorNumber(s) == -2146233087)
                            response = QlmApi.Test(qlmService, queries, out localXml);
                        else
                            response = QlmError.HandleOtherExceptions(WebServiceSource(), s, webServiceUrl);
                    }
                }
            }
            catch (WebException e)
            {
                response = this.HandleWebException(WebServiceSource(), e, webServiceUrl);
            }

            // Decrypt any data returned in both the main value & variant
            xml = String.Empty;
            QlmErrorsAndWarnings.ProcessRPCResponseCustomXmlDecryption(this.wsUtils, localXml, this.wsUtils.EncryptionKey, this.encryptionEncoding, ref dataSet, ref xml);
        }

        /// <summary>
        /// Same flow as DownloadOrganizations with another fixed resource string; lastVendorUpdate
        /// is passed by ref and may be updated by the service.
        /// </summary>
        public void DownloadVendors(string webServiceUrl, ref DateTime lastVendorUpdate, ref string dataSet, out string response)
        {
            string localXml = String.Empty;
            response = String.Empty;
            string xml;

            ResetWebClientConnection();
            SetWebClientUrl(webServiceUrl);

            try
            {
                string vendors = RequestEncryptor.Encrypt(this.wsUtils, StringResources.LookupString(54234), this.wsUtils.EncryptionKey, this.encryptionEncoding);

                if (this.IsSoapExtensionsWebService(webServiceUrl))
                    response = QlmLicenseWebServiceExtensions.DownloadVendors(this, this.GetWebServiceUrl(webServiceUrl), vendors, ref lastVendorUpdate, out localXml);
                else if (this.IsWebServicesWebService(webServiceUrl))
                {
                    QlmService qlmService = CreateQlmServiceObject(webServiceUrl, GetClientVersion(), this.enableSoapExtension);
                    webServiceUrl = qlmService.Url;

                    response = QlmApi.DownloadVendors(qlmService, vendors, ref lastVendorUpdate, out localXml);
                }
            }
            catch (WebException e)
            {
                response = this.HandleWebException(WebServiceSource(), e, webServiceUrl);
            }

            // Decrypt any data returned in both the main value & variant
            xml = String.Empty;
            // dataSet is not cleared beforehand and xml is discarded, as in DownloadOrganizations.
            QlmErrorsAndWarnings.ProcessRPCResponseCustomXmlDecryption(this.wsUtils, localXml, this.wsUtils.EncryptionKey, this.encryptionEncoding, ref dataSet, ref xml);
        }

        /// <summary>
        /// All three outputs start at -1, so a caller can treat -1 as "not found" when no branch
        /// runs or a network error occurs.
        /// </summary>
        public void GetProductByVendorProductID(string webServiceUrl, string vendorProductID, out int productID, out int major, out int minor)
        {
            string xml;
            string localXml = String.Empty;

            productID = -1;
            major = -1;
            minor = -1;

            ResetWebClientConnection();
            SetWebClientUrl(webServiceUrl);

            try
            {
                // The value encrypted here is a fixed resource string, not the vendorProductID
                // argument.
                string vendorProductId = RequestEncryptor.Encrypt(this.wsUtils, StringResources.LookupString(53378), this.wsUtils.EncryptionKey, this.encryptionEncoding);

                if (this.IsSoapExtensionsWebService(webServiceUrl))
                {
                    localXml = QlmLicenseWebServiceExtensions.GetProductByVendorProductId(this, this.GetWebServiceUrl(webServiceUrl), vendorProductId);
                    // The product ID, major and minor numbers are parsed out of the returned XML;
                    // the remaining text in xml is not used.
                    QlmXmlUtils.GetProductByVendorProductIdResponse(localXml, out productID, out major, out minor, out xml);
                }
                else if (this.IsWebServicesWebService(webServiceUrl))
                {
                    QlmService qlmService = CreateQlmServiceObject(webServiceUrl, GetClientVersion(), this.enableSoapExtension);
                    webServiceUrl = qlmService.Url;

                    // This branch sends vendorProductID as given, and the service returns the
                    // product ID with major and minor through out parameters.
                    productID = QlmApi.GetProductByVendorProductId(qlmService, vendorProductID, out major, out minor, out localXml);
                }
            }
            catch (WebException)
            {
            }
        }
        
    }
}
