/*
 * Implements client-side license activation, reactivation and verification against a licensing web
 * service. Each network method encrypts one identifying value (activation key, field name, email
 * or authorization code) with a symmetric key read through wsUtils. It then sends the request over
 * a basic HTTP binding or through a QlmService proxy, chosen from the URL, and hands the server's
 * SOAP text back through an out parameter. The many public activation overloads only fill in
 * defaults and funnel into ActivateForUserCore. Only ReactivateLicenseEx and ActivateForUserCore
 * parse the reply and, when it holds a valid license, pass it to SaveLicenseLocalCompressed; the
 * read and verify methods later load that stored file, check its RSA signature and fall back to
 * local reactivation when the stored license is unusable. A WebException on any network call is
 * turned into an error response instead of being thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using DorveTo.QlmAspService;

namespace DorveTo
{
    public partial class QlmLicense : IQlmLicense, IDisposable
    {
        #region Public Methods - New methods 
        /// <param name="webServiceUrl">URL for the activation web service.</param>
        /// <param name="activationKey">Activation key to reactivate.</param>
        /// <param name="computerId">Client computer ID to be included in the reactivation.</param>
        /// <param name="computerName">Client computer name to be included in the reactivation.</param>
        /// <param name="response">Server response containing the encrypted license file.</param>
        public void ReactivateLicenseEx(string webServiceUrl, string activationKey, string computerID, string computerName, out string response)
        {
            // Reactivates an existing activation key on this computer: the key is encrypted, sent
            // over whichever transport the URL selects, and the reply is parsed and, when valid,
            // saved locally. response starts empty, so if the URL matches neither transport, that
            // empty string flows into the parse step and is what the caller gets back.
            response = string.Empty;

            // Both checks sit outside the try below, so anything they throw reaches the caller
            // directly instead of being converted into an error response; they also run before the
            // key is encrypted or any request is sent.
            ArgumentUtils.CheckArchitecture(this);
            ArgumentUtils.CheckProductGuid(this, webServiceUrl);

            // Stays null on the basic HTTP path; it is only created on the web HTTP path, where
            // the proxy is needed both for the call and for the resolved endpoint URL.
            QlmService wsQlmService = null;

            // Only WebException is caught here; a SoapException escaping the fallback call, or any
            // other exception from encryption, parsing or saving, propagates to the caller.
            try
            {
                //Encrypt activation key
                string encryptedActivationKey = wsUtils.EncryptSymmetric(activationKey, wsUtils.ReadQlmPassword(), encryptionEncoding);

                // The transport is chosen from the URL: the basic HTTP binding gets a URL
                // reformatted by FormatBasicHttpBindingUrl, while the web HTTP path builds a
                // proxy. The basic branch substitutes an empty string for a null
                // ClientVersionGuid; the web branch passes the property unchanged.
                if (BaseQlmService.IsBasicHttp(this, webServiceUrl))
                {
                    //Request soap response
                    response = ProxyInvoker.QlmBasicHttpBinding_ReactivateLicense(this,
                                                                    BaseQlmService.FormatBasicHttpBindingUrl(this, webServiceUrl),
                                                                    encryptedActivationKey,
                                                                    computerID,
                                                                    computerName,
                                                                    ProductMajorVersion,
                                                                    ProductMinorVersion,
                                                                    ProductBuild,
                                                                    ClientVersionGuid ?? string.Empty);
                }
                else if (BaseQlmService.IsWebHttp(this, webServiceUrl))
                {
                    //Service component
                    wsQlmService = BaseQlmService.CreateService(this, webServiceUrl, userNamePasswordValidator, enableSoapExtension);
                    // Replaces the caller's URL with the endpoint the proxy actually uses, so the
                    // later save and any WebException message report that endpoint rather than the
                    // string passed in. On the basic HTTP path the original URL is kept.
                    webServiceUrl = BaseQlmService.ExtractWebHttpEndpoint(wsQlmService);

                    //Request soap response
                    try
                    {
                        // The Ex call carries the computer name and QlmVersion. If the server
                        // answers with a SoapException, the catch retries with the
                        // ReactivateLicense call, which sends neither of them; a SoapException
                        // from that retry is not caught and reaches the caller.
                        response = ProxyInvoker.ReactivateLicenseEx(wsQlmService,
                                                                        encryptedActivationKey,
                                                                        computerID,
                                                                        computerName,
                                                                        ProductMajorVersion,
                                                                        ProductMinorVersion,
                                                                        ProductBuild,
                                                                        ClientVersionGuid,
                                                                        QlmVersion);
                    }
                    catch (System.Web.Services.Protocols.SoapException)
                    {
                        //BUG FIX 20-May-2011: BackWards support for v4.7
                        //In the previous versions this exception could happen when a older serivce was called. 

                        response = ProxyInvoker.ReactivateLicense(wsQlmService,
                                                                        encryptedActivationKey,
                                                                        computerID,
                                                                        ProductMajorVersion,
                                                                        ProductMinorVersion,
                                                                        ProductBuild,
                                                                        ClientVersionGuid);
                    }
                }

                //Check for the validity of the received license

                ILicenseInfo licenseInfo = new LicenseInfo();
                // errorMessage and saveErrorMessage are local, so neither the parse error nor the
                // save error reaches the caller; the caller sees only response.
                string errorMessage = string.Empty;
                string saveErrorMessage = null;
                // ReadSoapResponse fills licenseInfo from the server reply and reports whether it
                // holds a usable license; an error reply therefore never reaches
                // SaveLicenseLocalCompressed.
                if (QlmLicenseAdapter.ReadSoapResponse(this, response, ref licenseInfo, ref errorMessage))
                {
                    // The plain activation key, not the encrypted one, is passed for saving,
                    // together with the endpoint URL resolved above and the computer ID.
                    QlmLicenseAdapter.SaveLicenseLocalCompressed(this, webServiceUrl, activationKey, computerID, ref saveErrorMessage);
                }
            }
            catch (WebException wex)
            {
                // A connection failure becomes an error response built from the WebException and
                // the URL, so the caller gets a response string instead of an exception.
                response = QlmLicenseAdapter.ReturnWebServiceException(this, ReturnMessages.WebServiceConnectionException, wex, webServiceUrl);
            }
        }

        /// <summary>
        /// Read the license file.
        /// </summary>
        /// <returns>The contents of the license file.</returns>
        public string ReadActivatedLicenseFile()
        {
            // Returns the raw text of the stored license file. It is empty when the file is not
            // found or reading fails. VerifyActivatedLicenseFile treats an empty result as no
            // license and moves on to local reactivation.
            string strLicenseFile = string.Empty;

            // The configured license file name is looked up here and again in the else branch. An
            // empty name means no file is expected. strLicenseFile is then passed by ref to the
            // logging call, so the result is whatever that call leaves in it, starting from empty.
            if (string.IsNullOrEmpty(Utilities.GetQlmLicenseFileName(this)))
            {
                QlmLicenseAdapter.LogMessageFileNotFound(this, StringResources.LookupString(64401), StringResources.LookupString(64402), 0, ref strLicenseFile);
            }
            else
            {
                // TryFindLicenseFile turns the configured name into a path; a null or empty result
                // is treated as not found, and the method then returns the empty string without
                // logging anything.
                string licenseFileName = Utilities.TryFindLicenseFile(this, Utilities.GetQlmLicenseFileName(this), false);
                // Only the read is guarded; a failure in locating the file above is not caught
                // here.
                try
                {
                    //BUG FIX: 19 Jan 2010: File can't exist
                    if (!string.IsNullOrEmpty(licenseFileName))
                    {
                        // The file is read as Unicode text, with the application path from
                        // AppPathProvider supplied alongside the file name.
                        strLicenseFile = FileUtils.OpenFileUnicode(licenseFileName, AppPathProvider.GetPath());
                    }
                }
                catch (Exception ex)
                {
                    // Any read failure is logged to the event log with id 735, including the path
                    // and the exception text, and is not rethrown; the method then returns the
                    // empty string.
                    Logger.WriteEventLog(EventLogEntryType.Error, 735, StringResources.LookupString(64494), StringResources.LookupString(64508) + licenseFileName + ex);
                }
            }

            // Empty unless the file was found and read successfully, or the not-found logging call
            // filled it.
            return strLicenseFile;
        }

        /// <summary>
        /// Read the license file and return the license settings.
        /// </summary>
        /// <returns>The values from the in the license file.</returns>
        public ILicenseInfo VerifyActivatedLicenseFile(string activationKey, string computerKey, string computerID, out string errorMessage)
        {
            // Loads the stored license for computerID. If it is missing, fails its signature
            // check, or has a machine-mismatch or corruption status, the method reactivates
            // locally and reads the file again. Only on that second path are the stored activation
            // and computer keys compared with the ones passed in; a license that passes the first
            // read is returned without that comparison. A null return means verification failed,
            // and errorMessage says why.
            errorMessage = string.Empty;
            // null stands for no usable license yet; any path that leaves it null sends control
            // into the reactivation branch below.
            ILicenseInfo licenseInfo = null;

            // An empty string here means no file or an unreadable one, which skips the status
            // checks and goes straight to local reactivation.
            string strLicenseFile = ReadActivatedLicenseFile();

            if (!string.IsNullOrEmpty(strLicenseFile))
            {
                // ReadLicenseXml verifies the RSA signature before loading, so a tampered file
                // comes back with Status Error rather than throwing.
                licenseInfo = ReadLicenseXml(strLicenseFile, computerID, out errorMessage);
                // An Error status, from a bad signature or from an exception while loading,
                // discards the result so that the reactivation path runs.
                if (licenseInfo.Status == ReturnStatus.Error)
                {
                    licenseInfo = null;
                }
                else if (licenseInfo.LicenseStatus == LicenseStatusTypes.Perpetual_IncorrectMachine ||
                        licenseInfo.LicenseStatus == LicenseStatusTypes.Perpetual_LicenseCorrupted ||

                        licenseInfo.LicenseStatus == LicenseStatusTypes.Subscription_ExpiredActivationMachineMismatch ||
                        licenseInfo.LicenseStatus == LicenseStatusTypes.Subscription_IncorrectMachine ||
                        licenseInfo.LicenseStatus == LicenseStatusTypes.Subscription_LicenseCorrupted ||

                        licenseInfo.LicenseStatus == LicenseStatusTypes.Trial_ExpiredActivationMachineMismatch
                   )
                {
                    // These six statuses mark a file that exists but belongs to another machine or
                    // is damaged, and they are handled like a missing file. Any other status is
                    // returned as it is, without the key comparison below.
                    licenseInfo = null;
                }
            }

            // Reached when the file was missing, unreadable, failed verification, or carried one
            // of the rejected statuses.
            if (licenseInfo == null)
            {
                // ReactivateLicenseLocal is given an empty URL rather than a service address.
                const string webServiceUrl = "";

                // The errorMessage written here is overwritten by the ReadLicenseXml call below,
                // so only the re-read's message survives unless a key mismatch replaces it.
                ReactivateLicenseLocal(webServiceUrl, activationKey, computerID, out errorMessage);

                // The file is read again, so the result reflects its contents after the local
                // reactivation step.
                strLicenseFile = ReadActivatedLicenseFile();
                // Unlike the first read, this result's Status is not checked; the key comparisons
                // below are the only test applied to it.
                licenseInfo = ReadLicenseXml(strLicenseFile, computerID, out errorMessage);

                // Dashes are stripped from both sides so formatting does not matter. For example,
                // a stored key ABCD-EFGH and a passed key ABCDEFGH both become ABCDEFGH and match.
                // The comparison is ordinal and case-sensitive.
                string fileActivationKey = licenseInfo.ActivationKey.Replace("-", ""); ;
                string fileComputerKey = licenseInfo.ComputerKey.Replace("-", ""); ;
                string staticActivationKey = activationKey.Replace("-", "");
                // activationKey and computerKey must not be null here, since Replace is called on
                // them directly.
                string staticComputerKey = computerKey.Replace("-", "");

                // The activation key is checked first; on a mismatch the computer key is never
                // compared.
                if (fileActivationKey != staticActivationKey)
                {
                    // The message is formatted with the passed key first and the key found in the
                    // file second.
                    errorMessage = string.Format(Resources.Res_LicenseFile_ActivationKeyMismatch, staticActivationKey, fileActivationKey);
                    return null;
                }
                // Reached only when the activation keys match; a computer key mismatch also
                // returns null, with both keys in the message.
                if (fileComputerKey != staticComputerKey)
                {
                    errorMessage = string.Format(Resources.Res_LicenseFile_ComputerKeyMismatch, staticComputerKey, fileComputerKey);
                    return null;
                }
            }

            // Either the license from the first read, or the re-read one whose activation and
            // computer keys both matched.
            return licenseInfo;
        }

        /// <summary>
        /// Reads a license file from a path given by the caller and verifies it through
        /// ReadLicenseXml; unlike ReadActivatedLicenseFile, it does not use the configured license
        /// file name. Failures are reported through Status Error and errorMessage rather than
        /// exceptions.
        /// </summary>
        public ILicenseInfo ReadLicenseFile(string licenseFile, string computerID, out string errorMessage)
        {
            errorMessage = string.Empty;
            ILicenseInfo licenseInfo = new LicenseInfo();
            // NotSet marks a result nothing has filled yet; it is replaced by whatever
            // ReadLicenseXml returns.
            licenseInfo.Status = ReturnStatus.NotSet;
            try
            {
                // UTF-8 is the fallback encoding; with the third argument true, a byte order mark
                // for another Unicode encoding overrides it.
                using (StreamReader sr = new StreamReader(licenseFile, Encoding.UTF8, true))
                {
                    string sLicenseContents = sr.ReadToEnd();
                    // ReadLicenseXml catches its own exceptions, so the catch below mainly sees
                    // file errors such as a missing path or denied access; in that case the NotSet
                    // object created above is the one marked Error.
                    licenseInfo = ReadLicenseXml(sLicenseContents, computerID, out errorMessage);
                }
            }
            catch (Exception ex)
            {
                // The exception message is both returned through errorMessage and stored on the
                // result, so callers can use either.
                errorMessage = ex.Message;

                licenseInfo.Status = ReturnStatus.Error;
                licenseInfo.ErrorMessage = errorMessage;
            }
            // Never null: either the object from ReadLicenseXml or the placeholder marked Error.
            return licenseInfo;
        }

        /// <summary>
        /// Verifies the XML against its signature using this instance's RSA public key, and only
        /// then lets LicenseInfo parse it for computerID. This method sets Status only to Error, on
        /// a failed check or an exception; on success, the status is left to LoadLicenseXml.
        /// </summary>
        public ILicenseInfo ReadLicenseXml(string licenseXml, string computerID, out string errorMessage)
        {
            errorMessage = string.Empty;
            ILicenseInfo licenseInfo = new LicenseInfo();
            licenseInfo.Status = ReturnStatus.NotSet;
            // The signature check comes before parsing, so contents that fail it are never loaded
            // into the result.
            try
            {
                //Validate structure
                if (ValidateSignature(licenseXml, RsaPublicKey, out errorMessage))
                {
                    //Load data file

                    licenseInfo.LoadLicenseXml(licenseXml, computerID);
                }
                else
                {
                    // ValidateSignature has already written its reason into errorMessage; it is
                    // copied onto the result as well.
                    licenseInfo.Status = ReturnStatus.Error;
                    licenseInfo.ErrorMessage = errorMessage;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either the signature check or loading end up here and become an
                // Error status carrying the exception message.
                errorMessage = ex.Message;

                licenseInfo.Status = ReturnStatus.Error;
                licenseInfo.ErrorMessage = errorMessage;
            }

            // Never null, so callers check Status rather than testing for null.
            return licenseInfo;
        }
        #endregion //Public Methods

        #region Private Methods

        /// <summary>
        /// Checks that the configured license file can be found, without reading it. It returns
        /// true when no license file name is configured (after logging a message) or when the file
        /// exists. It returns false, with errorMessage set, only when CheckLicenseFileExists
        /// throws.
        /// </summary>
        private bool TryLoadActivatedLicense(out string errorMessage)
        {
            errorMessage = string.Empty;
            bool bValidate = false;

            if (string.IsNullOrEmpty(Utilities.GetQlmLicenseFileName(this)))
            {
                // A missing configuration is logged, but it still counts as success: the method
                // returns true.
                QlmLicenseAdapter.LogMessage(this, StringResources.LookupString(64282));

                bValidate = true;
            }
            else
            {
                // The located path goes to CheckLicenseFileExists, which signals absence by
                // throwing; reaching the next line means the check passed.
                string sLicenseFileName = Utilities.TryFindLicenseFile(this, Utilities.GetQlmLicenseFileName(this), false);

                try
                {
                    //BUG FIX: 05 Dec 2012 v4.71 - Check the file actually exists.
                    // This function could fail on network drives.  
                    Utilities.CheckLicenseFileExists(sLicenseFileName);

                    bValidate = true;
                }
                catch (Exception ex)
                {
                    // The message joins a looked-up prefix, the path and the exception text; it is
                    // logged with event id 740 and also returned to the caller.
                    errorMessage = StringResources.LookupString(64362) + sLicenseFileName + ex;
                    Logger.WriteEventLog(EventLogEntryType.Error, 740, StringResources.LookupString(64348), errorMessage);
                }
            }

            // False only when the existence check in the catch above failed.
            return bValidate;
        }

        #endregion

        /// <summary>
        /// Simplest activation entry point: no email, a Fixed computer type, no privacy consent,
        /// the activation count incremented, and no enforced product properties. Everything else
        /// happens in ActivateLicenseForUserEx4.
        /// </summary>
        public void ActivateLicense(
                                    string webServiceUrl,
                                    string activationKey,
                                    string computerID,
                                    string computerName,
                                    string qlmVersion,
                                    string userData1,
                                    out string response
                                   )
        {
            ActivateLicenseForUserEx4(
                                        webServiceUrl,
                                        activationKey,
                                        string.Empty,
                                        computerID,
                                        computerName,
                                        qlmVersion,
                                        userData1,
                                        string.Empty,
                                        EComputerType.Fixed,
                                        false, //No privacy consent by default
                                        true, //Increment the activation count by deafult
                                        string.Empty,
                                        out response
                                    );
        }

        /// <summary>
        /// Same defaults as ActivateLicense, except that the affiliate ID is passed through.
        /// </summary>
        public void ActivateLicenseEx(
                                    string webServiceUrl,
                                    string activationKey,
                                    string computerID,
                                    string computerName,
                                    string qlmVersion,
                                    string userData1,
                                    string affiliateID,
                                    out string response
                                   )
        {
            ActivateLicenseForUserEx4(
                                        webServiceUrl,
                                        activationKey,
                                        string.Empty,
                                        computerID,
                                        computerName,
                                        qlmVersion,
                                        userData1,
                                        affiliateID,
                                        EComputerType.Fixed,
                                        false, //No privacy consent by default
                                        true, //Increment the activation count by deafult
                                        string.Empty,
                                        out response
                                    );
        }

        /// <summary>
        /// Like ActivateLicenseEx but with an email; the computer type is detected by
        /// Utilities.GetCurrentComputerType instead of being fixed.
        /// </summary>
        public void ActivateLicenseForUser(
                                            string webServiceUrl,
                                            string activationKey,
                                            string email,
                                            string computerID,
                                            string computerName,
                                            string qlmVersion,
                                            string userData1,
                                            string affiliateID,
                                            out string response
                                          )
        {
            // Detected before the call, so the server receives this machine's type rather than the
            // Fixed default used by the shorter overloads.
            EComputerType computerType = Utilities.GetCurrentComputerType(this);

            ActivateLicenseForUserEx4(
                                    webServiceUrl,
                                    activationKey,
                                    email,
                                    computerID,
                                    computerName,
                                    qlmVersion,
                                    userData1,
                                    affiliateID,
                                    computerType,
                                    false, //No privacy consent by default
                                    true, //Increment the activation count by deafult
                                    string.Empty,
                                    out response
                                );
        }

        /// <summary>
        /// Lets the caller choose the computer type; privacy consent stays false and the activation
        /// count is still incremented.
        /// </summary>
        public void ActivateLicenseForUserEx(
                                            string webServiceUrl,
                                            string activationKey,
                                            string email,
                                            string computerID,
                                            string computerName,
                                            string qlmVersion,
                                            string userData1,
                                            string affiliateID,
                                            EComputerType computerType,
                                            out string response
                                            )
        {
            response = string.Empty;

            ActivateLicenseForUserEx4(
                                    webServiceUrl,
                                    activationKey,
                                    email,
                                    computerID,
                                    computerName,
                                    qlmVersion,
                                    userData1,
                                    affiliateID,
                                    computerType,
                                    false, //No privacy consent by default
                                    true, //Increment the activation count by deafult
                                    string.Empty,
                                    out response
                                );
        }

        /// <summary>
        /// Adds the privacy consent flag to ActivateLicenseForUserEx; the activation count is still
        /// incremented.
        /// </summary>
        public void ActivateLicenseForUserEx2(
                                            string webServiceUrl,
                                            string activationKey,
                                            string email,
                                            string computerID,
                                            string computerName,
                                            string qlmVersion,
                                            string userData1,
                                            string affiliateID,
                                            EComputerType computerType,
                                            bool privacyConsent,
                                            out string response)
        {
            response = string.Empty;

            ActivateLicenseForUserEx4(
                webServiceUrl,
                activationKey,
                email,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                computerType,
                privacyConsent,
                true, //Increment the activation count by deafult
                string.Empty,
                out response
            );
        }

        /// <summary>
        /// Adds control over whether the server increments the activation count;
        /// enforceProductProperties stays empty.
        /// </summary>
        public void ActivateLicenseForUserEx3(
                                    string webServiceUrl,
                                    string activationKey,
                                    string email,
                                    string computerID,
                                    string computerName,
                                    string qlmVersion,
                                    string userData1,
                                    string affiliateID,
                                    EComputerType computerType,
                                    bool privacyConsent,
                                    bool incrementActivationCount,
                                    out string response)
        {
            response = string.Empty;

            ActivateLicenseForUserEx4(
                webServiceUrl,
                activationKey,
                email,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                computerType,
                privacyConsent,
                incrementActivationCount,
                string.Empty,
                out response
            );
        }

        /// <summary>
        /// The full public form of activation, taking every option. It forwards unchanged to
        /// ActivateForUserCore, and each shorter overload above reaches that method through this
        /// one.
        /// </summary>
        public void ActivateLicenseForUserEx4(
                                    string webServiceUrl,
                                    string activationKey,
                                    string email,
                                    string computerID,
                                    string computerName,
                                    string qlmVersion,
                                    string userData1,
                                    string affiliateID,
                                    EComputerType computerType,
                                    bool privacyConsent,
                                    bool incrementActivationCount,
                                    string enforceProductProperties,
                                    out string response)
        {
            ActivateForUserCore(
                webServiceUrl,
                activationKey,
                email,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                computerType,
                privacyConsent,
                incrementActivationCount,
                enforceProductProperties,
                out response
            );
        }

        /// <summary>
        /// Performs the activation. It checks the key, encrypts it, and calls the server over the
        /// transport implied by the URL. On the web HTTP path it falls back to older web methods on
        /// SOAP faults. It then parses the reply and saves a valid license. An empty key and a
        /// WebException are both returned as error text in response rather than thrown.
        /// </summary>
        private void ActivateForUserCore(
                                    string webServiceUrl,
                                    string activationKey,
                                    string email,
                                    string computerID,
                                    string computerName,
                                    string qlmVersion,
                                    string userData1,
                                    string affiliateID,
                                    EComputerType computerType,
                                    bool privacyConsent,
                                    bool incrementActivationCount,
                                    string enforceProductProperties,
                                    out string response)
        {
            response = string.Empty;

            // A null or empty key is rejected before the architecture and product checks and
            // before any network call; the error response is built with no exception object.
            if (string.IsNullOrEmpty(activationKey)) //Check for parameter errors
            {
                response = QlmLicenseAdapter.ReturnWebServiceException(this, ReturnMessages.KeyTypeException, null, webServiceUrl);
            }
            else
            {
                // Placed outside the try, so exceptions from these checks reach the caller
                // unconverted.
                ArgumentUtils.CheckArchitecture(this);
                ArgumentUtils.CheckProductGuid(this, webServiceUrl);

                // Created only on the web HTTP path; the basic binding call takes the formatted
                // URL directly.
                QlmService wsQlmService = null;

                // Only WebException is caught; a SoapException from the last fallback, or other
                // exceptions from encryption, parsing or saving, propagate to the caller.
                try
                {
                    //Encrypt activation key
                    string encryptedActivationKey = wsUtils.EncryptSymmetric(activationKey, wsUtils.ReadQlmPassword(), encryptionEncoding);

                    // The basic HTTP binding sends every option in a single call and has no
                    // fallback. If the URL matches neither transport, response stays empty, and
                    // that empty string is still handed to ReadSoapResponse below.
                    if (BaseQlmService.IsBasicHttp(this, webServiceUrl))
                    {
                        //Request soap response
                        response = ProxyInvoker.QlmBasicHttpBinding_ActivateLicense(
                                                                                    this,
                                                                                    BaseQlmService.FormatBasicHttpBindingUrl(this, webServiceUrl),
                                                                                    encryptedActivationKey,
                                                                                    email,
                                                                                    computerID,
                                                                                    computerName,
                                                                                    ProductMajorVersion,
                                                                                    ProductMinorVersion,
                                                                                    ProductBuild,
                                                                                    qlmVersion,
                                                                                    userData1,
                                                                                    affiliateID,
                                                                                    (int)computerType,
                                                                                    privacyConsent,
                                                                                    ClientVersionGuid ?? string.Empty,
                                                                                    incrementActivationCount,
                                                                                    enforceProductProperties
                                                                                    );
                    }
                    else if (BaseQlmService.IsWebHttp(this, webServiceUrl))
                    {
                        //Service component
                        wsQlmService = BaseQlmService.CreateService(this, webServiceUrl, userNamePasswordValidator, enableSoapExtension);
                        // From here on, webServiceUrl is the proxy's actual endpoint, which is
                        // what the save and any connection error below report.
                        webServiceUrl = BaseQlmService.ExtractWebHttpEndpoint(wsQlmService);

                        //Request soap response
                        try
                        {
                            // The newest web method is tried first, carrying
                            // enforceProductProperties. Each SoapException steps down one level:
                            // Ex3 drops enforceProductProperties, and ForUserEx2 also drops the
                            // computer type, privacy consent, ClientVersionGuid and the increment
                            // flag. Those options therefore have no effect against a server that
                            // accepts only that last call.
                            response = ProxyInvoker.ActivateLicenseEx4(
                                                                        wsQlmService,
                                                                        encryptedActivationKey,
                                                                        email,
                                                                        computerID,
                                                                        computerName,
                                                                        ProductMajorVersion,
                                                                        ProductMinorVersion,
                                                                        ProductBuild,
                                                                        qlmVersion,
                                                                        userData1,
                                                                        affiliateID,
                                                                        (int)computerType,
                                                                        privacyConsent,
                                                                        ClientVersionGuid,
                                                                        incrementActivationCount,
                                                                        enforceProductProperties
                                                                        );
                        }
                        catch (System.Web.Services.Protocols.SoapException)
                        {
                            //BUG FIX: 04-Jul-0212 v4.7. Backwards compatiblity with previous web services.
                            try
                            {
                                // Second attempt, identical to the first except that
                                // enforceProductProperties is not sent.
                                response = ProxyInvoker.ActivateLicenseEx3(
                                                                            wsQlmService,
                                                                            encryptedActivationKey,
                                                                            email,
                                                                            computerID,
                                                                            computerName,
                                                                            ProductMajorVersion,
                                                                            ProductMinorVersion,
                                                                            ProductBuild,
                                                                            qlmVersion,
                                                                            userData1,
                                                                            affiliateID,
                                                                            (int)computerType,
                                                                            privacyConsent,
                                                                            ClientVersionGuid,
                                                                            incrementActivationCount
                                                                            );
                            }
                            catch (System.Web.Services.Protocols.SoapException)
                            {
                                //BUG FIX: 04-Jul-0212 v4.7. Backwards compatiblity with previous web services.
                                response = ProxyInvoker.ActivateLicenseForUserEx2(
                                                                                    wsQlmService,
                                                                                    encryptedActivationKey,
                                                                                    email,
                                                                                    computerID,
                                                                                    computerName,
                                                                                    ProductMajorVersion,
                                                                                    ProductMinorVersion,
                                                                                    ProductBuild,
                                                                                    qlmVersion,
                                                                                    userData1,
                                                                                    affiliateID
                                                                                    );
                            }
                        }
                    }

                    //Check for the validity of the received license

                    ILicenseInfo licenseInfo = new LicenseInfo();
                    // Both error strings are local; parse and save problems are not passed back,
                    // so the caller learns of them only through response.
                    string errorMessage = string.Empty;
                    string saveErrorMessage = null;
                    // Saving happens only when ReadSoapResponse reports a usable license in the
                    // reply.
                    if (QlmLicenseAdapter.ReadSoapResponse(this, response, ref licenseInfo, ref errorMessage))
                    {
                        // Saves with the plain key rather than encryptedActivationKey, along with
                        // the resolved endpoint and computerID.
                        QlmLicenseAdapter.SaveLicenseLocalCompressed(this, webServiceUrl, activationKey, computerID, ref saveErrorMessage);
                    }
                }
                catch (WebException wex)
                {
                    // Connection failures become an error response naming the URL. This is the
                    // resolved endpoint if the proxy had already been created when the failure
                    // happened, and the caller's string otherwise.
                    response = QlmLicenseAdapter.ReturnWebServiceException(this, ReturnMessages.WebServiceConnectionException, wex, webServiceUrl);
                }
            }
        }

        /// <summary>
        /// Activates by a named license field instead of an activation key. Only the field name is
        /// encrypted; fieldValue, email and the other values are sent as given. The reply is
        /// returned as it is: it is not parsed, no license is saved here, and no SOAP fallback is
        /// tried.
        /// </summary>
        public void ActivateLicenseByField(
                                        string webServiceUrl,
                                        string fieldName,
                                        string fieldValue,
                                        string email,
                                        string computerID,
                                        string computerName,
                                        string qlmVersion,
                                        string userData1,
                                        string affiliateID,
                                        EComputerType computerType,
                                        out string response
                                        )
        {
            response = string.Empty;

            // Outside the try, so exceptions from these checks are not converted into a response.
            ArgumentUtils.CheckArchitecture(this);
            ArgumentUtils.CheckProductGuid(this, webServiceUrl);

            QlmService wsQlmService = null;

            try
            {
                //Encrypt field name
                string encryptedFieldName = wsUtils.EncryptSymmetric(fieldName, wsUtils.ReadQlmPassword(), encryptionEncoding);

                // If neither transport matches, response stays empty and is returned that way.
                if (BaseQlmService.IsBasicHttp(this, webServiceUrl))
                {
                    //Request soap response
                    response = ProxyInvoker.QlmBasicHttpBinding_ActivateLicenseByField(
                                                                                        this,
                                                                                        BaseQlmService.FormatBasicHttpBindingUrl(this, webServiceUrl),
                                                                                        encryptedFieldName,
                                                                                        fieldValue,
                                                                                        email,
                                                                                        computerID,
                                                                                        computerName,
                                                                                        ProductMajorVersion,
                                                                                        ProductMinorVersion,
                                                                                        ProductBuild,
                                                                                        qlmVersion,
                                                                                        userData1,
                                                                                        affiliateID,
                                                                                        (int)computerType);
                }
                else if (BaseQlmService.IsWebHttp(this, webServiceUrl))
                {
                    //Service component
                    wsQlmService = BaseQlmService.CreateService(this, webServiceUrl, userNamePasswordValidator, enableSoapExtension);
                    // Here the resolved endpoint is used only in the WebException message below.
                    webServiceUrl = BaseQlmService.ExtractWebHttpEndpoint(wsQlmService);

                    //Request soap response
                    response = ProxyInvoker.ActivateLicenseByField(
                                                                    wsQlmService,
                                                                    encryptedFieldName,
                                                                    fieldValue,
                                                                    email,
                                                                    computerID,
                                                                    computerName,
                                                                    ProductMajorVersion,
                                                                    ProductMinorVersion,
                                                                    ProductBuild,
                                                                    qlmVersion,
                                                                    userData1,
                                                                    affiliateID,
                                                                    (int)computerType);
                }
            }
            catch (WebException wex)
            {
                // Connection failures are returned as error text rather than thrown; other
                // exceptions, including SoapException, propagate.
                response = QlmLicenseAdapter.ReturnWebServiceException(this, ReturnMessages.WebServiceConnectionException, wex, webServiceUrl);
            }
        }

        /// <summary>
        /// Request an authorization code from the server to activate this client computer with a web server.
        /// </summary>
        ///<param name="webServiceUrl">URL of the web server's activation service</param>
        ///<param name="email">Users email</param>
        ///<param name="mobile">Users mobile number</param>
        ///<param name="computerID">Computer id for the client computer</param>
        /// <returns>SOAP response containing the the authorization code and expiry time. </returns>
        public void RequestAuthorizationCodeForActivation(
                                                        string webServiceUrl,
                                                        string email,
                                                        string mobile,
                                                        string computerID,
                                                        out string response
                                                        )
        {
            // Requests an authorization code for this computer. The email is encrypted, while
            // mobile and computerID are sent as given. Nothing is parsed or saved; the raw reply
            // is returned.
            response = string.Empty;

            ArgumentUtils.CheckArchitecture(this);
            ArgumentUtils.CheckProductGuid(this, webServiceUrl);

            QlmService wsQlmService = null;

            try
            {
                // Encrypted before the transport is chosen, so both paths send the same encrypted
                // email.
                string encryptedEmail = wsUtils.EncryptSymmetric(email, wsUtils.ReadQlmPassword(), encryptionEncoding);

                if (BaseQlmService.IsBasicHttp(this, webServiceUrl))
                {
                    //Request soap response
                    response = ProxyInvoker.QlmBasicHttpBinding_RequestAuthorizationCodeForActivation(
                                                                                                this,
                                                                                                BaseQlmService.FormatBasicHttpBindingUrl(this, webServiceUrl),
                                                                                                encryptedEmail,
                                                                                                mobile,
                                                                                                computerID,
                                                                                                ProductMajorVersion,
                                                                                                ProductMinorVersion,
                                                                                                ProductBuild
                                                                                                );
                }
                else if (BaseQlmService.IsWebHttp(this, webServiceUrl))
                {
                    //Service component
                    wsQlmService = BaseQlmService.CreateService(this, webServiceUrl, userNamePasswordValidator, enableSoapExtension);
                    // The web HTTP method takes no mobile argument, so the mobile number reaches
                    // the server only through the basic HTTP binding.
                    webServiceUrl = BaseQlmService.ExtractWebHttpEndpoint(wsQlmService);

                    //Request soap response
                    response = ProxyInvoker.RequestAuthorizationCodeForActivation(
                                                                                    wsQlmService,
                                                                                    encryptedEmail,
                                                                                    computerID,
                                                                                    ProductMajorVersion,
                                                                                    ProductMinorVersion,
                                                                                    ProductBuild
                                                                                    );
                }
            }
            catch (WebException wex)
            {
                // Connection failures are returned as an error response naming the URL in effect
                // at that point.
                response = QlmLicenseAdapter.ReturnWebServiceException(this, ReturnMessages.WebServiceConnectionException, wex, webServiceUrl);
            }
        }

        /// <summary>
        /// Request an authorization code from the server to activate this client computer with a web server.
        /// </summary>
        ///<param name="webServiceUrl">URL of the web server's activation service</param>
        ///<param name="email">Users email</param>
        ///<param name="mobile">Users mobile number</param>
        ///<param name="computerID">Computer id for the client computer</param>
        /// <returns>SOAP response containing the the authorization code and expiry time. </returns>
        public void RequestAuthorizationCodeForActivationEx(
                                                        string webServiceUrl,
                                                        string email,
                                                        string mobile,
                                                        string computerID,
                                                        EAuthProvider authProvider,
                                                        string accessToken,
                                                        out string response
                                                        )
        {
            // This variant also sends an identity provider, as its integer enum value, and an
            // access token. Unlike RequestAuthorizationCodeForActivation, both of its transports
            // send the mobile number.
            response = string.Empty;

            ArgumentUtils.CheckArchitecture(this);
            ArgumentUtils.CheckProductGuid(this, webServiceUrl);

            QlmService wsQlmService = null;

            try
            {
                // Only the email is encrypted; the access token and mobile number travel as given.
                string encryptedEmail = wsUtils.EncryptSymmetric(email, wsUtils.ReadQlmPassword(), encryptionEncoding);

                if (BaseQlmService.IsBasicHttp(this, webServiceUrl))
                {
                    //Request soap response
                    response = ProxyInvoker.QlmBasicHttpBinding_RequestAuthorizationCodeForActivation3(
                                                                                                        this,
                                                                                                        BaseQlmService.FormatBasicHttpBindingUrl(this, webServiceUrl),
                                                                                                        encryptedEmail,
                                                                                                        mobile,
                                                                                                        computerID,
                                                                                                        ProductMajorVersion,
                                                                                                        ProductMinorVersion,
                                                                                                        ProductBuild,
                                                                                                        (int)authProvider,
                                                                                                        accessToken
                                                                                                    );
                }
                else if (BaseQlmService.IsWebHttp(this, webServiceUrl))
                {
                    //Service component
                    wsQlmService = BaseQlmService.CreateService(this, webServiceUrl, userNamePasswordValidator, enableSoapExtension);
                    // The resolved endpoint is used only in the error message below.
                    webServiceUrl = BaseQlmService.ExtractWebHttpEndpoint(wsQlmService);

                    //Request soap response
                    response = ProxyInvoker.RequestAuthorizationCodeForActivation3(
                                                                                    wsQlmService,
                                                                                    encryptedEmail,
                                                                                    mobile,
                                                                                    computerID,
                                                                                    ProductMajorVersion,
                                                                                    ProductMinorVersion,
                                                                                    ProductBuild,
                                                                                    (int)authProvider,
                                                                                    accessToken
                                                                                );
                }
            }
            catch (WebException wex)
            {
                // Connection failures become an error response; other exceptions propagate.
                response = QlmLicenseAdapter.ReturnWebServiceException(this, ReturnMessages.WebServiceConnectionException, wex, webServiceUrl);
            }
        }

        /// <summary>
        /// Authorization-code activation without an email; it forwards to
        /// ActivateLicenseByAuthorizationCodeEx with an empty email.
        /// </summary>
        public void ActivateLicenseByAuthorizationCode(
                                        string webServiceUrl,
                                        string authorizationCode,
                                        string computerID,
                                        string computerName,
                                        string qlmVersion,
                                        string userData1,
                                        string affiliateID,
                                        out string response
                                        )
        {
            response = string.Empty;

            ActivateLicenseByAuthorizationCodeEx(
                webServiceUrl,
                authorizationCode,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                string.Empty,
                out response
                );
        }

        /// <summary>
        /// Forwards to ActivateLicenseByAuthorizationCodeEx2 with the activation count incremented.
        /// </summary>
        public void ActivateLicenseByAuthorizationCodeEx(
                                string webServiceUrl,
                                string authorizationCode,
                                string computerID,
                                string computerName,
                                string qlmVersion,
                                string userData1,
                                string affiliateID,
                                string email,
                                out string response
                                )
        {
            response = string.Empty;

            ActivateLicenseByAuthorizationCodeEx2(
                webServiceUrl,
                authorizationCode,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                email,
                true,
                out response
                );
        }

        /// <summary>
        /// Activates using an authorization code instead of an activation key. The code is
        /// encrypted before sending. The reply is returned without parsing or saving a license, and
        /// no SOAP fallback is tried.
        /// </summary>
        public void ActivateLicenseByAuthorizationCodeEx2(
                                string webServiceUrl,
                                string authorizationCode,
                                string computerID,
                                string computerName,
                                string qlmVersion,
                                string userData1,
                                string affiliateID,
                                string email,
                                bool incrementActivationCount,
                                out string response
                                )
        {
            response = string.Empty;

            // Outside the try, so exceptions from these checks reach the caller directly.
            ArgumentUtils.CheckArchitecture(this);
            ArgumentUtils.CheckProductGuid(this, webServiceUrl);

            QlmService wsQlmService = null;

            try
            {
                // Detected once, inside the try and before the transport is chosen.
                EComputerType computerType = Utilities.GetCurrentComputerType(this);
                // The authorization code is the only encrypted value; email and the remaining
                // fields are sent as given.
                string encryptedAuthCode = wsUtils.EncryptSymmetric(authorizationCode, wsUtils.ReadQlmPassword(), encryptionEncoding);

                if (BaseQlmService.IsBasicHttp(this, webServiceUrl))
                {
                    //Request soap response
                    response = ProxyInvoker.QlmBasicHttpBinding_ActivateLicenseByAuthorizationCode3(
                                                                this,
                                                                BaseQlmService.FormatBasicHttpBindingUrl(this, webServiceUrl),
                                                                encryptedAuthCode,
                                                                computerID,
                                                                computerName,
                                                                ProductMajorVersion,
                                                                ProductMinorVersion,
                                                                ProductBuild,
                                                                qlmVersion,
                                                                userData1,
                                                                affiliateID,
                                                                (int)EComputerType.Fixed,
                                                                email,
                                                                ClientVersionGuid ?? string.Empty,
                                                                incrementActivationCount);
                }
                else if (BaseQlmService.IsWebHttp(this, webServiceUrl))
                {
                    //Service component
                    wsQlmService = BaseQlmService.CreateService(this, webServiceUrl, userNamePasswordValidator, enableSoapExtension);
                    webServiceUrl = BaseQlmService.ExtractWebHttpEndpoint(wsQlmService);

                    //Request soap response
                    response = ProxyInvoker.ActivateLicenseByAuthorizationCodeEx3(
                                                                                    wsQlmService,
                                                                                    encryptedAuthCode,
                                                                                    computerID,
                                                                                    computerName,
                                                                                    ProductMajorVersion,
                                                                                    ProductMinorVersion,
                                                                                    ProductBuild,
                                                                                    QlmVersion,
                                                                                    userData1,
                                                                                    affiliateID,
                                                                                    (int)computerType,
                                                                                    email,
                                                                                    ClientVersionGuid,
                                                                                    incrementActivationCount);
                }
            }
            catch (WebException wex)
            {
                // Connection failures are returned as an error response naming the URL in effect;
                // other exceptions propagate to the caller.
                response = QlmLicenseAdapter.ReturnWebServiceException(this, ReturnMessages.WebServiceConnectionException, wex, webServiceUrl);
            }
        }
    }
}
