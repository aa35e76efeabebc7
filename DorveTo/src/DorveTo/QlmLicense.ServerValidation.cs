using System;
using System.Diagnostics;
using System.Net;
using DorveTo.QlmAspService;
using IsLicenseNet;

namespace DorveTo
{
    /// <summary>
    /// Validation of a license on the license server, with the days offline it may go without
    /// the server, and the server calls the library's own license check makes.
    /// </summary>
    public partial class QlmLicense
    {
        // Hosted servers are not asked more often than this, in minutes.
        private const int maxServerSideValidationFrequencyHostedServers = 720;

        private bool validateOnServer;
        private bool publishAnalytics;
        private bool limitTerminalServerInstances;
        private bool enforceServerSideValidationFrequency = true;
        private int maxServerSideValidationFrequency = -1;
        private DateTime lastSuccessfulServerSideValidation = DateTime.MinValue;
        private QlmAnalytics analytics;
        private System.Threading.Timer connectionTimer;
        private bool connectionTimerEnabled;
        private int connectionTimerInterval;

        /// <summary>
        /// With enableTimer, QlmTimerEvent checks the offline period every ConnectionTimerInterval
        /// minutes once that is set above 0.
        /// </summary>
        public QlmLicense(bool enableTimer)
        {
            connectionTimerEnabled = enableTimer;
        }

        /// <summary>
        /// A license for the same product as source, with its keys, server and connection settings.
        /// </summary>
        public QlmLicense(QlmLicense source, bool enableTimer) : this(enableTimer)
        {
            EncryptionKey = source.EncryptionKey;
            DefineProduct(source.ProductID, source.ProductName, source.MajorVersion, source.MinorVersion, source.EncryptionKey, source.GUID);
            PublicKey = source.PublicKey;
            BackwardCompatible = source.BackwardCompatible;
            StoreKeysLocation = source.StoreKeysLocation;
            KeysFilePath = source.KeysFilePath;
            KeysRegistryPath = source.KeysRegistryPath;
            ComputerID = source.ComputerID;
            Version = source.Version;
            ApplicationVersion = source.ApplicationVersion;
            DefaultWebServiceUrl = source.DefaultWebServiceUrl;
            CommunicationEncryptionKey = source.CommunicationEncryptionKey;
            UseProxyServer = source.UseProxyServer;
            UseProxyHost = source.UseProxyHost;
            ProxyHost = source.ProxyHost;
            ProxyPort = source.ProxyPort;
            ProxyUser = source.ProxyUser;
            ProxyPassword = source.ProxyPassword;
            ProxyDomain = source.ProxyDomain;
            validateOnServer = source.validateOnServer;
        }

        /// <summary>
        /// Minutes between two offline period checks of the connection timer; -1 turns it off.
        /// </summary>
        public int ConnectionTimerInterval
        {
            get { return connectionTimerInterval; }
            set
            {
                connectionTimerInterval = value;
                if (connectionTimer != null)
                {
                    connectionTimer.Dispose();
                    connectionTimer = null;
                }
                if (connectionTimerEnabled && value > 0)
                {
                    connectionTimer = new System.Threading.Timer(QlmTimerEvent, this, TimeSpan.FromMinutes(value), TimeSpan.FromMinutes(value));
                }
            }
        }

        /// <summary>
        /// Validate activation licenses on the license server as well.
        /// </summary>
        public bool ValidateOnServer
        {
            get { return validateOnServer; }
            set { validateOnServer = value; }
        }

        /// <summary>
        /// Minutes within which a validation on the server is not repeated; -1 for none.
        /// </summary>
        public int MaxServerSideValidationFrequency
        {
            get { return maxServerSideValidationFrequency; }
            set { maxServerSideValidationFrequency = value; }
        }

        public bool PublishAnalytics
        {
            get { return publishAnalytics; }
            set { publishAnalytics = value; }
        }

        public bool LimitTerminalServerInstances
        {
            get { return limitTerminalServerInstances; }
            set { limitTerminalServerInstances = value; }
        }

        public int MaxTerminalServerSessions { get; set; }

        /// <summary>
        /// The version of the application the license is for, reported to the license server.
        /// </summary>
        public string ApplicationVersion { get; set; }

        public ELicenseEngineLibrary LicenseEngineLibrary { get; set; }

        public int NumberOfLicenses
        {
            get { return netLicenseMgr.NumberOfLicenses; }
        }

        /// <summary>
        /// Usage analytics of this license's installation.
        /// </summary>
        public QlmAnalytics Analytics
        {
            get
            {
                if (analytics == null)
                {
                    analytics = new QlmAnalytics(this);
                }
                return analytics;
            }
        }

        /// <summary>
        /// The servers the library's maker hosts.
        /// </summary>
        private bool IsBratelorHostedServer(string webServiceUrl)
        {
            return !string.IsNullOrEmpty(webServiceUrl) && webServiceUrl.IndexOf("bratelor", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private TimeSpan ElapsedTimeSinceLastServerValidation(out DateTime timestamp)
        {
            timestamp = lastSuccessfulServerSideValidation;
            return DateTime.Now - timestamp;
        }

        /// <summary>
        /// Days the license may go without the license server before validation fails.
        /// </summary>
        private int GetConnectionToServerFailDaysOffline(string activationKey, string computerKey)
        {
            return MaxDaysOffline;
        }

        /// <summary>
        /// Whole days since the first failed connection recorded in the registry; that is now, and
        /// 0, when none is recorded. changed tells whether it differs from the stored count.
        /// </summary>
        private int GetDaysOfflineFromRegistry(ref bool changed)
        {
            DateTime firstTimeStamp = QlmDaysOfflineRegistry.GetDaysOfflineRegistry(this);
            if (firstTimeStamp == DateTime.MinValue)
            {
                StoreDaysOffline(0);
                changed = false;
                return 0;
            }
            int daysOffline = (DateTime.UtcNow.Date - firstTimeStamp.Date).Days;
            changed = daysOffline != QlmDaysOfflineRegistry.GetDaysOfflineCount(this);
            return daysOffline;
        }

        /// <summary>
        /// The registry key the keys, the days offline and the analytics are kept under.
        /// </summary>
        internal string LicenseRegistryPath
        {
            get { return GetKeysRegistryPath(); }
        }

        /// <summary>
        /// Asks the server whether the computer may not use the key; true means illegal. The
        /// response is the server's, or an error response built from a failed connection.
        /// </summary>
        private bool IsIllegalComputerEx3(string webServiceUrl, string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoReactivate, EComputerType computerType, string applicationVersion, out string response)
        {
            response = string.Empty;
            try
            {
                if (IsAspNet(webServiceUrl) || BaseQlmService.IsBasicHttp(this, webServiceUrl))
                {
                    QlmService service = GetAspInstance(webServiceUrl, GetWebProxy(), enableSoapExtension);
                    webServiceUrl = service.Url;
                    response = service.IsIllegalComputerEx3(wsUtils.EncryptSymmetric(activationKey, wsUtils.ReadQlmPassword(), encryptionEncoding), computerKey, computerID, computerName, qlmVersion, autoReactivate, (int)computerType, applicationVersion);
                }
            }
            catch (WebException ex)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
            }
            ILicenseInfo li = new LicenseInfo();
            string errorMessage = string.Empty;
            return !ParseResults(response, ref li, ref errorMessage);
        }

        /// <summary>
        /// Pings the license server; serverVersion is its answer, or the error when it cannot be
        /// reached. timestamp is the time of the answer.
        /// </summary>
        private bool PingEx(string webServiceUrl, out string serverVersion, out DateTime timestamp)
        {
            return V1_Ping(webServiceUrl, out serverVersion, out timestamp);
        }

        /// <summary>
        /// Milliseconds a call to the license server may take; -1 for the default.
        /// </summary>
        public int V1_Timeout
        {
            get { return wsUtils.Timeout; }
            set { wsUtils.Timeout = value; }
        }

        public bool V1_Ping(string webServiceUrl, out string response, out DateTime serverDate)
        {
            response = string.Empty;
            serverDate = DateTime.MinValue;
            try
            {
                if (!IsAspNet(webServiceUrl) && !BaseQlmService.IsBasicHttp(this, webServiceUrl))
                {
                    response = Resources.Res_ValidateOnServer_NoLicenseServerUrl;
                    return false;
                }
                QlmService service = GetAspInstance(webServiceUrl, GetWebProxy(), enableSoapExtension);
                response = service.Ping();
                serverDate = DateTime.UtcNow;
                return true;
            }
            catch (Exception ex)
            {
                response = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The ASMX proxy of the license server.
        /// </summary>
        private QlmService GetAspInstance(string webServiceUrl, IWebProxy webProxy, bool enableSoapExtension)
        {
            return CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
        }

        private QlmService GetServerPropertyBindingImpl(string webServiceUrl, EComputerType computerType, bool enableSoapExtension)
        {
            return GetAspInstance(webServiceUrl, GetWebProxy(), enableSoapExtension);
        }

        /// <summary>
        /// The proxy settings are applied by QlmWebServiceUtils when the service is created.
        /// </summary>
        private IWebProxy GetWebProxy()
        {
            return WebRequest.DefaultWebProxy;
        }

        private EComputerType GetComputerIdType()
        {
            return Utilities.GetCurrentComputerType(this);
        }

        public void ReactivateLicense(string webServiceUrl, string activationKey, string computerID, out string response)
        {
            ReactivateLicenseEx(webServiceUrl, activationKey, computerID, Environment.MachineName, out response);
        }

        public string ValidateLicenseEx2(string licenseKey, string computerID, bool skipWrites, bool skipValidation)
        {
            string errMsg;
            netLicenseMgr.ValidateLicenseEx(licenseKey, computerID, skipWrites, skipValidation, out errMsg);
            return errMsg;
        }

        public string ValidateLicenseEx3(string licenseKey, ELicenseBinding licenseBinding, bool skipWrites, bool skipValidation)
        {
            return ValidateLicenseEx2(licenseKey, GetComputerID(licenseBinding), skipWrites, skipValidation);
        }

        /// <summary>
        /// Local validation only; with an empty computer ID, the binding's is used.
        /// </summary>
        public string ValidateLicenseEx4(string licenseKey, string computerID, ELicenseBinding licenseBinding, bool skipWrites, bool skipValidation, bool localOnly)
        {
            return ValidateLicenseEx2(licenseKey, string.IsNullOrEmpty(computerID) ? GetComputerID(licenseBinding) : computerID, skipWrites, skipValidation);
        }

        /// <summary>
        /// The computer ID a key is validated against under the binding.
        /// </summary>
        public string GetComputerID(ELicenseBinding licenseBinding)
        {
            return licenseBinding == ELicenseBinding.UserDefined ? ComputerID : string.Empty;
        }

        public bool IsFeatureEnabledEx(int featureSet, int feature)
        {
            return netLicenseMgr.IsFeatureEnabled(featureSet, feature);
        }

        public bool IsFeatureEnabled(int feature)
        {
            return IsFeatureEnabledEx(0, feature);
        }

        public bool IsEvaluationKey(string licenseKey)
        {
            return IsKeyOfType(licenseKey, ELicenseType.EvaluationGeneric, ELicenseType.Trial, ELicenseType.TrialActivation, ELicenseType.TrialCloudActivation, ELicenseType.TrialFloatingActivation);
        }

        public bool IsSubscriptionKey(string licenseKey)
        {
            return IsKeyOfType(licenseKey, ELicenseType.SubscriptionActivation, ELicenseType.SubscriptionCloudActivation, ELicenseType.SubscriptionFloatingActivation);
        }

        /// <summary>
        /// A key of an activation type needs a computer key from the server.
        /// </summary>
        public bool IsActivationRequired(string licenseKey)
        {
            ELicenseType licenseType;
            bool isGenericKey;
            if (string.IsNullOrEmpty(licenseKey))
            {
                return false;
            }
            LicenceManager.ValidateKey(licenseKey, out licenseType, out isGenericKey);
            return IsAnActivationLicense(licenseType);
        }

        internal static bool IsKeyOfType(string licenseKey, params ELicenseType[] types)
        {
            ELicenseType licenseType;
            bool isGenericKey;
            if (string.IsNullOrEmpty(licenseKey))
            {
                return false;
            }
            LicenceManager.ValidateKey(licenseKey, out licenseType, out isGenericKey);
            return Array.IndexOf(types, licenseType) >= 0;
        }

        /// <summary>
        /// The computer is listed as illegal for the stored keys on the license server; false
        /// while server validation is off.
        /// </summary>
        public bool IsIllegalComputer(string computerID)
        {
            if (!validateOnServer)
            {
                return false;
            }
            string activationKey = string.Empty;
            string computerKey = string.Empty;
            string response;
            ReadKeys(ref activationKey, ref computerKey);
            return IsIllegalComputerEx3(DefaultWebServiceUrl, activationKey, computerKey, computerID, Environment.MachineName, Version, false, EComputerType.None, ApplicationVersion, out response);
        }

        /// <summary>
        /// Starts a program; with bWait, waits for it and returns its exit code, otherwise 0.
        /// </summary>
        public int LaunchProcess(string exeFilename, string args, bool bWait, bool elevatedPrivileges)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(exeFilename, args);
            if (elevatedPrivileges)
            {
                startInfo.UseShellExecute = true;
                startInfo.Verb = "runas";
            }
            using (Process process = Process.Start(startInfo))
            {
                if (bWait && process != null)
                {
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads the product's stored proxy settings; each call makes its proxy with them.
        /// </summary>
        private void InitializeServerBinding()
        {
            wsUtils.ReadProxySettings(GUID);
        }

        /// <summary>
        /// An empty URL becomes DefaultWebServiceUrl.
        /// </summary>
        private void CheckDefaultWebServiceUrl(ref string webServiceUrl)
        {
            if (string.IsNullOrEmpty(webServiceUrl))
            {
                webServiceUrl = DefaultWebServiceUrl;
            }
        }

        private string GetValidWebServiceUrl(string webServiceUrl)
        {
            return string.IsNullOrEmpty(webServiceUrl) ? DefaultWebServiceUrl : webServiceUrl;
        }

        private string GetValidWebServiceUrl(QlmService service)
        {
            return service.Url;
        }

        /// <summary>
        /// False for a URL of an ASP.NET web service (.asmx), which is called by its URL.
        /// </summary>
        private bool CheckForDomainObjectApi(string webServiceUrl)
        {
            return !IsAspNet(webServiceUrl);
        }

        /// <summary>
        /// False for a URL of a WCF service (.svc), which is called through a proxy bound to it.
        /// </summary>
        private bool CheckForQlmApi(string webServiceUrl)
        {
            return !BaseQlmService.IsBasicHttp(this, webServiceUrl);
        }

        private string GetWebExceptionMessage(string webServiceUrl, WebException ex)
        {
            return ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
        }

        private string FormatExceptionMessage(Exception ex)
        {
            return FormatErrorReport(string.Empty, ex);
        }

        /// <summary>
        /// Takes up this computer's stored computer key for the next request, and its MAC address
        /// as ComputerID when none is set.
        /// </summary>
        private void UpdatePhysicalAddressIfNecessary()
        {
            string activationKey = string.Empty;
            string computerKey = string.Empty;
            ReadKeys(ref activationKey, ref computerKey);
            wsUtils.ComputerKey = computerKey;
            if (string.IsNullOrEmpty(ComputerID))
            {
                ComputerID = new QlmHardware().GetFirstMACAddress(true);
            }
        }

        /// <summary>
        /// A URL given becomes DefaultWebServiceUrl.
        /// </summary>
        private void UpdateWebServiceUrl(string webServiceUrl)
        {
            if (!string.IsNullOrEmpty(webServiceUrl))
            {
                DefaultWebServiceUrl = webServiceUrl;
            }
        }

        /// <summary>
        /// A WCF license server (.svc), whose checkout call goes over BasicHttpBinding.
        /// </summary>
        private bool IsLocalApiServer(string webServiceUrl)
        {
            return BaseQlmService.IsBasicHttp(this, webServiceUrl);
        }

        /// <summary>
        /// An ASP.NET license server (.asmx).
        /// </summary>
        private bool IsCloudServer(string webServiceUrl)
        {
            return IsAspNet(webServiceUrl);
        }

        private string GetLocalApiService(string webServiceUrl)
        {
            return BaseQlmService.FormatBasicHttpBindingUrl(this, webServiceUrl);
        }

        private string HandleLocalCheckoutRequest(string serviceUrl, string requestXml, string computerID, DateTime offlineExpiryDate)
        {
            return ProxyInvoker.CallBasicHttp(this, serviceUrl, (client, header) => client.CheckOutForOfflineUsage(header, requestXml, computerID, offlineExpiryDate));
        }

        private bool ValidateServerResponse(string response, ref ILicenseInfo licenseInfo, ref string errorMessage)
        {
            return ParseResults(response, ref licenseInfo, ref errorMessage);
        }
    }
}
