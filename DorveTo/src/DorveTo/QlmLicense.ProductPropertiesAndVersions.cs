/*
 * Calls the license server to read user data from the activation log, read, set and upgrade
 * product properties, look up latest and eligible versions, subscribe to a mail list and update
 * license records. Each public method runs DisplayNagDialog and CheckWebServiceLicense, then sends
 * its request through QlmLicenseWebServiceExtensions when UseNetCoreServer accepts the URL, or
 * through a QlmService SOAP proxy when IsAspNet does. A WebException from either route becomes an
 * error response built by ConstructErrorResponse. Most methods then pass the response string to
 * ParseResults, which decides success and fills a temporary LicenseInfo. The methods share the
 * instance's wsUtils keys and the GUID, enableSoapExtension and encryptionEncoding settings, and
 * keep no state of their own between calls.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Management;
using System.Net;
using System.Net.Http;
using DorveTo.QlmAspService;
using Newtonsoft.Json;
using System.Web.Services.Description;
using System.Net.Cache;

namespace DorveTo
{
    public partial class QlmLicense : IQlmLicense, IDisposable
    {
        /// <summary>
        /// Returns the decoded UserData from the first row of the license log for a key and
        /// computer. It returns an empty string when the call fails, the log has no rows or
        /// decoding throws. The server's message comes back through response, while the user data
        /// is read from the separate licenseData output.
        /// </summary>
        public string GetUserDataFromActivationLog(string webServiceUrl, string activationKey, string computerID, out string response)
        {
            string userData = string.Empty;
            string licenseData = string.Empty;
            response = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);
            // Removes the string-table text from the key and normalizes it before it goes into the
            // request, so the key is sent in the form that ActivationKeyNormalizer produces.
            activationKey = activationKey.Replace(StringResources.LookupString(51085), "");
            activationKey = ActivationKeyNormalizer.Normalize(activationKey);
            try
            {
                // The format template joins the key and computer ID into one request string, which
                // is then encrypted as a whole with the public key.
                string request = string.Format(StringResources.LookupString(51102), activationKey, computerID);
                string encRequest = wsUtils.EncryptWithPublicKey(request, wsUtils.PublicKey, encryptionEncoding);

                // NetCore is checked first, so a URL accepted by both UseNetCoreServer and
                // IsAspNet takes the NetCore route. If neither accepts it, no call is made and
                // response and licenseData stay empty.
                if (UseNetCoreServer(webServiceUrl))
                {
                    response = QlmLicenseWebServiceExtensions.GetLicenseLog(this, GetWebServiceUrl(webServiceUrl), encRequest, out licenseData);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    QlmService service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                    // Setting webServiceUrl to the proxy's own Url means a later WebException
                    // reports the address the proxy actually used.
                    webServiceUrl = service.Url;
                    response = service.GetHMACLicenseInfo(encRequest, out licenseData);
                }
            }
            catch (WebException e)
            {
                // Only WebException is caught here. In that case licenseData is still empty, so
                // the parsing below finds no user data.
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            // Each level is checked before going deeper, so a null DataSet, a DataSet with no
            // tables or a table with no rows leaves userData empty.
            DataSet result = ConvertXmlToDataSet(licenseData);
            if (result != null)
            {
                if (result.Tables.Count > 0)
                {
                    if (result.Tables[0].Rows.Count > 0)
                    {
                        DataRow row = result.Tables[0].Rows[0];
                        if (row != null)
                        {
                            try
                            {
                                // Only the first row is read. If decoding fails, the exception is
                                // swallowed and the method returns the empty string.
                                userData = Base36.Base36Utils.DecodeIntArrayString(row["UserData"].ToString());
                            }
                            catch { }
                        }
                    }
                }
            }

            return userData;
        }
        /// <summary>
        /// Returns the product properties text for a key. On failure, or when neither server type
        /// matches, the result is empty and any reason is in response.
        /// </summary>
        public string GetProductProperties(string webServiceUrl, string activationKey, out string response)
        {
            string productProperties = string.Empty;
            response = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);
            // Uses a different string-table entry from GetUserDataFromActivationLog before
            // normalizing the key.
            activationKey = activationKey.Replace(StringResources.LookupString(51067), "");
            activationKey = ActivationKeyNormalizer.Normalize(activationKey);
            try
            {
                string encActivationKey = wsUtils.EncryptWithPublicKey(activationKey, wsUtils.PublicKey, encryptionEncoding);

                if (UseNetCoreServer(webServiceUrl))
                {
                    response = QlmLicenseWebServiceExtensions.GetProductProperties(this, GetWebServiceUrl(webServiceUrl), encActivationKey, out productProperties);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    QlmService service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                    webServiceUrl = service.Url;
                    // The ASP proxy returns the properties and puts the server message in the out
                    // parameter. The NetCore helper does the reverse: it returns the message and
                    // outputs the properties.
                    productProperties = service.GetProductProperties(encActivationKey, out response);
                }
            }
            catch (WebException e)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }
            return productProperties;
        }

        /// <summary>
        /// Stores customProperties against an activation key and reports success through
        /// ParseResults, which writes its error text to errorMessage.
        /// </summary>
        public bool SetProductProperties(string webServiceUrl, string activationKey, string customProperties, out string errorMessage)
        {
            errorMessage = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);
            string response = string.Empty;

            try
            {
                // The encryption key comes from GetRSAPublicKey for the LicenseKeys table's
                // ProductProperties column, with wsUtils.PublicKey also passed in. The activation
                // key here is sent without the Replace and normalize steps that the getters apply.
                string publicKeyXML = GetRSAPublicKey(webServiceUrl, "LicenseKeys", "ProductProperties", wsUtils.PublicKey);

                string data = wsUtils.EncryptWithPublicKey(activationKey, publicKeyXML, encryptionEncoding);

                if (UseNetCoreServer(webServiceUrl))
                {
                    response = QlmLicenseWebServiceExtensions.SetProductProperties(this, GetWebServiceUrl(webServiceUrl), data, customProperties);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    QlmService service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                    webServiceUrl = service.Url;
                    response = service.SetProductProperties(data, customProperties);
                }
            }
            catch (WebException e)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            // The parsed LicenseInfo is discarded; the caller gets only the success flag and
            // errorMessage.
            ILicenseInfo tempLicenseInfo = new LicenseInfo();
            if (ParseResults(response, ref tempLicenseInfo, ref errorMessage))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sends an encrypted filter asking the server to upgrade product properties for matching
        /// records. True means ParseResults accepted the response.
        /// </summary>
        public bool UpgradeProductProperties(string webServiceUrl, string filter, out string errorMessage)
        {
            errorMessage = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);
            string response = string.Empty;
            try
            {
                string encFilter = wsUtils.EncryptWithPublicKey(filter, wsUtils.PublicKey, encryptionEncoding);
                if (UseNetCoreServer(webServiceUrl))
                {
                    response = QlmLicenseWebServiceExtensions.UpgradeProductProperties(this, GetWebServiceUrl(webServiceUrl), encFilter);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    QlmService service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                    webServiceUrl = service.Url;
                    response = service.UpgradeProductProperties(encFilter);
                }
            }
            catch (WebException e)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            ILicenseInfo tempLicenseInfo = new LicenseInfo();
            if (ParseResults(response, ref tempLicenseInfo, ref errorMessage))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Returns the latest version string for a product, with downloadUrl and notes as outputs.
        /// The return value stays "-2" unless a value is produced by the NetCore helper or by a
        /// successful ParseResults.
        /// </summary>
        public string GetLatestVersion(string webServiceUrl, int productID, int majorVersion, int minorVersion, out string downloadUrl, out string notes, out string response)
        {
            string latestVersion = "-2";
            response = string.Empty;
            downloadUrl = string.Empty;
            notes = string.Empty;

            try
            {
                DisplayNagDialog();
                CheckWebServiceLicense(webServiceUrl);
                // Any of productID, majorVersion or minorVersion passed as -1 is replaced by the
                // matching wsUtils value. For example, (-1, 3, -1) sends wsUtils.ProductID, 3 and
                // wsUtils.MinorVersion.
                if (productID == -1)
                {
                    productID = wsUtils.ProductID;
                }
                if (majorVersion == -1)
                {
                    majorVersion = wsUtils.MajorVersion;
                }
                if (minorVersion == -1)
                {
                    minorVersion = wsUtils.MinorVersion;
                }
                try
                {

                    if (UseNetCoreServer(webServiceUrl))
                    {
                        // The NetCore helper fills latestVersion, downloadUrl and notes directly.
                        // If ParseResults later fails, these values are kept and not reset.
                        response = QlmLicenseWebServiceExtensions.GetLatestVersion(this, GetWebServiceUrl(webServiceUrl), productID, majorVersion, minorVersion, out latestVersion, out downloadUrl, out notes);
                    }
                    else if (IsAspNet(webServiceUrl))
                    {
                        QlmService service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                        webServiceUrl = service.Url;
                        // The ASP proxy returns only the response text, so on this route the
                        // outputs come only from ParseResults below.
                        response = service.GetLatestVersion(productID, majorVersion, minorVersion);
                    }
                }
                catch (WebException e)
                {
                    response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
                }

                // On success the parsed LicenseInfo overwrites all three outputs. errorDescription
                // is collected but not returned to the caller.
                ILicenseInfo tempLicenseInfo = new LicenseInfo();
                string errorDescription = string.Empty;
                if (ParseResults(response, ref tempLicenseInfo, ref errorDescription))
                {
                    latestVersion = tempLicenseInfo.LatestVersion;
                    downloadUrl = tempLicenseInfo.DownloadUrl;
                    notes = tempLicenseInfo.Notes;
                }
            }
            catch (Exception e)
            {
                // The outer catch turns any other exception into a response made of the resource
                // message, a line break and the full exception text. This includes exceptions from
                // DisplayNagDialog or CheckWebServiceLicense. The method still returns its current
                // latestVersion.
                response = Resources.Res_UnhandledExceptionWhileProcessingLicense + "<br>" + e.ToString();
            }
            return latestVersion;
        }

        /// <summary>
        /// Works like GetLatestVersion but also sends the activation key and computer key,
        /// unencrypted, to the eligible-version operation. The -1 defaults are replaced in the same
        /// way.
        /// </summary>
        public string GetLatestEligibleVersion(string webServiceUrl, string activationKey, string computerKey, int productID, int majorVersion, int minorVersion, out string downloadUrl, out string notes, out string response)
        {
            string latestVersion = "-2";
            response = string.Empty;
            downloadUrl = string.Empty;
            notes = string.Empty;

            try
            {
                DisplayNagDialog();
                CheckWebServiceLicense(webServiceUrl);
                if (productID == -1)
                {
                    productID = wsUtils.ProductID;
                }
                if (majorVersion == -1)
                {
                    majorVersion = wsUtils.MajorVersion;
                }
                if (minorVersion == -1)
                {
                    minorVersion = wsUtils.MinorVersion;
                }
                try
                {
                    if (UseNetCoreServer(webServiceUrl))
                    {
                        response = QlmLicenseWebServiceExtensions.GetLatestEligibleVersion(this, GetWebServiceUrl(webServiceUrl), activationKey, computerKey, productID, majorVersion, minorVersion, out latestVersion, out downloadUrl, out notes);
                    }
                    else if (IsAspNet(webServiceUrl))
                    {
                        QlmService service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                        webServiceUrl = service.Url;
                        response = service.GetLatestEligibleVersion(activationKey, computerKey, productID, majorVersion, minorVersion);
                    }

                }
                catch (WebException e)
                {
                    response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
                }

                ILicenseInfo tempLicenseInfo = new LicenseInfo();
                string errorDescription = string.Empty;
                if (ParseResults(response, ref tempLicenseInfo, ref errorDescription))
                {
                    latestVersion = tempLicenseInfo.LatestVersion;
                    downloadUrl = tempLicenseInfo.DownloadUrl;
                    notes = tempLicenseInfo.Notes;
                }
            }
            catch (Exception e)
            {
                response = Resources.Res_UnhandledExceptionWhileProcessingLicense + "<br>" + e.ToString();
            }
            return latestVersion;
        }

        /// <summary>
        /// Returns the parsed Status as the eligible version, with the latest version, download URL
        /// and notes as outputs. "-7" is the start value of the return value, response and
        /// latestVersion, and it stays the return value unless ParseResults succeeds.
        /// </summary>
        public string GetEligibleVersion(string webServiceUrl, string activationKey, string computerKey, int productID, int majorVersion, int minorVersion, out string latestVersion, out string downloadUrl, out string notes, out string response)
        {
            string eligibleVersion = "-7";
            response = eligibleVersion;
            latestVersion = eligibleVersion;
            downloadUrl = string.Empty;
            notes = string.Empty;

            try
            {
                DisplayNagDialog();
                CheckWebServiceLicense(webServiceUrl);

                // Unlike GetLatestEligibleVersion, this method does not replace -1 values with
                // wsUtils defaults. The arguments go to the same server operation exactly as
                // given.
                try
                {
                    if (UseNetCoreServer(webServiceUrl))
                    {
                        response = QlmLicenseWebServiceExtensions.GetLatestEligibleVersion(this, GetWebServiceUrl(webServiceUrl), activationKey, computerKey, productID, majorVersion, minorVersion, out latestVersion, out downloadUrl, out notes);
                    }
                    else if (IsAspNet(webServiceUrl))
                    {
                        QlmService service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                        webServiceUrl = service.Url;
                        response = service.GetLatestEligibleVersion(activationKey, computerKey, productID, majorVersion, minorVersion);
                    }
                }
                catch (WebException e)
                {
                    response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
                }

                ILicenseInfo tempLicenseInfo = new LicenseInfo();
                string errorDescription = string.Empty;
                if (ParseResults(response, ref tempLicenseInfo, ref errorDescription))
                {
                    // Status, not LatestVersion, becomes the return value. Any latestVersion
                    // already output by the NetCore helper is replaced here as well.
                    eligibleVersion = tempLicenseInfo.Status;
                    latestVersion = tempLicenseInfo.LatestVersion;
                    downloadUrl = tempLicenseInfo.DownloadUrl;
                    notes = tempLicenseInfo.Notes;
                }
            }
            catch (Exception e)
            {
                response = Resources.Res_UnhandledExceptionWhileProcessingLicense + "<br>" + e.ToString();
            }
            return eligibleVersion;
        }
        /// <summary>
        /// Sends the encrypted customer email with the include flag. Returns true only when
        /// ParseResults accepts the response.
        /// </summary>
        public bool SubscribeToMailList(string webServiceUrl, string customerEmail, bool includeInMailList, out string response)
        {
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);

            response = string.Empty;
            try
            {
                string encCustomerEmail = wsUtils.EncryptWithPublicKey(customerEmail, wsUtils.PublicKey, encryptionEncoding);

                if (UseNetCoreServer(webServiceUrl))
                {
                    response = QlmLicenseWebServiceExtensions.SubscribeToMailList(this, GetWebServiceUrl(webServiceUrl), encCustomerEmail, includeInMailList);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    QlmService service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                    webServiceUrl = service.Url;
                    response = service.SubscribeToMailList(encCustomerEmail, includeInMailList);
                }
            }
            catch (WebException e)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            ILicenseInfo tempLicenseInfo = new LicenseInfo();
            string errorDescription = string.Empty;
            if (ParseResults(response, ref tempLicenseInfo, ref errorDescription))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Overload that updates the LicenseKeys table with an empty filter.
        /// </summary>
        public bool UpdateLicenseInfo(string webServiceUrl, string activationKey, string licenseData, out string response)
        {
            return UpdateLicenseInfoEx(webServiceUrl, activationKey, licenseData, false, string.Empty, out response);
        }
        /// <summary>
        /// Updates license data for a key in LicenseKeys, or in LicenseKeysHistory when
        /// historyTable is true, limited by filter. Returns whether ParseResults accepts the
        /// result.
        /// </summary>
        public bool UpdateLicenseInfoEx(string webServiceUrl, string activationKey, string licenseData, bool historyTable, string filter, out string response)
        {
            response = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);

            try
            {
                // These update methods encrypt the key with EncryptArguments and the admin
                // encryption key, not the public key that the read methods use.
                string encActivationKey = wsUtils.EncryptArguments(activationKey, wsUtils.AdminEncryptionKey, encryptionEncoding);
                // The table name is sent only on the ASP route; the NetCore helper takes the
                // boolean itself.
                string tableName = historyTable ? "LicenseKeysHistory" : "LicenseKeys";

                if (UseNetCoreServer(webServiceUrl))
                {
                    response = QlmLicenseWebServiceExtensions.UpdateLicenseInfoEx(this, GetWebServiceUrl(webServiceUrl), encActivationKey, licenseData, historyTable, filter);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    QlmService service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                    webServiceUrl = service.Url;
                    try
                    {
                        response = service.UpdateLicenseInfoEx(encActivationKey, licenseData, tableName, filter, Version);
                    }
                    catch (System.Web.Services.Protocols.SoapException)
                    {
                        // If the proxy's UpdateLicenseInfoEx call fails with a SOAP fault, the
                        // older UpdateLicenseInfo operation is tried with the same arguments
                        // except Version. A fault from that second call is not caught here.
                        response = service.UpdateLicenseInfo(encActivationKey, licenseData, tableName, filter);
                    }
                }
            }
            catch (WebException e)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            ILicenseInfo tempLicenseInfo = new LicenseInfo();
            string errorDescription = string.Empty;
            if (ParseResults(response, ref tempLicenseInfo, ref errorDescription))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Performs the same update as UpdateLicenseInfoEx but returns a LicenseInfo built from the
        /// response on success and null on failure. ParseResults' error text goes to errorMessage.
        /// </summary>
        public ILicenseInfo UpdateLicenseInfoEx2(string webServiceUrl, string activationKey, string licenseData, bool historyTable, string filter, out string errorMessage)
        {
            errorMessage = string.Empty;
            string internalErrorMessageDescription = string.Empty;
            string response = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);

            try
            {
                string encActivationKey = wsUtils.EncryptArguments(activationKey, wsUtils.AdminEncryptionKey, encryptionEncoding);
                string tableName = historyTable ? "LicenseKeysHistory" : "LicenseKeys";

                if (UseNetCoreServer(webServiceUrl))
                {
                    // The server call fills internalErrorMessageDescription, which is then passed
                    // on to ConvertDataSetToLicenseInfo. It stays empty after the SOAP fallback
                    // below.
                    response = QlmLicenseWebServiceExtensions.UpdateLicenseInfoEx2(this, GetWebServiceUrl(webServiceUrl), encActivationKey, licenseData, historyTable, filter, out internalErrorMessageDescription);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    QlmService service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                    webServiceUrl = service.Url;
                    try
                    {
                        response = service.UpdateLicenseInfoEx2(encActivationKey, licenseData, tableName, filter, Version, ref internalErrorMessageDescription);
                    }
                    catch (System.Web.Services.Protocols.SoapException)
                    {
                        // Falls back one level, to UpdateLicenseInfoEx with Version, when the
                        // server answers UpdateLicenseInfoEx2 with a SOAP fault.
                        response = service.UpdateLicenseInfoEx(encActivationKey, licenseData, tableName, filter, Version);
                    }
                }
            }
            catch (WebException e)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            ILicenseInfo tempLicenseInfo = new LicenseInfo();
            if (ParseResults(response, ref tempLicenseInfo, ref errorMessage))
            {
                // The LicenseInfo that ParseResults filled is replaced by one converted from the
                // raw response with ExtendedLicenseInformation.Basic.
                tempLicenseInfo = ConvertDataSetToLicenseInfo(activationKey, response, internalErrorMessageDescription, ExtendedLicenseInformation.Basic);
            }
            else
            {
                tempLicenseInfo = null;
            }
            return tempLicenseInfo;
        }
    }
}
