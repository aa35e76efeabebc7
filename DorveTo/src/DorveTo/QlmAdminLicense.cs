/*
 * Wraps administrative calls to a licensing web service as blocking methods: schema queries, email
 * template transfer, database upgrade and checks, deletion of activation, event and audit records,
 * portal key and CAL operations, and extension activation. Each method calls DisplayNagDialog,
 * then PrepareWebService with the connection string, then gets a client from GetQlmClient. It
 * makes one service call, waits on .Result and feeds the returned string to ParseResults, whose
 * bool usually becomes the method's result. Most string arguments are first passed through
 * wsUtils.Encrypt with the admin key. No exception leaves these methods: a WebException becomes a
 * ConstructErrorResponse message and any other exception becomes its Message, and both are logged
 * through LogEvent with a code pair for each method.
 */
using System;
using DorveTo.QlmWebService;

namespace DorveTo
{
    /// <summary>
    /// Adds admin operations on top of QlmLicense, using its inherited client setup, encryption
    /// helper, result parsing and logging; the only member declared here besides the methods is the
    /// log source name.
    /// </summary>
    internal class QlmAdminLicense : QlmLicense
    {
        /// <summary>
        /// Source name passed as the third argument of every LogEvent call in this class.
        /// </summary>
        const string className = "QlmAdminLicense";

        /// <summary>
        /// Fetches the license info schema as a data-set string in rDataSet and returns the
        /// ParseResults verdict; rResults carries the parsed text or an error message.
        /// </summary>
        public bool GetLicenseInfoSchema(string connectionString, out string rDataSet, out string rResults)
        {
            QlmAspService.GetLicenseInfoSchemaRequest request = null;
            QlmAspService.GetLicenseInfoSchemaResponse response = null;
            // Both outs are set first so every return path leaves them defined, and they stay
            // empty when the call never completes.
            rDataSet = string.Empty;
            rResults = string.Empty;
            bool bResult = false;

            // The unconditional break at the end of the body means the loop runs exactly once
            // whether or not bResult became true, so a failed call is not repeated.
            while (false == bResult)
            {
                string resultsBase64 = string.Empty;

                try
                {
                    DisplayNagDialog();
                    PrepareWebService(connectionString);

                    try
                    {
                        QlmService client = GetQlmClient(connectionString, GUID, enableSoapExtension);
                        // rDataSet is still empty at this point, so the request goes out with an
                        // empty data set, and the server's data set replaces it from the response.
                        request = new QlmAspService.GetLicenseInfoSchemaRequest(QlmWebServiceUtils.soapExtension, rDataSet);
                        // .Result blocks until the reply arrives; a failed task surfaces as an
                        // AggregateException, which reaches the outer catch and leaves rResults
                        // holding its Message.
                        response = client.GetLicenseInfoSchemaAsync(request).Result;
                        resultsBase64 = response.result;
                        rDataSet = response.dataSet;
                        // A fresh LicenseInfo is created only because ParseResults takes one by
                        // ref; the object is not used after the call.
                        ILicenseInfo licInfo = new LicenseInfo();
                        bResult = ParseResults(resultsBase64, ref licInfo, ref rResults);
                    }
                    catch (System.Net.WebException webException)
                    {
                        // The message combines the resource text, the exception and the connection
                        // string; log code 5 marks this path and 10 below marks any other failure
                        // in this method.
                        rResults = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                        LogEvent(4, 5, className, rResults);
                    }
                }
                catch (Exception ex)
                {
                    rResults = ex.Message;
                    LogEvent(4, 10, className, rResults);
                }
                break;
            }

            return bResult;
        }

        /// <summary>
        /// Same sequence as GetLicenseInfoSchema without the one-pass loop: returns the customers
        /// schema data set in rDataSet and the ParseResults verdict as the result.
        /// </summary>
        public bool GetCustomers(string connectionString, out string rDataSet, out string rResults)
        {
            QlmAspService.GetCustomersSchemaRequest request = null;
            QlmAspService.GetCustomersSchemaResponse response = null;
            rDataSet = rResults = string.Empty;
            bool bResult = false;

            try
            {
                string resultsBase64 = string.Empty;

                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    QlmService service = GetQlmClient(connectionString, GUID, enableSoapExtension);
                    request = new QlmAspService.GetCustomersSchemaRequest(QlmWebServiceUtils.soapExtension, rDataSet);
                    response = service.GetCustomersSchemaAsync(request).Result;
                    // The data set is copied before parsing, so rDataSet can be non-empty even
                    // when ParseResults returns false.
                    rDataSet = response.dataSet;
                    resultsBase64 = response.result;

                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref rResults);
                }
                catch (System.Net.WebException webException)
                {
                    rResults = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 15, className, rResults);
                }
            }
            catch (Exception ex)
            {
                rResults = ex.Message;
                LogEvent(4, 20, className, rResults);
            }

            return bResult;
        }

        /// <summary>
        /// Sends the template bytes unchanged alongside an encrypted key string; success is
        /// whatever ParseResults reports for the server's result field.
        /// </summary>
        public bool UploadEmailTemplates(string connectionString, byte[] emailTemplates, out string rResults)
        {
            bool bResult = false;
            rResults = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptionKey = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
                    // Encrypted with wsUtils.AdminEncryptionKey and encryptionEncoding, the same
                    // pairing used for the other admin arguments in this class.
                    string encryptedEncryptionKey = wsUtils.Encrypt(encryptionKey, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    QlmService service = GetQlmClient(connectionString, GUID, enableSoapExtension);
                    resultsBase64 = service.UploadEmailTemplatesAsync(QlmWebServiceUtils.soapExtension, encryptedEncryptionKey, emailTemplates).Result.result;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref rResults);
                }
                catch (System.Net.WebException webException)
                {
                    rResults = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 25, className, rResults);
                }
            }
            catch (Exception ex)
            {
                rResults = ex.Message;
                LogEvent(4, 30, className, rResults);
            }

            return bResult;
        }

        /// <summary>
        /// emailTemplates goes out in the request and is then overwritten with the server's bytes,
        /// so the caller's reference is replaced only once a response has arrived.
        /// </summary>
        public bool DownloadEmailTemplates(string connectionString, ref byte[] emailTemplates, out string rResults)
        {
            bool bResult = false;
            rResults = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptionKey = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
                    string encryptedEncryptionKey = wsUtils.Encrypt(encryptionKey, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    QlmService service = GetQlmClient(connectionString, GUID, enableSoapExtension);
                    var request = new QlmAspService.DownloadEmailTemplatesRequest(QlmWebServiceUtils.soapExtension, encryptedEncryptionKey, emailTemplates);
                    var response = service.DownloadEmailTemplatesAsync(request).Result;
                    // Assigned before ParseResults runs, so the caller receives the downloaded
                    // bytes even when the result string parses as a failure.
                    emailTemplates = response.emailTemplates;
                    resultsBase64 = response.result;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref rResults);
                }
                catch (System.Net.WebException webException)
                {
                    rResults = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 35, className, rResults);
                }
            }
            catch (Exception ex)
            {
                rResults = ex.Message;
                LogEvent(4, 40, className, rResults);
            }

            return bResult;
        }

        /// <summary>
        /// Unlike the other methods, returns the raw response string instead of a bool, and
        /// rResults holds that same string; the ParseResults verdict and text stay in locals. An
        /// empty return means no response was obtained.
        /// </summary>
        public string UpgradeDatabase(string connectionString, string orgName, ERepairOptions repairOptions, out string rResults)
        {
            rResults = string.Empty;
            string results = string.Empty;
            ILicenseInfo licInfo;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    QlmService client = GetQlmClient(connectionString, GUID, enableSoapExtension);
                    try
                    {
                        // Tries the call that also carries repairOptions, cast to its int value,
                        // first.
                        rResults = client.UpgradeDatabaseExAsync(QlmWebServiceUtils.soapExtension, orgName, (int)repairOptions).Result.response;
                    }
                    catch (AggregateException ex)
                    {
                        // When the wrapped failure's HRESULT equals this constant, the upgrade is
                        // repeated with the call that takes only orgName; for any other
                        // AggregateException rResults stays empty and execution continues to
                        // ParseResults.
                        if (System.Runtime.InteropServices.Marshal.GetHRForException(ex) == unchecked((int)0x80131500))
                        {
                            rResults = client.UpgradeDatabaseAsync(QlmWebServiceUtils.soapExtension, orgName).Result.response;
                        }
                    }
                    // ParseResults runs even when rResults is empty; its bool is discarded and its
                    // text only reaches the local results.
                    licInfo = new LicenseInfo();
                    ParseResults(rResults, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 45, className, results);
                }
            }
            catch (Exception ex)
            {
                // The local results is logged here but is not returned, so the caller sees only
                // rResults, which may still be empty or hold the raw response.
                results = ex.Message;
                LogEvent(4, 50, className, results);
            }

            return rResults;
        }

        /// <summary>
        /// Calls the service's DeleteActivationAttempts operation with orgName encrypted under the
        /// admin key and returns the parsed verdict.
        /// </summary>
        public bool DeleteActivationAttempts(string connectionString, string orgName, out string rResults)
        {
            bool bResult = false;
            rResults = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptedOrgName = wsUtils.Encrypt(orgName, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    // This operation's result string comes from the response field rather than
                    // result.
                    resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).DeleteActivationAttemptsAsync(QlmWebServiceUtils.soapExtension, encryptedOrgName).Result.response;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref rResults);
                }
                catch (System.Net.WebException webException)
                {
                    rResults = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 55, className, rResults);
                }
            }
            catch (Exception ex)
            {
                rResults = ex.Message;
                LogEvent(4, 60, className, rResults);
            }

            return bResult;
        }

        /// <summary>
        /// Single-id counterpart of DeleteActivationAttempts: the int is converted to its string
        /// form before encryption, e.g. 42 is sent as the encryption of "42".
        /// </summary>
        public bool DeleteActivationAttempt(string connectionString, int id, out string rResults)
        {
            bool bResult = false;
            rResults = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptedId = wsUtils.Encrypt(id.ToString(), wsUtils.AdminEncryptionKey, encryptionEncoding);
                    resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).DeleteActivationAttemptAsync(QlmWebServiceUtils.soapExtension, encryptedId).Result.response;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref rResults);
                }
                catch (System.Net.WebException webException)
                {
                    rResults = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    // Uses the same log codes, 55 and 60, as DeleteActivationAttempts, so entries
                    // from the two methods share codes.
                    LogEvent(4, 55, className, rResults);
                }
            }
            catch (Exception ex)
            {
                rResults = ex.Message;
                LogEvent(4, 60, className, rResults);
            }

            return bResult;
        }

        /// <summary>
        /// Same shape as DeleteActivationAttempts, calling the DeleteEvents operation with the
        /// encrypted orgName.
        /// </summary>
        public bool DeleteEvents(string connectionString, string orgName, out string rResults)
        {
            bool bResult = false;
            rResults = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptedOrgName = wsUtils.Encrypt(orgName, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).DeleteEventsAsync(QlmWebServiceUtils.soapExtension, encryptedOrgName).Result.response;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref rResults);
                }
                catch (System.Net.WebException webException)
                {
                    rResults = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 65, className, rResults);
                }
            }
            catch (Exception ex)
            {
                rResults = ex.Message;
                LogEvent(4, 70, className, rResults);
            }

            return bResult;
        }

        /// <summary>
        /// Same shape as DeleteEvents, calling the DeleteAuditTrail operation with the encrypted
        /// orgName.
        /// </summary>
        public bool DeleteAuditTrail(string connectionString, string orgName, out string rResults)
        {
            bool bResult = false;
            rResults = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptedOrgName = wsUtils.Encrypt(orgName, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).DeleteAuditTrailAsync(QlmWebServiceUtils.soapExtension, encryptedOrgName).Result.response;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref rResults);
                }
                catch (System.Net.WebException webException)
                {
                    rResults = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    // Log codes 65 and 70 are shared with DeleteEvents.
                    LogEvent(4, 65, className, rResults);
                }
            }
            catch (Exception ex)
            {
                rResults = ex.Message;
                LogEvent(4, 70, className, rResults);
            }

            return bResult;
        }

        /// <summary>
        /// Calls the server's ValidateDbConnection operation, which takes only the soap extension;
        /// the verdict comes from parsing its results field.
        /// </summary>
        public bool ValidateDbConnection(string connectionString, out string results)
        {
            bool bResult = false;
            results = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    ILicenseInfo licInfo;
                    string resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).ValidateDbConnectionAsync(QlmWebServiceUtils.soapExtension).Result.results;
                    licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 75, className, results);
                }
            }
            catch (Exception ex)
            {
                results = ex.Message;
                LogEvent(4, 80, className, results);
            }

            return bResult;
        }

        /// <summary>
        /// Makes the same ValidateDbConnectionAsync call as ValidateDbConnection; only the log
        /// codes differ (85 and 90 instead of 75 and 80).
        /// </summary>
        public bool ValidateDatabaseConnection(string connectionString, out string results)
        {
            bool bResult = false;
            results = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    ILicenseInfo licInfo;
                    string resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).ValidateDbConnectionAsync(QlmWebServiceUtils.soapExtension).Result.results;
                    licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 85, className, results);
                }
            }
            catch (Exception ex)
            {
                results = ex.Message;
                LogEvent(4, 90, className, results);
            }

            return bResult;
        }

        /// <summary>
        /// Calls the ValidateProductsXml operation with no payload beyond the soap extension and
        /// returns the parsed verdict.
        /// </summary>
        public bool ValidateProductsXml(string connectionString, out string results)
        {
            bool bResult = false;
            results = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    ILicenseInfo licInfo;
                    string resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).ValidateProductsXmlAsync(QlmWebServiceUtils.soapExtension).Result.results;
                    licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 95, className, results);
                }
            }
            catch (Exception ex)
            {
                results = ex.Message;
                LogEvent(4, 100, className, results);
            }

            return bResult;
        }

        /// <summary>
        /// Unlike the other calls here, does not use wsUtils.AdminEncryptionKey: encryptionKey and
        /// testMessage are each encrypted with their own text as the key before the
        /// ValidateEncryption call.
        /// </summary>
        public bool ValidateEncryption(string connectionString, string encryptionKey, string testMessage, out string results)
        {
            bool bResult = false;

            results = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptedEncryptionKey = wsUtils.Encrypt(encryptionKey, encryptionKey, encryptionEncoding);
                    string encryptedTestMessage = wsUtils.Encrypt(testMessage, testMessage, encryptionEncoding);
                    resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).ValidateEncryptionAsync(QlmWebServiceUtils.soapExtension, encryptedEncryptionKey, encryptedTestMessage).Result.results;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 105, className, results);
                }
            }
            catch (Exception ex)
            {
                results = ex.Message;
                LogEvent(4, 110, className, results);
            }

            return bResult;
        }

        /// <summary>
        /// Returns the count from the response, or -1 when the call fails before a response
        /// arrives; the ParseResults verdict is not checked, so a response whose result parses as a
        /// failure still returns its count.
        /// </summary>
        public int GetNumberPortalLicenseKeys(string connectionString, out string results)
        {
            QlmAspService.GetNumberOfPortalCALsRequest request = null;
            results = string.Empty;
            string resultsBase64 = string.Empty;
            int numLicenseKeys = -1;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    // The local machine name, not a caller-supplied value, is what gets encrypted
                    // and sent in the fqdn slot.
                    string fqdn = wsUtils.Encrypt(System.Environment.MachineName, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    QlmService service = GetQlmClient(connectionString, GUID, enableSoapExtension);
                    // The current count of -1 is passed as the request's count argument; the value
                    // from the response replaces it.
                    request = new QlmAspService.GetNumberOfPortalCALsRequest(QlmWebServiceUtils.soapExtension, fqdn, numLicenseKeys);
                    QlmAspService.GetNumberOfPortalCALsResponse response = service.GetNumberOfPortalCALsAsync(request).Result;
                    numLicenseKeys = response.numberOfPortalCALs;
                    resultsBase64 = response.result;
                    ILicenseInfo licInfo = new LicenseInfo();
                    ParseResults(resultsBase64, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 115, className, results);
                }
            }
            catch (Exception ex)
            {
                results = ex.Message;
                LogEvent(4, 120, className, results);
            }

            return numLicenseKeys;
        }

        /// <summary>
        /// Sends a caller-supplied fqdn, encrypted with the admin key, to ReleasePortalLicenseKey
        /// and returns the parsed verdict; results holds the parsed text or an error message.
        /// </summary>
        public bool ReleasePortalLicenseKey(string connectionString, string fqdn, out string results)
        {
            bool bResult = false;

            results = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptedFqdn = wsUtils.Encrypt(fqdn, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).ReleasePortalLicenseKeyAsync(QlmWebServiceUtils.soapExtension, encryptedFqdn).Result.result;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 125, className, results);
                }
            }
            catch (Exception ex)
            {
                results = ex.Message;
                LogEvent(4, 130, className, results);
            }

            return bResult;
        }

        /// <summary>
        /// Same flow as ReleasePortalLicenseKey, but against the ReleasePortalCAL operation, with
        /// log codes 135 and 140.
        /// </summary>
        public bool ReleasePortalCAL(string connectionString, string fqdn, out string results)
        {
            bool bResult = false;

            results = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptedFqdn = wsUtils.Encrypt(fqdn, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).ReleasePortalCALAsync(QlmWebServiceUtils.soapExtension, encryptedFqdn).Result.result;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 135, className, results);
                }
            }
            catch (Exception ex)
            {
                results = ex.Message;
                LogEvent(4, 140, className, results);
            }

            return bResult;
        }

        /// <summary>
        /// Activation counterpart of ReleasePortalLicenseKey: sends the encrypted fqdn to
        /// ActivatePortalLicenseKey and returns the parsed verdict.
        /// </summary>
        public bool ActivatePortalLicenseKey(string connectionString, string fqdn, out string results)
        {
            bool bResult = false;

            results = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptedFqdn = wsUtils.Encrypt(fqdn, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).ActivatePortalLicenseKeyAsync(QlmWebServiceUtils.soapExtension, encryptedFqdn).Result.result;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 145, className, results);
                }
            }
            catch (Exception ex)
            {
                results = ex.Message;
                LogEvent(4, 150, className, results);
            }

            return bResult;
        }

        /// <summary>
        /// Same flow as ActivatePortalLicenseKey, but against the ActivatePortalCALs operation,
        /// with log codes 155 and 160.
        /// </summary>
        public bool ActivatePortalCALs(string connectionString, string fqdn, out string results)
        {
            bool bResult = false;

            results = string.Empty;
            string resultsBase64 = string.Empty;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    string encryptedFqdn = wsUtils.Encrypt(fqdn, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).ActivatePortalCALsAsync(QlmWebServiceUtils.soapExtension, encryptedFqdn).Result.result;
                    ILicenseInfo licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    LogEvent(4, 155, className, results);
                }
            }
            catch (Exception ex)
            {
                results = ex.Message;
                LogEvent(4, 160, className, results);
            }

            return bResult;
        }

        /// <summary>
        /// The only method here that hands back the LicenseInfo filled by ParseResults; licInfo
        /// stays null if failure comes before it is created. Results is local, so error text
        /// reaches only the log.
        /// </summary>
        public bool ActivateExtensionLicense(string connectionString, string customerSerialNumber, string extensionName, int enterpriseLimit, int netFrameworkRegistrations, int monthlyTransactions, string options, out ILicenseInfo licInfo)
        {
            bool bResult = false;

            string results = string.Empty;
            string resultsBase64 = string.Empty;
            licInfo = null;

            try
            {
                DisplayNagDialog();
                PrepareWebService(connectionString);

                try
                {
                    // Only the customer serial number is encrypted; extensionName, the three
                    // limits and options go to the server exactly as given.
                    string encryptedCustomerSerialNumber = wsUtils.Encrypt(customerSerialNumber, wsUtils.AdminEncryptionKey, encryptionEncoding);
                    resultsBase64 = GetQlmClient(connectionString, GUID, enableSoapExtension).ActivateExtensionLicenseAsync(QlmWebServiceUtils.soapExtension, encryptedCustomerSerialNumber, extensionName, enterpriseLimit, netFrameworkRegistrations, monthlyTransactions, options).Result.result;
                    licInfo = new LicenseInfo();
                    bResult = ParseResults(resultsBase64, ref licInfo, ref results);
                }
                catch (System.Net.WebException webException)
                {
                    results = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, webException, connectionString);
                    // Log codes 145 and 150 are the same ones ActivatePortalLicenseKey uses.
                    LogEvent(4, 145, className, results);
                }
            }
            catch (Exception ex)
            {
                results = ex.Message;
                LogEvent(4, 150, className, results);
            }

            return bResult;
        }
    }
}
