using System;
using System.Runtime.InteropServices;
using DorveTo.QlmAspService;
using QLM.Internal;

namespace DorveTo
{
    /// <summary>
    /// The library's own license check, which guards its calls to the license server, and the
    /// offline period the connection timer enforces.
    /// </summary>
    public partial class QlmLicense
    {
        private const string QLM_CALLER_ID = THIS_MODULE;
        private const string HOST_CALLER_ID = "QlmLicenseHost";

        // Host programs in which the library counts as running under a development environment,
        // and those (the application verifier) in which that check is switched off.
        private static readonly string[] IDE_ENVIRONMENTS = { "devenv.exe", "vbexpress.exe", "vcsexpress.exe", "wdexpress.exe" };
        private static readonly string[] ALLLOWED_IDE_ENVIRONMENTS = { "appverif.exe" };

        // A license key of the library itself, checked instead of the stored one when set.
        private string sdkLicense;

        private bool inTimerCallback;
        private EOfflinePeriodExceededAction offlinePeriodExceededAction;
        internal EventHandler<OfflinePeriodExceeded_EventArgs> offlinePeriodExceededDelegate;
        internal OfflinePeriodExceededCallback offlinePeriodExceededCallack;

        /// <summary>
        /// What QlmTimerEvent does when the offline period is exceeded.
        /// </summary>
        public EOfflinePeriodExceededAction OfflinePeriodExceededAction
        {
            get { return offlinePeriodExceededAction; }
            set { offlinePeriodExceededAction = value; }
        }

        /// <summary>
        /// Days the license may go without reaching the license server; -1 for no limit.
        /// </summary>
        public int MaxDaysOffline { get; set; } = -1;

        /// <summary>
        /// Days granted past MaxDaysOffline before the offline period counts as exceeded.
        /// </summary>
        public int OfflineGracePeriod { get; set; }

        public int OfflinePeriod
        {
            get { return MaxDaysOffline; }
        }

        private int GetOfflinePeriodDays()
        {
            return OfflinePeriod;
        }

        private bool IsOfflinePeriodCheckEnabled()
        {
            return GetOfflinePeriodDays() != -1;
        }

        /// <summary>
        /// The keys of the license in use: the stored computer key and activation key.
        /// </summary>
        private void GetCurrentDocument(ref string key, ref string activationKey)
        {
            ReadKeys(ref activationKey, ref key);
        }

        /// <summary>
        /// Days left before the offline period and its grace run out, from the days offline kept
        /// in the registry; -1 when there is no offline limit.
        /// </summary>
        private int GetOfflinePeriodGraceRemaining(string key, string activationKey)
        {
            if (!IsOfflinePeriodCheckEnabled())
            {
                return -1;
            }
            bool daysOfflineChanged = false;
            return Math.Max(0, GetOfflinePeriodDays() + OfflineGracePeriod - GetDaysOfflineFromRegistry(ref daysOfflineChanged));
        }

        /// <summary>
        /// Validates the key on the server; only a refusal for too many days offline makes the
        /// offline period invalid.
        /// </summary>
        private bool IsOfflinePeriodValid(string webServiceUrl, string key, string activationKey, string computerID, ref EServerErrorCode serverError, ref string errorMessage)
        {
            ILicenseInfo li = new LicenseInfo();
            bool valid = ValidateLicenseOnServerEx2(webServiceUrl, activationKey, key, computerID, Environment.MachineName, false, ref li, out serverError, out errorMessage);
            return valid || serverError != EServerErrorCode.ConnectionToServer_MaxDaysOfflineExceeded;
        }

        /// <summary>
        /// The activation key to renew, for the offline period event.
        /// </summary>
        private string GetPurchaseData()
        {
            string key = string.Empty;
            string activationKey = string.Empty;
            GetCurrentDocument(ref key, ref activationKey);
            return activationKey;
        }

        private int GetDaysLeft()
        {
            return DaysLeft;
        }

        private static bool IsDateInPast(DateTime date)
        {
            return date < DateTime.Now;
        }

        [DllImport("kernel32.dll")]
        private static extern bool IsDebuggerPresent();

        [DllImport("kernel32.dll")]
        private static extern bool CheckRemoteDebuggerPresent(IntPtr hProcess, ref bool isDebuggerPresent);

        /// <summary>
        /// The check of the library's own license, on its stored keys.
        /// </summary>
        internal LicenseCheck CreateLicenseCheck()
        {
            return new LicenseCheck();
        }

        /// <summary>
        /// Validates the library's stored license, locally and on its license server.
        /// </summary>
        private bool TryValidateLicense(LicenseCheck licenseCheck, ref string errorMessage)
        {
            bool needsActivation = false;
            return licenseCheck.ValidateQlmLicense(ref needsActivation, ref errorMessage);
        }

        /// <summary>
        /// Validates the SDK license key; a key that is valid but needs activation has attributes
        /// out of sync with its license.
        /// </summary>
        private bool TryValidateLicense(LicenseCheck licenseCheck, string licenseKey, ref bool isKeyAttrOutOfSync, ref string errorMessage)
        {
            bool needsActivation;
            bool valid = licenseCheck.ValidateLicense(licenseKey, out needsActivation, ref errorMessage);
            isKeyAttrOutOfSync = needsActivation;
            return valid;
        }

        /// <summary>
        /// The library's license server accepted its license.
        /// </summary>
        internal static bool OkToListLicense(LicenseCheck licenseCheck)
        {
            return licenseCheck.ServerErrorCode == EServerErrorCode.NoError;
        }

        /// <summary>
        /// The validated license is neither invalid nor expired, and its server accepted it.
        /// </summary>
        private bool IsLicenseCheckValid(LicenseCheck licenseCheck)
        {
            ELicenseStatus invalid = ELicenseStatus.EKeyInvalid | ELicenseStatus.EKeyProductInvalid | ELicenseStatus.EKeyMachineInvalid;
            return (licenseCheck.LicenseStatus & invalid) == 0 && !licenseCheck.LicenseExpired && OkToListLicense(licenseCheck);
        }

        /// <summary>
        /// The library's own license check before an activation through its web service.
        /// </summary>
        internal bool OkToActivateLicense(string webServiceUrl, bool throwException, out string errorMessage)
        {
            return ValidateLicense(webServiceUrl, throwException, out errorMessage);
        }

        public string CompanyName { get; set; }

        /// <summary>
        /// The folder under the common application data folder the product keeps its files in.
        /// </summary>
        public string ProductPath { get; set; }

        public string UpgradeCode { get; set; }

        public bool EnableMultibyte { get; set; }

        public bool EnableSoftwareUpdates { get; set; }

        public bool FavorMachineLevelLicenseKeys { get; set; }

        public bool ReadKeysTryDecryptFirst { get; set; }

        public int StoreKeysOptions { get; set; }

        public QlmEncryptionAlgorigthm EncryptionAlgorithm { get; set; }

        /// <summary>
        /// Public keys of earlier versions of the product, separated by ';'.
        /// </summary>
        public string PreviousPublicKeys { get; set; }

        /// <summary>
        /// Check the license file stored on the computer as well when validating at startup.
        /// </summary>
        public bool ValidateLicenseFile { get; set; }

        /// <summary>
        /// Send the culture of the calling thread to the license server.
        /// </summary>
        public bool EnableClientLanguageDetection
        {
            get { return wsUtils.EnableClientLanguageDetection; }
            set { wsUtils.EnableClientLanguageDetection = value; }
        }

        public bool EvaluationPerUser
        {
            get { return netLicenseMgr.EvaluationPerUser; }
            set { netLicenseMgr.EvaluationPerUser = value; }
        }

        /// <summary>
        /// The days the license has gone without the license server, as last stored.
        /// </summary>
        public int DaysOffline
        {
            get { return QlmDaysOfflineRegistry.GetDaysOfflineCount(this); }
        }

        /// <summary>
        /// Encrypts the product's files with its encryption key.
        /// </summary>
        internal QlmFileEncryptor Encryptor
        {
            get { return new QlmFileEncryptor(EncryptionKey); }
        }

        /// <summary>
        /// Deletes the stored activation key, computer key, or both, from the store StoreKeysTo
        /// selects; with deleteLicenseFile, the license file as well, and with
        /// deleteDaysOffline the days offline recorded for the license.
        /// </summary>
        public bool DeleteKeysEx(bool deleteActivationKey, bool deleteComputerKey, bool deleteLicenseFile, bool deleteDaysOffline, ref string errorMessage)
        {
            try
            {
                string activationKey = string.Empty;
                string computerKey = string.Empty;
                ReadKeys(ref activationKey, ref computerKey);
                if (deleteActivationKey)
                {
                    activationKey = string.Empty;
                }
                if (deleteComputerKey)
                {
                    computerKey = string.Empty;
                }
                if (string.IsNullOrEmpty(activationKey) && string.IsNullOrEmpty(computerKey))
                {
                    DeleteKeys();
                }
                else
                {
                    StoreKeys(activationKey, computerKey);
                }
                if (deleteLicenseFile && System.IO.File.Exists(LicenseFilePath ?? string.Empty))
                {
                    System.IO.File.Delete(LicenseFilePath);
                }
                if (deleteDaysOffline)
                {
                    QlmDaysOfflineRegistry.SetDaysOfflineRegistry(this, 0);
                }
                return true;
            }
            catch (Exception ex)
            {
                errorMessage += ex.Message;
                return false;
            }
        }

        /// <summary>
        /// DeleteKeysEx on the license, with the errors added to errorMessage.
        /// </summary>
        public static void DeleteComputerKeys(QlmLicense license, bool deleteActivationKey, bool deleteComputerKey, bool deleteLicenseFile, bool deleteDaysOffline, ref string errorMessage)
        {
            license.DeleteKeysEx(deleteActivationKey, deleteComputerKey, deleteLicenseFile, deleteDaysOffline, ref errorMessage);
        }

        // The log file LogEvent_Old writes to, and its writer once opened.
        private static string qlmLogFile;
        private static System.IO.StreamWriter qlmLogWriter;

        private readonly DateTime dtMin = DateTime.MinValue;

        // Check the Authenticode signature of the library's file in ValidateFile.
        private bool verifyTrust;

        // Set once the license server has given this instance a valid session.
        private bool serverLicenseValid;

        /// <summary>
        /// The library's own license check applies: this is one of its builds.
        /// </summary>
        private bool EnableErrorHandling()
        {
            return IsCallerAllowed();
        }
    }
}
