/*
 * Revokes keys on the license server and supplies the helpers that release, delete and activate
 * keys, keep users and read answers. RevokeLicense picks its route from the URL: either the REST
 * overload that takes an already encrypted key, or an ASMX proxy from CreateAspServiceConnection.
 * Either way the reply goes through ParseResults. The user methods only forward to their Ex
 * counterparts. Each Mobile method posts one named server operation through CallSimpleWebService
 * and waits for its answer. The response readers first check for an error with ParseResults, then
 * read a single element out of the XML.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Xml;

namespace DorveTo
{
    /// <summary>
    /// The members QlmLicense.ReleaseAndDeleteLicense.cs, QlmLicense.UsersAndOrganizations.cs and
    /// QlmLicense2.cs use to release, delete and revoke licenses, to keep users and organizations
    /// and to ask about keys.
    /// </summary>
    public partial class QlmLicense
    {
        /// <summary>The format of the dates (without time) the license server sends.</summary>
        internal const string DATE_FORMAT = "yyyy-MM-dd";

        /// <summary>The format of the dates and times the license server sends.</summary>
        internal const string RETURN_DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

        // Numbers sent to the license server are written in the invariant culture.
        internal NumberFormatInfo nfi = NumberFormatInfo.InvariantInfo;

        // When set, ReleaseLicense encrypts the key with it instead of the validation key.
        internal string overrideEncryptionKey;

        /// <summary>
        /// The GUID that RevokeLicense passes to CreateAspServiceConnection when it builds its ASMX
        /// proxy.
        /// </summary>
        internal string GetCurrentGUID()
        {
            return GUID;
        }

        /// <summary>
        /// Revokes the key, or lifts its revocation, for the reason given; true when the server's
        /// response holds no error.
        /// </summary>
        public bool RevokeLicense(string webServiceUrl, string activationKey, string reason, out string response)
        {
            // Starts empty. When the URL takes neither the REST nor the ASMX route, no request is
            // sent and this empty text is what gets parsed below.
            response = string.Empty;
            // These two calls run before any request is made and before the key is encrypted.
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);
            try
            {
                // The key is encrypted with the admin key, not the validation key, and both routes
                // send it in that form. The reason is sent as given.
                var encryptedActivationKey = wsUtils.EncryptArguments(activationKey, wsUtils.AdminEncryptionKey, encryptionEncoding);
                // The REST route is tested first, so a URL for which both checks hold goes to the
                // .NET Core server.
                if (UseNetCoreServer(webServiceUrl))
                {
                    // This is the overload that takes the encrypted key and the reason.
                    // GetWebServiceUrl gives the address it posts to.
                    response = this.RevokeLicense(GetWebServiceUrl(webServiceUrl), encryptedActivationKey, reason);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    var service = CreateAspServiceConnection(webServiceUrl, GetCurrentGUID(), enableSoapExtension);
                    // The proxy's own URL replaces the argument, so an error response built in the
                    // catch names the address that was actually contacted.
                    webServiceUrl = service.Url;
                    response = service.RevokeLicense(encryptedActivationKey, reason);
                }
            }
            catch (WebException ex)
            {
                // Only WebException becomes an error response here. Any other exception from
                // encryption or from the call reaches the caller.
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
            }

            // A fresh record exists only as the ref argument ParseResults needs. The record and
            // error text it fills are dropped, and only the success flag is returned.
            ILicenseInfo licenseInfo = LicenseInfoFactory.Create();
            string errorMessage = string.Empty;
            return this.DeserializeValidationResponse(response, ref licenseInfo, ref errorMessage);
        }

        private void AddUser2(string webServiceUrl, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, out string response)
        {
            // Forwards every argument unchanged to AddUserEx.
            AddUserEx(webServiceUrl, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, updateIfExists, out response);
        }

        private void AddUserEx4(string webServiceUrl, IQlmCustomerInfo customerInfo, bool updateIfExists, out string response)
        {
            // Forwards to AddUserEx2, which takes the customer as one IQlmCustomerInfo instead of
            // separate fields.
            AddUserEx2(webServiceUrl, customerInfo, updateIfExists, out response);
        }

        private void UpdateUser2(string webServiceUrl, string previousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, out string response)
        {
            // Forwards every argument unchanged to UpdateUserEx.
            UpdateUserEx(webServiceUrl, previousEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, out response);
        }

        private void UpdateUser2(string webServiceUrl, string previousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent, out string response)
        {
            // This overload differs only by privacyConsent and goes to UpdateUserEx2. Overload
            // resolution picks it only when that extra bool is passed.
            UpdateUserEx2(webServiceUrl, previousEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, privacyConsent, out response);
        }

        internal bool DeserializeValidationResponse(string response, ref ILicenseInfo licenseInfo, ref string errorMessage)
        {
            // Another name for ParseResults. RevokeLicense returns its result.
            return ParseResults(response, ref licenseInfo, ref errorMessage);
        }

        /// <summary>
        /// For a response without an error, the truth value of its element of the given name
        /// (defaultValue when it has none); false, with the error, for any other.
        /// </summary>
        internal bool CanDeserializeLicense(string response, string elementName, bool defaultValue, out string errorMessage)
        {
            errorMessage = string.Empty;
            ILicenseInfo licenseInfo = LicenseInfoFactory.Create();
            // ParseResults runs first, so a response that carries an error returns false with its
            // text before the element is ever looked for.
            if (!ParseResults(response, ref licenseInfo, ref errorMessage))
            {
                return false;
            }
            // The response is loaded again as XML. The XPath with // matches the element at any
            // depth, and the first match is read. Text that is not well-formed XML makes LoadXml
            // throw XmlException, which is not caught here.
            return QlmXmlUtils.GetBoolNodeValue(LoadResponse(response), "//" + elementName, defaultValue);
        }

        /// <summary>
        /// The number of activations left on the key (the license record's availableLicenses)
        /// in a response without an error; otherwise defaultValue, with the error after the
        /// prefix given.
        /// </summary>
        internal int GetRemainingActivationsFromResponse(string response, string errorPrefix, int defaultValue, out string errorMessage)
        {
            errorMessage = string.Empty;
            ILicenseInfo licenseInfo = LicenseInfoFactory.Create();
            string error = string.Empty;
            if (!ParseResults(response, ref licenseInfo, ref error))
            {
                // For example, prefix "Release failed" and error "Key not found" give "Release
                // failed: Key not found", and defaultValue is returned.
                errorMessage = errorPrefix + ": " + error;
                return defaultValue;
            }
            // The count is read from the response text itself, not from the licenseInfo that
            // ParseResults filled.
            return QlmXmlUtils.GetIntNodeValue(LoadResponse(response), "//availableLicenses", defaultValue);
        }

        private static XmlDocument LoadResponse(string response)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, the parser fetches no DTD or external entity that the response
            // names.
            doc.XmlResolver = null;
            doc.LoadXml(response);
            return doc;
        }

        /// <summary>
        /// A license that names the computer it runs on (ComputerID) has it checked before Ping
        /// contacts the server.
        /// </summary>
        private bool UseDeviceIdValidation()
        {
            // A null or empty ComputerID means no device check is made.
            return !string.IsNullOrEmpty(ComputerID);
        }

        /// <summary>
        /// False, with the error, when ComputerID is no usable identifier of a computer.
        /// </summary>
        private bool SetFirstErrorBasedOnDeviceId(out string errorMessage)
        {
            errorMessage = string.Empty;
            // A new QlmHardware judges the identifier on each call, so nothing is cached between
            // calls.
            if (new QlmHardware().IsValidIdentifier1(ComputerID))
            {
                return true;
            }
            // errorMessage is set only on failure; on success it stays empty.
            errorMessage = Resources.Res_NoComputerID;
            return false;
        }

        #region REST calls of QlmLicense.ReleaseAndDeleteLicense.cs

        // Each sends the operation the ASP.NET branch beside its caller calls, with that
        // operation's argument names.

        private string MobileActivateLicenseByBasicAuthentication(string webServiceUrl, string username, string ePwd, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string appVersion, bool incrementActivationCount)
        {
            // Each dictionary key must match the server operation's parameter name exactly,
            // because the names are sent as written. GetAwaiter().GetResult() blocks the calling
            // thread until the request completes, and it rethrows a failure as the original
            // exception rather than as an AggregateException.
            return this.CallSimpleWebService(webServiceUrl, "ActivateKeyByBasicAuthentication", new Dictionary<string, object> {
                { "username", username }, { "ePwd", ePwd }, { "pcid", pcid }, { "computerName", computerName }, { "productID", productID },
                { "majorVersion", majorVersion }, { "minorVersion", minorVersion }, { "qlmVersion", qlmVersion }, { "userData1", userData1 },
                { "affiliateID", affiliateID }, { "computerType", computerType }, { "appVersion", appVersion }, { "incrementActivationCount", incrementActivationCount } }).GetAwaiter().GetResult();
        }

        private string MobileAuthenticateUser(string webServiceUrl, string username, string ePwd)
        {
            // Sends only the user name and ePwd to AuthenticateUser, and returns the server's text
            // as received.
            return this.CallSimpleWebService(webServiceUrl, "AuthenticateUser", new Dictionary<string, object> {
                { "username", username }, { "ePwd", ePwd } }).GetAwaiter().GetResult();
        }

        private string MobileReleaseLicense(string webServiceUrl, string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount, bool adminMode)
        {
            // The server receives the operation name ReleaseKeyEx4, not the method's name. The
            // three flags are passed through under their own names.
            return this.CallSimpleWebService(webServiceUrl, "ReleaseKeyEx4", new Dictionary<string, object> {
                { "fieldName", fieldName }, { "eFieldValue", eFieldValue }, { "computerID", computerID }, { "computerKey", computerKey },
                { "logRelease", logRelease }, { "useActivationCount", useActivationCount }, { "adminMode", adminMode } }).GetAwaiter().GetResult();
        }

        private string MobileDeleteLicense(string webServiceUrl, string fieldName, string eFieldValue, string computerId, string computerKey, bool historyTable)
        {
            // The key here is computerId with a lower-case d, unlike computerID in the
            // history-table calls. Each key's spelling must match its server operation.
            return this.CallSimpleWebService(webServiceUrl, "DeleteMultipleActivationsKeyLicenseEx", new Dictionary<string, object> {
                { "fieldName", fieldName }, { "eFieldValue", eFieldValue }, { "computerId", computerId }, { "computerKey", computerKey },
                { "historyTable", historyTable } }).GetAwaiter().GetResult();
        }

        private string MobileDeleteLicense2(string webServiceUrl, string fieldName, string eFieldValue, bool historyTable)
        {
            // Unlike MobileDeleteLicense, no computer or computer key is sent, so the deletion is
            // identified only by the field name and its value.
            return this.CallSimpleWebService(webServiceUrl, "DeleteLicense", new Dictionary<string, object> {
                { "fieldName", fieldName }, { "eFieldValue", eFieldValue }, { "historyTable", historyTable } }).GetAwaiter().GetResult();
        }

        private string MobileDeleteLicenseEx(string webServiceUrl, string eActivationKey, string computerID)
        {
            // Removes an entry from the history table, identified by the encrypted key and the
            // computer.
            return this.CallSimpleWebService(webServiceUrl, "DeleteLicenseFromHistoryTable", new Dictionary<string, object> {
                { "eActivationKey", eActivationKey }, { "computerID", computerID } }).GetAwaiter().GetResult();
        }

        private string MobileDeleteLicenseFromHistoryEx(string webServiceUrl, string eActivationKey, string computerID, int licenseID)
        {
            // The same as MobileDeleteLicenseEx, with licenseID added to name one history record.
            return this.CallSimpleWebService(webServiceUrl, "DeleteLicenseFromHistoryTableEx", new Dictionary<string, object> {
                { "eActivationKey", eActivationKey }, { "computerID", computerID }, { "licenseID", licenseID } }).GetAwaiter().GetResult();
        }

        private string MobileActivateLicenseOnServerEx(string webServiceUrl, string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign)
        {
            // Sends ValidateLicenseKeyEx. The oaep and sign flags are passed through to the server
            // unchanged.
            return this.CallSimpleWebService(webServiceUrl, "ValidateLicenseKeyEx", new Dictionary<string, object> {
                { "activationKey", activationKey }, { "computerKey", computerKey }, { "computerID", computerID }, { "computerName", computerName },
                { "qlmVersion", qlmVersion }, { "userData1", userData1 }, { "affiliateID", affiliateID }, { "email", email }, { "productID", productID },
                { "majorVersion", majorVersion }, { "minorVersion", minorVersion }, { "oaep", oaep }, { "sign", sign } }).GetAwaiter().GetResult();
        }

        private string MobileActivateLicenseOnServerEx4(string webServiceUrl, string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string aLogUserData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign)
        {
            // Takes the same arguments as MobileActivateLicenseOnServerEx plus aLogUserData1, and
            // sends them to ValidateLicenseKeyEx2 instead.
            return this.CallSimpleWebService(webServiceUrl, "ValidateLicenseKeyEx2", new Dictionary<string, object> {
                { "activationKey", activationKey }, { "computerKey", computerKey }, { "computerID", computerID }, { "computerName", computerName },
                { "qlmVersion", qlmVersion }, { "userData1", userData1 }, { "aLogUserData1", aLogUserData1 }, { "affiliateID", affiliateID },
                { "email", email }, { "productID", productID }, { "majorVersion", majorVersion }, { "minorVersion", minorVersion }, { "oaep", oaep },
                { "sign", sign } }).GetAwaiter().GetResult();
        }

        #endregion
    }
}
