using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// Interface to License Manager.
    /// Predominant class for other languages to interface with License Manager. Exposed via ActiveX. The class can also be instantiated in .NET directly.
    /// </summary>
    public partial class QlmLicense : IQlmLicense, IDisposable
    {
        /// <summary>
        /// Gets list of running instances of a given process.
        /// </summary>
        /// <returns>Collection of running instances</returns>
        public virtual Process[] GetRunningInstances()
        {
            List<Process> nameMatch = new List<Process>();
            Process[] allProc = null;
            Process[] result = new Process[1];

            try
            {
                // Figure out the name of the current process
                string thisName = Path.GetFileName(Environment.GetCommandLineArgs()[0]);

                // Get the name
                thisName = Path.GetFileNameWithoutExtension(thisName);

                // Loop through all currently existing processes
                allProc = Process.GetProcesses();

                for (int i = 0; i < allProc.Length; i++)
                {
                    // Compare the name of every process on the machine with the currently
                    // running process' name.
                    if (string.Compare(allProc[i].ProcessName, thisName, true) == 0)
                    {
                        nameMatch.Add(allProc[i]);
                    }
                }

                if (nameMatch.Count > 0)
                {
                    Array.Resize(ref result, nameMatch.Count);
                    result = nameMatch.ToArray();
                }
                else
                {
                    // Callers get null, not an empty array, when no process name matches.
                    result = null;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and the result built so far is returned without rethrowing.
                GenLog.Log(GenLog.ELogType.FileAndDebug, 681, "QlmLicense.cs", Environment.NewLine + "Exception Details:  " + ExceptionUtils.GetExceptionDetails(ex));
            }
            return result;
        }

        /// <summary>
        /// Requests check out floating licenses server for offline usage.
        /// </summary>
        /// <param name="webServiceUrl">The URL for the web service</param>
        /// <param name="activationKey">Valid License Manager floating license activation key</param>
        /// <param name="computerID">A unique computer ID</param>
        /// <param name="offlineExpiryDate">Date time value upto which offline usage is required</param>
        /// <param name="errorMessage">Out parameter containing error message</param>
        /// <returns>True for success</returns>
        public bool CheckOutForOfflineUsage(string webServiceUrl, string activationKey, string computerID, DateTime offlineExpiryDate, out string errorMessage)
        {
            string compKey = string.Empty;
            string requestXml = null;
            string responseXml = string.Empty;
            errorMessage = string.Empty;
            bool result = false;
            try
            {
                // Both updates run before the computer key is read and the request is built from
                // wsUtils.
                UpdatePhysicalAddressIfNecessary();
                UpdateWebServiceUrl(webServiceUrl);

                compKey = ComputerInformation.GetComputerKey(wsUtils);
                // The request carries the computer key read just above, not computerID. computerID
                // is passed separately to the server call.
                requestXml = SerializeUtils.ConstructCheckOutRequest(wsUtils, activationKey, compKey, encryptionEncoding);

                // If the URL is neither a local API server nor a cloud server, no request is sent.
                // responseXml stays empty, and ValidateServerResponse decides the result.
                if (IsLocalApiServer(webServiceUrl))
                {
                    responseXml = HandleLocalCheckoutRequest(GetLocalApiService(webServiceUrl), requestXml, computerID, offlineExpiryDate);
                }
                else if (IsCloudServer(webServiceUrl))
                {
                    QlmAspService.QlmService s = GetAspInstance(webServiceUrl, GetWebProxy(), enableSoapExtension);
                    // The call site's URL is kept, so a WebException thrown by CheckOut below
                    // reports the URL actually called in the error response, not the one passed
                    // in.
                    webServiceUrl = s.Url;
                    responseXml = s.CheckOut(requestXml, computerID, offlineExpiryDate);
                }
            }
            catch (System.Net.WebException wEx)
            {
                responseXml = ConstructErrorResponse(QlmConstants.ST_InvalidServer, wEx, webServiceUrl);
            }

            // Validate
            ILicenseInfo licenseInfo = InstanceFactory.CreateLicenseInfo();
            // Success depends only on validating the response, which also fills errorMessage. The
            // parsed licenseInfo is not kept.
            if (ValidateServerResponse(responseXml, ref licenseInfo, ref errorMessage))
            {
                result = true;
            }

            return result;
        }


        /// <summary>
        /// List the license activation type
        /// </summary>
        /// <param name="licenseType">ELicenseType</param>
        /// <returns>True if it's an activation license</returns>
        public bool IsActivationLicense(ELicenseType licenseType)
        {
            // Delegates to the static check so both entry points give the same answer.
            return QlmLicense.IsAnActivationLicense(licenseType);
        }


        /// <summary>
        /// Check if it a generic license
        /// </summary>
        /// <param name="licenseType">ELicenseType</param>
        /// <returns>True if it's a generic license</returns>
        public bool IsGenericLicense(ELicenseType licenseType)
        {
            // Only these two types count as generic; every other type returns false.
            switch (licenseType)
            {
                case ELicenseType.PermanentGeneric:
                case ELicenseType.Trial:
                    return true;
                default:
                    return false;
            }
        }


        /// <summary>
        /// A license activation license doesn't activate anything (such as in floating licensing), instead
        /// it allows license manager to make some calls such as get a webservice url from license manager cloud activation server.
        /// </summary>
        /// <param name="licenseType">ELicenseType</param>
        /// <returns>True if it's an activation license</returns>
        public static bool IsAnActivationLicense(ELicenseType licenseType)
        {
            // Static so it can be called without an instance. A new activation licence type must
            // be added here or it is treated as non-activation.
            switch (licenseType)
            {
                case ELicenseType.Activation:
                case ELicenseType.PermanentCloudActivation:
                case ELicenseType.PermanentFloatingActivation:
                case ELicenseType.SubscriptionActivation:
                case ELicenseType.SubscriptionCloudActivation:
                case ELicenseType.SubscriptionFloatingActivation:
                case ELicenseType.TrialActivation:
                case ELicenseType.TrialCloudActivation:
                case ELicenseType.TrialFloatingActivation:
                    return true;
                default:
                    return false;
            }
        }


        /// <summary>
        /// Clear results of all results applied on a method for latest license validation.
        /// </summary>
        public void ClearValidationResults()
        {
            // Clears only what the underlying licence manager keeps from the latest validation.
            netLicenseMgr.ClearValidationResults();
        }

        /// <summary>
        /// Deletes all locally stored license keys
        /// </summary>
        public void DeleteAllKeys()
        {
            // DeleteKeys acts on whichever store StoreKeysTo selects, so the property is switched
            // to each store in turn and restored in finally. If one store throws, the remaining
            // stores are skipped and the exception is swallowed.
            EStoreKeysTo passedStoreKeys = StoreKeysTo;
            try
            {
                StoreKeysTo = EStoreKeysTo.EFile;
                QlmLicense.DeleteKeys(this);

                StoreKeysTo = EStoreKeysTo.ERegistry;
                QlmLicense.DeleteKeys(this);

                StoreKeysTo = EStoreKeysTo.EFileCommonData;
                QlmLicense.DeleteKeys(this);
            }
            catch
            {
                return;
            }
            finally
            {
                StoreKeysTo = passedStoreKeys;
            }
        }

        /// <summary>
        /// Delete all computer keys from store
        /// </summary>
        public void DeleteComputerKeys()
        {
            string passedWsUrl = null;
            // Same store switching as DeleteAllKeys. passedWsUrl is passed by ref and carried from
            // one store's call into the next.
            EStoreKeysTo passedStoreKeys = StoreKeysTo;
            try
            {
                StoreKeysTo = EStoreKeysTo.EFile;
                QlmLicense.DeleteComputerKeys(this, false, true, false, false, ref passedWsUrl);

                StoreKeysTo = EStoreKeysTo.ERegistry;
                QlmLicense.DeleteComputerKeys(this, false, true, false, false, ref passedWsUrl);

                StoreKeysTo = EStoreKeysTo.EFileCommonData;
                QlmLicense.DeleteComputerKeys(this, false, true, false, false, ref passedWsUrl);
            }
            catch
            {
                return;
            }
            finally
            {
                StoreKeysTo = passedStoreKeys;
            }
        }

        /// <summary>
        /// Publishes analytic data to license manager server. However for this particular data to be sent,
        /// we need to reach License Manager server atleast once.
        /// </summary>
        /// <param name="activationKey">Activation key used for the software as reported by GetActivationKey() </param>
        /// <param name="computerKey">Computer key as reported by GetComputerKey()</param>
        /// <param name="computerID">Unique computer identifier</param>
        /// <param name="customData1">Returns custom data1 string from License manager </param>
        /// <param name="customData2">Returns custom data2 string from License manager</param>
        /// <param name="customData3">Returns custom data3 string from License manager</param>
        public void PublishAnalyticsToServer(string activationKey,
                                                     string computerKey,
                                                     string computerID,
                                                     string customData1,
                                                     string customData2,
                                                     string customData3)
        {
            // When publishAnalytics is off, the call does nothing and logs nothing.
            if (publishAnalytics)
            {
                try
                {
                    GenLog.Log(GenLog.ELogType.File, 225, "QlmLicense.cs", String.Format(Environment.NewLine + "Publishing analytic usage data to license manager server for activation key = '{0}', computer key = '{1}' and computer id = '{2}'", activationKey, computerKey, computerID));

                    QlmAnalytics qlmAnalytics = new QlmAnalytics(this);
                    string runtime;
                    string strResult = string.Empty;

                    //Runtime
                    runtime = qlmAnalytics.GetUnpublishedUsage(ref strResult);

                    // A generic licence has no computer key, so the activation key stands in for
                    // trial detection.
                    string pingKey = string.IsNullOrEmpty(computerKey) ? activationKey : computerKey; //For generic license
                    bool isTrialKey = QlmAnalytics.IsTrialKey(pingKey);

                    GenLog.Log(GenLog.ELogType.File, 230, "QlmLicense.cs", String.Format(Environment.NewLine + "Analytic usage data   = '{0}'", runtime));

                    // With no stored unpublished usage, a fresh report is sent and runtime is
                    // filled by the call. Local data is cleaned up only after that send succeeds.
                    if (StringUtil.IsEmpty(runtime))
                    {
                        GenLog.Log(GenLog.ELogType.File, 475, "QlmLicense.cs", "QlmLicense : DocumentUsage Attempt 1");

                        if (qlmAnalytics.DoDocumentUsage(DefaultWebServiceUrl, qlmAnalytics.InstallID, Environment.MachineName, computerID, activationKey, computerKey, isTrialKey, ProductID, MajorVersion, MinorVersion, customData1, customData2, customData3, ref runtime))
                        {
                            GenLog.Log(GenLog.ELogType.File, 485, "QlmLicense.cs", String.Format(Environment.NewLine + "QlmLicense : DocumentUsage succeded Attempt 1   = '{0}'", runtime));
                            qlmAnalytics.CleanUpOnSuccess(runtime, ref strResult);
                        }
                        else
                        {
                            GenLog.Log(GenLog.ELogType.FileAndDebug, 490, "QlmLicense.cs", String.Format(Environment.NewLine + "QlmLicense : DocumentUsage failed Attempt 1 = '{0}'  sending over fallback to Tcp,", strResult));
                        }
                    }
                    else
                    {
                        // Stored unpublished usage from an earlier run is sent again instead of a
                        // fresh report.
                        GenLog.Log(GenLog.ELogType.File, 480, "QlmLicense.cs", String.Format(Environment.NewLine + "QlmLicense : DocumentUsage Attempt 2 with '{0}'", runtime));

                        if (qlmAnalytics.DoDocumentUsage(runtime, DefaultWebServiceUrl, qlmAnalytics.InstallID, Environment.MachineName, computerID, activationKey, computerKey, isTrialKey, ProductID, MajorVersion, MinorVersion, customData1, customData2, customData3))
                        {
                            GenLog.Log(GenLog.ELogType.File, 500, "QlmLicense.cs", String.Format(Environment.NewLine + "QlmLicense : DocumentUsage succeded Attempt 2 with '{0}'", runtime));
                        }
                        else
                        {
                            GenLog.Log(GenLog.ELogType.FileAndDebug, 505, "QlmLicense.cs", "QlmLicense : DocumentUsage failed over fallback to Tcp");
                        }
                    }
                }
                catch (Exception ex)
                {
                    GenLog.Log(GenLog.ELogType.FileAndDebug, 240, "QlmLicense.cs", String.Format(Environment.NewLine + "Error PublishAnalyticsToServer = '{0}'", ExceptionUtils.GetExceptionDetails(ex)));
                    EventLogUtils.LogException(ExceptionUtils.GetExceptionDetails(ex));
                }
            }
        }

        /// <summary>
        /// Unpublishes analytics (i.e stop publishing)
        /// </summary>
        public void UnpublishAnalyticsFromServer()
        {
            // When publishAnalytics is off, nothing is withdrawn and local usage is left in place.
            if (publishAnalytics)
            {
                QlmAnalytics qlmAnalytics = null;
                string strResult = string.Empty;
                try
                {
                    qlmAnalytics = new QlmAnalytics(this);
                    string unpublishedUsage = qlmAnalytics.GetUnpublishedUsage(ref strResult);

                    // Nothing stored locally means there is nothing to withdraw.
                    if (StringUtil.IsEmpty(unpublishedUsage))
                        return;

                    // Clean-up local unpublished usage
                    qlmAnalytics.DocumentUnpublish(unpublishedUsage, ref strResult);
                }
                catch
                { // Keep silent. This call is typically made after software is closed, in those cases we don't want to show an error.
                }
            }
        }

        #region Private/Internal Methods
        internal string ResolveSetting(string webServiceUrl, string category, string property, string defaultKey)
        {
            // Falls back to defaultKey when the lookup returns nothing or throws.
            string result = defaultKey;
            string passedWsUrl = string.Empty;
            try
            {
                // passedWsUrl is filled by this call but not used afterwards.
                string productKey = GetValueInformation.GetWebServiceUrl(this, webServiceUrl, category, property, out passedWsUrl);

                if (StringUtil.NotEmpty(productKey))
                {
                    // An APS product key selects the access point access key. Any other non-empty
                    // key selects the computer key.
                    if (LicenseManagerListInfo.IsAPS(productKey))
                    {
                        result = AspAccessPointSettings.GetAccessKey(wsUtils);
                    }
                    else
                    {
                        result = ComputerInformation.GetComputerKey(wsUtils);
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Returns true when the session count exceeds the limit, with errorMessage filled. It
        /// returns false when the limit is off, when the count is within it, or when counting
        /// throws. Example: with MaxTerminalServerSessions = 2, three sessions give true and two
        /// give false.
        /// </summary>
        private bool CheckTerminalServerLimit(out string errorMessage)
        {
            Hashtable chTerminalSessions = null;
            ProcessInfo procInfo = null;
            bool validate = false;
            errorMessage = string.Empty;

            if (limitTerminalServerInstances)
            {
                try
                {
                    // First get a list of sessions to the terminal server
                    int total = TerminalSessionUtils.GetTerminalSessions(out chTerminalSessions);

                    // Exactly MaxTerminalServerSessions sessions is still allowed.
                    if (total > MaxTerminalServerSessions)
                    {
                        StringBuilder msg = new StringBuilder();
                        string activationKey = string.Empty;
                        IDictionaryEnumerator chEnum = null;

                        try
                        {
                            chEnum = chTerminalSessions.GetEnumerator();

                            while (chEnum.MoveNext())
                            {
                                DictionaryEntry entry = (DictionaryEntry)chEnum.Current;
                                procInfo = (ProcessInfo)entry.Value;

                                // KEY-XXXXXX, PID:21278, Name:Toolkit, StartTime:22 September 2020 09:59:39
                                activationKey = ProcessInfoUtils.GetActivationKey(procInfo);
                                msg.AppendFormat("{0}, PID:{1}, Name:{2}, StartTime:{3}" + Environment.NewLine, activationKey, ProcessInfoUtils.GetPid(procInfo), ProcessInfoUtils.GetNameCamelCase(procInfo), ProcessInfoUtils.GetStartTime(procInfo));
                            }
                        }
                        catch { }

                        // activationKey here holds the key of the last session enumerated.
                        // Hashtable order is unspecified, so which session that is can vary. If
                        // enumeration failed part way, the message lists only the sessions read so
                        // far.
                        errorMessage = String.Format("Terminal server detected [{0}]. Number of sessions = '{1}'. Maximum allowed session(s) = '{2}', Instance key / Process ID / Name / Start time" + Environment.NewLine + "{3}", activationKey, total, MaxTerminalServerSessions, msg.ToString());
                        // Logged to file only; the caller decides whether to show errorMessage.
                        GenLog.Log(GenLog.ELogType.File, 100, "QlmLicense.cs", errorMessage);
                        return true;
                    }
                }
                catch (Exception e)
                {
                    GenLog.Log(GenLog.ELogType.FileAndDebug, 110, "QlmLicense.cs", String.Format("Exception in QlmLicense.CheckTerminalServer() : {0}", ExceptionUtils.GetExceptionDetails(e)));
                }
            }
            return validate;
        }

        private static XmlNode AppendXmlChild(XmlDocument doc, XmlNode nodeParent, string name)
        {
            XmlNode newNode = null;

            try
            {
                //Create the node first
                newNode = doc.CreateElement(name);

                // Append it to the parent node if not null
                if (nodeParent == null)
                {
                    doc.AppendChild(newNode);
                }
                else
                {
                    nodeParent.AppendChild(newNode);
                }
            }
            catch (Exception)
            {
            }
            return newNode;
        }

        /// <summary>
        /// Construct an error response with some additional information
        /// </summary>
        /// <param name="message">First error message</param>
        /// <param name="ex">Web exception</param>
        /// <param name="webServiceUrl">Configured web service url</param>
        /// <returns>An XML response schema filled with error response</returns>
        protected string ConstructErrorResponse(string message, WebException ex, string webServiceUrl)
        {
            // Inner exception details are left out by default.
            return ConstructErrorResponse(message, ex, webServiceUrl, false);
        }

        /// <summary>
        /// Construct an error response with some additional information
        /// </summary>
        /// <param name="message">First error message</param>
        /// <param name="ex">Web exception</param>
        /// <param name="webServiceUrl">Configured web service url</param>
        /// <param name="includeInnerException">Include inner exception details</param>
        /// <returns>An XML response schema filled with error response</returns>
        protected string ConstructErrorResponse(string message, WebException ex, string webServiceUrl, bool includeInnerException)
        {
            XmlDocument doc = XmlUtil.NewXmlDocument();
            XmlNode nodeLicenseResponse = AppendXmlChild(doc, null, QlmConstants.ST_ELicenseResponse);
            XmlNode messageNode = AppendXmlChild(doc, nodeLicenseResponse, QlmConstants.ST_ErrorMessage);

            string strMessage = XmlUtil.XMLEncode(message);
            if (ex != null)
            {
                // Exception details come first, then the web status, each followed by a line
                // break.
                strMessage += XmlUtil.XMLEncode(ExceptionUtils.GetExceptionDetails(ex));
                strMessage += Environment.NewLine;

                strMessage += XmlUtil.XMLEncode(ex.Status.ToString());
                strMessage += Environment.NewLine;
                
                // Inner exception text is added only on request and only when one exists.
                if (includeInnerException && ex.InnerException != null)
                {
                    strMessage += XmlUtil.XMLEncode(ex.InnerException.ToString());
                    strMessage += Environment.NewLine;
                }
            }

            // The URL is appended after all exception details and is not passed through XMLEncode
            // like the other parts.
            strMessage += (QlmConstants.ST_WebService + webServiceUrl);

            messageNode.InnerText = strMessage;

            XmlNode errorCodeNode = AppendXmlChild(doc, nodeLicenseResponse, QlmConstants.ST_ErrorCode);

            // The licence error response always carries code 100. The web status goes in its own
            // node, and only when an exception is given.
            int code = 100;
            errorCodeNode.InnerText = code.ToString();

            if (ex != null)
            {
                XmlNode wErrorCodeNode = AppendXmlChild(doc, nodeLicenseResponse, QlmConstants.ST_WebErrorCode);
                wErrorCodeNode.InnerText = ex.Status.ToString();
            }

            // The document is returned as a string so it can take the place of a server response.
            return XmlUtil.Doc2Str(doc);
        }

        internal static string BuildConnectionErrorMessage(string message, Exception ex, string webServiceUrl)
        {
            // Connection failures always use the ConnectionToServer_Error code.
            return BuildServerErrorMessage(message, ex, webServiceUrl, EServerErrorCode.ConnectionToServer_Error);
        }

        internal static string BuildServerErrorMessage(string message, Exception ex, string webServiceUrl, EServerErrorCode errorCode)
        {
            XmlDocument doc = XmlUtil.NewXmlDocument();
            // These messages use a QuickMeta response root rather than the licence response root
            // used by ConstructErrorResponse.
            XmlNode nodeQuickMetaResponse = AppendXmlChild(doc, null, QlmConstants.ST_EQuickMetaResponse);
            XmlNode messageNode = AppendXmlChild(doc, nodeQuickMetaResponse, QlmConstants.ST_ErrorMessage);

            string strMessage = XmlUtil.XMLEncode(message);
            if (ex != null)
            {
                // Unlike the licence error response, no web status or inner exception is added
                // here.
                strMessage += XmlUtil.XMLEncode(ExceptionUtils.GetExceptionDetails(ex));
                strMessage += Environment.NewLine;
            }

            strMessage += (QlmConstants.ST_WebService + webServiceUrl);

            messageNode.InnerText = strMessage;

            XmlNode errorCodeNode = AppendXmlChild(doc, nodeQuickMetaResponse, QlmConstants.ST_ErrorCode);
            // Enum ToString writes the member name, not its number, unless the value has no named
            // member.
            errorCodeNode.InnerText = errorCode.ToString();
            return XmlUtil.Doc2Str(doc);
        }

        #endregion
    }
}
