/*
 * Runs the periodic offline-period check and turns license status bits into user-facing messages.
 * It also checks which library assembly is making the call and whether a debugger or a listed IDE
 * is present. It validates the library's own license, either the plain license-file path or the
 * SDK-license path. QlmTimerEvent is the timer callback. It uses the inTimerCallback flag to skip
 * overlapping runs. It reads the current license document and acts according to
 * OfflinePeriodExceededAction. ValidateLicense, CheckWebServiceLicense and EnsureLicensed all run
 * their checks only when IsCallerAllowed passes.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services.Description;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using QLM;
using QLM.Internal;
using static DorveTo.QlmUtils;
using DorveTo.Utils;
using DorveTo.QlmWebService;
using DorveTo.QlmAspService;
using static DorveTo.QlmWebServiceClient;
using static DorveTo.QlmXmlUtils;

namespace DorveTo
{
    public partial class QlmLicense : IQlmLicense, IDisposable
    {
        private IntPtr CppLicenseMgr { get { return IntPtr.Zero; } }

        /// <summary>
        /// Builds "QlmLicense error, Message: " plus the message, then the exception text with no
        /// separator, then a final period. Each part first goes through Utility.RemoveSpace. With a
        /// null exception, only the message and the period follow the prefix.
        /// </summary>
        internal static string FormatErrorReport(string message, Exception ex)
        {
            string exMessage = null;
            StringBuilder errorMsg = new StringBuilder(128);

            errorMsg.Append("QlmLicense error");
            errorMsg.Append(", Message: ");

            string cleanMessage = Utility.RemoveSpace(message);
            errorMsg.Append(cleanMessage);

            if (ex != null)
            {
                exMessage = Utility.RemoveSpace(API.QlmExceptionMessage(ex));
                errorMsg.Append(exMessage);
            }

            errorMsg.Append(".");

            return errorMsg.ToString();
        }

        private void ApplyLoadOptions(bool loadDllFromMemory, bool registrationFreeAssembly, bool favorLoadDllFromMemory, bool disableExtractDllToDisk)
        {
        }

        /// <summary>
        /// Timer callback. Every exception, including the QlmException thrown for the
        /// ThrowException action, is caught and logged below, so none reaches the timer's caller.
        /// </summary>
        public void QlmTimerEvent(Object stateInfo)
        {
            // The flag's value on entry is saved so the finally block restores it. A re-entrant
            // call therefore leaves it true for the run already in progress instead of clearing
            // it.
            bool inTimerCallbackOrig = inTimerCallback;
            try
            {
                QlmLogger.WriteMessage(4, 570, QLM_CALLER_ID, $"Checking license information to see if qlmlicense.dll needs to call SRV again ({ProductName}, {OfflinePeriodExceededAction}, {OfflinePeriod})");
                if (inTimerCallback)
                {
                    inTimerCallbackOrig = true;
                    QlmLogger.WriteMessage(4, 590, QLM_CALLER_ID, $"QlmTimerCallback re-entry.");
                    return;
                }
                inTimerCallback = true;

                string key = String.Empty;
                string activationKey = String.Empty;

                if (IsOfflinePeriodCheckEnabled())
                {
                    // Fills key and activationKey from the loaded license document. When both stay
                    // empty, no license is loaded and the check is skipped.
                    GetCurrentDocument(ref key, ref activationKey);
                    if (String.IsNullOrEmpty(key) && String.IsNullOrEmpty(activationKey))
                    {
                        QlmLogger.WriteMessage(1, 575, QLM_CALLER_ID, $"QlmLicense.QlmTimerEvent(): no license file loaded, skip.");
                        return;
                    }

                    if (!String.IsNullOrEmpty(activationKey))
                    {
                        // Without a computer ID the activation key is dropped, so the offline
                        // check below uses only the license key.
                        if (String.IsNullOrEmpty(computerID))
                        {
                            activationKey = String.Empty;
                            QlmLogger.WriteMessage(2, 760, QLM_CALLER_ID, $"QlmLicense.QlmTimerEvent(): start entitlement check.");
                        }
                    }

                    // The check runs only when a grace value other than -1 is returned and the
                    // configured action is something other than DoNothing.
                    if (GetOfflinePeriodGraceRemaining(key, activationKey) != -1 &&
                        OfflinePeriodExceededAction != EOfflinePeriodExceededAction.DoNothing)
                    {
                        EServerErrorCode serverError = default(EServerErrorCode);
                        string errorMessage = null;
                        if (!IsOfflinePeriodValid(String.Empty, key, activationKey, computerID, ref serverError, ref errorMessage))
                        {
                            QlmLogger.WriteMessage(2, 580, QLM_CALLER_ID, $"QlmLicense.QlmTimerEvent(): offline period exceeded. OfflinePeriodExceededAction is set to {OfflinePeriodExceededAction}.");
                            if ((offlinePeriodExceededAction == EOfflinePeriodExceededAction.ExitProcess))
                            {
                                QlmLogger.WriteMessage(2, 581, QLM_CALLER_ID, $"QlmLicense.QlmTimerEvent(): calling exit(4).");
                                // Ends the whole process with exit code 4 straight away; the
                                // finally block does not get to run.
                                Environment.Exit(4);
                            }
                            else if (offlinePeriodExceededAction == EOfflinePeriodExceededAction.ThrowException)
                            {
                                QlmLogger.WriteMessage(2, 582, QLM_CALLER_ID, $"QlmLicense.QlmTimerEvent(): throwing exception.");
                                throw new QlmException(errorMessage);
                            }
                            else if (offlinePeriodExceededAction == EOfflinePeriodExceededAction.FireEvent)
                            {
                                QlmLogger.WriteMessage(4, 583, QLM_CALLER_ID, $"QlmLicense.QlmTimerEvent(): fire offline period exceeded event.");
                                var e = new OfflinePeriodExceeded_EventArgs();
                                e.SetStatus(serverError);
                                e.SetErrorMessage(errorMessage);
                                e.SetPurchaseData(GetPurchaseData());
                                // Only one notification is sent. The delegate takes precedence,
                                // and the ref-style callback is used only when no delegate is set.
                                if (offlinePeriodExceededDelegate != null)
                                {
                                    offlinePeriodExceededDelegate(this, e);
                                }
                                else if (offlinePeriodExceededCallack != null)
                                {
                                    IOfflinePeriodExceeded_EventArgs extensibleEvent = e;
                                    offlinePeriodExceededCallack(ref extensibleEvent);
                                }
                            }
                        }
                        else
                        {
                            QlmLogger.WriteMessage(4, 571, QLM_CALLER_ID, $"QlmLicense.QlmTimerEvent(): license status checked out OK.");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                QlmLogger.WriteException("QlmLicense.QlmTimerEvent() failed.", e);
            }
            finally
            {
                inTimerCallback = inTimerCallbackOrig;
            }
        }

        /// <summary>
        /// Chooses one message by testing status bits in a fixed order, so the earlier bits win.
        /// For example, status 16|256 gives only the message tested against 16. A status that
        /// matches none of the tested bits, including 0, returns an empty string.
        /// </summary>
        public string GetErrorMessage(string licenseKey, int status)
        {
            int value;
            string message = string.Empty;
            if (QlmUtility.IsBitSet(status, 16))
            {
                message = string.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_LICENSE_REVOKED), licenseKey);
            }
            else if (QlmUtility.IsBitSet(status, 32))
            {
                message = string.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_KEY_REVOKED), licenseKey);
            }
            else if (QlmUtility.IsBitSet(status, 256))
            {
                message = string.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_LICENSE_EXPIRED), licenseKey);
            }
            else if (QlmUtility.IsBitSet(status, 512))
            {
                message = string.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_ACTIVATION_EXPIRED), licenseKey);
            }
            else if (QlmUtility.IsBitSet(status, 4))
            {
                // Within the bit-4 case, bit 64 chooses between the offline-period-exceeded
                // message and the dated license-expired message. Without bit 64 the
                // evaluation-expired message is used.
                if (QlmUtility.IsBitSet(status, 64))
                {
                    // The offline message is used only when an offline period is configured and
                    // either ExpiryDate is already past or the net license manager's expiration
                    // date is later. Otherwise the message shows ExpiryDate.
                    if (GetOfflinePeriodDays() != -1 &&
                        (IsDateInPast(ExpiryDate) || netLicenseMgr.ExpirationDate > ExpiryDate))
                    {
                        // Days past the offline limit: for example, with 30 offline-period days
                        // and 10 days left, value is 20.
                        value = GetOfflinePeriodDays() - GetDaysLeft();
                        message = string.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_OFFLINE_PERIOD_EXCEEDED), GetOfflinePeriodDays(), productName, value);
                    }
                    else
                    {
                        DateTime expiryDate = ExpiryDate;
                        message = string.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_LICENSE_EXPIRED_ON), expiryDate.ToShortDateString());
                    }
                }
                else
                {
                    message = string.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_EVALUATION_EXPIRED), productName, GetDaysLeft());
                }

                // Bit 128 overrides whatever bit-4 message was chosen above. For example, status
                // 4|128 = 132 yields the not-eligible-for-upgrade message.
                if (QlmUtility.IsBitSet(status, 128))
                {
                    message = string.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_PRODUCT_NOT_ELIGIBLE_FOR_UPGRADE), productName, productName);
                }
            }
            else if (QlmUtility.IsBitSet(status, 128))
            {
                message = string.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_PRODUCT_NOT_ELIGIBLE_FOR_UPGRADE), productName, productName);
            }
            else if (QlmUtility.IsBitSet(status, 8))
            {
                message = String.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_INVALID_ACTIVATION_KEY), licenseKey);
            }
            else if (QlmUtility.IsBitSet(status, 1024))
            {
                message = string.Format(QlmRM.QlmGetString(QlmStringResId.QLM_RESOURCE_IDS_QLMLICENSE_QLM_EXCEEDED_CONCURRENT_SESSION), productName, QlmUtility.GetConcurrentSessionCount(this), productName);
            }
            return message;
        }

        /// <summary>
        /// Gets the file name of the assembly returned by Utility.GetMyAssembly and lowercases it.
        /// It then compares the name by exact ordinal match against ten library file names.
        /// </summary>
        private bool IsCallerAllowed()
        {
            string dllName = String.Empty;
            Assembly asm = Utility.GetMyAssembly();
            if (asm != null && asm.Location != null)
            {
                dllName = System.IO.Path.GetFileName(asm.Location);
                dllName = dllName.ToLower();
            }

            if (String.Equals(dllName, QlmLicenseDLLNames.QLMLIBRARYBASE) ||
                String.Equals(dllName, QlmLicenseDLLNames.QLMLIBRARYBASE_DBG) ||
                String.Equals(dllName, QlmLicenseDLLNames.QLMLIBRARYBASE_x64) ||
                String.Equals(dllName, QlmLicenseDLLNames.QLMLIBRARYBASE_x64_DBG) ||
                String.Equals(dllName, QlmLicenseDLLNames.QLMLIBRARYBASE_CPP) ||
                String.Equals(dllName, QlmLicenseDLLNames.QLMLIBRARYBASE_CPP_DBG) ||
                String.Equals(dllName, QlmLicenseDLLNames.QLMLIBRARYBASE_CPP_x64) ||
                String.Equals(dllName, QlmLicenseDLLNames.QLMLIBRARYBASE_CPP_x64_DBG) ||
                String.Equals(dllName, QlmLicenseDLLNames.QLMLIBRARYBASE_CPP_ARM64) ||
                String.Equals(dllName, QlmLicenseDLLNames.QLMLIBRARYBASE_CPP_ARM64_DBG))
            {
                return true;
            }
            return false;
        }

        protected void DisplayNagDialog()
        {
        }

        /// <summary>
        /// Returns true when a managed debugger is attached, a native debugger is reported, or the
        /// process is a listed IDE. The remote-debugger result is logged but does not affect the
        /// return value.
        /// </summary>
        private bool IsEnvironmentTampered()
        {
            bool isDebuggerAttached = false;
            bool isDebuggerPresent;
            bool isRemoteDebuggerPresent;

            isDebuggerAttached = Debugger.IsAttached;
            isDebuggerPresent = IsDebuggerPresent();

            Process process = Process.GetCurrentProcess();
            isRemoteDebuggerPresent = false;
            CheckRemoteDebuggerPresent(process.Handle, ref isRemoteDebuggerPresent);

            QlmLogger.WriteMessage(4, 435, HOST_CALLER_ID, $"CheckIfDebuggingMode(): attached: {isDebuggerAttached}, present: {isDebuggerPresent}, remote: {isRemoteDebuggerPresent}.");

            // A match in the allowed-IDE list makes the method return false before the debugger
            // results are considered.
            if (IsUnallowedIdeRunning())
            {
                return false;
            }

            return (isDebuggerAttached | isDebuggerPresent) || IsIdeProcessRunning();
        }

        /// <summary>
        /// Compares the current process's module base name case-insensitively with each
        /// IDE_ENVIRONMENTS entry. Any exception yields false.
        /// </summary>
        private bool IsIdeProcessRunning()
        {
            String exeName;
            Process process;
            bool inIDE = false;
            try
            {
                process = Process.GetCurrentProcess();
                if (process == null)
                {
                    return false;
                }

                exeName = Utility.QlmGetModuleBaseName(process);
                foreach (String ide in IDE_ENVIRONMENTS)
                {
                    if (String.Compare(ide, exeName, true) == 0)
                    {
                        inIDE = true;
                        break;
                    }
                }
            }
            catch
            {
                return false;
            }

            return inIDE;
        }

        /// <summary>
        /// Same comparison against ALLLOWED_IDE_ENVIRONMENTS, returning true on the first match.
        /// Any exception yields false.
        /// </summary>
        private bool IsUnallowedIdeRunning()
        {
            String exeName;
            Process process = null;
            try
            {
                process = Process.GetCurrentProcess();
                if (process == null)
                {
                    return false;
                }

                exeName = Utility.QlmGetModuleBaseName(process);
                QlmLogger.WriteMessage(4, 525, HOST_CALLER_ID, $"Checking whether we are running the app verifier (exeName={exeName})");
                foreach (String ide in ALLLOWED_IDE_ENVIRONMENTS)
                {
                    if (String.Compare(ide, exeName, true) == 0)
                    {
                        QlmLogger.WriteMessage(4, 530, HOST_CALLER_ID, $"Yes, running from {ide}; we need to disable individual license entitlement checking.");
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Throws a QlmException carrying the validation error text when the license check fails.
        /// It does nothing when the caller is not one of the recognised library assemblies.
        /// </summary>
        private void EnsureLicensed()
        {
            if (IsCallerAllowed())
            {
                string errMsg = string.Empty;
                if (!TryValidateLicense(CreateLicenseCheck(), ref errMsg))
                {
                    throw new QlmException(errMsg);
                }
            }
        }

        /// <summary>
        /// Passes throwException = true, so any failure surfaces as a QlmException and the out
        /// message is discarded.
        /// </summary>
        internal void CheckWebServiceLicense(string webServiceUrl)
        {
            String msg;

            ValidateLicense(webServiceUrl, true, out msg);
        }

        /// <summary>
        /// Returns true without checking anything when the caller is not a recognised library
        /// assembly. With sdkLicense set, the result stays true because ValidateSdkLicense throws
        /// on failure whatever throwException says.
        /// </summary>
        internal bool ValidateLicense(string webServiceUrl, bool throwException, out string errorMessage)
        {
            bool retVal = true;
            errorMessage = string.Empty;
            if (IsCallerAllowed())
            {
                QLM.Internal.LicenseCheck licenseCheck = CreateLicenseCheck();
                if (string.IsNullOrEmpty(sdkLicense))
                {
                    // Two-stage check: the license must validate, and then OkToListLicense must
                    // also accept the same LicenseCheck.
                    if (TryValidateLicense(licenseCheck, ref errorMessage))
                    {
                        retVal = QlmLicense.OkToListLicense(licenseCheck);
                        if (retVal)
                        {
                            QlmLogger.WriteMessage(4, 445, QLM_CALLER_ID, "QlmOkToListLicense() - SDK license OK.");
                        }
                        else
                        {
                            // Appended, not assigned, so any text left by TryValidateLicense stays
                            // in front of the server message.
                            errorMessage += $"Unable to reach {licenseCheck.ProductName} validation server.{Environment.NewLine}";

                            QlmLogger.WriteMessage(1, 440, QLM_CALLER_ID, errorMessage);

                            if (throwException)
                            {
                                throw new QlmException(errorMessage);
                            }
                            else
                            {
                                // In non-throwing mode, the failure is reported through a
                                // heartbeat registration instead of an exception.
                                QlmWebServiceClient.RegisterHeartbeatForProductOrLicenseFile(this, errorMessage, null, webServiceUrl);
                            }
                        }
                    }
                    else
                    {
                        // Here the validation error replaces the message. It is wrapped with the
                        // product name when one is available, or replaced by a generic text when
                        // the product name is empty.
                        if (String.IsNullOrEmpty(licenseCheck.ProductName))
                        {
                            errorMessage = "Unable to get the product information.";
                        }
                        else
                        {
                            errorMessage = $"Unable to reach {licenseCheck.ProductName} validation server.{Environment.NewLine}Error: {errorMessage}";
                        }

                        QlmLogger.WriteMessage(1, 450, QLM_CALLER_ID, errorMessage);

                        retVal = false;
                        if (throwException)
                        {
                            throw new QlmException(errorMessage);
                        }
                        else
                        {
                            QlmWebServiceClient.RegisterHeartbeatForProductOrLicenseFile(this, errorMessage, null, webServiceUrl);
                        }
                    }
                }
                else
                {
                    ValidateSdkLicense(licenseCheck, ref errorMessage);
                }
            }

            return (retVal);
        }

        /// <summary>
        /// The SDK license passes when TryValidateLicense succeeds or reports that key attributes
        /// are out of sync, and IsLicenseCheckValid then accepts the check. Any other outcome
        /// throws a QlmException, with the incoming errorMsg appended to both the log text and the
        /// exception text.
        /// </summary>
        internal void ValidateSdkLicense(QLM.Internal.LicenseCheck licenseCheck, ref string errorMsg)
        {
            bool isKeyAttrOutOfSync = false;
            bool okToList = false;

            if (TryValidateLicense(licenseCheck, sdkLicense, ref isKeyAttrOutOfSync, ref errorMsg) | isKeyAttrOutOfSync)
            {
                okToList = IsLicenseCheckValid(licenseCheck);
            }

            if (!okToList)
            {
                String logMesg = "ValidateSdkLicense(): the SDK license is not valid. ";
                String exMesg = "The SDK license is not valid. ";

                if (!String.IsNullOrEmpty(errorMsg))
                {
                    exMesg += errorMsg;
                    logMesg += errorMsg;
                }

                QlmLogger.WriteMessage(1, 165, QLM_CALLER_ID, logMesg);

                throw new QlmException(exMesg);
            }
        }

        /// <summary>
        /// Passes throwException = true to OkToActivateLicense and discards the out message.
        /// </summary>
        internal void ActivateWebService(string webServiceUrl)
        {
            String msg;

            OkToActivateLicense(webServiceUrl, true, out msg);
        }
    }
}
