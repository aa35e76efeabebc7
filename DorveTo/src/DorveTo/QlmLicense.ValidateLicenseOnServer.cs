#region Namespaces

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web;
using System.Net.NetworkInformation;
using System.Net.Http.Headers;
using System.Net.Http;
using DorveTo.QlmAspService;

#endregion

namespace DorveTo
{
    public partial class QlmLicense
    {
        public bool SetServerProperty(String webServiceUrl, String category, String name, String value)
        {
            var result = false;
            string response = string.Empty;
            string returnMsg = string.Empty;
            try
            {
                this.InitializeServerBinding();
                this.CheckDefaultWebServiceUrl(ref webServiceUrl);
                try
                {
                    // Only name is encrypted before sending; category and value go as given.
                    String encryptedValue = RequestEncryptor.EncryptField(this.wsUtils, name, this.wsUtils.GenerateToken(), this.encryptionEncoding);
                    // If neither API branch applies, response stays empty and ParseResults decides
                    // the result from an empty string.
                    if (!CheckForDomainObjectApi(webServiceUrl))
                    {
                        response = QlmAspServicesAPI.SetServerProperty(this, GetValidWebServiceUrl(webServiceUrl), encryptedValue, category, value);
                    }
                    else if (!CheckForQlmApi(webServiceUrl))
                    {
                        QlmAspService.QlmService webSrv = GetServerPropertyBindingImpl(webServiceUrl, GetComputerIdType(), this.enableSoapExtension);
                        // The URL is taken from the binding, so a later WebException message names
                        // the endpoint actually used.
                        webServiceUrl = GetValidWebServiceUrl(webSrv);
                        response = QlmAspServicesQlmAPI.SetServerProperty(webSrv, encryptedValue, category, value);
                    }
                    ILicenseInfo li = new LicenseInfo();
                    result = ParseResults(response, ref li, ref returnMsg);
                }
                catch (WebException ex)
                {
                    // Web errors are logged and the method returns false. Any other exception is
                    // caught by the outer handler, so this method never throws.
                    returnMsg = GetWebExceptionMessage(webServiceUrl, ex);
                    LogEvent(ELogLevel.Info, 0x91, THIS_MODULE, returnMsg);
                }
            }
            catch (Exception ex)
            {
                returnMsg = FormatExceptionMessage(ex);
                LogEvent(ELogLevel.Info, 150, THIS_MODULE, returnMsg);
            }
            
            return result;
        }

        /// <summary>
        /// Validation a license server activation key (serial number) and ensures the associated computer ID or computer key is valid.  Using this call
        /// enables a computer to share an activation key with other computers; typical scenarios include cloud server application, VMWare, Citrix, Web 
        /// </summary>
        /// <param name="webServiceUrl">Optional: Leave as empty to use the WebServiceUrl defined in the current license engine.
        /// <param name="activationKey">The generated license server serial number.</param>
        /// <param name="computerKey">The unique computer key as assigned in a computer object in license server.</param>
        /// <param name="computerID">Computer ID of the shared computer.</param>
        /// <param name="errorCode">Returned eServerErrorCode of the server response.</returns>
        /// <param name="returnMsg">Returned message of the server response.</returns>
        /// <returns>True if success, otherwise False.  Check the errorCode and returnMsg to determine the response from the server.</returns>
        public bool ValidateLicenseOnServer(string webServiceUrl, string activationKey, string computerKey, string computerID, out EServerErrorCode errorCode, out string returnMsg)
        {
            var computerName = DefaultComputerId.GetComputerName();
            // This uses the local machine name and always allows auto-reactivation.
            return ValidateLicenseOnServerEx(webServiceUrl, activationKey, computerKey, computerID, computerName, true, out errorCode, out returnMsg);
        }

        /// <summary>
        /// Validation a license server activation key (serial number) and ensures the associated computer ID or computer key is valid.  Using this call
        /// enables a computer to share an activation key with other computers; typical scenarios include cloud server application, VMWare, Citrix, Web 
        /// </summary>
        /// <param name="webServiceUrl">Optional: Leave as empty to use the WebServiceUrl defined in the current license engine.
        /// <param name="activationKey">The generated license server serial number.</param>
        /// <param name="computerKey">The unique computer key as assigned in a computer object in license server.</param>
        /// <param name="computerID">Computer ID of the shared computer.</param>
        /// <param name="computerName">Name of the computer.</param>
        /// <param name="autoReactivate">When true, if the activation key is not attached to the current computer, QLM will try to reactivate out of license nodes if network access is available</param>
        /// <param name="errorCode">Returned eServerErrorCode of the server response.</returns>
        /// <param name="returnMsg">Returned message of the server response.</returns>
        /// <returns>True if success, otherwise False.  Check the errorCode and returnMsg to determine the response from the server.</returns>
        public bool ValidateLicenseOnServerEx(String webServiceUrl, String activationKey, string computerKey, string computerID, string computerName, bool autoReactivate, out EServerErrorCode errorCode, out string returnMsg)
        {
            ILicenseInfo li = new LicenseInfo();
            return ValidateLicenseOnServerEx2(webServiceUrl, activationKey, computerKey, computerID, computerName, autoReactivate, ref li, out errorCode, out returnMsg);
        }

        /// <summary>
        /// Validation a license server activation key (serial number) and ensures the associated computer ID or computer key is valid.  Using this call
        /// enables a computer to share an activation key with other computers; typical scenarios include cloud server application, VMWare, Citrix, Web 
        /// </summary>
        /// <param name="webServiceUrl">Optional: Leave as empty to use the WebServiceUrl defined in the current license engine.
        /// <param name="activationKey">The generated license server serial number.</param>
        /// <param name="computerKey">The unique computer key as assigned in a computer object in license server.</param>
        /// <param name="computerID">Computer ID of the shared computer.</param>
        /// <param name="computerName">Name of the computer.</param>
        /// <param name="autoReactivate">When true, if the activation key is not attached to the current computer, QLM will try to reactivate out of license nodes if network access is available</param>
        /// <param name="errorCode">Returned eServerErrorCode of the server response.</returns>
        /// <param name="returnMsg">Returned message of the server response.</returns>
        /// <returns>True if success, otherwise False.  Check the errorCode and returnMsg to determine the response from the server.</returns>
        public ILicenseInfo ValidateLicenseOnServerEx3(string webServiceUrl, string activationKey, string computerKey, string computerID, string computerName, bool autoReactivate, out EServerErrorCode errorCode, out string returnMsg, out bool result)
        {
            // li receives the parsed server response and is returned. The success flag is passed
            // back through result.
            ILicenseInfo li = new LicenseInfo();
            result = ValidateLicenseOnServerEx2(webServiceUrl, activationKey, computerKey, computerID, computerName, autoReactivate, ref li, out errorCode, out returnMsg);
            return li;
        }

        /// <summary>
        /// The client can register a specific DateTime util it was online again.
        /// This registry timestamp can be used to clean up some licenses.
        /// Please refer to the License Server documentation for the reference of this.
        /// </summary>
        /// <param name="daysOffline"></param>
        public void StoreDaysOffline(int daysOffline)
        {
            bool connectionToServerFailMaxTimeExceeded = false, connectionToServerFailMaxTimeWarning = false; string message = null;
            string key = Resources.DorveTo_DaysOfflineKey;
            string dateFormat = StringResources.LookupString(72773);
            try
            {
                // A missing first timestamp, shown by MinValue, is replaced with the current UTC
                // time. The log and the stored value then always carry a real date.
                DateTime l = QlmDaysOfflineRegistry.GetDaysOfflineRegistry(this);
                if (l == DateTime.MinValue)
                {
                    l = DateTime.UtcNow;
                }
                LogEvent(ELogLevel.Info, 0x230, QlmLicense.THIS_MODULE, string.Format("StoreDaysOffline: First Time Stamp: {0}", l.ToString(dateFormat, CultureInfo.InvariantCulture)));

                // The day count and the timestamp are stored under the same key, at index 0 and
                // index 1. The exceeded and warning flags and the message filled in by these calls
                // are not used here.
                QlmDaysOfflineRegistry.StoreDaysOfflineValue(this, daysOffline.ToString(), key, 0, ref connectionToServerFailMaxTimeExceeded, ref connectionToServerFailMaxTimeWarning, ref message);
                QlmDaysOfflineRegistry.StoreDaysOfflineValue(this, l.ToString(dateFormat), key, 1, ref connectionToServerFailMaxTimeExceeded, ref connectionToServerFailMaxTimeWarning, ref message);

                LogEvent(ELogLevel.Info, 565, QlmLicense.THIS_MODULE, string.Format(Resources.DorveTo_DaysOfflineStamp, daysOffline, l.ToString(dateFormat, CultureInfo.InvariantCulture)));
            }
            catch (Exception ex)
            {
                // Failures are only logged, so a caller cannot tell whether the values were
                // stored.
                LogEvent(ELogLevel.Error, 0x217, QlmLicense.THIS_MODULE, String.Format(Resources.DorveTo_DaysOfflineStorePointException, FormatExceptionMessage(ex)));
            }
        }

        public bool ValidateLicenseOnServerEx2(String webServiceUrl, String activationKey, string computerKey, string computerID, string computerName, Boolean autoReactivate, ref ILicenseInfo li, out EServerErrorCode errorCode, out string returnMsg)
        {
            // result stays true on every early exit that reports success. It is changed only by
            // the server call, the grace fallback and the exception handlers.
            var result = true;
            returnMsg = String.Empty;
            errorCode = EServerErrorCode.NoError;

            // A null li is replaced, so callers may pass null and still get the parsed server
            // values back.
            if (li == null)
            {
                li = new LicenseInfo();
            }
            var currentLicenseWebServiceUrl = string.Empty;

            try
            {
                LogEvent(ELogLevel.Info, 0xaa, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer ({0}, {1}, {2}, {3})", new object[] { webServiceUrl, activationKey, computerKey, computerID }));
                // A disabled ValidateOnServer counts as success. Only returnMsg says that no check
                // took place.
                if (!this.ValidateOnServer)
                {
                    returnMsg = ConstructErrorResponse("ValidateOnServer is not enabled [Client Error].", null, webServiceUrl);
                    LogEvent(ELogLevel.Info, 0xaf, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - skipping validation.", new object[0]));
                    return true;
                }
                if (string.IsNullOrEmpty(webServiceUrl))
                {
                    webServiceUrl = this.defaultWebServiceUrl;
                }

                if (IsBratelorHostedServer(webServiceUrl))
                {
                    // Hosted servers enforce a minimum interval. A smaller configured frequency is
                    // raised to the hosted value through the property, which changes it for later
                    // calls as well.
                    if (maxServerSideValidationFrequency < maxServerSideValidationFrequencyHostedServers)
                    {
                        //Adjust
                        MaxServerSideValidationFrequency = maxServerSideValidationFrequencyHostedServers;
                    }
                }

                // A frequency of -1 turns throttling off. With a frequency of 60 minutes and a
                // last validation 20 minutes ago, the call is skipped and reports success.
                if (this.enforceServerSideValidationFrequency && maxServerSideValidationFrequency != -1)
                {
                    DateTime timestamp;
                    if (ElapsedTimeSinceLastServerValidation(out timestamp).TotalMinutes < this.maxServerSideValidationFrequency)
                    {
                        returnMsg = ConstructErrorResponse("ValidateOnServer call was skipped because of the maxServerSideValidationFrequency condition. [Client Error].", null, webServiceUrl);
                        LogEvent(ELogLevel.Info, 0xb1, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - skipping validation because of the maxServerSideValidationFrequency condition.", new object[0]));
                        return true;
                    }
                }

                // webServiceUrl is still empty here only if the default was empty too. Otherwise
                // the given URL becomes the default for the rest of the call, and the previous
                // default is saved so finally can put it back.
                if (string.IsNullOrEmpty(webServiceUrl))
                {
                    webServiceUrl = this.defaultWebServiceUrl;
                }
                else
                {
                    currentLicenseWebServiceUrl = this.DefaultWebServiceUrl;
                    this.DefaultWebServiceUrl = webServiceUrl;
                }


                var activationKeyLicenseType = LicenseType;
                if (!string.IsNullOrEmpty(activationKey))
                {
                    //Check activation key
                    var qlm = new QlmLicense(this, false); //Note this second instance of QlmLicense was initialized with the same product
                    qlm.validateOnServer = false; //do not validate
                    qlm.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;

                    LogEvent(ELogLevel.Info, 0xb4, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - Validating activation key {0}", activationKey));
                    returnMsg = qlm.ValidateLicenseEx4(activationKey, String.Empty, ELicenseBinding.None, true, true, true);
                    var status = qlm.GetStatus();
                    // Only these four status bits reject the key before the server is contacted.
                    // Any other bits set in the status still let server validation go ahead.
                    if ((status & (EVALIDATION_ERROR.EVALIDATION_INVALID_LICENSE | EVALIDATION_ERROR.EVALIDATION_WRONG_PRODUCT_CODE | EVALIDATION_ERROR.EVALIDATION_INVALID_VERSION | EVALIDATION_ERROR.EVALIDATION_INSTANCE_RESTRICTION)) != 0)
                    {
                        returnMsg = string.Format(Resources.Res_LicenseKeyInvalid, activationKey);
                        errorCode = EServerErrorCode.License_NotValid;
                        LogEvent(ELogLevel.Error, 0xb8, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - Validate activation key {0} failed. Status: {1}, Error: {2}. [Client Error]", activationKey, (int)status, returnMsg));
                        return false;
                    }

                    // The key's own license type replaces this instance's type. The generic and
                    // activation checks below then judge the key that was passed in.
                    activationKeyLicenseType = qlm.LicenseType;
                    LogEvent(ELogLevel.Info, 0xb9, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - Validated activation key: {0}. Type: {1}. Result: {2}", activationKey, activationKeyLicenseType.ToString(), returnMsg));
                }

                // The URL is checked before the key, so a call with neither reports a connection
                // error rather than a missing key.
                if (string.IsNullOrEmpty(webServiceUrl))
                {
                    returnMsg = Resources.Res_ValidateOnServer_NoLicenseServerUrl;
                    errorCode = EServerErrorCode.ConnectionToServer_Error;
                    LogEvent(ELogLevel.Error, 190, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - Validated web service url. Result: {0}. [Client Error]", returnMsg));
                    return false;
                }

                // This failure leaves errorCode at NoError, so callers have only returnMsg to tell
                // what went wrong.
                if (string.IsNullOrEmpty(activationKey))
                {
                    returnMsg = Resources.Res_ValidateOnServer_NoActivationKey;
                    LogEvent(ELogLevel.Info, 195, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - Validated activation key. Result: {0}. [Client Error]", returnMsg));
                    return false;
                }

                // Generic licenses are never checked on the server and always pass. Types that are
                // neither generic nor activation licenses fail.
                if (IsGenericLicense(activationKeyLicenseType))
                {
                    returnMsg = "ValidateOnServer skipped because the license type is generic.";
                    LogEvent(ELogLevel.Info, 0xb0, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - {0}. [Client Error]", returnMsg));
                    return true;
                }

                if (!IsActivationLicense(activationKeyLicenseType))
                {
                    returnMsg = string.Format("Invalid activation type for license key {0}, License Type: {1}. [Client Error]", activationKey, activationKeyLicenseType.ToString());
                    LogEvent(ELogLevel.Info, 195, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - Validated activation key. Result: {0}", returnMsg));
                    return false;
                }

                //This check exists to ensure that any exceptions/disruptions can be handled.
                //Examples can be that the Internet link is down
                if (!ValidateWithinOfflineGrace(webServiceUrl, activationKey, computerKey, out returnMsg, out errorCode))
                {
                    return false;
                }
                else if (errorCode != EServerErrorCode.NoError)
                {
                    return true;
                }


                if (this.PublishAnalytics)
                {
                    this.PublishAnalyticsToServer(activationKey, computerKey, computerID, null, null, null);
                }

                if (string.IsNullOrEmpty(computerName))
                {
                    computerName = Environment.MachineName;
                }

                string serverResponse;
                LogEvent(ELogLevel.Info, 780, QlmLicense.THIS_MODULE, "ValidateLicenseOnServer: Calling server method: IsIllegalComputerEx");
                // IsIllegalComputerEx3 returns true for an illegal computer, so the result is
                // negated to mean valid.
                result = !IsIllegalComputerEx3(webServiceUrl, activationKey, computerKey, computerID, computerName, this.Version, autoReactivate, EComputerType.None, this.ApplicationVersion, out serverResponse);
                LogEvent(ELogLevel.Info, 785, QlmLicense.THIS_MODULE, "ValidateLicenseOnServer: Response from IsIllegalComputerEx: " + serverResponse);
                // li is filled even on success, because its ServerErrorCode and the new-value
                // fields are read below.
                ParseResults(serverResponse, ref li, ref returnMsg);
                if (!result)
                {
                    errorCode = li.ServerErrorCode;

                    // After connection-type errors, the server is pinged again. Only if that ping
                    // also fails does the offline grace decide the outcome, and it overwrites
                    // result, returnMsg and errorCode. If the ping succeeds, the call stays
                    // failed.
                    if (errorCode == EServerErrorCode.Exception || errorCode == EServerErrorCode.ConnectionToServer_Error || errorCode == EServerErrorCode.ConnectionToServer_Failed)
                    {
                        DateTime serverTime;
                        string serverVersion;

                        if (!PingEx(webServiceUrl, out serverVersion, out serverTime))
                        {
                            result = ValidateWithinOfflineGrace(webServiceUrl, activationKey, computerKey, out returnMsg, out errorCode);
                        }
                    }
                    else if (li.ServerErrorCode == EServerErrorCode.License_Illegal ||
                             li.ServerErrorCode == EServerErrorCode.License_Revoked ||
                             li.ServerErrorCode == EServerErrorCode.RequestBlocked_ComputerIDRestriction ||
                             li.ServerErrorCode == EServerErrorCode.RequestBlocked_IpRestriction ||
                             li.ServerErrorCode == EServerErrorCode.RequestBlocked_OperationDisabled ||
                             li.ServerErrorCode == EServerErrorCode.RequestBlocked_CountryRestriction ||
                             li.ServerErrorCode == EServerErrorCode.License_NotFound ||
                             li.ServerErrorCode == EServerErrorCode.License_NoProduct)
                    {
                        LogEvent(ELogLevel.Error, 210, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - Deleting keys because license status is illegal. Error: {0}. ServerErrorCode: {1}", returnMsg, li.ServerErrorCode));
                        DeleteAllKeys();
                    }
                    else if (li.ServerErrorCode == EServerErrorCode.License_Expired)
                    {
                        DeleteComputerKeys();
                    }

                    LogEvent(ELogLevel.Error, 215, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - Error: {0}.", returnMsg));
                }
                else
                {
                    returnMsg = Resources.Res_ValidateOnServer_Success;

                    LogEvent(ELogLevel.Info, 0xdc, QlmLicense.THIS_MODULE, string.Format("ValidateLicenseOnServer - Success. Error Code: {0}", li.ServerErrorCode));

                    if (li.ServerErrorCode == EServerErrorCode.NoError)
                    {
                        try
                        {
                            var r = new StringBuilder();
                            if (li.NewExpiryDate != DateTime.MinValue)
                            {
                                r.AppendFormat("Server has new expiry date for {0} : {1}", activationKey, li.NewExpiryDate.ToString("G"));
                            }
                            if (!String.IsNullOrEmpty(li.NewFeatures))
                            {
                                r.AppendFormat("Server has new features for {0}: {1}", activationKey, li.NewFeatures);
                            }
                            if (li.NewFloatingSeats != -1)
                            {
                                r.AppendFormat("Server has new floating seats for {0}: {1}", activationKey, li.NewFloatingSeats);
                            }
                            if (r.Length > 0)
                            {
                                LogEvent(ELogLevel.Info, 221, QlmLicense.THIS_MODULE, r.ToString());
                            }
                            else
                            {
                                // The validation time is recorded only when the server reports no
                                // new expiry date, features or seats. When any of these are
                                // logged, the previous timestamp stays in place.
                                lastSuccessfulServerSideValidation = DateTime.Now;
                            }


                        }
                        catch (Exception exClient)
                        {
                            LogEvent(ELogLevel.Error, 790, QlmLicense.THIS_MODULE, "ValidateLicenseOnServer - Error: " + exClient.Message + ". [Client Error]");
                        }
                    }
                }
            }
            catch (QlmExceptionDebugger qlmExceptionDebugger)
            {
                // QlmExceptionDebugger is caught before the general handler so it is reported as
                // Qlm_License_Error rather than Exception.
                errorCode = EServerErrorCode.Qlm_License_Error;
                returnMsg = qlmExceptionDebugger.Message;
                result = false;
                LogEvent(ELogLevel.Error, 460, QlmLicense.THIS_MODULE, "ValidateLicenseOnServer - Error: " + qlmExceptionDebugger.Message + ".");
            }
            catch (Exception ex)
            {
                errorCode = EServerErrorCode.Exception;
                returnMsg = ex.Message;
                result = false;
                LogEvent(ELogLevel.Error, 461, QlmLicense.THIS_MODULE, "ValidateLicenseOnServer - Error: " + ex.Message + ". Stack Trace: " + ex.StackTrace);
            }
            finally
            {
                // Only a non-empty saved default is restored. When the default was empty before
                // the call, the URL set above remains the default afterwards.
                if (!string.IsNullOrEmpty(currentLicenseWebServiceUrl)) //Restore where it was set
                {
                    this.DefaultWebServiceUrl = currentLicenseWebServiceUrl;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns false only for hard failures: too many days offline, or a server clock too far
        /// ahead. It returns true with ConnectionToServer_Failed when the server cannot be reached
        /// but the grace still holds. It returns true with NoError when the ping succeeded.
        /// </summary>
        private bool ValidateWithinOfflineGrace(String webServiceUrl, String activationKey, string computerKey, out string returnMsg, out EServerErrorCode errorCode)
        {
            returnMsg = String.Empty;
            errorCode = EServerErrorCode.NoError;

            // The offline limit is read before the ping, because both outcomes below depend on it:
            // -1 versus a number.
            var connectToServerFailDaysOffline = GetConnectionToServerFailDaysOffline(activationKey, computerKey);

            DateTime timestamp;
            string serverVersion;
            if (!PingEx(webServiceUrl, out serverVersion, out timestamp))
            {
                returnMsg = Resources.Res_ValidateProductOnServer_ServerNotAvailableConnection + serverVersion;
                LogEvent(ELogLevel.Error, 200, QlmLicense.THIS_MODULE, string.Format("{0}", serverVersion));
                // A limit of -1 means there is no offline limit. An unreachable server then still
                // passes, and the registry counter is neither read nor updated.
                if (connectToServerFailDaysOffline == -1)
                {
                    errorCode = EServerErrorCode.ConnectionToServer_Failed;
                    return true;
                }

                bool daysOfflineChanged = false;
                int registryDaysOffline = GetDaysOfflineFromRegistry(ref daysOfflineChanged);
                // The registry is written back only when the read reports a changed value. This
                // avoids a write on every offline check.
                if (daysOfflineChanged)
                {
                    QlmDaysOfflineRegistry.SetDaysOfflineRegistry(this, registryDaysOffline);
                }

                // A limit of 0 allows no offline time at all. Otherwise the grace is exceeded only
                // when the stored count is strictly greater than the limit. With a limit of 7, a
                // count of 7 still passes and a count of 8 fails.
                if (connectToServerFailDaysOffline == 0 || registryDaysOffline > connectToServerFailDaysOffline)
                {
                    errorCode = EServerErrorCode.ConnectionToServer_MaxDaysOfflineExceeded;
                    // The max-days message comes first, with the connection message kept on the
                    // next line.
                    returnMsg = string.Format(Resources.Res_ValidateProductOnServer_MaxDaysOfflineExceeded, this.productName) + QlmStringUtils.CRLF +
                        returnMsg;
                    return false;
                }
                else
                {
                    errorCode = EServerErrorCode.ConnectionToServer_Failed;
                }
            }
            else
            {
                //Check time different
                TimeSpan diff = timestamp - DateTime.UtcNow;
                // diff is server time minus local UTC time. If the server is 30 hours ahead,
                // TotalHours is 30 and the check fails. A difference of exactly 24 hours passes.
                if (diff.TotalHours > 24)
                {
                    returnMsg = String.Format(Resources.Res_ValidateOnServer_ServerIsOutOfSync, diff.TotalHours);
                    LogEvent(ELogLevel.Error, 0xcd, QlmLicense.THIS_MODULE, string.Format(Resources.DorveTo_Error_Message, returnMsg));
                    errorCode = EServerErrorCode.ConnectionToServer_TimeDifferenceExceedsThreshold;
                    return false;
                }
                else
                {
                    //Reset days offline check if ping is acheived
                    if (connectToServerFailDaysOffline != -1) //If ping is successful reset counter
                    {
                        // A successful ping within the time threshold starts the offline count
                        // again from zero.
                        QlmDaysOfflineRegistry.SetDaysOfflineRegistry(this, 0);
                    }
                    LogEvent(ELogLevel.Info, 0x1c7, QlmLicense.THIS_MODULE, string.Format("Server Ping successful.", new object[0]));
                }
            }

            return true;
        }

        /// <summary>
        /// Archive a license to the archive table on the License Server
        /// </summary>
        /// <param name="webServiceUrl">Web service URL of the License Server</param>
        /// <param name="activationKeys">Semicolon-separated list of activation keys</param>
        /// <param name="revoked">Archive all revoked licenses for this product</param>
        /// <param name="expiredTrials">Archive all expired trials for this product</param>
        /// <param name="expiredDays">Expired Days. Set to days to archive for all licenses that expired over x days ago for this product.</param>
        /// <param name="from">Archive all license that was issued/created/registered after this date</param>
        /// <param name="to">Archive all license that was issued/created/registered before this date</param>
        /// <param name="simulate">Set to true to verify licenses affected. Setting to true prevents licenses being archived.</param>
        /// <param name="response">The response from the server including license validation error code</param>
        public void ArchiveLicenses(String webServiceUrl, String activationKeys, Boolean revoked, Boolean expiredTrials, Int32 expiredDays, DateTime from, DateTime to, Boolean simulate, out String response)
        {
            QlmAspService.QlmService qlmService = null;
            response = String.Empty;

            // Binding setup and URL defaulting run outside the try, so their exceptions reach the
            // caller.
            this.InitializeServerBinding();
            this.CheckDefaultWebServiceUrl(ref webServiceUrl);
            try
            {
                string encryptedActivationKeys = RequestEncryptor.EncryptField(this.wsUtils, activationKeys, this.wsUtils.GenerateToken(), this.encryptionEncoding);
                // If neither branch applies, response stays empty.
                if (!this.CheckForDomainObjectApi(webServiceUrl))
                {
                    response = QlmAspServicesAPI.ArchiveLicenses(
                                        this,
                                        this.GetValidWebServiceUrl(webServiceUrl),
                                        encryptedActivationKeys,
                                        revoked,
                                        expiredTrials,
                                        expiredDays,
                                        from,
                                        to,
                                        simulate);
                }
                else if (!CheckForQlmApi(webServiceUrl))
                {
                    qlmService = this.GetServerPropertyBindingImpl(webServiceUrl, this.GetComputerIdType(), this.enableSoapExtension);
                    webServiceUrl = this.GetValidWebServiceUrl(qlmService);
                    
                    response = QlmAspServicesQlmAPI.ArchiveLicenses(
                                        qlmService,
                                        encryptedActivationKeys,
                                        revoked,
                                        expiredTrials,
                                        expiredDays,
                                        from,
                                        to,
                                        simulate);
                }
            }
            catch (WebException ex)
            {
                response = this.GetWebExceptionMessage(webServiceUrl, ex);
            }
        }

        /// <summary>
        /// Unarchive a license from the archive table back to the normal license list on the License Server.
        /// </summary>
        /// <param name="webServiceUrl">Web service URL of the License Server</param>
        /// <param name="activationKeys">Semicolon-separated list of activation keys. Set to empty to unarchive all archived licenses for this product.</param>
        /// <param name="response">The response from the server including license validation error code</param>
        public void UnarchiveLicenses(String webServiceUrl, String activationKeys, out String response)
        {
            QlmAspService.QlmService qlmService = null;
            response = String.Empty;

            this.InitializeServerBinding();
            this.CheckDefaultWebServiceUrl(ref webServiceUrl);
            try
            {
                // An empty activationKeys is still encrypted and sent. As documented, that means
                // unarchiving every archived license of the product.
                string encryptedActivationKeys = RequestEncryptor.EncryptField(this.wsUtils, activationKeys, this.wsUtils.GenerateToken(), this.encryptionEncoding);
                if (!this.CheckForDomainObjectApi(webServiceUrl))
                {
                    response = QlmAspServicesAPI.UnarchiveLicenses(
                                        this,
                                        this.GetValidWebServiceUrl(webServiceUrl),
                                        encryptedActivationKeys);
                }
                else if (!CheckForQlmApi(webServiceUrl))
                {
                    qlmService = this.GetServerPropertyBindingImpl(webServiceUrl, this.GetComputerIdType(), this.enableSoapExtension);
                    webServiceUrl = this.GetValidWebServiceUrl(qlmService);

                    response = QlmAspServicesQlmAPI.UnarchiveLicenses(
                                        qlmService,
                                        encryptedActivationKeys);
                }
            }
            catch (WebException ex)
            {
                response = this.GetWebExceptionMessage(webServiceUrl, ex);
            }
        }

        /// <summary>
        /// Returns a collection of generic email providers.
        /// </summary>
        /// <param name="webServiceUrl">The web service URL of the License Server.</param>
        /// <returns>A string collection of generic email providers.</returns>
        public StringCollection GetGenericEmailProviders(String webServiceUrl)
        {
            StringCollection responses = new StringCollection();
            try
            {
                string[] providers = null;
                if (!this.CheckForDomainObjectApi(webServiceUrl))
                {
                    QlmAspServicesAPI.GetGenericEmailProviders(this, this.GetValidWebServiceUrl(webServiceUrl), out providers);
                }
                else if (!CheckForQlmApi(webServiceUrl))
                {
                    QlmAspService.QlmService webSrv = this.GetServerPropertyBindingImpl(webServiceUrl, this.GetComputerIdType(), this.enableSoapExtension);
                    webServiceUrl = this.GetValidWebServiceUrl(webSrv);
                    QlmAspServicesQlmAPI.GetGenericEmailProviders(webSrv, out providers);
                }
                // A null array from either API leaves the collection empty.
                if (providers != null)
                {
                    QlmStringUtils.AppendToCollection(responses, providers);
                }
            }
            catch (WebException ex)
            {
                this.GetWebExceptionMessage(webServiceUrl, ex);
            }
            return responses;
        }

        /// <summary>
        /// Returns a collection of banned email providers.
        /// These need to be updated on the server via "Update the Banned List" in the toolstrip
        /// </summary>
        /// <param name="webServiceUrl">The web service URL of the License Server.</param>
        /// <returns>A string collection banned email providers.</returns>
        public StringCollection GetBannedEmailProviders(String webServiceUrl)
        {
            StringCollection responses = new StringCollection();
            try
            {

                string[] providers = null;
                if (!this.CheckForDomainObjectApi(webServiceUrl))
                {
                    QlmAspServicesAPI.GetBannedEmailProviders(this, this.GetValidWebServiceUrl(webServiceUrl), out providers);
                }
                else if (!CheckForQlmApi(webServiceUrl))
                {
                    QlmAspService.QlmService webSrv = this.GetServerPropertyBindingImpl(webServiceUrl, this.GetComputerIdType(), this.enableSoapExtension);
                    webServiceUrl = this.GetValidWebServiceUrl(webSrv);

                    QlmAspServicesQlmAPI.GetBannedEmailProviders(webSrv, out providers);
                }

                if (providers != null)
                {
                    QlmStringUtils.AppendToCollection(responses, providers);
                }
            }
            catch (WebException ex)
            {
                this.GetWebExceptionMessage(webServiceUrl, ex);
            }
            return responses;
        }

    }
}
