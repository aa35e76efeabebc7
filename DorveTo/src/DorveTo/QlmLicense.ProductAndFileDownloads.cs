/*
 * Sends licensing-server requests for a connectivity check, operation switches, product and
 * affiliate catalogs, user groups, computer properties, and license or product-property files.
 * Each method uses a REST endpoint when useRestApi accepts the URL, otherwise a SOAP proxy from
 * getLicenseService when isQlmWebService does. Most methods follow one order: ResetErrors,
 * LoadWebServiceSettings for the URL, encrypt the outgoing argument with wsUtils and
 * encryptionEncoding, call the server, and turn a WebException into text via processWebException.
 * They then either judge the reply with ParseResults or decrypt a returned dataset with
 * DataSetMerger.DecryptResponse. The two file methods build on downloadLicenseData or
 * downloadProductProperties and store the data through storeLicenseData or at a path from
 * ResolveLicenseFolder.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Web.Services.Protocols;

namespace DorveTo
{
    public partial class QlmLicense : IQlmLicense, IDisposable
    {
        /// <summary>
        /// Check if the web service is running
        /// </summary>
        /// <param name="webServiceUrl"></param>
        /// <param name="response"></param>
        /// <returns>True if the url is for a QlmLicenseServer web service.</returns>
        public bool TestUrl( string webServiceUrl, out string response)
        {
            // result becomes true only on the SOAP branch after TestUrl returns; the REST branch
            // returns directly, and a URL that neither check accepts leaves result false with an
            // empty response.
            bool result = false;
            response = string.Empty;

            try
            {
                if (useRestApi( webServiceUrl))
                {
                    // For REST, any non-empty body from a plain GET counts as success; its content
                    // is not inspected.
                    response = restGetRequest( getRestEndpoint( webServiceUrl));
                    return !StringEmptyCheck.IsNullOrEmpty( response);
                }
                else if (isQlmWebService( webServiceUrl))
                {
                    QlmAspService.QlmService qlmService = getLicenseService( webServiceUrl, webServiceTimeout(), enableSoapExtension);

                    // The proxy's Url replaces the argument, so a WebException from the call below
                    // is reported against the address actually contacted.
                    webServiceUrl = qlmService.Url;

                    response = qlmService.TestUrl();

                    result = true;
                }
            }
            catch ( WebException webEx)
            {
                // A WebException leaves result false but reaches the final return with the
                // formatted message in response.
                response = processWebException( MethodInfo.GetCurrentMethod(), webEx, webServiceUrl);
            }
            catch (Exception ex)
            {                
                // Any other exception is logged, and the text from ExceptionLogger is handed back
                // as the response.
                response = ExceptionLogger.LogException( ex);
                return false;
            }

            return result;
        }

        /// <summary>
        /// Returns if an operation is enabled on the server or not. 
        /// This allows switching operations on or off independently from the overall licensing scheme.
        /// </summary>
        /// <param name="webServiceUrl"></param>
        /// <param name="operation"></param>
        public bool IsOperationEnabled( string webServiceUrl, string operation)
        {
            string message = string.Empty;
            string errorMessage = string.Empty;

            // Error state from an earlier call is cleared before this request starts.
            ResetErrors();

            LoadWebServiceSettings( webServiceUrl);

            try
            {
                // Unlike the other requests in this class, the operation name is encrypted with
                // EncryptionKeyProvider.GetKey rather than wsUtils.frameworkKeyVersion.
                string encryptedOperation = RequestEncryptor.QlmEncrypt( wsUtils, operation, EncryptionKeyProvider.GetKey( wsUtils), encryptionEncoding);                

                if (useRestApi( webServiceUrl))
                {
                    // The server's reply is kept in errorMessage, and that string is what
                    // ParseResults evaluates below.
                    errorMessage = restPostRequest( getRestEndpoint( webServiceUrl), encryptedOperation);
                }
                else if (isQlmWebService( webServiceUrl))
                {
                    QlmAspService.QlmService qlmService = getLicenseService( webServiceUrl, webServiceTimeout(), enableSoapExtension);

                    webServiceUrl = qlmService.Url;

                    errorMessage = qlmService.IsOperationEnabled( encryptedOperation);
                }
            }
            catch (WebException webEx)
            {
                // The transport failure text takes the place of a reply, so the return value is
                // whatever ParseResults decides for that message.
                errorMessage = processWebException( MethodInfo.GetCurrentMethod(), webEx, webServiceUrl);
            }

            // The fresh ILicenseInfo only receives ParseResults output. The message it writes is
            // not returned, so the boolean is the whole result.
            ILicenseInfo licenseInfo = LicenseInfoFactory.Create();

            return ParseResults( errorMessage, ref licenseInfo, ref message);
        }

        /// <summary>
        /// Downloads the products defined on the server.
        /// </summary>
        public void DownloadProducts( string webServiceUrl, ref DateTime serverDate, ref string dataSet, out string response)
        {
            string errorMessage = string.Empty;
            response = string.Empty;

            ResetErrors();

            LoadWebServiceSettings( webServiceUrl);

            // serverDate is reset first. If neither transport runs or the call throws, the caller
            // sees DateTime.MinValue. Otherwise both transports write the server's date back
            // through the ref.
            serverDate = DateTime.MinValue;

            try
            {
                // The payload is an encrypted fixed resource string, not caller data, keyed with
                // wsUtils.frameworkKeyVersion.
                string encryptedVersion = RequestEncryptor.QlmEncrypt( wsUtils, StringResources.LookupString( 59311), wsUtils.frameworkKeyVersion(), encryptionEncoding);

                if (useRestApi( webServiceUrl))
                {
                    // The encrypted product data comes back through errorMessage and is decrypted
                    // further down; response keeps the text the call returns.
                    response = restPostRequestProducts( getRestEndpoint( webServiceUrl), encryptedVersion, ref serverDate, out errorMessage);
                }
                else if (isQlmWebService( webServiceUrl))
                {
                    QlmAspService.QlmService qlmService = getLicenseService( webServiceUrl, webServiceTimeout(), enableSoapExtension);

                    webServiceUrl = qlmService.Url;

                    response = qlmService.DownloadProducts(encryptedVersion, ref serverDate, ref errorMessage);
                }
            }
            catch (WebException webEx)
            {
                // After a transport failure errorMessage is still empty, so the decryption step
                // has nothing to turn into data.
                response = processWebException( MethodInfo.GetCurrentMethod(), webEx, webServiceUrl);
            }

            try
            {
                string decryptionError = string.Empty;
                // Decryption runs even after a failed request. decryptionError is filled but not
                // passed to the caller.
                DataSetMerger.DecryptResponse( wsUtils, errorMessage, wsUtils.frameworkKeyVersion(), encryptionEncoding, ref dataSet, ref decryptionError);
                // If decryption leaves dataSet empty, the raw errorMessage is placed in dataSet,
                // so the caller still receives the server's text.
                if (StringEmptyCheck.IsNullOrEmpty( dataSet))
                    dataSet = errorMessage;
            }
            catch (WebException webEx)
            {
                response = processWebException( MethodInfo.GetCurrentMethod(), webEx, webServiceUrl);
            }
        }

        /// <summary>
        /// Returns true if the products were uploaded to the server.
        /// </summary>
        public bool UploadProducts( string webServiceUrl, string productsXml, DateTime updatedUtcDate, out string response)
        {
            // Forwards with overwrite set to true.
            return UploadProducts( webServiceUrl, productsXml, updatedUtcDate, true, out response);
        }

        /// <summary>
        /// Returns true if the products were uploaded to the server.
        /// </summary>
        public bool UploadProducts( string webServiceUrl, string productsXml, DateTime updatedUtcDate, bool overwrite, out string response)
        {
            string errorMessage = string.Empty;
            response = string.Empty;

            ResetErrors();

            LoadWebServiceSettings( webServiceUrl);

            try
            {
                // The version string is derived from the executing assembly's name via
                // ArchitectureReader and ArchitectureFormatter. Only this string is encrypted;
                // productsXml is sent as given.
                string version = ArchitectureFormatter.Format( ArchitectureReader.Read( AssemblyInfoProvider.GetName( Assembly.GetExecutingAssembly())));
                string encryptedVersion = RequestEncryptor.QlmEncrypt( wsUtils, version, wsUtils.frameworkKeyVersion(), encryptionEncoding);

                if (useRestApi( webServiceUrl))
                {
                    response = restPostRequestUpload( getRestEndpoint( webServiceUrl), encryptedVersion, productsXml, updatedUtcDate, overwrite);
                }
                else if (isQlmWebService( webServiceUrl))
                {
                    QlmAspService.QlmService qlmService = getLicenseService( webServiceUrl, webServiceTimeout(), enableSoapExtension);

                    webServiceUrl = qlmService.Url;

                    try
                    {
                        // On a SoapException carrying the error code tested in the handler, the
                        // call is retried through the overload without overwrite, so that flag is
                        // dropped. A SoapException with any other code leaves response empty, and
                        // ParseResults then evaluates that.
                        response = qlmService.UploadProducts( encryptedVersion, productsXml, updatedUtcDate, overwrite);
                    }
                    catch (SoapException ex)
                    {
                        // if invoking an older service, overwrite will not be recognized
                        if (SoapExceptionCodeReader.GetErrorCode( ex) == -2146233087)
                            response = qlmService.UploadProducts( encryptedVersion, productsXml, updatedUtcDate);
                    }
                }                
            }
            catch (WebException webEx)
            {
                // The transport failure text becomes the response that ParseResults evaluates.
                response = processWebException( MethodInfo.GetCurrentMethod(), webEx, webServiceUrl);
            }

            ILicenseInfo licenseInfo = LicenseInfoFactory.Create();

            // ParseResults reads the reply in response. The message it writes into errorMessage
            // stays local and is not passed back to the caller.
            return ParseResults( response, ref licenseInfo, ref errorMessage);
        }

        /// <summary>
        /// Returns true if the product was updated located by product identifier(ProductID).
        /// </summary>
        public bool UpdateProductLatestVersionInformation( string webServiceUrl, string xmlVersionInformation, int productID, int majorVersion, int minorVersion, out string errorMessage)
        {
            string response = string.Empty;
            errorMessage = string.Empty;

            ResetErrors();

            LoadWebServiceSettings( webServiceUrl);

            try
            {
                // Only the XML version information is encrypted; productID, majorVersion and
                // minorVersion are sent as plain arguments.
                string encryptedVersionInformation = RequestEncryptor.QlmEncrypt( wsUtils, xmlVersionInformation, wsUtils.frameworkKeyVersion(), encryptionEncoding);

                if (useRestApi( webServiceUrl))
                {
                    response = restPostRequestUpdateProduct( getRestEndpoint( webServiceUrl), encryptedVersionInformation, productID, majorVersion, minorVersion);
                }
                else if (isQlmWebService( webServiceUrl))
                {
                    QlmAspService.QlmService qlmService = getLicenseService( webServiceUrl, webServiceTimeout(), enableSoapExtension);

                    webServiceUrl = qlmService.Url;

                    response = qlmService.UpdateProductLatestVersionInformation(encryptedVersionInformation, productID, majorVersion, minorVersion);
                }
            }
            catch (WebException webEx)
            {
                // The failure text is fed to ParseResults in the same way as a server reply.
                response = processWebException( MethodInfo.GetCurrentMethod(), webEx, webServiceUrl);
            }

            ILicenseInfo licenseInfo = LicenseInfoFactory.Create();

            // Unlike UploadProducts, the message ParseResults produces reaches the caller through
            // the out errorMessage.
            return ParseResults( response, ref licenseInfo, ref errorMessage);
        }

        /// <summary>
        /// Download the newest affiliate information on all products that have new, updated or deleted affiliates.
        /// </summary>
        /// <param name="webServiceUrl">The URL to connect to.</param>
        /// <param name="lastAffiliateUpdate">A UTC date indicating the last date that affiliates were received from the server.</param>
        /// <param name="dataSet">The serialized dataset containing all affiliate data.</param>
        /// <param name="response">The error response if any.</param>
        public void DownloadAffiliates( string webServiceUrl, ref DateTime lastAffiliateUpdate, ref string dataSet, out string response)
        {
            response = string.Empty;

            ResetErrors();

            LoadWebServiceSettings( webServiceUrl);

            string errorMessage = string.Empty;

            try
            {
                // As in DownloadProducts, the request payload is a fixed resource string encrypted
                // with the framework key version rather than caller input.
                string encryptedVersion = RequestEncryptor.QlmEncrypt( wsUtils, StringResources.LookupString( 59144), wsUtils.frameworkKeyVersion(), encryptionEncoding);

                if (useRestApi( webServiceUrl))
                {
                    // Both REST and SOAP pass lastAffiliateUpdate by ref, so after a reply it holds
                    // the server's value.
                    response = restPostRequestAffiliates( getRestEndpoint( webServiceUrl), encryptedVersion, ref lastAffiliateUpdate, out errorMessage);
                }
                else if (isQlmWebService( webServiceUrl))
                {
                    QlmAspService.QlmService qlmService = getLicenseService( webServiceUrl, webServiceTimeout(), enableSoapExtension);

                    webServiceUrl = qlmService.Url;

                    response = qlmService.DownloadAffiliates(encryptedVersion, ref lastAffiliateUpdate, ref errorMessage);
                }                
            }
            catch (WebException webEx)
            {
                // On a transport failure errorMessage stays empty and lastAffiliateUpdate keeps
                // the caller's value.
                response = processWebException( MethodInfo.GetCurrentMethod(), webEx, webServiceUrl);
            }

            string errorStatus = string.Empty;
            // The affiliate dataset arrives encrypted in errorMessage and is decrypted straight
            // into dataSet. Unlike DownloadProducts, there is no fallback to the raw text, and
            // errorStatus is not returned.
            DataSetMerger.DecryptResponse( wsUtils, errorMessage, wsUtils.frameworkKeyVersion(), encryptionEncoding, ref dataSet, ref errorStatus);
        }

        /// <summary>
        /// Downloads the information of a user group.
        /// </summary>
        /// <param name="webServiceUrl">The URL to connect to.</param>
        /// <param name="userGroup"></param>
        /// <param name="dataSet">The serialized dataset containing the user group data.</param>
        /// <param name="response">The error response if any.</param>
        public void GetUserGroup( string webServiceUrl, string userGroup, ref string dataSet, out string response)
        {
            response = string.Empty;
            
            ResetErrors();

            LoadWebServiceSettings( webServiceUrl);

            string errorMessage = string.Empty;

            try
            {
                // The group name is the only caller value sent, and it is encrypted with the
                // framework key version.
                string encryptedUserGroup = RequestEncryptor.QlmEncrypt( wsUtils, userGroup, wsUtils.frameworkKeyVersion(), encryptionEncoding);

                if (useRestApi( webServiceUrl))
                {
                    response = restPostRequestUserGroup( getRestEndpoint( webServiceUrl), encryptedUserGroup, out errorMessage);
                }
                else if (isQlmWebService( webServiceUrl))
                {
                    QlmAspService.QlmService qlmService = getLicenseService( webServiceUrl, webServiceTimeout(), enableSoapExtension);

                    webServiceUrl = qlmService.Url;

                    // As with affiliates, the group data comes back in errorMessage, while
                    // response keeps the call's return text.
                    response = qlmService.GetUserGroup(encryptedUserGroup, ref errorMessage);
                }
                
            }
            catch (WebException webEx)
            {
                response = processWebException( MethodInfo.GetCurrentMethod(), webEx, webServiceUrl);
            }

            string errorStatus = string.Empty;
            // The same decryption step as DownloadAffiliates turns the encrypted group data in
            // errorMessage into dataSet.
            DataSetMerger.DecryptResponse( wsUtils, errorMessage, wsUtils.frameworkKeyVersion(), encryptionEncoding, ref dataSet, ref errorStatus);
        }

        /// <summary>
        /// Downloads all computer properties from a webServiceUrl using an activation key.
        /// </summary>
        /// <param name="webServiceUrl"></param>
        /// <param name="activationKey"></param>
        /// <param name="dataSet"></param>
        /// <param name="response"></param>
        public void DownloadComputerProperties( string webServiceUrl, string activationKey, ref string dataSet, out string response)
        {
            response = string.Empty;
            
            ResetErrors();

            LoadWebServiceSettings( webServiceUrl);

            string errorMessage = string.Empty;

            try
            {
                // The activation key is encrypted before it leaves the client.
                string encryptedActivationKey = RequestEncryptor.QlmEncrypt( wsUtils, activationKey, wsUtils.frameworkKeyVersion(), encryptionEncoding);

                if (useRestApi( webServiceUrl))
                {
                    response = restPostRequestComputerProperties( getRestEndpoint( webServiceUrl), encryptedActivationKey, out errorMessage);
                }
                else if (isQlmWebService( webServiceUrl))
                {
                    QlmAspService.QlmService qlmService = getLicenseService( webServiceUrl, webServiceTimeout(), enableSoapExtension);

                    webServiceUrl = qlmService.Url;

                    try
                    {
                        // The filter catches only a SoapException carrying the tested error code.
                        // That case returns text from LogMethodErrorAccessingServer with no retry.
                        // Any other SoapException leaves the method, because the outer handler
                        // catches only WebException.
                        response = qlmService.DownloadComputerProperties(encryptedActivationKey, ref errorMessage);
                    }
                    catch (SoapException ex) when (SoapExceptionCodeReader.GetErrorCode( ex) == -2146233087)
                    {
                        response = LogMethodErrorAccessingServer( "", ex); // older services do not support this operation
                    }
                }
                
            }
            catch (WebException webEx)
            {
                response = processWebException( MethodInfo.GetCurrentMethod(), webEx, webServiceUrl);
            }

            string errorStatus = string.Empty;
            // Decryption runs whatever the outcome; after the handled SOAP error errorMessage is
            // still empty, so dataSet receives nothing from the server.
            DataSetMerger.DecryptResponse( wsUtils, errorMessage, wsUtils.frameworkKeyVersion(), encryptionEncoding, ref dataSet, ref errorStatus);
        }

        /// <summary>
        /// Returns a full path for a license-related file, anchoring bare names to the executing
        /// assembly's folder and optionally creating the folder.
        /// </summary>
        private string ResolveLicenseFolder( string path, bool createFolder)
        {
            // The path is normalized by PathBuilder.FixPath before its directory part is taken.
            string lastPath = PathBuilder.FixPath( path);
            string workingFolder = Path.GetDirectoryName( lastPath);

            if (StringEmptyCheck.IsNullOrEmpty( workingFolder))
            {
                // Example: for a bare name such as license.lic, GetDirectoryName yields an empty
                // string, so the assembly's folder is used and the name is combined onto it,
                // giving that folder plus license.lic.
                workingFolder = Path.GetDirectoryName( AssemblyNameFormatter.GetLocation( Assembly.GetExecutingAssembly()));
                lastPath = Path.Combine( workingFolder, lastPath);
            }

            if (createFolder)
            {
                // The folder is created only when the caller asks and it does not already exist.
                if (!Directory.Exists( workingFolder))
                {
                    try
                    {
                        Directory.CreateDirectory( workingFolder);
                    }
                    catch ( Exception ex)
                    {
                        // A creation failure is only logged; the path is still returned, and a
                        // later write to it reports its own error.
                        string errorMessage = ErrorMessageFormatter.Format( StringResources.LookupString( 58502),
                                                              workingFolder, ExceptionLogger.LogException( ex));
                        Logger.LogError( 1, 730, StringResources.LookupString( 58567), errorMessage);
                    }
                }
            }

            return lastPath;
        }        

        /// <summary>
        /// Requests that the server generate a license file given an activation key and a computer identifier.
        /// This should seldom be called by users, as the goal of the API is to generate a valid offline license file without extra server trips.
        /// </summary>
        /// <param name="webServiceUrl">The URL to connect to.</param>
        /// <param name="ak"></param>
        /// <param name="computerID"></param>
        /// <param name="errorMessage"></param>
        /// <returns>True if the license file was stored.</returns>
        public bool DownloadLicenseFileFromServer( string webServiceUrl, string ak, string computerID, out string errorMessage)
        {
            bool result = false;
            errorMessage = string.Empty;
            string licenseData;

            // Nothing is stored unless downloadLicenseData succeeds; an empty string fills its
            // third argument.
            if (downloadLicenseData( webServiceUrl, ak, "", computerID, out licenseData))
            {
                bool updated;
                bool properties;

                // The current activation and stored computer properties are cleared before the new
                // data is written, even if storing then fails.
                LicenseActivationFree();
                ComputerPropertiesDelete();

                // Any exception escaping the storage branch ends in the empty outer handler,
                // leaving result false and errorMessage as last set.
                try
                {
                    // Without a LicenseFilePath, the data goes through storeLicenseData with a
                    // resource-provided name and 0. With one, it is written directly to the
                    // resolved path.
                    if (StringEmptyCheck.IsNullOrEmpty( LicenseFilePath))
                    {
                        result = storeLicenseData( licenseData,
                                                   StringResources.LookupString( 61350),
                                                   0,
                                                   out updated,
                                                   out properties,
                                                   out errorMessage);
                    }
                    else
                    {
                        // Folder creation is requested, so a missing directory for LicenseFilePath
                        // is made before writing.
                        string path = ResolveLicenseFolder( LicenseFilePath, true);

                        try
                        {
                            // The text is written with the encoding from
                            // EncodingSelector.GetEncoding(false), replacing any existing file at
                            // that path.
                            File.WriteAllText( path, licenseData, EncodingSelector.GetEncoding( false));
                            result = true;
                        }
                        catch (Exception ex)
                        {
                            // A write failure is reported through errorMessage with the path and
                            // logged exception text, and result stays false.
                            errorMessage = ErrorMessageFormatter.Format( StringResources.LookupString( 61322),
                                                                         path, ExceptionLogger.LogException( ex));
                        }
                    }
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Attempts to download from the QLM license server the QLM product properties required to generate a license file.
        /// </summary>
        /// <param name="webServiceUrl">The URL to connect to.</param>
        /// <param name="ak"></param>
        /// <param name="errorMessage"></param>
        /// <returns>True if the properties have been downloaded, false otherwise.</returns>
        public bool DownloadProductPropertiesFromServer( string webServiceUrl, string ak, out string errorMessage)
        {
            bool result = false;

            string response;
            string message = string.Empty;
            errorMessage = string.Empty;

            ILicenseInfo licenseInfo = LicenseInfoFactory.Create();
            // productData holds the properties to store, while response carries the server status
            // that ParseResults checks.
            string productData = downloadProductProperties( webServiceUrl, ak, out response);

            // Storage is attempted only when ParseResults accepts the response. The message it
            // writes is not returned, so errorMessage stays empty on a rejected response.
            if (ParseResults( response, ref licenseInfo, ref message))
            {
                bool updated;
                bool properties;

                try
                { 
                    // This mirrors DownloadLicenseFileFromServer: without a
                    // ProductPropertyFilePath the data goes through storeLicenseData; with one, it
                    // is written to a resolved path.
                    if (StringEmptyCheck.IsNullOrEmpty( ProductPropertyFilePath))
                    {
                        result = storeLicenseData( productData,
                                                   StringResources.LookupString( 61191),
                                                   0,
                                                   out updated, 
                                                   out properties, 
                                                   out errorMessage);
                    }
                    else
                    {
                        // The folder for ProductPropertyFilePath is created if missing, and a bare
                        // file name is anchored to the assembly's folder.
                        string keepPath = ResolveLicenseFolder( ProductPropertyFilePath, true);

                        try
                        {
                            // The write uses the same encoding choice as the license file and
                            // overwrites any existing file.
                            File.WriteAllText( keepPath, productData, EncodingSelector.GetEncoding( false));
                            result = true;
                        }
                        catch (Exception ex)
                        {
                            // On a failed write, result stays false and errorMessage names the
                            // path and the logged exception.
                            errorMessage = ErrorMessageFormatter.Format( StringResources.LookupString( 61206),
                                              keepPath, ExceptionLogger.LogException( ex));
                        }
                    }
                }
                catch
                {
                }
            }

            // result is true only after storeLicenseData reports success or the direct file write
            // completes.
            return result;
        }
    }
}
