/*
 * Reads, validates, reactivates, releases and migrates this product's license keys on the local
 * machine through one configured license object, and builds short-lived secondary license objects
 * for portal, CAL and extension licenses. The constructor calls Initialize, which configures the
 * shared licenseHandle and loads stored keys into _activationKey and _computerKey.
 * ValidateLicenseAtStartup reads the keys again and validates them locally through ValidateLicense
 * and ValidateLicenseWithPublicKeys. It then asks the server and may call ReactivateKey, and a
 * failed attempt with an invalid key makes ValidateQlmLicense try a legacy key location. Results
 * of the last validation stay in fields such as _isEvaluation, _licenseExpired and
 * _serverErrorCode, which later calls such as AddLicense read, and library status values are
 * tested bit by bit through ValidateVersion. An optional timer repeats the analytics updates and
 * the startup validation once a day.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using DorveTo;
using EServerErrorCode = DorveTo.QlmAspService.EServerErrorCode;
using IDashboardLicenseInfo = DorveTo.IDashboardInfo;

namespace QLM.Internal
{
    public partial class LicenseCheck
    {
        /// <summary>
        /// Source name written into this class's log events, so entries from this class can be told
        /// apart from others in the same log.
        /// </summary>
        private const string _className = "LicenseCheck";
        private const string QLM_TITLE = "Quick License Manager";
        /// <summary>
        /// Main license object, created and configured in Initialize and then used by almost all
        /// instance members. If its construction throws, Initialize swallows the exception and the
        /// field stays null, which is why many getters and setters test it for null before using
        /// it.
        /// </summary>
        internal QlmLicense licenseHandle;
        /// <summary>
        /// Key chosen by the ValidateLicense(ref string) overload from the computer key or the
        /// activation key; exposed read-only through the internal LicenseKey property.
        /// </summary>
        private string _licenseKey;
        private string _configFile = string.Empty;
        /// <summary>
        /// Activation key loaded by Initialize and refreshed by ValidateLicenseAtStartup only when
        /// storage returns a non-empty value, so an empty store never clears a key set through the
        /// ActivationKey property.
        /// </summary>
        private string _activationKey = string.Empty;
        /// <summary>
        /// Computer key paired with _activationKey. ReactivateKey replaces it on success, while
        /// DeactivateLicense and the two portal release methods clear it.
        /// </summary>
        private string _computerKey = string.Empty;
        /// <summary>
        /// Installation ID cached after ReadInstallationID or AddInstallEx, so AddLicense and
        /// AnalyticsUpdateLastAccessedDate go back to storage only while it is empty.
        /// </summary>
        private string _installID = string.Empty;
        /// <summary>
        /// This field and the next four are reset at the start of ValidateLicense and
        /// ValidateLicenseAtStartup and then set by ValidateLicense's flag tests; the read-only
        /// properties below report them.
        /// </summary>
        private bool _isEvaluation;
        private bool _isSubscription;
        private bool _licenseExpired;
        private bool _wrongProductVersion;
        /// <summary>
        /// Stays -1 until a validation reaches the valid, non-expired branch of ValidateLicense,
        /// where it takes licenseHandle.DaysLeft.
        /// </summary>
        private int _licenseRemainingDays;
        /// <summary>
        /// When true, ValidateLicense writes keys that passed validation back to storage.
        /// Initialize copies it from the storeKeys constructor argument.
        /// </summary>
        private bool _saveKeys = true;
        /// <summary>
        /// Set when ValidateLicenseAtStartup finds no activation key, so callers can tell "no key
        /// at all" apart from a key that failed validation.
        /// </summary>
        private bool _noLicenseKeyFound;
        /// <summary>
        /// Keys that DetectHack rejects. The comparison ignores case, and the keys under test first
        /// have one looked-up substring removed, so these entries are matched against that stripped
        /// form.
        /// </summary>
        private string[] _blockedKeys = {
            StringResources.LookupString(13024),
            StringResources.LookupString(13281),
            StringResources.LookupString(13268),
            StringResources.LookupString(13163),
            StringResources.LookupString(13124),
            StringResources.LookupString(12692),
            StringResources.LookupString(12739),
            StringResources.LookupString(12603),
            StringResources.LookupString(12661),
            StringResources.LookupString(14283),
            StringResources.LookupString(14203),
            StringResources.LookupString(14163) };
        /// <summary>
        /// Major version passed to DefineProduct for the main product and for the portal, affiliate
        /// and CAL license objects, and returned by QlmMajorVersion.
        /// </summary>
        public const int QLM_HUBSPOT_MAJOR_VERSION = 20;
        public const int QLM_HUBSPOT_MINOR_VERSION = 0;
        private const int QLM_MAJOR_VERSION = 20;
        private const int QLM_MINOR_VERSION = 0;
        private const int QLM_PRODUCTID = 20;
        private const int QLM_MINIMUM_MINOR_VERSION = 0;
        private const string QLM_CUSTOMERSITE = @"https://vendor-portal.example/bratelor/QlmLicenseServerNetCore/api/v1/QlmApi";
        private const string QLM_CUSTOMERPORTAL = @"https://vendor-portal.example/bratelor/QlmCustomerSiteNetCoremetcore";
        private const string PORTAL_PRODUCT_GUID = "{00000000-0000-0000-0000-000000000011}";
        private const string PORTAL_PUBLIC_KEY = "PORTAL_PUBLIC_KEY_PLACEHOLDER";
        private const string PORTAL_CALS_PRODUCT_GUID = "{00000000-0000-0000-0000-000000000012}";
        private const string PORTAL_CALS_PUBLIC_KEY = "PORTAL_CALS_PUBLIC_KEY_PLACEHOLDER";
        /// <summary>
        /// Created only when enableTimer is true. Keeping it in a field keeps the
        /// System.Threading.Timer referenced, so it is not collected and keeps firing.
        /// </summary>
        private Timer _connectionTimer;
        /// <summary>
        /// Version string assigned to licenseHandle and to every secondary license object built by
        /// the portal, CAL, property and extension methods.
        /// </summary>
        private string _qlmVersion = "20.0";
        /// <summary>
        /// Timer period in milliseconds: 1000 * 60 * 60 * 24 = 86,400,000, which is one day.
        /// </summary>
        private int _maxOfflineTimerInterval = 1000 * 60 * 60 * 24/*Day*/;
        /// <summary>
        /// Last server error code, written by ValidateLicenseAtStartup, ReactivateKey and the
        /// portal, CAL and extension server checks. Any value other than NoError makes AddLicense
        /// and AnalyticsUpdateLastAccessedDate return true without contacting analytics.
        /// </summary>
        private EServerErrorCode _serverErrorCode;
        /// <summary>
        /// Message paired with _serverErrorCode. ValidateLicenseAtStartup returns it as the user
        /// message when the server check fails.
        /// </summary>
        private string _serverErrorMessage = string.Empty;
        /// <summary>
        /// Decrypted once in Initialize and then given to licenseHandle and to each secondary
        /// license object, so all of them use the same communication key.
        /// </summary>
        private string _communicationEncryptionKey;
        /// <summary>
        /// License info from the last server validation or reactivation. ValidateLicenseAtStartup
        /// reads its New* fields to decide whether the server changed the license.
        /// </summary>
        private ILicenseInfo serverLicenseInfo = new DorveTo.LicenseInfo();
        /// <summary>
        /// Process-wide cache filled by GetComputerID on first use. Because it is static, all
        /// instances share one computer ID.
        /// </summary>
        private static string computerID = string.Empty;
        /// <summary>
        /// Process-wide cache for GetCompanyPath. Once it is set, later calls return it whatever
        /// defaultValue they pass.
        /// </summary>
        private static string mCachedCommonAppDataPath = string.Empty;

        /// <summary>
        /// Bit masks tested against feature set 0 by the IsFlag*Set helpers; IsEnterpriseEdition
        /// uses bit 1 and IsDocsEdition uses bit 2.
        /// </summary>
        internal const int FeatureBit1 = 1;
        internal const int FeatureBit2 = 2;
        internal const int FeatureBit4 = 4;
        internal const int FeatureBit8 = 8;
        internal const int FeatureBit16 = 16;

        /// <summary>
        /// Bit masks tested against feature set 1 by GetMaxProducts, which maps the first one
        /// present to a count from 1 to 5.
        /// </summary>
        internal const int LicenseFlag1 = 1;
        internal const int LicenseFlag2 = 2;
        internal const int LicenseFlag4 = 4;
        internal const int LicenseFlag8 = 8;
        internal const int LicenseFlag16 = 16;

        /// <summary>
        /// Defaults: limit terminal server instances, store keys after a successful validation, and
        /// run no timer.
        /// </summary>
        public LicenseCheck() : this(true, true, false)
        {
        }

        /// <summary>
        /// Same as the three-argument constructor with the timer off, so licenseHandle's own
        /// connection timer interval is set to -1.
        /// </summary>
        public LicenseCheck(bool limitTerminalServerInstances, bool storeKeys) : this(limitTerminalServerInstances, storeKeys, false)
        {
        }

        /// <summary>
        /// All configuration happens in Initialize. Exceptions there are swallowed, so a
        /// constructed instance can still have a null or partly configured licenseHandle.
        /// </summary>
        public LicenseCheck(bool limitTerminalServerInstances, bool storeKeys, bool enableTimer) 
        {
            Initialize(limitTerminalServerInstances, storeKeys, enableTimer);
        }

        /// <summary>
        /// Replaces the version that Initialize read from the running assembly. licenseHandle is
        /// used here without a null test, so this call needs a successful Initialize.
        /// </summary>
        public void SetApplicationVersion(string val)
        {
            licenseHandle.ApplicationVersion = val;
        }

        private string GetApplicationVersion()
        {
            try
            {
                // GetEntryAssembly can return null when the process was not started from a managed
                // executable, which is why the fallbacks follow.
                Assembly a = Assembly.GetEntryAssembly();

                if (a == null)
                {
                    a = Assembly.GetCallingAssembly();
                    if (a == null)
                    {
                        a = Assembly.GetExecutingAssembly();
                        if (a != null)
                        {
                            QlmLicense.LogEvent(4, 105, _className, string.Format(StringResources.LookupString(7408), a.Location));
                        }
                    }
                    else
                    {
                        QlmLicense.LogEvent(4, 100, _className, string.Format(StringResources.LookupString(7205), a.Location));
                    }
                }
                else
                {
                    QlmLicense.LogEvent(4, 95, _className, string.Format(StringResources.LookupString(7188), a.Location));
                }

                // a is still null only when all three lookups failed, and then the method falls
                // through to the empty string.
                if (a != null)
                {
                    AssemblyName asn = a.GetName();
                    QlmLicense.LogEvent(4, 110, _className, string.Format(StringResources.LookupString(7251), asn.Version.ToString()));
                    string strVersion = asn.Version.ToString();
                    return strVersion;
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds the identifier once per process by concatenating a combined hardware hash, a
        /// looked-up string and the operating system version text, then cuts it to at most 254
        /// characters. Later calls return the cached static value without touching the hardware
        /// again.
        /// </summary>
        public static string GetComputerID()
        {
            string sInstallationID = string.Empty;
            string combinedHashInfo = string.Empty;

            // Only the first call in the process does the work; the static computerID is shared by
            // every instance and also overwritten by Initialize with the same value.
            if (string.IsNullOrEmpty(computerID))
            {
                QlmHardware hwd = new QlmHardware();
                string sOSVersion = hwd.OperatingSystemVersion(ref sInstallationID);
                // The binding selection is a fixed number cast to the enum. Changing it changes
                // the hash, and so the ID that every caller gets.
                ECombinedLicenseBinding nHash = (ECombinedLicenseBinding)1021;
                string strCombinedHash = hwd.MakeCombinedHash(nHash, ref combinedHashInfo);
                // Records which hardware components went into the hash, as reported by
                // MakeCombinedHash through combinedHashInfo.
                QlmLicense.LogEvent(4, 115, _className, string.Format(StringResources.LookupString(682), combinedHashInfo));
                computerID = string.Concat(strCombinedHash, StringResources.LookupString(737), sOSVersion);

                // Example: a 300-character ID keeps its first 254 characters, while a
                // 100-character ID is left unchanged.
                const int MAX_CID_SIZE = 254;
                if (computerID.Length > MAX_CID_SIZE)
                {
                    computerID = computerID.Substring(0, MAX_CID_SIZE);
                }
            }

            return computerID;
        }

        /// <summary>
        /// Sets up licenseHandle in a fixed order: product definition and identity first, then key
        /// storage and encryption, then timer, server validation and update settings, and finally
        /// the stored keys are read into _activationKey and _computerKey. The body is wrapped in a
        /// try with an empty catch, so a failure partway through leaves the later settings
        /// unapplied and reports nothing.
        /// </summary>
        private void Initialize(bool limitTerminalServerInstances, bool storeKeys, bool enableTimer)
        {
            string sInstallationID = string.Empty;
            string settingsError = string.Empty;
            try
            {
                licenseHandle = new DorveTo.QlmLicense(true);
                licenseHandle.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                licenseHandle.BackwardCompatible = false;
                licenseHandle.Version = _qlmVersion;
                licenseHandle.DefineProduct(3, StringResources.LookupString(854), QLM_HUBSPOT_MAJOR_VERSION, 0, StringResources.LookupString(188), StringResources.LookupString(149));
                new QlmHardware().OperatingSystemVersion(ref sInstallationID);
                // Fills the static computer ID cache before any key is read or validated.
                computerID = GetComputerID();
                licenseHandle.PublicKey = StringResources.LookupString(195);
                licenseHandle.CompanyName = StringResources.LookupString(974);
                licenseHandle.EnableMultibyte = false;
                licenseHandle.LimitTerminalServerInstances = limitTerminalServerInstances;
                // Keys are normally kept in a common application data file; ReadKeys also checks
                // the registry when that file holds nothing.
                licenseHandle.StoreKeysLocation = DorveTo.EStoreKeysTo.EFileCommonData;
                licenseHandle.KeysRegistryPath = StringResources.LookupString(210);
                licenseHandle.KeysFilePath = StringResources.LookupString(202);
                licenseHandle.EncryptionAlgorithm = DorveTo.QlmEncryptionAlgorigthm.Aes;
                // The communication key is kept encrypted among the string resources and decrypted
                // here with key bytes from KeyMaterial. The result is reused by every secondary
                // license object this class creates.
                _communicationEncryptionKey = QlmEncryption.DecryptString(StringResources.LookupString(977), ByteArrayConverter.ToText(KeyMaterial.GetKeyBytes()), EncodingProvider.GetEncoding());
                licenseHandle.FavorMachineLevelLicenseKeys = true;
                // Storage options come from a looked-up string; Parse reports any problem through
                // settingsError.
                licenseHandle.StoreKeysOptions = KeyStorageOptions.Parse(StringResources.LookupString(951), ref settingsError);
                licenseHandle.CommunicationEncryptionKey = _communicationEncryptionKey;
                licenseHandle.EnableClientLanguageDetection = true;
                licenseHandle.ReadKeysTryDecryptFirst = true;
                // The callback first runs 60,000 ms (one minute) after construction and then every
                // _maxOfflineTimerInterval ms (one day), with this instance as its state.
                if (enableTimer)
                {
                    _connectionTimer = new Timer(new TimerCallback(QlmTimerEvent), this, 1000 * 60, _maxOfflineTimerInterval);
                }
                else
                {
                    // -1 turns off licenseHandle's own connection timer when this class runs none.
                    licenseHandle.ConnectionTimerInterval = -1;
                }

                // With this on, ValidateLicenseAtStartup asks the server after every successful
                // local validation, and ReactivateKey can run when reactivation is needed.
                licenseHandle.ValidateOnServer = true;
                licenseHandle.MaxServerSideValidationFrequency = 720;
                licenseHandle.PublishAnalytics = false;
                licenseHandle.MaxDaysOffline = -1;
                licenseHandle.OfflineGracePeriod = 0;
                licenseHandle.OfflinePeriodExceededAction = EOfflinePeriodExceededAction.ExitApp;
                licenseHandle.AffiliateID = StringResources.LookupString(1679);
                licenseHandle.ProductPath = StringResources.LookupString(439);
                // Recorded so the portal and extension calls and the server see which build of the
                // application is running.
                licenseHandle.ApplicationVersion = GetApplicationVersion();
                licenseHandle.EnableSoftwareUpdates = true;
                licenseHandle.UpgradeCode = StringResources.LookupString(1529);
                licenseHandle.DefaultWebServiceUrl = StringResources.LookupString(1);
                _saveKeys = storeKeys;
                // Loads the stored keys into the fields so the key properties are filled right
                // after construction. ReadKeys may also move keys found only in the registry to
                // file storage.
                ReadKeys(ref _activationKey, ref _computerKey);

                return;
            }
            catch
            {

            }       
        }

        /// <summary>
        /// Reads the stored keys. Keys found only in the registry are moved to the configured storage location.
        /// </summary>
        /// <param name="activationKey"></param>
        /// <param name="computerKey"></param>
        private void ReadKeys(ref string activationKey, ref string computerKey)
        {
            // Holds any text from deleting the registry copy; it is not reported further.
            string deleteError = string.Empty;
            // Saved so the finally block can restore the location after the registry fallback
            // changed it or a call threw.
            EStoreKeysTo storeKeysLocation = licenseHandle.StoreKeysLocation;
            try
            {
                licenseHandle.ReadKeys(ref activationKey, ref computerKey);
                // The fallback runs only when both keys are empty and the configured location is
                // the common-data file. Example: the file is empty and the registry holds AK and
                // CK, so the registry entries are deleted, AK and CK are written to the
                // common-data file, and both are returned to the caller.
                if (string.IsNullOrEmpty(activationKey) && string.IsNullOrEmpty(computerKey) && licenseHandle.StoreKeysLocation == EStoreKeysTo.EFileCommonData)
                {
                    licenseHandle.StoreKeysLocation = EStoreKeysTo.ERegistry;
                    licenseHandle.ReadKeys(ref activationKey, ref computerKey);
                    if (!string.IsNullOrEmpty(activationKey) || !string.IsNullOrEmpty(computerKey))
                    {
                        // The location is still ERegistry at this point, so DeleteKeysEx removes
                        // the registry copy before the location is switched back and the keys are
                        // stored at the original place.
                        licenseHandle.DeleteKeysEx(true, true, false, false, ref deleteError);
                        licenseHandle.StoreKeysLocation = storeKeysLocation;
                        licenseHandle.StoreKeys(activationKey, computerKey);
                    }
                }
            }
            catch (Exception e)
            {
                // Read failures are only logged; the ref keys keep whatever values they held when
                // the exception occurred.
                QlmLicense.LogEvent(1, 80, _className, string.Format(StringResources.LookupString(3568), e.Message));
            }
            finally
            {
                // Runs on every path, so a throw during the registry read cannot leave
                // licenseHandle pointed at the registry.
                licenseHandle.StoreKeysLocation = storeKeysLocation;
            }
        }

        /// <summary>
        /// Setup the proxy server based on the user-specified settings
        /// </summary>
        /// <param name="proxyData"></param>
        /// <param name="encKey"></param>
        public void SetupProxyServer(QlmProxyData proxyData, string encKey)
        {
            // A null proxyData leaves every proxy setting as it was. Unlike the ProxyData setter,
            // nothing is cleared when a setting is off; values are only added.
            if (proxyData != null)
            {
                if (proxyData.UseProxyServer)
                {
                    // Credentials are copied only when a proxy is in use and a user name is given.
                    // The password arrives encrypted and is decrypted with encKey.
                    if (proxyData.ProxyUser != null && proxyData.ProxyUser.Length > 0)
                    {                        
                        licenseHandle.ProxyUser = proxyData.ProxyUser;
                        licenseHandle.ProxyDomain = proxyData.ProxyDomain;                        
                        licenseHandle.ProxyPassword = QlmEncryption.DecryptString(proxyData.ProxyPassword, encKey, EncodingProvider.GetEncoding());
                    }
                }

                if (proxyData.UseProxyHost && !string.IsNullOrEmpty(proxyData.ProxyHost))
                {                    
                    licenseHandle.ProxyHost = proxyData.ProxyHost;
                    // A port that does not parse, e.g. "80a", leaves licenseHandle.ProxyPort at
                    // its previous value while the host is still updated.
                    int tmpPort = -1;
                    if (int.TryParse(proxyData.ProxyPort, out tmpPort))
                    {
                        licenseHandle.ProxyPort = tmpPort;
                    }
                }
            }
        }

        /// <summary>
        /// This service call will remove the current machine from the list of computers
        /// associated with a license key.  This will free up the license for other computers.
        /// </summary>
        /// <param name="errorMessage">Error message in case the call fails</param>
        /// <returns>True if call succeeded</returns>
        public bool DeactivateLicense(out string errorMessage)
        {
            // Deactivates this machine by its cached computer ID and also removes the analytics
            // installation record.
            string compID = GetComputerID();
            return DeactivateLicense(compID, true, out errorMessage);
        }

        /// <summary>
        /// This service call will remove / unbind a specific machine from the list of computers
        /// associated with a license key.  This will free up the license for other computers.
        /// 
        /// This method is identical to DeactivateLicense except the computerID field can be provided.
        /// </summary>
        /// <param name="computerID">The computerID of the computer that should be removed / unbound</param>
        /// <param name="removeInstallID">Flag that indicates if the client Installation ID should also be removed</param>
        /// <param name="errorMessage">Error message in case the call fails</param>
        /// <returns>True if call succeeded</returns>
        public bool DeactivateLicense(string computerID, bool removeInstallID, out string errorMessage)
        {
            ILicenseInfo licenseInfo = null;
            string parseError = null;
            QlmAnalytics usage = null;
            errorMessage = string.Empty;
            bool success = true;
            string resp = string.Empty;
            try
            {
                // Sends the release with an empty URL argument, the current ActivationKey and the
                // given computer ID; the server's answer comes back as text in resp.
                licenseHandle.ReleaseLicense(string.Empty, this.ActivationKey, computerID, out resp);
                licenseInfo = new DorveTo.LicenseInfo();
                parseError = string.Empty;

                // parseError is appended on both paths, so a successful parse can still leave
                // explanatory text in errorMessage.
                if (licenseHandle.ParseResults(resp, ref licenseInfo, ref parseError))
                {
                    errorMessage = string.Concat(errorMessage, parseError);
                    success = true;
                }
                else
                {
                    errorMessage = string.Concat(errorMessage, parseError);
                    success = false;
                }

                // Need to delete from the registry or file
                success &= licenseHandle.DeleteKeysEx(false, true, false, false, ref parseError);
                // Text from the key deletion is appended as well. Because parseError is reused, a
                // deletion that writes nothing leaves the earlier parse text in it, and that text
                // is appended a second time.
                errorMessage = string.Concat(errorMessage, parseError);
                // The local computer key is cleared even when the server release failed, so a
                // later ValidateLicense falls back to the activation key.
                ComputerKey = string.Empty;

                // The installation ID is read fresh and removed from analytics. Its failure text
                // is appended to errorMessage but does not change the returned success.
                if (removeInstallID)
                {
                    string installError = string.Empty;
                    usage = licenseHandle.Analytics;
                    _installID = ReadInstallationID(usage, out installError);
                    if (!usage.RemoveInstall(_installID, ref installError))
                    {
                        errorMessage = string.Concat(errorMessage, installError);
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions only add their message. success keeps the value it had when the throw
                // happened, which is still true if the exception came before ParseResults.
                errorMessage = string.Concat(errorMessage, e.Message);
            }

            return success;            
        }

        /// <summary>
        /// Gets the status of whether the user has accepted the privacy policy or not. 
        /// </summary>
        /// <param name="activationKey"></param>
        /// <returns></returns>
        public bool GetPrivacyPolicyConsent(string activationKey)
        {
            // An empty key, or no customer record from the server, both give false.
            if (!string.IsNullOrEmpty(activationKey))
            {
                // Looks up the customer record with an empty URL argument and reads its consent
                // flag.
                IQlmCustomerInfo customerInfo = licenseHandle.GetCustomerInfo(string.Empty, activationKey);
                if (customerInfo != null)
                    return customerInfo.PrivacyPolicyConsent;
            }
            return false;
        }
           
        /// <summary>
        /// Path of the licensing settings file
        /// </summary>
        public string ConfigFile
        {
            get
            {
                return _configFile;
            }
        }

        /// <summary>
        /// Activation key of the license
        /// </summary>
        public string ActivationKey
        {
            get
            {
                return _activationKey;
            }
            set
            {
                _activationKey = value;
            }
        }

        /// <summary>
        /// Computer key for the license
        /// </summary>
        public string ComputerKey
        {
            get
            {
                return _computerKey;
            }

            set
            {
                _computerKey = value;
            }
        }

        /// <summary>
        /// Returns True if the license is an evaluation license, false otherwise
        /// </summary>
        public bool IsEvaluation
        {
            get
            {
                return _isEvaluation;
            }
        }

        /// <summary>
        /// Returns True if the license is a subscription license, false otherwise
        /// </summary>
        public bool IsSubscription
        {
            get
            {
                return _isSubscription;
            }
        }

        /// <summary>
        /// True if the license has expired, false otherwise
        /// </summary>
        public bool LicenseExpired
        {
            get
            {
                return _licenseExpired;
            }
        }

        /// <summary>
        /// Duration in days. Set only after a call to ValidateLicense is successful
        /// </summary>
        public int Duration
        {
            get
            {
                // -1 tells callers that no license object exists; otherwise the library's duration
                // from the last validation is returned.
                if (licenseHandle != null)
                {
                    return licenseHandle.Duration;
                }
                return -1;
            }
        }

        /// <summary>
        /// Returns license expiry date.  Set only after a call to ValidateLicense is successful
        /// </summary>
        public DateTime ExpiryDate
        {
            get
            {
                // DateTime.MinValue marks that no license object exists.
                if (licenseHandle != null)
                {
                    return licenseHandle.ExpiryDate;
                }
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Number of days remaining until the license expires.  Set only after a call to ValidateLicense is successful
        /// </summary>
        public int LicenseRemainingDays
        {
            get
            {
                // Filled only by the valid, non-expired branch of ValidateLicense; -1 otherwise.
                return _licenseRemainingDays;
            }
        }

        /// <summary>
        /// Indicates if the user has specified to limit the number of activations inside Terminal Server instances.
        /// </summary>
        public bool LimitTerminalServerInstances
        {
            set
            {
                // Write-only pass-through, ignored when Initialize failed to create licenseHandle.
                if (licenseHandle != null) { licenseHandle.LimitTerminalServerInstances = value; }
            }
        }

        /// <summary>
        /// Evaluation Licenses Per User
        /// </summary>
        public bool EvaluationPerUser
        {
            set
            {
                // Write-only pass-through; like the other setters here it does nothing without a
                // license object.
                if (licenseHandle != null) { licenseHandle.EvaluationPerUser = value; }
            }
        }

        /// <summary>
        /// Check is a specific feature is enabled by the license
        /// </summary>
        /// <param name="featureID"></param>
        /// <returns></returns>
        public bool IsFeatureEnabled(int featureID)
        {
            
            // Without a license object every feature reports as disabled.
            if (licenseHandle != null)
            {
                return licenseHandle.IsFeatureEnabled(featureID);
            }
            return false;
        }

        /// <summary>
        /// Returns the license status from the last call to any of the Validate/Activate methods
        /// </summary>
        public ELicenseStatus LicenseStatus
        {
            get
            {
                // EKeyNotSet is reported when no license object exists, the same status as a
                // missing key.
                if (licenseHandle != null)
                {
                    return licenseHandle.GetStatus();
                }
                return ELicenseStatus.EKeyNotSet;
            }
        }

        /// <summary>
        /// Get latest version from server
        /// </summary>
        /// <param name="webServiceUrl"></param>
        /// <param name="productID"></param>
        /// <param name="majorVersion"></param>
        /// <param name="minorVersion"></param>
        /// <param name="downloadUrl"></param>
        /// <returns></returns>
        public string GetLatestVersion(string webServiceUrl, int productID, int majorVersion, int minorVersion, out string downloadUrl, out string notes, out string response)
        {
            // Every out parameter must be assigned before returning, so all are set to empty on
            // the no-license path.
            downloadUrl = string.Empty;
            if (licenseHandle == null) { response = string.Empty; notes = string.Empty; return string.Empty; }
            // The server lookup fills the download URL, release notes and raw response, and
            // returns the latest version text.
            string returnString = licenseHandle.WebGetLatestVersion
                                    (webServiceUrl, productID, majorVersion, minorVersion, out downloadUrl, out notes, out response);
            return returnString;
        }

        /// <summary>
        /// Get latest eligible version from server
        /// </summary>
        /// <param name="webServiceUrl"></param>
        /// <param name="activationKey"></param>
        /// <param name="computerKey"></param>
        /// <param name="productID"></param>
        /// <param name="majorVersion"></param>
        /// <param name="minorVersion"></param>
        /// <param name="downloadUrl"></param>
        /// <param name="notes"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        public string GetLatestEligibleVersion(string webServiceUrl, string activationKey, string computerKey, int productID, int majorVersion, int minorVersion, out string downloadUrl, out string notes, out string response)
        {
            // Same empty-result handling as GetLatestVersion when no license object exists.
            downloadUrl = string.Empty;
            if (licenseHandle == null) { response = string.Empty; notes = string.Empty; return string.Empty; }
            // Unlike GetLatestVersion, the server also receives both keys, so it can answer with
            // the latest version this license may run.
            string returnString = licenseHandle.WebGetLatestEligibleVersion
                                    (webServiceUrl, activationKey, computerKey, productID, majorVersion, minorVersion, out downloadUrl, out notes, out response);
            return returnString;
        }

        /// <summary>
        /// Get version eligible to run with a license key.
        /// This means even in cases where the license is expired, the license key can still
        /// run an older version of the product that falls within the activation period of the license 
        /// </summary>
        /// <param name="webServiceUrl"></param>
        /// <param name="activationKey"></param>
        /// <param name="computerKey"></param>
        /// <param name="productID"></param>
        /// <param name="majorVersion"></param>
        /// <param name="minorVersion"></param>
        /// <param name="downloadUrl"></param>
        /// <param name="notes"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        public String GetEligibleVersion(string webServiceUrl, string activationKey, string computerKey, int productID, int majorVersion, int minorVersion, out string latestVersion, out string downloadUrl, out string notes, out string response)
        {
            downloadUrl = string.Empty;
            // latestVersion is one more out parameter, so it is assigned here too on the
            // no-license path.
            if (licenseHandle == null) { latestVersion = string.Empty; response = string.Empty; notes = string.Empty; return string.Empty; }
            // The library's own return value is not used; the method returns the latestVersion out
            // value instead, so both outputs carry the same text.
            licenseHandle.WebGetEligibleVersion(
                webServiceUrl, activationKey, computerKey, productID, majorVersion, minorVersion, out latestVersion, out downloadUrl, out notes, out response);
            return latestVersion;
        }

        /// <summary>
        /// Retrieves the license information from the server
        /// </summary>
        /// <param name="webServiceUrl">License Server URL</param>
        /// <param name="activationKey">Activation Key</param>
        /// <param name="response">Error response in case the call fails</param>
        /// <returns>License Info Object. Null otherwsie</returns>
        public ILicenseInfo GetLicenseInfo(string webServiceUrl, string activationKey, out string response)
        {
            ILicenseInfo licenseInfo = null;
            response = string.Empty;
            string licenseInfoStr = string.Empty;
            // The raw info string from the library is dropped, and null is returned when no
            // license object exists.
            if (licenseHandle != null)
            {                
                licenseInfo = licenseHandle.GetLicenseInfo(webServiceUrl, activationKey, false, out licenseInfoStr, out response);
            }

            return licenseInfo;
        }

        /// <summary>
        /// Proxy information to navigate through a corporate proxy server
        /// </summary>
        public QlmProxyData ProxyData
        {
            set
            {
                // Unlike SetupProxyServer, this setter uses licenseHandle and value without null
                // tests. It applies the password as given without decrypting it, and it clears
                // domain, user and password whenever no proxy is used or no user is set.
                licenseHandle.UseProxyServer = value.UseProxyServer;
                if (value.UseProxyServer && !String.IsNullOrEmpty(value.ProxyUser))
                {
                    licenseHandle.ProxyDomain = value.ProxyDomain;
                    licenseHandle.ProxyUser = value.ProxyUser;
                    licenseHandle.ProxyPassword = value.ProxyPassword;
                }
                else
                {
                    licenseHandle.ProxyDomain = String.Empty;
                    licenseHandle.ProxyUser = String.Empty;
                    licenseHandle.ProxyPassword = String.Empty;
                }
                licenseHandle.UseProxyHost = value.UseProxyHost;
                // When no host is used the host is cleared. The port changes only when a host is
                // set and the port text parses as an int.
                if (value.UseProxyHost && !String.IsNullOrEmpty(value.ProxyHost))
                {
                    licenseHandle.ProxyHost = value.ProxyHost;
                    int _proxyPort = -1;
                    if (int.TryParse(value.ProxyPort, out _proxyPort))
                    {
                        licenseHandle.ProxyPort = _proxyPort;
                    }
                }
                else
                {
                    licenseHandle.ProxyHost = String.Empty;
                }
            }
        }

        /// <summary>
        /// User ID for Proxy Server with domain included: E.g. DOMAIN\user
        /// </summary>
        public string ProxyUser
        {
            set
            {
                // Write-only pass-through, skipped when licenseHandle is null.
                if (licenseHandle != null) { licenseHandle.ProxyUser = value; }
            }
        }

        /// <summary>
        /// Password for Proxy Server
        /// </summary>
        public string ProxyPassword
        {
            set
            {
                if (licenseHandle != null) { licenseHandle.ProxyPassword = value; }
            }
        }

        /// <summary>
        /// Proxy Domain
        /// </summary>
        public string ProxyDomain
        {
            set
            {
                // This setter has no null test, so it needs a successful Initialize.
                licenseHandle.ProxyDomain = value;
            }
        }

        /// <summary>
        /// Set to TRUE if a proxy is to be used.
        /// </summary>
        public bool UseProxy
        {
            set
            {
                // Switches proxy use alone; credentials and host keep their current values.
                if (licenseHandle != null) { licenseHandle.UseProxyServer = value; }
            }
        }

        /// <summary>
        /// Set to TRUE if a user-specified proxy host details are to be used.
        /// </summary>
        public bool UseProxyHost
        {
            set
            {
                if (licenseHandle != null) { licenseHandle.UseProxyHost = value; }
            }
        }

        /// <summary>
        /// User-specified proxy host.
        /// </summary>
        public string ProxyHost
        {
            set
            {
                if (licenseHandle != null) { licenseHandle.ProxyHost = value; }
            }
        }

        /// <summary>
        /// User-specified proxy port. This should be a valid number
        /// </summary>
        public int ProxyPort
        {
            set
            {
                if (licenseHandle != null) { licenseHandle.ProxyPort = value; }
            }
        }

        /// <summary>
        /// Admin Encryption Key for Encrypting/Decrypting information in the configuration file
        /// </summary>
        public string AdminEncryptionKey
        {
            set
            {
                // Passed to licenseHandle for encrypting and decrypting configuration values;
                // ignored without a license object.
                if (licenseHandle != null) { licenseHandle.AdminEncryptionKey = value; }
            }
        }

        /// <summary>
        /// Default Activation URL
        /// </summary>
        public string DefaultWebServiceUrl
        {
            get
            {
                // Initialize sets this from a looked-up string, and ReactivateKey sends its
                // requests to this URL.
                if (licenseHandle != null)
                {
                    return licenseHandle.DefaultWebServiceUrl;
                }

                return string.Empty;
            }

            set
            {
                if (licenseHandle != null) { licenseHandle.DefaultWebServiceUrl = value; }
            }
        }

        /// <summary>
        /// Retrieves information about the license including features, activation date, etc
        /// </summary>
        /// <param name="webServiceUrl"></param>
        /// <param name="activationKey"></param>
        /// <param name="computerKey"></param>
        /// <param name="computerID"></param>
        /// <returns></returns>
        public IDashboardLicenseInfo GetDashboardLicenseInfo(string webServiceUrl, string activationKey, string computerKey, string computerID)
        {
            IDashboardLicenseInfo retVal = null;
            // Null means either no license object or no answer from the library.
            if (licenseHandle != null)
            {
                retVal = licenseHandle.GetDashboardLicenseInfo(webServiceUrl, activationKey, computerKey, computerID);
            }
            return retVal;
        }


        /// <summary>
        /// Extended call to retrieve information about the QLM Server installation (client must be registered with the server for this call to go through)        
        /// </summary>
        /// <param name="webServiceUrl"></param>
        /// <param name="qlmVersion"></param>
        /// <param name="productVersion"></param>
        /// <param name="productLastUpdate"></param>
        /// <param name="affiliatesLastUpdate"></param>
        /// <param name="serverLicenseKey"></param>
        /// <param name="portalLicenseKey"></param>
        /// <param name="webServiceVersion"></param>
        /// <param name="portalLicenseKeys"></param>
        /// <returns></returns>
        public bool GetServerInfoEx(string webServiceUrl, out string qlmVersion, out string productVersion, out DateTime productLastUpdate, out DateTime affiliatesLastUpdate, out string serverLicenseKey, out string portalLicenseKey, out string webServiceVersion, out string portalLicenseKeys)
        {
            qlmVersion = string.Empty;
            // Every out parameter gets an empty or MinValue default before the early false return.
            if (licenseHandle == null) { productVersion = string.Empty; productLastUpdate = DateTime.MinValue; affiliatesLastUpdate = DateTime.MinValue; serverLicenseKey = string.Empty; portalLicenseKey = string.Empty; webServiceVersion = string.Empty; portalLicenseKeys = string.Empty; return false; }

            // Passes the library's success flag and all of its outputs through unchanged.
            return licenseHandle.WebGetServerInfoEx(webServiceUrl, out qlmVersion, out productVersion, out productLastUpdate, out affiliatesLastUpdate, out serverLicenseKey, out portalLicenseKey, out webServiceVersion, out portalLicenseKeys);
        }

        /// <summary>
        /// This method should be called at application startup to check if the application
        /// is running in eval mode, perpetual mode, or the time trial has expired.
        /// When the stored key is invalid, keys from the legacy storage location are reactivated and migrated.
        /// </summary>
        /// <param name="needsActivation">Flag to indicate that the user needs to activate this product</param>
        /// <param name="strMsg">String containing license messages to show to the user</param>
        /// <returns>Returns TRUE in case activation succeeded</returns>
        public bool ValidateQlmLicense(ref bool needsActivation, ref string strMsg)
        {
            bool bSucceeded;

            needsActivation = false;
            strMsg = string.Empty;
            // The first attempt uses the normal storage, the user-defined binding and the cached
            // computer ID.
            bSucceeded = ValidateLicenseAtStartup(GetComputerID(), ELicenseBinding.UserDefined, ref needsActivation, ref strMsg);
            // Only an invalid key leads to the legacy path; other failures, such as an expired
            // key, return at the end unchanged. licenseHandle is used without a null test, so this
            // method needs a successful Initialize.
            if (!bSucceeded && licenseHandle.GetStatus() == ELicenseStatus.EKeyInvalid)
            {
                // These settings are saved so both paths below can restore them. The legacy read
                // then runs with no server validation, empty registry and file paths, and no
                // encryption.
                bool bkupValidateOnServer = licenseHandle.ValidateOnServer;
                string bkupRegistryPath = licenseHandle.KeysRegistryPath;
                string bkupFilePath = licenseHandle.KeysFilePath;
                QlmEncryptionAlgorigthm bkupEncryptionAlgorithm = licenseHandle.EncryptionAlgorithm;
                string legacyActivationKey = String.Empty,
                        legacyComputerKey = String.Empty;
                string deactivateError = string.Empty;

                licenseHandle.ValidateOnServer = false;
                licenseHandle.KeysRegistryPath = string.Empty;
                licenseHandle.KeysFilePath = string.Empty;
                licenseHandle.EncryptionAlgorithm = QlmEncryptionAlgorigthm.None;
                licenseHandle.ReadKeys(ref legacyActivationKey, ref legacyComputerKey);

                if (!string.IsNullOrEmpty(legacyActivationKey))
                {
                    ActivationKey = legacyActivationKey;
                    // The legacy key is released for a computer ID equal to the machine name. Only
                    // when that succeeds are keys deleted, and the deletion still uses the legacy
                    // settings applied above.
                    if (DeactivateLicense(Environment.MachineName, false, out deactivateError))
                    {
                        licenseHandle.DeleteKeys();
                    }
                    // Settings are restored before reactivation so the new keys are stored at the
                    // current location with the current encryption.
                    licenseHandle.ValidateOnServer = bkupValidateOnServer;
                    licenseHandle.KeysRegistryPath = bkupRegistryPath;
                    licenseHandle.KeysFilePath = bkupFilePath;
                    licenseHandle.EncryptionAlgorithm = bkupEncryptionAlgorithm;
                    // ReactivateKey pings the server, gets a new computer key for this machine,
                    // validates it and stores it; its message replaces strMsg.
                    bSucceeded = ReactivateKey(GetComputerID(), out strMsg);

                    if (bSucceeded)
                    {
                        // Legacy files are copied from CommonApplicationData\ProductPath to
                        // CommonApplicationData\ProductName\<version folder> under new names that
                        // start with the product name. The first two are re-encrypted and the
                        // other four are copied as they are.
                        string strPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                        string strFullPath = Path.Combine(strPath, licenseHandle.ProductPath);
                        string strFullDestPath = Path.Combine(strPath, licenseHandle.ProductName);
                        strFullDestPath = Path.Combine(strFullDestPath, QlmPaths.GetVersionFolder());
                        MigrateLegacyFile(strFullPath, strFullDestPath, StringResources.LookupString(32655), string.Concat(licenseHandle.ProductName, StringResources.LookupString(32521)), true);
                        MigrateLegacyFile(strFullPath, strFullDestPath, StringResources.LookupString(28974), string.Concat(licenseHandle.ProductName, StringResources.LookupString(28938)), true);
                        MigrateLegacyFile(strFullPath, strFullDestPath, StringResources.LookupString(29179), string.Concat(licenseHandle.ProductName, StringResources.LookupString(29123)), false);
                        MigrateLegacyFile(strFullPath, strFullDestPath, StringResources.LookupString(29127), string.Concat(licenseHandle.ProductName, StringResources.LookupString(28970)), false);
                        MigrateLegacyFile(strFullPath, strFullDestPath, StringResources.LookupString(28944), string.Concat(licenseHandle.ProductName, StringResources.LookupString(32262)), false);
                        MigrateLegacyFile(strFullPath, strFullDestPath, StringResources.LookupString(29093), string.Concat(licenseHandle.ProductName, StringResources.LookupString(29157)), false);
                    }
                    return bSucceeded;
                }

                // No legacy key was found, so the settings are restored and the original failure
                // is returned.
                licenseHandle.ValidateOnServer = bkupValidateOnServer;
                licenseHandle.KeysRegistryPath = bkupRegistryPath;
                licenseHandle.KeysFilePath = bkupFilePath;
                licenseHandle.EncryptionAlgorithm = bkupEncryptionAlgorithm;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Migrate legacy files from the old to the new location
        /// </summary>
        /// <param name="legacyFolder"></param>
        /// <param name="newFolder"></param>
        /// <param name="legacyFileName"></param>
        /// <param name="newFileName"></param>
        /// <param name="encrypt"></param>
        private void MigrateLegacyFile(string legacyFolder, string newFolder, string legacyFileName, string newFileName, bool encrypt)
        {
            string enc = string.Empty;
            string dec = string.Empty;
            // The new name is built in the destination folder; the legacy name in the source
            // folder.
            string newFullName = Path.Combine(newFolder, newFileName);

            string legacyFullName = Path.Combine(legacyFolder, legacyFileName);

            try
            {
                // A missing legacy file is skipped without error. File.Copy does not overwrite, so
                // an existing destination file or a missing destination folder makes it throw, and
                // the empty catch leaves everything as it was.
                if (File.Exists(legacyFullName))
                {
                    File.Copy(legacyFullName, newFullName);
                    // The copy is encrypted in place: its plain text is read, encrypted with the
                    // encryptor's own key and written back. The legacy file itself is not changed.
                    if (encrypt)
                    {
                        dec = File.ReadAllText(newFullName);
                        enc = licenseHandle.Encryptor.EncryptString(dec, licenseHandle.Encryptor.Key, EncodingProvider.GetEncoding());
                        File.WriteAllText(newFullName, enc);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This method should be called at application startup.
        /// </summary>
        /// <param name="computerID">Computer this app is running on</param>
        /// <param name="licenseBinding">License Binding to use. User Defined is recommended</param>
        /// <param name="needsActivation">Needs activation flag set to true if the user needs to activate this product</param>
        /// <param name="returnMsg">Return message containing activation status</param>
        /// <returns></returns>
        public bool ValidateLicenseAtStartup(String computerID, ELicenseBinding licenseBinding, ref bool needsActivation, ref string returnMsg)
        {
            string activationKey = string.Empty;
            string computerKey = string.Empty;
            bool bCheckServer = false;
            returnMsg = string.Empty;
            needsActivation = false;
            // Result fields are cleared first, so an early return never reports flags left over
            // from an earlier validation.
            _isEvaluation = false;
            _isSubscription = false;
            _licenseExpired = false;
            _wrongProductVersion = false;
            _noLicenseKeyFound = false;
            _licenseRemainingDays = -1;

            // Stored keys replace the fields only when they are non-empty, so keys set through the
            // properties survive an empty store.
            ReadKeys(ref activationKey, ref computerKey);
            // Keys are masked in the log, e.g. "ABCDEFGH" is logged as "****EFGH".
            QlmLicense.LogEvent(4, 30, _className, string.Format(StringResources.LookupString(26480), MaskKey(activationKey), MaskKey(computerKey)));
            if (!string.IsNullOrEmpty(activationKey))
            {
                _activationKey = activationKey;
            }
            if (!string.IsNullOrEmpty(computerKey))
            {
                _computerKey = computerKey;
            }
            if (string.IsNullOrEmpty(_activationKey) && string.IsNullOrEmpty(_computerKey))
            {
                _activationKey = "";
            }
            // Without an activation key the method stops, even when a computer key exists, because
            // the server checks and reactivation below all need it.
            if (string.IsNullOrEmpty(_activationKey))
            {
                returnMsg = Localization.L_NO_LICENSE_KEY_FOUND;
                NoLicenseKeyFound = true;
                return false;
            }

            QlmLicense.LogEvent(4, 35, _className, string.Format(Localization.L_TRACE_PARAMETERS_FOR_ACTIVATEDEVICE_0_1_2, MaskKey(_activationKey), MaskKey(_computerKey)));
            // Local validation; ValidateLicense prefers the computer key and sets the result
            // fields used below.
            bool success = ValidateLicense(_activationKey, _computerKey, ref computerID, licenseBinding, ref needsActivation, ref returnMsg);

            // The server is asked only after local success and only when ValidateOnServer is on,
            // which Initialize does.
            if (success && licenseHandle.ValidateOnServer)
            {
                serverLicenseInfo = new DorveTo.LicenseInfo();
                // On server failure, a computer-key mismatch gets one reactivation attempt. If
                // that succeeds the method returns true at once and skips the license-file check;
                // any other failure returns the server message.
                if (!licenseHandle.ValidateLicenseOnServerEx2(string.Empty, _activationKey, _computerKey, computerID, Environment.MachineName, false, ref serverLicenseInfo, out _serverErrorCode, out _serverErrorMessage))
                {
                    if (_serverErrorCode == EServerErrorCode.License_ComputerKeyMismatch)
                    {
                        if (ReactivateKey(computerID, out returnMsg))
                        {
                            return true;
                        }
                    }
                    returnMsg = _serverErrorMessage;
                    return false;
                }

                // Check to see if the server has updated the license online
                if (_serverErrorCode == EServerErrorCode.NoError)
                {
                    // A new expiry date, new features, or a NewFloatingSeats value other than -1
                    // means the server changed the license, which forces a reactivation below.
                    bCheckServer = (serverLicenseInfo.NewExpiryDate != DateTime.MinValue) || (!string.IsNullOrEmpty(serverLicenseInfo.NewFeatures)) || (serverLicenseInfo.NewFloatingSeats != -1);
                }
            }

            // Reactivation is wanted for a wrong product version, an expired license or a
            // server-side change. Example: an expired key, a stored computer key and
            // ValidateOnServer on lead to ReactivateKey, whose result replaces success.
            bool bReactivateKey = (_wrongProductVersion || LicenseExpired) | bCheckServer;
            if (bReactivateKey)
            {
                // With no computer key and a key the library says needs activation, the caller is
                // told to activate instead of the method trying to reactivate.
                if (string.IsNullOrEmpty(_computerKey) && licenseHandle.IsActivationRequired(_activationKey))
                {
                    success = false;
                    needsActivation = true;
                }
                else if (licenseHandle.ValidateOnServer)
                {
                    success = ReactivateKey(computerID, out returnMsg);
                }
            }

            // The local license file is checked only when licenseHandle asks for it and everything
            // before has passed.
            if (success && licenseHandle.ValidateLicenseFile)
            {
                success = VerifyLicenseFile(computerID, out returnMsg);
            }
            return success;
        }


        /// <summary>
        /// This method verifies the license information stored on the local machine
        /// </summary>        
        protected virtual bool VerifyLicenseFile(string computerID, out string errorMessage)
        {
            // Null info counts as failure and keeps the library's message. Info whose status is
            // Error replaces that message with its own error text.
            bool retVal = false;
            errorMessage = string.Empty;
            ILicenseInfo licInfo = licenseHandle.GetLicenseInfo(this.ActivationKey, this.ComputerKey, computerID, out errorMessage);
            if (licInfo != null)
            {
                if (licInfo.Status == ReturnStatus.Error)
                {
                    errorMessage = licInfo.ErrorMessage;
                    return retVal;
                }                
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Pings the license server.
        /// This method returns false if an error occurred or if the license server did not respond.
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="response"></param>
        /// <param name="serverDate"></param>
        /// <returns></returns>
        public bool Ping(int timeout, out string response, out DateTime serverDate)
        {
            serverDate = DateTime.MinValue;
            response = string.Empty;
            // The timeout is stored on licenseHandle and stays in effect for later V1 calls,
            // including the ping in ReactivateKey.
            licenseHandle.V1_Timeout = timeout;
            if (!licenseHandle.V1_Ping(string.Empty, out response, out serverDate))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// This method should be called to reactivate the license key associated with a computer
        /// </summary>
        /// <param name="returnMsg">Return message containing activation status</param>
        /// <returns></returns>
        public bool ReactivateKey(string computerID, out string returnMsg)
        {
            DateTime dtReleaseDate = DateTime.MinValue;            
            bool success = false;
            string newComputerKey = string.Empty;
            returnMsg = string.Empty;
            string result = string.Empty;

            // A failed ping returns false with an empty message and leaves both keys and the
            // server fields untouched.
            if (!licenseHandle.V1_Ping(string.Empty, out result, out dtReleaseDate))
            {
                return false;
            }

            result = string.Empty;
            // Reactivates with DefaultWebServiceUrl, the current ActivationKey and the given
            // computer ID. The new computer key comes back in the parsed response.
            licenseHandle.ReactivateLicense(licenseHandle.DefaultWebServiceUrl, this.ActivationKey, computerID, out result);
            serverLicenseInfo = new DorveTo.LicenseInfo();
            string parseError = string.Empty;
            if (licenseHandle.ParseResults(result, ref serverLicenseInfo, ref parseError))
            {
                newComputerKey = serverLicenseInfo.ComputerKey;
                _serverErrorCode = serverLicenseInfo.ServerErrorCode;
                // Falls back to the status text when the server sent no error message.
                _serverErrorMessage = string.IsNullOrEmpty(serverLicenseInfo.ErrorMessage)
                                    ? serverLicenseInfo.LicenseStatusString : serverLicenseInfo.ErrorMessage;
                bool bNeedsActivation = false;                    
                // The new key is validated locally before it is kept. On success it is stored here
                // whatever _saveKeys says; ValidateLicense may already have stored it once.
                success = ValidateLicense(_activationKey, newComputerKey, ref computerID, ELicenseBinding.UserDefined, ref bNeedsActivation, ref returnMsg);
                if (success)
                {                        
                    licenseHandle.StoreKeys(_activationKey, newComputerKey);
                    _computerKey = newComputerKey;
                }
            }

            return success;
        }

        /// <summary>
        /// With the UserDefined binding the key is validated against the given computerID. Any
        /// other binding lets the library work out the ID, which is then written back through the
        /// ref parameter. The status enum is returned as an int so callers can test its bits.
        /// </summary>
        private int ValidateLicenseInternal(string licenseKey, ref string computerID, ELicenseBinding binding, out string returnMsg)
        {
            returnMsg = string.Empty;

            if (binding == ELicenseBinding.UserDefined)
            {
                returnMsg = licenseHandle.ValidateLicenseEx(licenseKey, computerID);
            }
            else
            {
                returnMsg = licenseHandle.ValidateLicenseEx3(licenseKey, binding, false, false);
                computerID = licenseHandle.GetComputerID(binding);
            }

            return (int)licenseHandle.GetStatus();
        }

        /// <summary>
        /// Validates the key and, if the key is invalid, retries with the previously used public keys.
        /// A key that only validates with a previous public key is reported as belonging to another product version.
        /// </summary>
        private int ValidateLicenseWithPublicKeys(string licenseKey, ref string computerID, ELicenseBinding binding, out string returnMsg)
        {
            returnMsg = string.Empty;
            int status = ValidateLicenseInternal(licenseKey, ref computerID, binding, out returnMsg);
            // Bit 8 in the first status triggers retries with each previous public key from
            // PreviousPublicKeys, a list separated by ';' in which empty entries are skipped.
            if (ValidateVersion(status, 8))
            {
                if (!string.IsNullOrEmpty(licenseHandle.PreviousPublicKeys))
                {
                    string[] publicKeys = licenseHandle.PreviousPublicKeys.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    string currentPublicKey = licenseHandle.PublicKey;
                    try
                    {
                        foreach (string publicKey in publicKeys)
                        {
                            licenseHandle.PublicKey = publicKey;
                            ValidateLicenseInternal(licenseKey, ref computerID, binding, out returnMsg);
                            status = (int)licenseHandle.GetStatus();
                            // The first previous key whose status has none of the bits 8, 16, 256
                            // and 128 turns the result into 32, which ValidateLicense reports as a
                            // wrong product version. Example: the current key gives 8 and the
                            // first old key gives 4, so the status becomes 32. If no old key
                            // passes, the status of the last attempt is returned.
                            if (!ValidateVersion(status, 8) && !ValidateVersion(status, 16) && !ValidateVersion(status, 256) && !ValidateVersion(status, 128))
                            {
                                status = 32;
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Restored after the loop. The empty catch makes sure this line is reached
                    // even when a retry throws.
                    licenseHandle.PublicKey = currentPublicKey;
                }
            }
            return status;
        }

        /// <summary>
        /// Validates locally and maps the status bits to the result fields, testing them in
        /// priority order. Bits 8, 16, 256 or 128 fail, 32 marks a wrong version, 4 passes unless
        /// 64 marks it expired, 2 passes, and 1024 fails with an offline message. A status that
        /// matches none of these leaves the result false.
        /// </summary>
        public virtual bool ValidateLicense(string activationKey, string computerKey, ref string computerID, ELicenseBinding licenseBinding, ref bool needsActivation, ref string returnMsg)
        {
            bool retVal = false;
            needsActivation = false;
            _isEvaluation = false;
            _isSubscription = false;
            _licenseExpired = false;
            _licenseRemainingDays = -1;
            _wrongProductVersion = false;
            // The computer key is preferred and the activation key is used only when there is
            // none. When both are empty the method returns false and returnMsg is left unchanged.
            string regKeyStr = computerKey;
            if (String.IsNullOrEmpty(regKeyStr))
            {
                regKeyStr = activationKey;
                if (String.IsNullOrEmpty(regKeyStr))
                {
                    return false;
                }
            }

            // A blocked key fails before the library is asked.
            if (DetectHack(activationKey, computerKey))
            {
                returnMsg = StringResources.LookupString(26956);
                return false;
            }

            int flags = ValidateLicenseWithPublicKeys(regKeyStr, ref computerID, licenseBinding, out returnMsg);
            // Logs the masked key, the computer ID, which may have been updated, the numeric
            // status and the library message.
            QlmLicense.LogEvent(4, 40, _className, string.Format(Localization.L_TRACE_VALIDATE_RESULTS_0_1_2_3, new object[] { MaskKey(regKeyStr), computerID, flags, returnMsg }));

            if (ValidateVersion(flags, 8) || ValidateVersion(flags, 16) || ValidateVersion(flags, 256) || ValidateVersion(flags, 128))
            {
                retVal = false;
            }
            else if (ValidateVersion(flags, 32))
            {
                _wrongProductVersion = true;
                retVal = false;
            }
            else if (ValidateVersion(flags, 4))
            {
                // The evaluation test comes first, so a key reported as both evaluation and
                // subscription counts as evaluation.
                if (licenseHandle.IsEvaluationKey(regKeyStr))
                {
                    _isEvaluation = true;
                    _isSubscription = false;
                }
                else if (licenseHandle.IsSubscriptionKey(regKeyStr))
                {
                    _isEvaluation = false;
                    _isSubscription = true;
                }

                if (ValidateVersion(flags, 64))
                {
                    retVal = false;
                    // Bit 64 together with 4 sets the expired flag, which makes
                    // ValidateLicenseAtStartup try a reactivation.
                    _licenseExpired = true;
                }
                else
                {
                    retVal = true;
                    // Days left are recorded only for a valid, unexpired license.
                    _licenseRemainingDays = licenseHandle.DaysLeft;
                }
            }
            else if (ValidateVersion(flags, 2))
            {
                retVal = true;
            }
            else if (ValidateVersion(flags, 1024))
            {
                retVal = false;
                if (string.IsNullOrEmpty(returnMsg))
                {
                    // The library's own message wins; only without one is a message built from a
                    // looked-up label and the days spent offline.
                    returnMsg = string.Format(Localization.L_LICENSE_ERROR_0_1, StringResources.LookupString(28205), licenseHandle.DaysOffline);
                }
            }

            if (retVal)
            {
                // Even after a pass, an illegal computer ID turns the result into needsActivation.
                // Otherwise the keys are written back when _saveKeys is set.
                if (licenseHandle.IsIllegalComputer(licenseHandle.ComputerID))
                {
                    needsActivation = true;
                    retVal = false;
                }
                else if (_saveKeys)
                {
                    licenseHandle.StoreKeys(activationKey, computerKey);
                }
            }

            return retVal;            
        }

        public bool ReleaseLicense(String url, out string errorMsg)
        {
            ILicenseInfo licenseInfo = null;
            QlmAnalytics usage = null;
            bool success = false;
            errorMsg = string.Empty;
            try
            {
                string response = string.Empty;

                // Called for its errorMsg output, which it sets to empty; the returned string is
                // not used.
                GetCommonApplicationDataPathEx(out errorMsg);

                // Without an activation key nothing is sent and errorMsg gets the "not found"
                // text.
                if (!String.IsNullOrEmpty(_activationKey))
                {
                    licenseHandle.ReleaseLicense(url, _activationKey, GetComputerID(), out response);

                    licenseInfo = new DorveTo.LicenseInfo();
                    // Success depends only on parsing the release response. Removing the
                    // installation record is attempted anyway, and its errors are only appended.
                    if (licenseHandle.ParseResults(response, ref licenseInfo, ref errorMsg))
                    {
                        success = true;
                    }

                    string tmpErrorMsg = string.Empty;
                    usage = licenseHandle.Analytics;
                    _installID = ReadInstallationID(usage, out tmpErrorMsg);
                    if (!usage.RemoveInstall(_installID, ref tmpErrorMsg))
                    {
                        errorMsg = string.Concat(errorMsg, tmpErrorMsg);
                    }
                }
                else
                {
                    if (String.IsNullOrEmpty(errorMsg))
                    {
                        errorMsg = Localization.L_ACTIVATION_KEY_NOT_FOUND;
                    }
                }
            }
            catch (Exception e)
            {
                errorMsg = e.Message;
            }

            return success;
        }

        public bool IsEnterpriseEdition()
        {
            bool retVal = false;
            string errorMsg = string.Empty;
            // Feature bit 1 of set 0 is tested only when GetLicenseKeys succeeds; otherwise the
            // result is false.
            if (GetLicenseKeys(out errorMsg))
            {
                retVal = IsFlagOneSet();
            }            
            return retVal;
        }

        public bool IsDocsEdition()
        {
            bool retVal = false;
            string errorMsg = string.Empty;
            // Same as IsEnterpriseEdition but tests feature bit 2.
            if (GetLicenseKeys(out errorMsg))
            {
                retVal = IsFlagTwoSet();
            }
            return retVal;
        }

        public bool ValidateLicense(ref string errorMsg)
        {
            bool needsActivation = false;
            // Key selection order: the computer key if present, otherwise the value from
            // GetCommonApplicationDataPathEx, then the activation key. With no key at all, the
            // method logs that the product is not activated and returns false.
            if (string.IsNullOrEmpty(_computerKey))
            {
                _licenseKey = GetCommonApplicationDataPathEx(out errorMsg);
                if (String.IsNullOrEmpty(_licenseKey))
                {
                    _licenseKey = _activationKey;
                    if (String.IsNullOrEmpty(_licenseKey))
                    {
                        _licenseKey = _computerKey;
                    }
                    if (String.IsNullOrEmpty(_licenseKey))
                    {
                        QlmLicense.LogEvent(1, 55, _className, Localization.L_PRODUCT_NOT_ACTIVATED_YET);
                        return false;
                    }
                }
            }
            else
            {
                _licenseKey = _computerKey;
            }

            // The unmasked key goes into errorMsg for the caller, while the log gets the masked
            // form.
            if (DetectHack(_licenseKey, string.Empty))
            {
                errorMsg = string.Format(StringResources.LookupString(27935), _licenseKey);
                QlmLicense.LogEvent(1, 60, _className, string.Format(StringResources.LookupString(27935), MaskKey(_licenseKey)));
                return false;
            }

            string trace = string.Format(Localization.L_TRACE_VERIFY_LICENSE_FOR, MaskKey(_licenseKey));
            QlmLicense.LogEvent(4, 65, _className, trace);
            // Delegates to the single-key overload, which validates against the cached computer
            // ID.
            bool retVal = ValidateLicense(_licenseKey, out needsActivation, ref errorMsg);

            if (!retVal)
            {
                QlmLicense.LogEvent(1, 70, _className, errorMsg);
                return retVal;
            }

            trace = string.Format(Localization.L_TRACE_VERIFY_LICENSE_SUCCESS_FOR, MaskKey(_licenseKey));
            QlmLicense.LogEvent(4, 75, _className, trace);
            return retVal;
        }

        /// <summary>
        /// Validates a license key on this computer
        /// </summary>
        /// <param name="licenseKey">License Key</param>
        /// <param name="needsActivation">Whether this license key needs activation. Set by the call.</param>
        /// <param name="errorMsg">Error message to return if validation fails</param>
        /// <returns></returns>
        public bool ValidateLicense(string licenseKey, out bool needsActivation, ref string errorMsg)
        {
            bool retVal = false;
            needsActivation = false;
            // Always uses the cached computer ID and no public-key retries. Unlike the other
            // instance ValidateLicense, bit 32 is a plain failure, bit 512 sets needsActivation,
            // and no result fields change.
            errorMsg = licenseHandle.ValidateLicenseEx(licenseKey, GetComputerID());
            int status = (int)licenseHandle.GetStatus();
            if (ValidateVersion(status, 8) || ValidateVersion(status, 16) || ValidateVersion(status, 32) || ValidateVersion(status, 256) || ValidateVersion(status, 128))
            {
                retVal = false;
            }
            else if (ValidateVersion(status, 4))
            {
                // Within bit 4, bit 64 marks the license as expired and fails it.
                if (ValidateVersion(status, 64))
                {
                    retVal = false;
                }
                else
                {
                    retVal = true;
                }
            }
            else if (ValidateVersion(status, 512))
            {
                // Bit 512 is tested after 4, so a status that carries both 4 and 512 is decided by
                // the bit 4 branch and never asks for activation.
                retVal = false;
                needsActivation = true;
            }
            else if (ValidateVersion(status, 2))
            {
                retVal = true;
            }

            return retVal;
        }

        internal bool IsFlagOneSet()
        {
            // These four helpers read licenseHandle's feature set 0 without a null test, so they
            // need a successful Initialize.
            return licenseHandle.IsFeatureEnabledEx(0, FeatureBit1);
        }

        internal bool IsFlagTwoSet()
        {
            return licenseHandle.IsFeatureEnabledEx(0, FeatureBit2);
        }

        internal bool IsFlagFourSet()
        {
            return licenseHandle.IsFeatureEnabledEx(0, FeatureBit4);
        }

        internal bool IsFlagEightSet()
        {
            return licenseHandle.IsFeatureEnabledEx(0, FeatureBit8);
        }

        /// <summary>
        /// This call can be made to get the total number of installations allowed of a single product.
        /// </summary>
        /// <returns>Number of Product Installations Allowed</returns>
        public int GetMaxProducts()
        {
            // The first match wins in ascending order: bit 1 gives 1, 2 gives 2, 4 gives 3, 8
            // gives 4 and 16 gives 5. A license with bits 2 and 8 therefore gives 2, and one with
            // no bit gives -1.
            if (licenseHandle.IsFeatureEnabledEx(1, LicenseFlag1))
            {
                return 1;
            }
            else if (licenseHandle.IsFeatureEnabledEx(1, LicenseFlag2))
            {
                return 2;
            }
            else if (licenseHandle.IsFeatureEnabledEx(1, LicenseFlag4))
            {
                return 3;
            }
            else if (licenseHandle.IsFeatureEnabledEx(1, LicenseFlag8))
            {
                return 4;
            }
            else if (licenseHandle.IsFeatureEnabledEx(1, LicenseFlag16))
            {
                return 5;
            }
            return -1;
        }

        internal string LicenseKey
        {
            get
            {
                return _licenseKey;
            }
        }

        /// <summary>
        /// When set this indicates that the license key belongs to a different version of the product.
        /// </summary>
        public bool WrongProductVersion
        {
            // Set by ValidateLicense for status bit 32. Setting it from outside makes the next
            // ValidateLicenseAtStartup consider reactivation only if it survives the reset done
            // there.
            get { return _wrongProductVersion; }
            set { _wrongProductVersion = value; }
        }       

        /// <summary>
        /// True when all bits of one value appear in the other, i.e. (a &amp; b) equals a or equals
        /// b. With a single-bit b this is the usual "bit set" test: 68 &amp; 4 = 4 gives true, 4
        /// &amp; 64 = 0 gives false. It is also true when a is a subset of b, so a status of 0
        /// matches every test.
        /// </summary>
        private bool ValidateVersion(int nVal1, int nVal2)
        {
            if (((nVal1 & nVal2) == nVal1 || (nVal1 & nVal2) == nVal2))
            {
                return true;
            }
            return false;
        }
       
        /// <summary>
        /// Returns an empty string and an empty error, so callers go on to their other key sources.
        /// </summary>
        private string GetCommonApplicationDataPathEx(out string errorMsg)
        {
            string data = string.Empty;
            errorMsg = string.Empty;
            return data;
        }

        /// <summary>
        /// Same shape as GetCommonApplicationDataPathEx: an empty path and an empty error.
        /// </summary>
        private string GetCommonUserDataPath(out string errorMsg)
        {
            string data = string.Empty;
            errorMsg = string.Empty;
            return data;
        }
        
        /// <summary>
        /// Caches the company path in RAM for faster execution on the next call. 
        /// </summary>
        /// <param name="defaultValue"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        private static string GetCompanyPath(String defaultValue, out string errorMsg)
        {
            errorMsg = string.Empty;
            // After the first call the cached path is returned at once, without touching the
            // registry.
            if (!String.IsNullOrEmpty(mCachedCommonAppDataPath))
            {
                return mCachedCommonAppDataPath;
            }
            
            string companyPath = string.Empty;
            string keyPath = @"SOFTWARE\bratelor\";
            try
            {
                // The current-user hive is read first. A missing key or value leaves companyPath
                // empty without an error, and an exception only adds text to errorMsg.
                RegistryKey rootKey = Registry.CurrentUser.OpenSubKey(keyPath);
                if (rootKey != null)
                {
                    Object buffer = rootKey.GetValue("CommonAppDataPath");
                    if (buffer != null)
                    {
                        companyPath = buffer.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                errorMsg = string.Concat(errorMsg, string.Format(Localization.L_COULD_NOT_FIND_COMMON_APP_DATA_PATH, e.Message));
            }

            // The local-machine hive is tried only when the current user gave nothing. Both
            // failures can add to errorMsg, which accumulates both messages.
            if (string.IsNullOrEmpty(companyPath))
            {                
                try
                {
                    RegistryKey rootKey = Registry.LocalMachine.OpenSubKey(keyPath);
                    if (rootKey != null)
                    {
                        Object buffer = rootKey.GetValue("CommonAppDataPath");
                        if (buffer != null)
                        {
                            companyPath = buffer.ToString();
                        }
                    }
                }
                catch (Exception e)
                {
                    errorMsg = string.Concat(errorMsg, string.Format(Localization.L_COULD_NOT_FIND_COMMON_APP_DATA_PATH, e.Message));
                }
            }

            // The default is cached too, so the registry is not read again in this process even if
            // the value is added later.
            if (string.IsNullOrEmpty(companyPath))
            {
                mCachedCommonAppDataPath = defaultValue;
            }
            else
            {
                mCachedCommonAppDataPath = companyPath;
            }
            return mCachedCommonAppDataPath;
        }

        /// <summary>
        /// Returns true if the activation key or the computer key is one of the blocked keys
        /// </summary>
        private bool DetectHack(string activationKey, string computerKey)
        {
            try
            {
                // A null activationKey makes Replace throw. The catch then reports false, so a
                // null key is never treated as blocked.
                activationKey = activationKey.Replace(StringResources.LookupString(17270), "");
                if (!string.IsNullOrEmpty(computerKey))
                {
                    computerKey = computerKey.Replace(StringResources.LookupString(17270), "");
                }

                string[] blockedKeys = _blockedKeys;
                for (int x = 0; x < blockedKeys.Length; x++)
                {
                    string blockedKey = blockedKeys[x];
                    // Case-insensitive match against each blocked entry; empty keys are skipped so
                    // they cannot match an empty entry.
                    if (!string.IsNullOrEmpty(activationKey) && string.Compare(blockedKey, activationKey, true) == 0)
                    {
                        return true;
                    }
                    if (!string.IsNullOrEmpty(computerKey) && string.Compare(blockedKey, computerKey, true) == 0)
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Copies the connection settings of the main license object to another license object
        /// </summary>
        /// <param name="license"></param>
        private void SetupQlmDefaultVariables(QlmLicense license)
        {
            // Copies only the proxy settings. Every caller sets version, product, keys, encryption
            // and URLs itself afterwards.
            license.ProxyDomain = licenseHandle.ProxyDomain;
            license.ProxyHost = licenseHandle.ProxyHost;
            license.ProxyPassword = licenseHandle.ProxyPassword;
            license.ProxyPort = licenseHandle.ProxyPort;
            license.ProxyUser = licenseHandle.ProxyUser;
            license.UseProxyServer = licenseHandle.UseProxyServer;
            license.UseProxyHost = licenseHandle.UseProxyHost;
        }

        public bool ValidateAffiliatesPortalLicense(string portalLicenseKey, out string errorMsg)
        {
            bool retVal = false;
            errorMsg = string.Empty;
            try
            {
                // A separate license object leaves licenseHandle's product, keys and status
                // untouched.
                QlmLicense license = new QlmLicense(false);
                SetupQlmDefaultVariables(license);
                license.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                license.Version = _qlmVersion;
                license.DefineProduct(10, StringResources.LookupString(16840), QLM_HUBSPOT_MAJOR_VERSION, 0, "", StringResources.LookupString(16698));
                license.PublicKey = StringResources.LookupString(16659);
                license.BackwardCompatible = false;
                license.StoreKeysLocation = EStoreKeysTo.EFileCommonData;
                license.CommunicationEncryptionKey = _communicationEncryptionKey;
                license.DefaultWebServiceUrl = StringResources.LookupString(19220);
                license.ReadKeysTryDecryptFirst = true;
                license.EncryptionAlgorithm = QlmEncryptionAlgorigthm.None;
                license.PublishAnalytics = false;
                license.ApplicationVersion = GetApplicationVersion();
                // Validated against the cached computer ID; the library message becomes errorMsg.
                errorMsg = license.ValidateLicenseEx2(portalLicenseKey, GetComputerID(), true, true);
                int status = (int)license.GetStatus();

                // Unlike the other portal checks, bit 512 counts as success here and no server
                // check follows.
                if (ValidateVersion(status, 8) || ValidateVersion(status, 16) || ValidateVersion(status, 32) || ValidateVersion(status, 256) || ValidateVersion(status, 128))
                {
                    retVal = false;
                }
                else if (ValidateVersion(status, 4))
                {
                    // Inside bit 4, only bit 64 (expired) fails.
                    retVal = !ValidateVersion(status, 64);
                }
                else if (ValidateVersion(status, 512))
                {
                    retVal = true;
                }
                else if (ValidateVersion(status, 2))
                {
                    retVal = true;
                }
            }
            catch
            {
            }
            return retVal;
        }

        public bool ValidatePortalLicense(string portalActivationKey, string portalComputerKey, string computerID, bool allowOlderRelease, out bool requiresActivation, out string errorMsg)
        {
            // Tries portal product 11 first. With allowOlderRelease, it falls back to product 10
            // with its own looked-up key, name and GUID.
            if (ValidatePortalLicense(11, StringResources.LookupString(18475), StringResources.LookupString(18866), StringResources.LookupString(18833), portalActivationKey, portalComputerKey, computerID, out requiresActivation, out errorMsg))
            {
                return true;
            }

            if (allowOlderRelease)
            {
                bool olderRequiresActivation = false;
                string olderErrorMsg = string.Empty;
                if (ValidatePortalLicense(10, StringResources.LookupString(18934), StringResources.LookupString(18905), StringResources.LookupString(18787), portalActivationKey, portalComputerKey, computerID, out requiresActivation, out errorMsg))
                {
                    requiresActivation = olderRequiresActivation;
                    errorMsg = olderErrorMsg;
                    return true;
                }
            }
            return false;
        }

        public IQlmProductProperty GetProductProperty(string activationKey, string category, string property)
        {
            IQlmProductProperty productProperty = null;
            // An empty key, or any exception during the lookup, gives null.
            if (!string.IsNullOrEmpty(activationKey))
            {
                try
                {
                    string response = string.Empty;
                    QlmLicense license = new QlmLicense(false);
                    SetupQlmDefaultVariables(license);
                    license.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                    license.Version = _qlmVersion;
                    license.CommunicationEncryptionKey = _communicationEncryptionKey;
                    license.DefaultWebServiceUrl = StringResources.LookupString(20388);
                    // The server returns all product properties as one serialized string, which is
                    // deserialized and searched for the one category and property asked for.
                    string properties = license.GetProductProperties(string.Empty, activationKey, out response);
                    if (!string.IsNullOrEmpty(properties))
                    {
                        QlmProductProperties productProperties = new QlmProductProperties();
                        productProperties.Deserialize(properties);
                        productProperty = productProperties.GetProperty(category, property);
                    }
                }
                catch
                {
                }
            }
            return productProperty;
        }

        public int GetIntProductProperty(string activationKey, string category, string property, int defaultValue)
        {
            int retVal = defaultValue;
            IQlmProductProperty productProperty = GetProductProperty(activationKey, category, property);
            if (productProperty != null)
            {
                try
                {
                    // This is an unboxing cast, so only a boxed int succeeds. Any other type
                    // throws and defaultValue is returned.
                    return (int)productProperty.PropertyValue;
                }
                catch
                {
                }
            }
            return retVal;
        }

        public bool ValidatePortalLicense(int productID, string publicKey, string productName, string guid, string portalActivationKey, string portalComputerKey, string computerID, out bool requiresActivation, out string errorMsg)
        {
            bool retVal = false;
            errorMsg = string.Empty;
            requiresActivation = false;
            bool bCheckServer = false;
            try
            {
                QlmLicense license = new QlmLicense(false);
                SetupQlmDefaultVariables(license);
                license.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                license.Version = _qlmVersion;
                license.DefineProduct(productID, productName, QLM_HUBSPOT_MAJOR_VERSION, 0, "", guid);
                license.PublicKey = publicKey;
                license.BackwardCompatible = false;
                license.StoreKeysLocation = EStoreKeysTo.EFileCommonData;
                license.CommunicationEncryptionKey = _communicationEncryptionKey;
                license.DefaultWebServiceUrl = StringResources.LookupString(20331);
                license.ReadKeysTryDecryptFirst = true;
                license.EncryptionAlgorithm = QlmEncryptionAlgorigthm.None;
                license.PublishAnalytics = false;
                license.ValidateOnServer = true;
                license.ApplicationVersion = GetApplicationVersion();

                string licenseKey;
                // The computer key is preferred; the activation key is used when none was given.
                if (string.IsNullOrEmpty(portalComputerKey))
                {
                    licenseKey = portalActivationKey;
                }
                else
                {
                    licenseKey = portalComputerKey;
                }
                errorMsg = license.ValidateLicenseEx2(licenseKey, computerID, true, true);
                int status = (int)license.GetStatus();

                // Bits 8, 16, 256 or 128 fail at once without a server check.
                if (ValidateVersion(status, 8) || ValidateVersion(status, 16) || ValidateVersion(status, 256) || ValidateVersion(status, 128))
                {
                    retVal = false;
                }
                else if (ValidateVersion(status, 4))
                {
                    if (ValidateVersion(status, 64))
                    {
                        // Expired licenses get a 24-hour grace: expired 10 hours ago gives 10 < 24
                        // and true, 30 hours ago gives false. Either way activation is requested.
                        TimeSpan timeSinceExpiry = DateTime.UtcNow - license.ExpiryDate;
                        retVal = timeSinceExpiry.TotalHours < 24;
                        requiresActivation = true;
                    }
                    else
                    {
                        retVal = true;
                        bCheckServer = true;
                        // Bit 512 together with 4 keeps the license valid but still asks for
                        // activation.
                        if (ValidateVersion(status, 512))
                        {
                            requiresActivation = true;
                        }
                    }
                }
                else if (ValidateVersion(status, 32))
                {
                    retVal = false;
                    // Bit 32 fails locally and asks for activation, without a server check.
                    requiresActivation = true;
                }
                else if (ValidateVersion(status, 512))
                {
                    retVal = true;
                    requiresActivation = true;
                }
                else if (ValidateVersion(status, 2))
                {
                    retVal = true;
                    bCheckServer = true;
                }

                // Only licenses that passed locally without expiry are confirmed on the server.
                if (bCheckServer)
                {
                    ILicenseInfo licenseInfo = new DorveTo.LicenseInfo();
                    license.ValidateOnServer = true;
                    // The server result is written into this instance's _serverErrorCode and
                    // _serverErrorMessage, the same fields that gate AddLicense and
                    // AnalyticsUpdateLastAccessedDate.
                    if (!license.ValidateLicenseOnServerEx2(string.Empty, portalActivationKey, portalComputerKey, computerID, Environment.MachineName, false, ref licenseInfo, out _serverErrorCode, out _serverErrorMessage))
                    {
                        // A key mismatch or a key not activated on the server asks for activation;
                        // any server failure makes the result false.
                        if (_serverErrorCode == EServerErrorCode.License_ComputerKeyMismatch || _serverErrorCode == EServerErrorCode.License_NotActivatedOnServer)
                        {
                            requiresActivation = true;
                        }
                        errorMsg = _serverErrorMessage;
                        retVal = false;
                    }
                    if (_serverErrorCode == EServerErrorCode.NoError && !requiresActivation)
                    {
                        // When the server reports a change to expiry, features or seats,
                        // activation is requested even though the license is valid.
                        requiresActivation = (licenseInfo.NewExpiryDate != DateTime.MinValue) || (!string.IsNullOrEmpty(licenseInfo.NewFeatures)) || (licenseInfo.NewFloatingSeats != -1);
                    }
                }
            }
            catch
            {
            }
            return retVal;
        }

        public bool ActivatePortalLicense(string portalLicenseKey, string computerID, string computerName, ref ILicenseInfo licenseInfo)
        {
            bool retVal = false;
            try
            {
                QlmLicense license = new QlmLicense(false);
                SetupQlmDefaultVariables(license);
                license.Version = _qlmVersion;
                // Logs the proxy settings in effect, so connection problems during portal
                // activation can be traced.
                QlmLicense.LogEvent(4, 45, "LicenseCheck", string.Format("ActivatePortalLicense: Connection Parameters. UseProxy: {0}, UseProxyHost: {1}, ProxyHost: {2}", license.UseProxyServer, license.UseProxyHost, license.ProxyHost));
                license.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                license.DefineProduct(11, "Quick License Manager Portal", QLM_HUBSPOT_MAJOR_VERSION, 0, "", PORTAL_PRODUCT_GUID);
                license.PublicKey = PORTAL_PUBLIC_KEY;
                license.BackwardCompatible = false;
                license.StoreKeysLocation = EStoreKeysTo.EFileCommonData;
                license.CommunicationEncryptionKey = _communicationEncryptionKey;
                license.DefaultWebServiceUrl = QLM_CUSTOMERSITE;
                license.ReadKeysTryDecryptFirst = true;
                license.EncryptionAlgorithm = QlmEncryptionAlgorigthm.None;
                license.PublishAnalytics = false;
                license.ApplicationVersion = GetApplicationVersion();
                string response = string.Empty;
                QlmHardware hardware = new QlmHardware();
                // Virtual machines are reported to the server as a different computer type from
                // physical ones.
                EComputerType computerType = hardware.RunningOnVM() ? EComputerType.Virtual : EComputerType.Physical;
                // Activates on the portal server with the license version as the product version.
                // The response is parsed into the caller's licenseInfo through ref.
                license.ActivateLicenseForUserEx3(string.Empty, portalLicenseKey, string.Empty, computerID, computerName, license.Version, string.Empty, string.Empty, computerType, true, false, out response);
                string parseError = string.Empty;
                if (license.ParseResults(response, ref licenseInfo, ref parseError))
                {
                    retVal = true;
                }
            }
            catch
            {
            }
            return retVal;
        }

        public bool ActivateExtensionLicense(string licenseKey, int productID, int majorVersion, int minorVersion, string publicKey, string computerID, string computerName, out string computerKey, out string errorMsg)
        {
            bool retVal = false;
            errorMsg = string.Empty;
            computerKey = string.Empty;
            try
            {
                QlmLicense license = new QlmLicense(false);
                SetupQlmDefaultVariables(license);
                license.Version = _qlmVersion;
                QlmLicense.LogEvent(4, 45, _className, string.Format(StringResources.LookupString(19815), license.UseProxyServer, license.UseProxyHost, license.ProxyHost));
                license.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                // The extension is defined with the caller's product ID, version and public key
                // and no GUID.
                license.DefineProduct(productID, StringResources.LookupString(45625), majorVersion, minorVersion, "", "");
                license.PublicKey = publicKey;
                license.BackwardCompatible = false;
                license.StoreKeysLocation = EStoreKeysTo.EFileCommonData;
                license.CommunicationEncryptionKey = _communicationEncryptionKey;
                license.DefaultWebServiceUrl = StringResources.LookupString(45802);
                license.ReadKeysTryDecryptFirst = true;
                license.EncryptionAlgorithm = QlmEncryptionAlgorigthm.None;
                license.PublishAnalytics = false;
                string response = string.Empty;
                EComputerType computerType = new QlmHardware().RunningOnVM() ? EComputerType.Virtual : EComputerType.Physical;
                license.ActivateLicenseForUserEx3(string.Empty, licenseKey, string.Empty, computerID, computerName, license.Version, string.Empty, string.Empty, computerType, true, false, out response);
                ILicenseInfo licenseInfo = new DorveTo.LicenseInfo();
                // Parse errors go straight into errorMsg; the computer key is returned only on
                // success.
                if (license.ParseResults(response, ref licenseInfo, ref errorMsg))
                {
                    computerKey = licenseInfo.ComputerKey;
                    retVal = true;
                }
            }
            catch
            {
            }
            return retVal;
        }

        public bool ValidateExtensionLicense(string activationKey, string computerKey, string computerID, int productID, int majorVersion, int minorVersion, string publicKey, out ILicenseInfo licenseInfo, out QlmLicense _license)
        {
            // Starts as true, so a status that matches no branch, such as bit 4 without 64 or 512
            // that passes the server check, stays a success.
            bool retVal = true;
            string returnMsg = string.Empty;
            licenseInfo = new DorveTo.LicenseInfo();
            _license = null;
            // With no key at all, the error text names the product and version, and no license
            // object is created.
            if (string.IsNullOrEmpty(activationKey) && string.IsNullOrEmpty(computerKey))
            {
                licenseInfo.ErrorMessage = string.Format("No license key was specified for the QLM Extension ({0}:{1}{2})", productID, majorVersion, minorVersion);
                return false;
            }
            licenseInfo.ActivationKey = activationKey;
            licenseInfo.ComputerKey = computerKey;
            bool needsReactivation = false;
            bool checkServer = false;
            try
            {
                _license = new QlmLicense(false);
                _license.Version = _qlmVersion;
                SetupQlmDefaultVariables(_license);
                QlmLicense.LogEvent(4, 85, "LicenseCheck", string.Format("ValidateExtensionLicense: Connection Parameters. UseProxy: {0}, UseProxyHost: {1}, ProxyHost: {2}", _license.UseProxyServer, _license.UseProxyHost, _license.ProxyHost));
                _license.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                _license.DefineProduct(productID, "QLM Extension", majorVersion, minorVersion, "", "");
                _license.PublicKey = publicKey;
                _license.BackwardCompatible = false;
                _license.StoreKeysLocation = EStoreKeysTo.EFileCommonData;
                _license.CommunicationEncryptionKey = _communicationEncryptionKey;
                _license.DefaultWebServiceUrl = QLM_CUSTOMERSITE;
                _license.ReadKeysTryDecryptFirst = true;
                _license.EncryptionAlgorithm = QlmEncryptionAlgorigthm.None;
                _license.PublishAnalytics = false;
                _license.ValidateOnServer = true;
                _license.MaxServerSideValidationFrequency = 720;
                string response = string.Empty;
                QlmHardware hardware = new QlmHardware();
                hardware.RunningOnVM();
                // The computer key is preferred, with the activation key as fallback.
                string licenseKey = computerKey;
                if (string.IsNullOrEmpty(licenseKey))
                {
                    licenseKey = activationKey;
                }
                returnMsg = _license.ValidateLicenseEx2(licenseKey, computerID, true, true);
                int status = (int)_license.GetStatus();
                // The status, expiry, duration and library message are copied into the returned
                // info before any server call can change them.
                licenseInfo.LicenseStatus = status;
                licenseInfo.ExpiryDate = _license.ExpiryDate;
                licenseInfo.Duration = _license.Duration;
                licenseInfo.ErrorMessage = returnMsg;
                // Bit 512 marks a key that still needs activation; it turns into a reactivation
                // request in the branches below.
                bool needsActivation = ValidateVersion(status, 512);
                if (ValidateVersion(status, 8) || ValidateVersion(status, 16) || ValidateVersion(status, 256) || ValidateVersion(status, 128))
                {
                    retVal = false;
                }
                else if (ValidateVersion(status, 4))
                {
                    if (ValidateVersion(status, 64))
                    {
                        // The same 24-hour grace after expiry as in ValidatePortalLicense;
                        // reactivation is requested in both cases.
                        if ((DateTime.UtcNow - _license.ExpiryDate).TotalHours < 24)
                        {
                            retVal = true;
                        }
                        else
                        {
                            retVal = false;
                        }
                        needsReactivation = true;
                    }
                    else
                    {
                        if (needsActivation)
                        {
                            needsReactivation = true;
                        }
                        else
                        {
                            checkServer = true;
                        }
                    }
                }
                else if (ValidateVersion(status, 32))
                {
                    // Bit 32 fails locally but still goes to the server and asks for reactivation,
                    // which can turn the result back to true.
                    retVal = false;
                    checkServer = true;
                    needsReactivation = true;
                }
                else if (needsActivation)
                {
                    retVal = false;
                    needsReactivation = true;
                }
                else if (ValidateVersion(status, 2))
                {
                    checkServer = true;
                }

                if (checkServer)
                {
                    ILicenseInfo serverInfo = new DorveTo.LicenseInfo();
                    if (!_license.ValidateLicenseOnServerEx2(string.Empty, activationKey, computerKey, computerID, Environment.MachineName, false, ref serverInfo, out _serverErrorCode, out _serverErrorMessage))
                    {
                        if (_serverErrorCode == EServerErrorCode.License_ComputerKeyMismatch)
                        {
                            // Only a key mismatch asks for reactivation here; other server
                            // failures just make the result false with the server message.
                            needsReactivation = true;
                        }
                        licenseInfo.ServerErrorCode = _serverErrorCode;
                        licenseInfo.ErrorMessage = _serverErrorMessage;
                        returnMsg = _serverErrorMessage;
                        retVal = false;
                    }
                    if (_serverErrorCode == EServerErrorCode.NoError)
                    {
                        // A server-side change to expiry, features or seats also triggers
                        // reactivation.
                        needsReactivation |= (serverInfo.NewExpiryDate != DateTime.MinValue) || (!string.IsNullOrEmpty(serverInfo.NewFeatures)) || (serverInfo.NewFloatingSeats != -1);
                    }
                }

                if (needsReactivation)
                {
                    _license.ReactivateLicense(string.Empty, activationKey, computerID, out response);
                    // Reactivation decides the final result: ParseResults fills the caller's
                    // licenseInfo and writes any error text into _serverErrorMessage.
                    retVal = _license.ParseResults(response, ref licenseInfo, ref _serverErrorMessage);
                    if (licenseInfo.ServerErrorCode == EServerErrorCode.License_Expired)
                    {
                        // An expired answer from the server is still accepted within 24 hours of
                        // the expiry date it reports.
                        if ((DateTime.UtcNow - licenseInfo.ExpiryDate).TotalHours < 24)
                        {
                            retVal = true;
                        }
                        else
                        {
                            retVal = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged, and retVal keeps the value it had when it was thrown,
                // which may still be true.
                QlmLicense.LogEvent(1, 90, "LicenseCheck", string.Format("ValidateExtensionLicense failed. Error: {0}", e.Message));
            }
            return retVal;
        }

        public bool ReleasePortalLicense(string portalLicenseKey, string computerID, out string errorMsg, out ILicenseInfo licenseInfo)
        {
            bool retVal = false;
            errorMsg = string.Empty;
            // The main instance's computer key is cleared before anything else, even if the
            // release below fails.
            _computerKey = string.Empty;
            licenseInfo = null;
            try
            {
                QlmLicense license = new QlmLicense(false);
                SetupQlmDefaultVariables(license);
                license.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                license.Version = _qlmVersion;
                license.DefineProduct(11, "Quick License Manager Portal", QLM_HUBSPOT_MAJOR_VERSION, 0, "", PORTAL_PRODUCT_GUID);
                license.PublicKey = PORTAL_PUBLIC_KEY;
                license.BackwardCompatible = false;
                license.StoreKeysLocation = EStoreKeysTo.EFileCommonData;
                license.CommunicationEncryptionKey = _communicationEncryptionKey;
                license.DefaultWebServiceUrl = QLM_CUSTOMERSITE;
                license.ReadKeysTryDecryptFirst = true;
                license.EncryptionAlgorithm = QlmEncryptionAlgorigthm.None;
                license.PublishAnalytics = false;
                license.ApplicationVersion = GetApplicationVersion();
                string response = string.Empty;
                // Releases the portal key for the given computer with an empty URL argument;
                // success depends only on parsing the answer.
                license.ReleaseLicense(string.Empty, portalLicenseKey, computerID, out response);
                licenseInfo = new DorveTo.LicenseInfo();
                if (license.ParseResults(response, ref licenseInfo, ref errorMsg))
                {
                    retVal = true;
                }
            }
            catch
            {
            }
            return retVal;
        }

        public bool ReleasePortalCAL(string portalCAL, string computerID, out string errorMsg, out ILicenseInfo licenseInfo)
        {
            bool retVal = false;
            errorMsg = string.Empty;
            // Same flow as ReleasePortalLicense, but for the CAL product 12 with the CAL key and
            // GUID.
            _computerKey = string.Empty;
            licenseInfo = null;
            try
            {
                QlmLicense license = new QlmLicense(false);
                SetupQlmDefaultVariables(license);
                license.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                license.Version = _qlmVersion;
                license.DefineProduct(12, "Quick License Manager Portal CALs", QLM_HUBSPOT_MAJOR_VERSION, 0, "", PORTAL_CALS_PRODUCT_GUID);
                license.PublicKey = PORTAL_CALS_PUBLIC_KEY;
                license.BackwardCompatible = false;
                license.StoreKeysLocation = EStoreKeysTo.EFileCommonData;
                license.CommunicationEncryptionKey = _communicationEncryptionKey;
                license.DefaultWebServiceUrl = QLM_CUSTOMERSITE;
                license.ReadKeysTryDecryptFirst = true;
                license.EncryptionAlgorithm = QlmEncryptionAlgorigthm.None;
                license.PublishAnalytics = false;
                license.ApplicationVersion = GetApplicationVersion();
                string response = string.Empty;
                license.ReleaseLicense(string.Empty, portalCAL, computerID, out response);
                licenseInfo = new DorveTo.LicenseInfo();
                if (license.ParseResults(response, ref licenseInfo, ref errorMsg))
                {
                    retVal = true;
                }
            }
            catch
            {
            }
            return retVal;
        }

        public static void ExtractPortalLicenses(string portalLicenseKey, out string activationKey, out string computerKey)
        {
            activationKey = string.Empty;
            // By default the whole trimmed text is the computer key. A null portalLicenseKey
            // throws at Trim.
            computerKey = portalLicenseKey.Trim();
            char[] separators = new char[] { '|' };
            // When the looked-up marker is present, the text is split on '|'. Example: "A||C"
            // gives the parts "A", "" and "C", so the activation key is "A" and, because the
            // second part is empty, the computer key is taken from the third part, "C".
            if (portalLicenseKey.Contains(StringResources.LookupString(45964)))
            {
                string[] parts = portalLicenseKey.Split(separators);
                if (parts != null && parts.Length > 1)
                {
                    activationKey = parts[0].Trim();
                    computerKey = parts[1].Trim();
                    if (parts.Length > 2 && string.IsNullOrEmpty(computerKey))
                    {
                        computerKey = parts[2].Trim();
                    }
                }
            }
            else
            {
                // Without the marker the single value is used as both the activation and the
                // computer key.
                activationKey = computerKey;
            }
        }

        public static List<ILicenseInfo> ConvertPortalUserLicensesFromCsvToList(string portalLicenseKeys)
        {
            List<ILicenseInfo> licenseInfoList = new List<ILicenseInfo>();
            char[] separators = new char[] { ',', ';' };
            // Entries are separated by ',' or ';' and empty entries are dropped, so "A1|C1;A2|C2;"
            // yields two entries, the same shape ConvertPortalUserLicensesFromListToCsv writes. A
            // null input throws at Split.
            foreach (string portalLicenseKey in portalLicenseKeys.Split(separators, StringSplitOptions.RemoveEmptyEntries))
            {
                string activationKey, computerKey;
                ExtractPortalLicenses(portalLicenseKey, out activationKey, out computerKey);
                ILicenseInfo licenseInfo = new DorveTo.LicenseInfo();
                licenseInfo.ActivationKey = activationKey;
                licenseInfo.ComputerKey = computerKey;
                licenseInfoList.Add(licenseInfo);
            }
            return licenseInfoList;
        }

        public static string ConvertPortalUserLicensesFromListToCsv(List<ILicenseInfo> licenseInfoList, bool skipInvalidLicenses)
        {
            string csv = string.Empty;
            foreach (ILicenseInfo licenseInfo in licenseInfoList)
            {
                // With skipInvalidLicenses set, entries whose status is Error are left out.
                if (!skipInvalidLicenses || licenseInfo.Status != ReturnStatus.Error)
                {
                    // Each entry ends with ';', e.g. two entries give "A1|C1;A2|C2;".
                    csv += string.Format("{0}|{1};", licenseInfo.ActivationKey, licenseInfo.ComputerKey);
                }
            }
            return csv;
        }

        public bool ValidatePortalCALs(List<ILicenseInfo> portalLicenseKeys, string computerID, out int numLicenses, out bool requiresActivation, out string keysToReactivate, out string errorMsg)
        {
            bool retVal = false;
            requiresActivation = false;
            errorMsg = string.Empty;
            keysToReactivate = string.Empty;
            numLicenses = 0;
            bool checkServer = false;
            // A null or empty list returns false with zero licenses and no server traffic.
            if (portalLicenseKeys == null || portalLicenseKeys.Count == 0)
            {
                return false;
            }
            try
            {
                QlmLicense license = new QlmLicense(false);
                SetupQlmDefaultVariables(license);
                license.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                license.Version = _qlmVersion;
                license.DefineProduct(12, "Quick License Manager Portal CALs", QLM_HUBSPOT_MAJOR_VERSION, 0, "", PORTAL_CALS_PRODUCT_GUID);
                license.PublicKey = PORTAL_CALS_PUBLIC_KEY;
                license.BackwardCompatible = false;
                license.StoreKeysLocation = EStoreKeysTo.EFileCommonData;
                license.CommunicationEncryptionKey = _communicationEncryptionKey;
                license.DefaultWebServiceUrl = QLM_CUSTOMERSITE;
                license.ReadKeysTryDecryptFirst = true;
                license.EncryptionAlgorithm = QlmEncryptionAlgorigthm.None;
                license.PublishAnalytics = false;
                license.ValidateOnServer = true;
                license.MaxServerSideValidationFrequency = 720;
                license.ApplicationVersion = GetApplicationVersion();
                // Starts as true; any failing key sets it to false, and no later key can set it
                // back.
                retVal = true;
                foreach (ILicenseInfo licenseInfo in portalLicenseKeys)
                {
                    string licenseKey;
                    if (string.IsNullOrEmpty(licenseInfo.ComputerKey))
                    {
                        licenseKey = licenseInfo.ActivationKey;
                    }
                    else
                    {
                        licenseKey = licenseInfo.ComputerKey;
                    }
                    // Reset for each key so one key's server check does not carry over to the
                    // next.
                    checkServer = false;
                    errorMsg = license.ValidateLicenseEx2(licenseKey, computerID, true, true);
                    int status = (int)license.GetStatus();
                    bool needsActivation = ValidateVersion(status, 512);
                    if (ValidateVersion(status, 8) || ValidateVersion(status, 16) || ValidateVersion(status, 256) || ValidateVersion(status, 128))
                    {
                        retVal = false;
                    }
                    else if (ValidateVersion(status, 4))
                    {
                        if (ValidateVersion(status, 64))
                        {
                            if ((DateTime.UtcNow - license.ExpiryDate).TotalHours < 24)
                            {
                                // Seats of an expired key still count during the 24-hour grace.
                                // Example: keys with 5 and 10 seats give numLicenses 15.
                                numLicenses = numLicenses + license.NumberOfLicenses;
                            }
                            else
                            {
                                retVal = false;
                            }
                            requiresActivation = true;
                            // Activation keys that need reactivation are collected as a
                            // ';'-terminated list, e.g. "AK1;AK2;".
                            keysToReactivate = keysToReactivate + licenseInfo.ActivationKey + ";";
                        }
                        else
                        {
                            if (needsActivation)
                            {
                                requiresActivation = true;
                                keysToReactivate = keysToReactivate + licenseInfo.ActivationKey + ";";
                            }
                            else
                            {
                                // Only keys that validate without needing activation add seats and
                                // go on to the server check.
                                numLicenses = numLicenses + license.NumberOfLicenses;
                                checkServer = true;
                            }
                        }
                    }
                    else if (ValidateVersion(status, 32))
                    {
                        retVal = false;
                        requiresActivation = true;
                        keysToReactivate = keysToReactivate + licenseInfo.ActivationKey + ";";
                    }
                    else if (needsActivation)
                    {
                        retVal = false;
                        requiresActivation = true;
                        keysToReactivate = keysToReactivate + licenseInfo.ActivationKey + ";";
                    }
                    else if (ValidateVersion(status, 2))
                    {
                        checkServer = true;
                        numLicenses = numLicenses + license.NumberOfLicenses;
                    }

                    if (checkServer)
                    {
                        ILicenseInfo serverInfo = new DorveTo.LicenseInfo();
                        // Each key is checked on the server with both of its keys; failures
                        // overwrite errorMsg, so only the last message survives.
                        if (!license.ValidateLicenseOnServerEx2(string.Empty, licenseInfo.ActivationKey, licenseInfo.ComputerKey, computerID, Environment.MachineName, false, ref serverInfo, out _serverErrorCode, out _serverErrorMessage))
                        {
                            if (_serverErrorCode == EServerErrorCode.License_ComputerKeyMismatch || _serverErrorCode == EServerErrorCode.License_NotActivatedOnServer)
                            {
                                requiresActivation = true;
                                keysToReactivate = keysToReactivate + licenseInfo.ActivationKey + ";";
                            }
                            errorMsg = _serverErrorMessage;
                            retVal = false;
                        }
                        if (_serverErrorCode == EServerErrorCode.NoError)
                        {
                            // requiresActivation is never reset between keys, so once any key
                            // needed activation, each later key that passes the server check is
                            // added to keysToReactivate too.
                            requiresActivation = requiresActivation | ((serverInfo.NewExpiryDate != DateTime.MinValue) || (!string.IsNullOrEmpty(serverInfo.NewFeatures)) || (serverInfo.NewFloatingSeats != -1));
                            if (requiresActivation)
                            {
                                keysToReactivate = keysToReactivate + licenseInfo.ActivationKey + ";";
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return retVal;
        }

        public static string GetErrorsFromLicenseInfoList(List<ILicenseInfo> licenseInfoList)
        {
            if (licenseInfoList == null)
            {
                return string.Empty;
            }
            // Messages are joined with no separator between them.
            StringBuilder errors = new StringBuilder();
            foreach (ILicenseInfo licenseInfo in licenseInfoList)
            {
                if (!string.IsNullOrEmpty(licenseInfo.ErrorMessage))
                {
                    errors.Append(licenseInfo.ErrorMessage);
                }
            }
            return errors.ToString();
        }

        public bool ActivatePortalCALs(string portalCALs, string computerID, string computerName, ref List<ILicenseInfo> licenseInfoList)
        {
            bool retVal = false;
            char[] separators = new char[] { ',', ';' };
            // No CALs means nothing to activate, which counts as success.
            if (string.IsNullOrEmpty(portalCALs))
            {
                return true;
            }
            try
            {
                QlmLicense license = new QlmLicense(false);
                SetupQlmDefaultVariables(license);
                license.LicenseEngineLibrary = ELicenseEngineLibrary.DotNet;
                license.Version = _qlmVersion;
                license.DefineProduct(12, "Quick License Manager Portal CALs", QLM_HUBSPOT_MAJOR_VERSION, 0, "", PORTAL_CALS_PRODUCT_GUID);
                license.PublicKey = PORTAL_CALS_PUBLIC_KEY;
                license.BackwardCompatible = false;
                license.StoreKeysLocation = EStoreKeysTo.EFileCommonData;
                license.CommunicationEncryptionKey = _communicationEncryptionKey;
                license.DefaultWebServiceUrl = QLM_CUSTOMERSITE;
                license.ReadKeysTryDecryptFirst = true;
                license.EncryptionAlgorithm = QlmEncryptionAlgorigthm.None;
                license.PublishAnalytics = false;
                license.ApplicationVersion = GetApplicationVersion();
                string[] portalCALList = portalCALs.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                // The result becomes true once any one CAL activation parses successfully.
                retVal = false;
                foreach (string portalCAL in portalCALList)
                {
                    string activationKey, computerKey;
                    ExtractPortalLicenses(portalCAL, out activationKey, out computerKey);
                    // A CAL with only a computer part is activated with that value as the
                    // activation key.
                    if (string.IsNullOrEmpty(activationKey))
                    {
                        activationKey = computerKey;
                    }
                    QlmHardware hardware = new QlmHardware();
                    EComputerType computerType = hardware.RunningOnVM() ? EComputerType.Virtual : EComputerType.Physical;
                    string response = string.Empty;
                    license.ActivateLicenseForUserEx3(string.Empty, activationKey, string.Empty, computerID, computerName, _qlmVersion, string.Empty, string.Empty, computerType, true, false, out response);
                    ILicenseInfo licenseInfo = new DorveTo.LicenseInfo();
                    string parseError = string.Empty;
                    if (license.ParseResults(response, ref licenseInfo, ref parseError))
                    {
                        retVal = true;
                    }
                    // Every parsed result is added, failures included, so callers can read the
                    // error for each CAL through GetErrorsFromLicenseInfoList.
                    licenseInfoList.Add(licenseInfo);
                }
            }
            catch
            {
            }
            return retVal;
        }

        public static void GetLoggingOptions(out bool enableBADebug, out bool loadFromDll, out bool enableVirtualRegistry, out bool enableVirtualFileSystem)
        {
            // Defaults apply when the registry cannot be read; the virtual file system defaults to
            // on, the other options to off.
            enableBADebug = false;
            enableVirtualRegistry = false;
            enableVirtualFileSystem = true;
            loadFromDll = false;
            try
            {
                string keyPath = StringResources.LookupString(46031);
                enableBADebug = RegistryHelper.ReadBoolValue(Registry.CurrentUser, keyPath, StringResources.LookupString(46047), false);
                loadFromDll = RegistryHelper.ReadBoolValue(Registry.CurrentUser, keyPath, StringResources.LookupString(45826), false);
                enableVirtualRegistry = RegistryHelper.ReadBoolValue(Registry.CurrentUser, keyPath, StringResources.LookupString(45868), false);
                // If one read throws, the values read before it are kept and the rest keep their
                // defaults.
                enableVirtualFileSystem = RegistryHelper.ReadBoolValue(Registry.CurrentUser, keyPath, StringResources.LookupString(45843), true);
            }
            catch
            {
            }
        }

        public bool AddLicense(string customData1, string customData2, string customData3)
        {
            string readError = string.Empty;
            bool retVal = false;
            // A pending server error skips analytics and reports success, so analytics never runs
            // after a failed server validation.
            if (_serverErrorCode != EServerErrorCode.NoError)
            {
                return true;
            }

            QlmAnalytics usage = licenseHandle.Analytics;
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            // A cached installation ID is reused; otherwise it is read from analytics storage or
            // the registry.
            if (string.IsNullOrEmpty(_installID))
            {
                _installID = ReadInstallationID(usage, out readError);
            }

            if (string.IsNullOrEmpty(_installID))
            {
                // No installation ID yet: a new install is registered with the running assembly's
                // version, this machine's name and ID, both keys and the evaluation flag. The ID
                // the server returns is then persisted.
                retVal = usage.AddInstallEx(version.ToString(), usage.GetOperatingSystem(), Environment.MachineName, GetComputerID(), _activationKey, _computerKey, _isEvaluation, StringResources.LookupString(45155), licenseHandle.MajorVersion, licenseHandle.MinorVersion, customData1, customData2, customData3, out _installID);
                if (retVal)
                {
                    string writeError = string.Empty;
                    retVal = WriteInstallationID(usage, out writeError);
                }
            }
            else
            {
                // An existing installation is updated with the same details instead of being added
                // a second time.
                retVal = usage.UpdateInstallEx(_installID, version.ToString(), usage.GetOperatingSystem(), Environment.MachineName, GetComputerID(), _activationKey, _computerKey, _isEvaluation, StringResources.LookupString(45155), licenseHandle.MajorVersion, licenseHandle.MinorVersion, customData1, customData2, customData3);
            }
            return retVal;
        }

        public bool AnalyticsUpdateLastAccessedDate()
        {
            bool retVal = false;
            // Same server-error gate as AddLicense.
            if (_serverErrorCode != EServerErrorCode.NoError)
            {
                return true;
            }

            QlmAnalytics usage = licenseHandle.Analytics;
            string readError = string.Empty;
            if (string.IsNullOrEmpty(_installID))
            {
                _installID = ReadInstallationID(usage, out readError);
            }
            // Without an installation ID nothing is sent and the result is false.
            if (!string.IsNullOrEmpty(_installID))
            {
                retVal = usage.UpdateLastAccessedDate(_installID);
            }
            return retVal;
        }

        private bool WriteInstallationID(QlmAnalytics usage, out string errorMsg)
        {
            errorMsg = string.Empty;
            // Persists the cached _installID through the analytics object.
            return usage.WriteInstallID(_installID, ref errorMsg);
        }

        private string ReadInstallationID(QlmAnalytics usage, out string errorMsg)
        {
            errorMsg = string.Empty;
            string installID = usage.ReadInstallID(ref errorMsg);
            // Stored IDs longer than 64 characters are treated as encrypted and decrypted with the
            // analytics key bytes, Base64-encoded. If decryption throws or yields an empty string,
            // the stored text is kept.
            if (!string.IsNullOrEmpty(installID) && installID.Length > 64)
            {
                try
                {
                    string decryptedID = QlmEncryption.DecryptString(installID, Convert.ToBase64String(usage.GetKeyBytes()), EncodingProvider.GetEncoding());
                    QlmEncryption.DecryptString(installID, ByteArrayConverter.ToText(KeyMaterial.GetKeyBytes()), EncodingProvider.GetEncoding());
                    if (!string.IsNullOrEmpty(decryptedID))
                    {
                        installID = decryptedID;
                    }
                }
                catch
                {
                }
            }

            // Nothing from analytics storage, so the registry is read, current user first and then
            // local machine. Each failure adds a message to errorMsg.
            if (string.IsNullOrEmpty(installID))
            {
                string keyPath = StringResources.LookupString(46594);
                try
                {
                    RegistryKey rootKey = Registry.CurrentUser.OpenSubKey(keyPath);
                    if (rootKey != null)
                    {
                        object buffer = rootKey.GetValue(StringResources.LookupString(46712));
                        if (buffer != null)
                        {
                            installID = buffer.ToString();
                        }
                    }
                }
                catch (Exception e)
                {
                    errorMsg = string.Concat(errorMsg, string.Format(StringResources.LookupString(46706), e.Message));
                }

                if (string.IsNullOrEmpty(installID))
                {
                    try
                    {
                        RegistryKey rootKey = Registry.LocalMachine.OpenSubKey(keyPath);
                        if (rootKey != null)
                        {
                            object buffer = rootKey.GetValue(StringResources.LookupString(46712));
                            if (buffer != null)
                            {
                                installID = buffer.ToString();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        errorMsg = string.Concat(errorMsg, string.Format(StringResources.LookupString(47035), e.Message));
                    }
                }

                // An ID found in the registry is written back through analytics, so the next read
                // finds it there.
                if (!string.IsNullOrEmpty(installID))
                {
                    usage.WriteInstallID(installID, ref errorMsg);
                }
            }
            return installID;
        }

        internal void SwitchKeyStorage()
        {
            // Saved so the finally block restores the configured location even if a deletion
            // throws.
            EStoreKeysTo storeKeysLocation = licenseHandle.StoreKeysLocation;
            try
            {
                // Keys are deleted from the file, the registry and the common-data file in turn,
                // so none of the three locations keeps a copy.
                licenseHandle.StoreKeysLocation = EStoreKeysTo.EFile;
                licenseHandle.DeleteKeys();
                licenseHandle.StoreKeysLocation = EStoreKeysTo.ERegistry;
                licenseHandle.DeleteKeys();
                licenseHandle.StoreKeysLocation = EStoreKeysTo.EFileCommonData;
                licenseHandle.DeleteKeys();
            }
            catch
            {
            }
            finally
            {
                licenseHandle.StoreKeysLocation = storeKeysLocation;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread at each timer tick: register or update the installation,
        /// update the last-accessed date, then run a full startup validation. Its result is
        /// discarded except for the fields it updates.
        /// </summary>
        public void QlmTimerEvent(object stateInfo)
        {
            AddLicense(string.Empty, string.Empty, string.Empty);
            AnalyticsUpdateLastAccessedDate();
            bool needsActivation = false;
            string returnMsg = string.Empty;
            ValidateLicenseAtStartup(GetComputerID(), ELicenseBinding.UserDefined, ref needsActivation, ref returnMsg);
        }

        public int LaunchProcess(string exeFilename, string args, bool bWait, bool elevatedPrivileges)
        {
            // Pass-through to licenseHandle, which starts the executable with the given arguments,
            // optional waiting and elevation, and returns its int result.
            return licenseHandle.LaunchProcess(exeFilename, args, bWait, elevatedPrivileges);
        }

        private static string FormatKeys(string ak, string ck)
        {
            return string.Format(StringResources.LookupString(46271), ak, ck);
        }

        private static string MaskKey(string key)
        {
            // Keys of four characters or fewer, and empty keys, show only "****". Longer keys keep
            // their last four characters, e.g. "ABCDEFGH" becomes "****EFGH".
            if (string.IsNullOrEmpty(key) || key.Length <= 4)
            {
                return "****";
            }
            return "****" + key.Substring(key.Length - 4);
        }

        public static int QlmMajorVersion
        {
            get
            {
                // Same value as the major version passed to DefineProduct.
                return QLM_HUBSPOT_MAJOR_VERSION;
            }
        }

        public static int QlmMinorVersion
        {
            get
            {
                // Fixed at 0, the same value as QLM_HUBSPOT_MINOR_VERSION.
                return 0;
            }
        }

        public string QlmCustomerSiteUrl
        {
            get
            {
                // Read from the string resources on every access; the value is not cached.
                return StringResources.LookupString(46306);
            }
        }

        public EServerErrorCode ServerErrorCode
        {
            get
            {
                return _serverErrorCode;
            }
            // Setting it back to NoError allows AddLicense and AnalyticsUpdateLastAccessedDate to
            // contact analytics again.
            set
            {
                _serverErrorCode = value;
            }
        }

        public bool NoLicenseKeyFound
        {
            get
            {
                return _noLicenseKeyFound;
            }
            // Also set by ValidateLicenseAtStartup when no activation key is found; nothing in
            // this class clears it again.
            set
            {
                _noLicenseKeyFound = value;
            }
        }
    }
}
