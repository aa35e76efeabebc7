/*
 * Prepares client-side communication with a remote web service. It loads proxy settings stored
 * under a GUID string, applies proxy and credential objects, and resolves a possibly redirected
 * service URL. It then builds SOAP headers or, for the .NET Core path, returns HTTP headers,
 * credentials and a proxy for the caller to attach. Request arguments are wrapped with a timestamp
 * and encrypted, and responses are decrypted and checked against the expected key. Redirect
 * lookups share a process-wide cache across instances, while the resolved URL, proxy fields and
 * culture name live on the instance. On the .NET Core path InitializeCommunicationNetCore should
 * run first, since it loads proxy settings and fills the culture name that GetNetCoreProxy and
 * GetNetCoreHttpHeaders read.
 */
namespace DorveTo
{
	using System;
	using System.Net;
	using System.IO;
	using System.Text;
	using System.Web.Services.Protocols;
	using System.Web.Services.Configuration;
	using System.Collections.Generic;

	[Serializable]
	public partial class QlmWebServiceUtils
	{
		/// <summary>
		/// Calls QlmLicense.GetMachineInformation with every flag false and discards any exception,
		/// so construction never fails because of it.
		/// </summary>
		public QlmWebServiceUtils()
		{
			try
			{
				QlmLicense.GetMachineInformation(false, false, false, false, false, false);
			}
			catch{}
		}

		/// <summary>
		/// When false, both initialization paths skip the redirect probe and any stored redirect
		/// URL entirely.
		/// </summary>
		public bool enableRedirectUrl = true;

		public string CommunicationEncryptionKey { get { return communicationEncryptionKey; } set { communicationEncryptionKey = value; } }
		public string AdminEncryptionKey { get { return adminEncryptionKey; } set { adminEncryptionKey = value; } }
		public string FloatingDbPassword { get { return floatingDbPassword; } set { floatingDbPassword = value; } }
		public string ProxyUser { get { return proxyUser; } set { proxyUser = value; } }
		public string ProxyPassword { get { return proxyPwd; } set { proxyPwd = value; } }
		public string ProxyDomain { get { return proxyDomain; } set { proxyDomain = value; } }
		public string ProxyHost { get { return proxyHost; } set { proxyHost = value; } }
		public int ProxyPort { get { return proxyPort; } set { proxyPort = value; } }
		public bool UseProxy { get { return useProxy; } set { useProxy = value; } }
		public bool UseProxyHost { get { return useProxyHost; } set { useProxyHost = value; } }
		/// <summary>
		/// The default of -1 means no timeout is set: SetTimeout leaves the service's own timeout
		/// alone, and GetTimeoutNetCore substitutes its default for any value of zero or below.
		/// </summary>
		public int Timeout { get { return timeout; } set { timeout = value; } }
		public bool EnableClientLanguageDetection { get { return enableClientLanguageDetection; } set { enableClientLanguageDetection = value; } }
		public string CultureName { get { return cultureName; } set { cultureName = value; } }

		public string ClientIpAddress { get { return clientIpAddress; } set { clientIpAddress = value; } }
		public WebServiceCredentials WSCredentials { get { return webServiceCredentials; } set { webServiceCredentials = value; } }
		public bool EnableDRSite { get { return enableDRSite; } set { enableDRSite = value; } }
		public string RedirectorUrl { get { return redirectorUrl; } set { redirectorUrl = value; } }
		public bool EnableLicenseServerRedirectCaching { get { return enableLicenseServerRedirectCaching; } set { enableLicenseServerRedirectCaching = value; } }
		public bool EncryptArgs { get { return encryptArgs; } set { encryptArgs = value; } }
		/// <summary>
		/// Stored only; ConfigureCommunicationProtocol acts on its own argument, which shadows this
		/// field.
		/// </summary>
		public int CommunicationProtocolType { get { return communicationProtocolType; } set { communicationProtocolType = value; } }

		/// <summary>
		/// Returns data unchanged when EncryptArgs is false. Otherwise a UTC tick count is appended
		/// after a separator. With useNewEncryption the result is encrypted with the given key.
		/// Else the built-in key, the given key, the data and the ticks are joined by the same
		/// separator and encrypted with the built-in key. TryDecryptResponse reverses the matching
		/// layout.
		/// </summary>
		internal string EncryptArguments(string data, string encryptionKey, Encoding encoding)
		{
			#pragma warning disable 618

			DateTime dtCodeStart = QlmDateTime.DtNowUtc();

			if (encryptArgs)
			{
				if (useNewEncryption)
					return Encryptor.Encrypt(data + StringResources.LookupString(5900) + dtCodeStart.Ticks, encryptionKey);
			}

			if (encryptArgs)
				return Encryptor.AdvEncrypt(Encryptor.GetKey() + StringResources.LookupString(5900) + encryptionKey + StringResources.LookupString(5900) + data + StringResources.LookupString(5900) + dtCodeStart.Ticks, Encryptor.GetKey(), encoding);

			return data;
		}

		/// <summary>
		/// Returns true with decryptedData set when the payload decrypts. On the legacy path it
		/// must also start with the built-in key followed by the expected key. Otherwise it returns
		/// false with errorMsg set. Null or empty input counts as success with an empty result.
		/// </summary>
		internal bool TryDecryptResponse(string encData, string encryptionKey, Encoding encoding, ref string decryptedData, ref string errorMsg)
		{
			#pragma warning restore 618
			string[] s = null, sSigs = null;

			bool advIntegrityCheckPassed = false;

			try
			{
				if (string.IsNullOrEmpty(encData))
				{
					decryptedData = string.Empty;
					return true;
				}

				if (useNewEncryption)
				{
					#pragma warning disable 618
					// The plaintext is split on '!' and only the first field is kept, dropping
					// every later field.
					s = Encryptor.Decrypt(encData, encryptionKey).Split('!');
					#pragma warning restore 618
					decryptedData = s[0];
					advIntegrityCheckPassed = true;
				}
				else
				{
					// Legacy layout after splitting on '!': field 0 must equal the built-in key
					// and field 1 the expected key. The last field is dropped, and everything
					// between them is the payload.
					sSigs = (Encryptor.AdvDecrypt(encData, Encryptor.GetKey(), encoding).Split('!'));

					if (sSigs[0] == Encryptor.GetKey())
					{
						// A matching built-in key with a different expected key is reported as its
						// own error and returns at once.
						if (sSigs[1] != encryptionKey)
						{
							errorMsg = StringResources.LookupString(5901);
							return false;
						}

						// Rejoins the middle fields with a separator, restoring any '!' the
						// payload itself contained. It appends to the value passed in, so callers
						// should pass an empty or null string. Example: fields [K, E, a, b, T]
						// give a, separator, b; fields [K, E, T] leave the value as passed.
						for (int n = 2; n < sSigs.Length - 1; n++)
						{
							decryptedData = decryptedData + sSigs[n];
							if (n < (sSigs.Length - 2))
								decryptedData = decryptedData + StringResources.LookupString(6014);
						}

						advIntegrityCheckPassed = true;
					}

					// Reached when field 0 is not the built-in key; the message includes the raw
					// encrypted input.
					if(!advIntegrityCheckPassed )
						errorMsg = CountFormatter.GetStr(StringResources.LookupString(5902), encData);
				}
			}
			catch (Exception ex)
			{
				// Any exception, such as a failed decryption or a split with too few fields for
				// sSigs[1], becomes an error message, and the method returns false.
				errorMsg = CountFormatter.GetStr(StringResources.LookupString(5903), ExceptionLogger.GetErrorAsString(ex));
			}

			return advIntegrityCheckPassed;
		}

		/// <summary>
		/// The default argument key comes from the string table; AdminEncryptionKey and
		/// FloatingDbPassword default to empty.
		/// </summary>
		string communicationEncryptionKey = StringResources.LookupString(6105);
		string adminEncryptionKey = "";
		string floatingDbPassword = "";
		string proxyUser;
		string proxyPwd;
		string proxyDomain;
		string proxyHost;
		/// <summary>
		/// Port for an explicit proxy host, kept unless ReadProxySettings parses a new one.
		/// </summary>
		int proxyPort = 80;
		bool useProxy = false;
		bool useProxyHost = false;
		const string THIS_MODULE = "QlmWebServiceUtils";
		/// <summary>
		/// -1 marks the timeout as not set; see SetTimeout and GetTimeoutNetCore.
		/// </summary>
		int timeout = -1;
		bool enableClientLanguageDetection = true;
		string cultureName = string.Empty;
		string clientIpAddress = string.Empty;
		WebServiceCredentials webServiceCredentials;
		bool enableDRSite;
		string redirectorUrl;
		/// <summary>
		/// Holds the result of a redirect probe on the ASP.NET path; once non-empty, later
		/// InitializeCommunicationAspNet calls reuse it without probing.
		/// </summary>
		string redirectUrl = string.Empty;
		bool enableLicenseServerRedirectCaching = true;
		/// <summary>
		/// Resolves the second redirect, applied after the redirect probe when EnableDRSite is
		/// true.
		/// </summary>
		URLRedirector drRedirector = new URLRedirector();
		bool encryptArgs = true;
		int communicationProtocolType = 0;
		/// <summary>
		/// Selects Encrypt/Decrypt instead of AdvEncrypt/AdvDecrypt in EncryptArguments and
		/// TryDecryptResponse; false by default.
		/// </summary>
		bool useNewEncryption = false;

		/// <summary>
		/// Overload that enables the SOAP extension.
		/// </summary>
		public void InitializeCommunication(DorveTo.QlmWebService.QlmService svc, string guid)
		{
			InitializeCommunication(svc, guid, true);
		}

		public void InitializeCommunication(DorveTo.QlmWebService.QlmService svc, string guid, bool enableSoapExtension)
		{
			#pragma warning disable 612, 618

			#pragma warning restore 612, 618
		}

		/// <summary>
		/// Order matters here. Proxy settings are loaded before the proxy object is built, that
		/// proxy is passed to the redirect probe, and the probe's URL is applied before the
		/// redirector runs, so the redirector works from the already redirected address.
		/// </summary>
		public void InitializeCommunicationAspNet(DorveTo.QlmAspService.QlmService svc, string guid, bool enableSoapExtension)
		{
			IWebProxy webProxy = null;
			NetworkCredential nwc = null;

			// Overwrites proxy fields when valid settings are stored for this guid; values set
			// through the properties survive only when nothing usable is stored.
			ReadProxySettings(guid);

			if (useProxy || useProxyHost)
			{
				// An explicit host is used only when UseProxyHost is set and a host is known;
				// otherwise the system proxy is used. Example: UseProxy true with no host gives
				// the system proxy, with credentials if a user is set.
				if (!string.IsNullOrEmpty(proxyHost) && useProxyHost)
					webProxy = new WebProxy(proxyHost, proxyPort);
				else
					webProxy = WebRequest.GetSystemWebProxy();

				// Proxy credentials need UseProxy and a user name, so UseProxyHost alone gives an
				// unauthenticated proxy.
				if (useProxy && !string.IsNullOrEmpty(proxyUser))
				{
					nwc = new NetworkCredential(proxyUser, proxyPwd, proxyDomain);
					webProxy.Credentials = nwc;
				}
				svc.Proxy = webProxy;
			}

			// Windows authentication is sent as network credentials on the service; Forms
			// authentication goes into the SOAP header below instead.
			if ((webServiceCredentials != null) && (webServiceCredentials.AuthenticationType == EWebAuthentication.EWindows))
			{
				nwc = new NetworkCredential(webServiceCredentials.UserName, webServiceCredentials.Password, webServiceCredentials.WindowsAuthenticationDomain);
				svc.Credentials = nwc;
			}

			string errorMsg = string.Empty;
			if (enableRedirectUrl)
			{
				// The first probe fills redirectUrl through the ref argument. A cache miss sets it
				// to null first, and a probe that finds no redirect leaves it null or empty, so
				// the next call probes or reads the cache again.
				if(string.IsNullOrEmpty(redirectUrl))
				{
					if(RedirectUrl(svc.Url, webProxy, enableLicenseServerRedirectCaching, ref redirectUrl, out errorMsg))
					    svc.Url = redirectUrl;

					// Errors are logged but never stop initialization; the service keeps its
					// current URL.
					if (!string.IsNullOrEmpty(errorMsg))
						Logger.Log(2, 45, StringResources.LookupString(5283), StringResources.LookupString(5252) + errorMsg);
				}
				else
					svc.Url = redirectUrl;
			}

			if (enableDRSite)
			{
				// Works from the URL as already redirected, so both redirects can apply in
				// sequence.
				string newUrl = drRedirector.GetRedirect(redirectorUrl, svc.Url, false, enableLicenseServerRedirectCaching);
				if (!string.IsNullOrEmpty(newUrl))
					svc.Url = newUrl;
			}

            // Uses the property, so the -1 default leaves the service's timeout untouched.
            SetTimeout(svc, Timeout);

            if (enableSoapExtension)
			{
				try
				{
					// The extension element is static and built only while still null. Failures
					// are ignored, and because it stays null, the next call tries again.
					if (soapExtension == null)
						soapExtension = QlmUtils.GetSoapSoapExtensionElement(new SoapHeaderExtension().GetType(), 1, PriorityGroup.Low);
				}
				catch {}

				try
				{
					// There are three header cases. Forms authentication creates or updates the
					// header with user name and password. Otherwise an existing header has its
					// credentials cleared and its culture refreshed. Otherwise a new header with
					// empty credentials is created. The header is read through a static accessor
					// rather than held by this instance.
					if ((webServiceCredentials != null) && (webServiceCredentials.AuthenticationType == EWebAuthentication.EForms))
					{
						if (soapExtension == null)
							soapExtension = QlmUtils.GetSoapSoapExtensionElement(new SoapHeaderExtension(enableClientLanguageDetection).GetType(), 1, PriorityGroup.Low);

						if(SoapHeaderExtension.GetSoapHeaderExtension() == null)
							QlmSoapHeader.SetQlmSoapHeader(new SoapHeaderExtension(enableClientLanguageDetection, webServiceCredentials.UserName,webServiceCredentials.Password));
						else
						{
							SoapHeaderExtension.SetLanguageDetection(SoapHeaderExtension.GetSoapHeaderExtension(), enableClientLanguageDetection);
							SoapHeaderExtension.SetUserName(SoapHeaderExtension.GetSoapHeaderExtension(), webServiceCredentials.UserName);
							SoapHeaderExtension.SetPassword(SoapHeaderExtension.GetSoapHeaderExtension(), webServiceCredentials.Password);
						}
					}
					else if (SoapHeaderExtension.GetSoapHeaderExtension() != null)
					{
						SoapHeaderExtension.SetUserName(SoapHeaderExtension.GetSoapHeaderExtension(), string.Empty);
						SoapHeaderExtension.SetPassword(SoapHeaderExtension.GetSoapHeaderExtension(), string.Empty);
						if(enableClientLanguageDetection)
						{
							// An explicit CultureName wins over the thread's UI culture.
							if (string.IsNullOrEmpty(cultureName))
								SoapHeaderExtension.SetCultureName(SoapHeaderExtension.GetSoapHeaderExtension(), System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
							else
								SoapHeaderExtension.SetCultureName(SoapHeaderExtension.GetSoapHeaderExtension(), cultureName);
						}
					}
					else
					{
						// Here the culture is written into the cultureName field, so later calls
						// see the same value.
						if (enableClientLanguageDetection && (string.IsNullOrEmpty(cultureName)))
							cultureName = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

						QlmSoapHeader.SetQlmSoapHeader(new SoapHeaderExtension(enableClientLanguageDetection, string.Empty, string.Empty));
						SoapHeaderExtension.SetCultureName(SoapHeaderExtension.GetSoapHeaderExtension(), cultureName);
					}

					// Copies the header onto the service; any exception in this block is
					// swallowed.
					InitializeWebServiceSoapAspNet(svc, SoapHeaderExtension.GetSoapHeaderExtension());

				}
				catch
				{}
			}
		}

		/// <summary>
		/// Copies culture, user and password into the service's own header type. A null header or
		/// any other failure is ignored and leaves QlmSoapHeaderValue unchanged.
		/// </summary>
		void InitializeWebServiceSoapAspNet(DorveTo.QlmAspService.QlmService a, QlmSoapHeader sh)
		{
			try
			{
				DorveTo.QlmAspService.QlmSoapHeader qlmSoapHeader = new DorveTo.QlmAspService.QlmSoapHeader();
				qlmSoapHeader.CultureName = sh.CultureName;
				qlmSoapHeader.User = sh.User;
				qlmSoapHeader.Password = sh.Password;
				a.QlmSoapHeaderValue = qlmSoapHeader;
			}
			catch {}
		}

		/// <summary>
		/// The parameter shadows the field. -1 keeps the service default; any other value,
		/// including 0, is applied as is.
		/// </summary>
		void SetTimeout(DorveTo.QlmAspService.QlmService a, int timeout)
		{
			if (timeout != -1)
				a.Timeout = timeout;
		}

		/// <summary>
		/// Probes url plus a fixed suffix and reports whether the server redirected it. Returns
		/// true with redirectUrl set on a redirect and false otherwise, and errors come back
		/// through errorMessage rather than being thrown. With caching, results go into the static
		/// cache keyed by the lower-cased probe URL, where an empty entry records no redirect.
		/// </summary>
		public static bool RedirectUrl(string url, IWebProxy webProxy, bool useCaching, ref string redirectUrl, out string errorMessage)
		{
			string domain = string.Empty;
			int i;
			errorMessage = string.Empty;
			HttpWebResponse webResponse = null;

			try
			{
				if (CacheKeyFormatter.GetLower(url).EndsWith(StringResources.LookupString(6632)))
					url = url + StringResources.LookupString(6638);
				else
					url = url + StringResources.LookupString(6638);

				// A cached empty entry returns false without a request; a cache miss sets
				// redirectUrl to null through the out argument.
				if (useCaching)
				{
					if (cacheRedirectUrls.TryGetValue(CacheKeyFormatter.GetLower(url), out redirectUrl))
						return !string.IsNullOrEmpty(redirectUrl);
				}

				HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(url);
				// With no proxy given, the process default proxy is used rather than none.
				if (webProxy == null)
					webReq.Proxy = WebRequest.DefaultWebProxy;
				else
					webReq.Proxy = webProxy;

				webResponse = SendHttpWebRequest(webReq);
				if (webResponse != null)
				{
					// A case-insensitive difference between the final response URI and the probe
					// URL is treated as a redirect.
					if (string.Compare(webResponse.ResponseUri.ToString(), url, true) != 0)
					{
						// The probe's last path segment, from the final '/', is passed with the
						// response URI to ValueExtractor.GetStr to derive the stored URL. The
						// segment is blanked when it contains a fixed marker. Example: a probe
						// ending '/a/b' yields '/b'.
						if ((i = url.LastIndexOf('/')) != -1)
						{
							domain = url.Substring(i);

							if (domain.Contains(StringResources.LookupString(8151)))
								domain = string.Empty;
						}

						redirectUrl = ValueExtractor.GetStr(webResponse.ResponseUri.ToString(), domain, "");

						if (useCaching)
							cacheRedirectUrls[CacheKeyFormatter.GetLower(url)] = redirectUrl;

						return true;
					}
					
					// A probe that was not redirected is cached as empty, so later calls skip the
					// network.
					if (useCaching)
						cacheRedirectUrls[CacheKeyFormatter.GetLower(url)] = string.Empty;
				}
			}
			catch (WebException WebEx)
			{
				errorMessage = ExceptionLogger.GetErrorAsString(WebEx);
			}
			catch (Exception Ex)
			{
				errorMessage = ExceptionLogger.GetErrorAsString(Ex);
			}
			finally
			{
				// Closes any response received, whether the method succeeded or caught an error.
				if (webResponse != null)
					webResponse.Close();
			}

			return false;
		}


        /// <summary>
        /// Returns the response, following one HTTP 308 by requesting the URL found in a response
        /// header. Every other WebException, and any without an HTTP response, is rethrown. The
        /// followed response's ResponseUri differs from the probe URL, which is how callers detect
        /// the redirect.
        /// </summary>
        private static HttpWebResponse SendHttpWebRequest(HttpWebRequest webReq)
        {
            HttpWebResponse webResponse = null;
            try
            {
                webResponse = (HttpWebResponse)webReq.GetResponse();
            }
            catch (WebException wEx) 
            {
#pragma warning disable 612, 618

                HttpWebResponse expFunnelResponse = wEx.Response as HttpWebResponse;
                if (expFunnelResponse != null)
                {
                     if (expFunnelResponse.StatusCode == (HttpStatusCode)308)
                         webResponse = (HttpWebResponse)WebRequest.Create(expFunnelResponse.Headers[StringResources.LookupString(7237)]).GetResponse();
                     else
                         throw;
                }
                else
                    throw;
#pragma warning restore 612, 618
            }
            
            return webResponse;
        }

        void SetTimeout(QlmWebService.QlmService a)
        {
            if (timeout != -1)
                a.Timeout = timeout;
        }

        /// <summary>
        /// Process-wide SOAP extension element, assigned by the ASP.NET path only while still null.
        /// </summary>
        public static SoapExtensionTypeElement soapExtension = null;

        /// <summary>
        /// Shared by all instances and threads. Both redirect probes read and write it: the ASP.NET
        /// one keys by the lower-cased probe URL, the .NET Core one by the lower-cased caller URL.
        /// </summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> cacheRedirectUrls =
        new System.Collections.Concurrent.ConcurrentDictionary<string, string>();

        /// <summary>
        /// Reads the stored value for guid plus a fixed suffix, decrypts it with the built-in key
        /// and splits it on ';'. Fields are: 0 use-proxy flag, 1 user, 2 domain, 3 password, and,
        /// only when exactly six fields exist, 4 host and 5 port. An empty guid or value, fewer
        /// than four fields, or an unparsable flag leaves every field as it was.
        /// </summary>
        public void ReadProxySettings(string guid)
        {
            if (string.IsNullOrEmpty(guid))
                return;

            try
            {
                string s = QlmDirectoryLib.QlmDirectory.ReadValue(guid + StringResources.LookupString(7671));
                if (s.Length > 0)
                {
                    s = Encryptor.AdvDecrypt(s, Encryptor.GetKey(), new ASCIIEncoding());

                    char[] chArray = new char[] { ';' };
                    string[] sArray = s.Split(chArray);

                    if (sArray.Length < 4)
                        return;

                    useProxy = System.Convert.ToBoolean(sArray[0]);
                    proxyUser = sArray[1];
                    proxyPwd = sArray[3];
                    proxyDomain = sArray[2];

                    if (sArray.Length == 6)
                    {
                        try
                        {
                            // useProxyHost and the host are set before the port is parsed, so a
                            // bad port keeps the previous port (80 by default) while still
                            // enabling the host.
                            useProxyHost = true;
                            proxyHost = sArray[4];
                            proxyPort = System.Convert.ToInt32(sArray[5].Trim(), 10);
                        }
                        catch {}
                    }
                }
            }
            catch {}
        }

        /// <summary>
        /// Changes the process-wide ServicePointManager.SecurityProtocol, affecting later
        /// connections in the process. Zero selects a fixed set. Any other value is tested against
        /// each mask in turn with FlagsMatch; the first match replaces the current setting and
        /// later matches add to it. If no mask matches, the setting is left as it was.
        /// </summary>
        public void ConfigureCommunicationProtocol(int communicationProtocolType)
        {
            bool any = false;
            if (communicationProtocolType == 0)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                if (ServicePointManager.SecurityProtocol.HasFlag((SecurityProtocolType)12288))
                    ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | (SecurityProtocolType)12288;
            }
            else
            {
                // Example: a value equal to one mask matches only that mask, while the sum of two
                // masks matches both, since each lies inside it.
                if (FlagsMatch(communicationProtocolType, 48))
                {
                    if (any)
                        ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | SecurityProtocolType.Ssl3;
                    else
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;

                    any = true;
                    // Only the first two masks log the resulting setting.
                    Logger.Log(4, 631, StringResources.LookupString(7497), CountFormatter.GetStr(StringResources.LookupString(719), ServicePointManager.SecurityProtocol));
                }

                if (FlagsMatch(communicationProtocolType, 192))
                {
                    if (any)
                        ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls;
                    else
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;

                    Logger.Log(4, 632, StringResources.LookupString(7497), CountFormatter.GetStr(StringResources.LookupString(719), ServicePointManager.SecurityProtocol));
                    any = true;
                }

                if (FlagsMatch(communicationProtocolType, 768))
                {
                    if (any)
                        ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls11;
                    else
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11;

                    any = true;
                }

                if (FlagsMatch(communicationProtocolType, 3072))
                {
                    if (any)
                        ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls12;
                    else
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    any = true;
                }

                if (FlagsMatch(communicationProtocolType, 12288))
                {
                    if (ServicePointManager.SecurityProtocol.HasFlag((SecurityProtocolType)12288))
                    {
                        if (any)
                            ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | (SecurityProtocolType)12288;
                        else
                            ServicePointManager.SecurityProtocol = (SecurityProtocolType)12288;

                        any = true;
                    }
                }
            }
        }

        /// <summary>
        /// True when either value's bits all lie inside the other. Example: (240, 48) gives 48,
        /// equal to nVal2, so true; (16, 48) gives 16, equal to nVal1, so true; (64, 48) gives 0,
        /// so false. A zero first argument matches any mask.
        /// </summary>
        internal static bool FlagsMatch(int nVal1, int nVal2)
        {
            if (((nVal1 & nVal2) == nVal1) || ((nVal1 & nVal2) == nVal2))
                return true;

            return false;
        }

        /// <summary>
        /// Overload with HTTP header preparation enabled.
        /// </summary>
        public string InitializeCommunicationNetCore(string webServiceUrl, string guid)
        {
            return InitializeCommunicationNetCore(webServiceUrl, guid, true);
        }

        /// <summary>
        /// Returns the URL the caller should use after the redirect probe and the separate
        /// redirector, without touching any service object. It also loads proxy settings and fills
        /// cultureName for GetNetCoreProxy and GetNetCoreHttpHeaders. The probe result goes to a
        /// local, so the redirectUrl field is read here but never filled.
        /// </summary>
        public string InitializeCommunicationNetCore(string webServiceUrl, string guid, bool enableHttpHeaders)
        {
            System.Net.IWebProxy webProxy = null;
            string errorMsg;

            string newServiceUrl = webServiceUrl;

            Logger.Log(4, 55, StringResources.LookupString(1722), CountFormatter.GetStr(StringResources.LookupString(1458), webServiceUrl));

            ReadProxySettings(guid);
            webProxy = null;

            if (useProxy || useProxyHost)
            {
                Logger.Log(4, 56, StringResources.LookupString(1722), string.Format(StringResources.LookupString(1315)));
                if (!string.IsNullOrEmpty(proxyHost) && useProxyHost)
                {
                    webProxy = new WebProxy(proxyHost, proxyPort);
                    Logger.Log(4, 57, StringResources.LookupString(1722), string.Format(StringResources.LookupString(2647), proxyHost, proxyPort));
                }
                else
                {
                    webProxy = WebRequest.GetSystemWebProxy();
                    Logger.Log(4, 58, StringResources.LookupString(1722), string.Format(StringResources.LookupString(2975)));
                }

                if (useProxy && !string.IsNullOrEmpty(proxyUser))
                {
                    System.Net.NetworkCredential nwc = new NetworkCredential(proxyUser, proxyPwd, proxyDomain);
                    webProxy.Credentials = nwc;
                    Logger.Log(4, 59, StringResources.LookupString(1722), string.Format(StringResources.LookupString(3018), proxyUser, proxyDomain));
                }
            }

            if (enableRedirectUrl)
            {
                Logger.Log(4, 60, StringResources.LookupString(1722), string.Format(StringResources.LookupString(29872)));
                if (string.IsNullOrEmpty(redirectUrl))
                {
                    string rUrl = string.Empty;
                    // The probe always receives the caller's original URL.
                    if (RedirectUrlNetCore(webServiceUrl, webProxy, enableLicenseServerRedirectCaching, ref rUrl, out errorMsg))
                    {
                        newServiceUrl = rUrl;
                        Logger.Log(4, 61, StringResources.LookupString(1722), CountFormatter.GetStr(StringResources.LookupString(32155), rUrl));
                    }

                    // errorMsg is assigned only by the probe call in this branch, so it is read
                    // only here.
                    if (!string.IsNullOrEmpty(errorMsg))
                        Logger.Log(2, 62, StringResources.LookupString(1722), StringResources.LookupString(32193) + errorMsg);
                }
                else
                {
                    newServiceUrl = redirectUrl;
                    Logger.Log(4, 63, StringResources.LookupString(1722), CountFormatter.GetStr(StringResources.LookupString(32047), redirectUrl));
                }
            }

            if (enableDRSite)
            {
                string newUrl = drRedirector.GetRedirect(redirectorUrl, newServiceUrl, false, enableLicenseServerRedirectCaching);
                if (!string.IsNullOrEmpty(newUrl))
                {
                    newServiceUrl = newUrl;
                    Logger.Log(4, 64, StringResources.LookupString(1722), CountFormatter.GetStr(StringResources.LookupString(25252), newUrl));
                }
            }

            // Apart from logging, this block only fills cultureName, and only for non-Forms
            // authentication when language detection is on and no culture is set.
            if (enableHttpHeaders)
            {
                try
                {
                    if ((webServiceCredentials != null) && (webServiceCredentials.AuthenticationType == EWebAuthentication.EForms))
                        Logger.Log(4, 67, StringResources.LookupString(1722), CountFormatter.GetStr(StringResources.LookupString(25235), webServiceCredentials.UserName));
                    else
                    {
                        if ((enableClientLanguageDetection) && (string.IsNullOrEmpty(cultureName)))
                            cultureName = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

                        Logger.Log(4, 68, StringResources.LookupString(1722), CountFormatter.GetStr(StringResources.LookupString(25292), cultureName));
                    }
                }
                catch
                {}
            }

            // Repeats the culture fill, so it happens even when HTTP headers are disabled.
            if (enableClientLanguageDetection)
            {
                if (string.IsNullOrEmpty(cultureName))
                {
                    cultureName = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
                    Logger.Log(4, 65, StringResources.LookupString(1722), CountFormatter.GetStr(StringResources.LookupString(25149), cultureName));
                }
            }
            Logger.Log(4, 66, StringResources.LookupString(1722), CountFormatter.GetStr(StringResources.LookupString(21947), newServiceUrl));
            return newServiceUrl;
        }

        /// <summary>
        /// Starts from a copy of ConfigSource.GetDefault(), leaving the defaults unmodified. Adds a
        /// culture header, Forms credentials when non-empty, and the local UTC offset in minutes.
        /// Dictionary.Add throws if a default already uses one of these keys.
        /// </summary>
        public Dictionary<string, string> GetNetCoreHttpHeaders()
        {
            Dictionary<string, string> httpHeaders = new Dictionary<string, string>(ConfigSource.GetDefault());
          
            // An explicit culture is sent even when detection is off. With detection on and no
            // culture set, the thread's UI culture is used; otherwise no culture header is added.
            if (!string.IsNullOrEmpty(cultureName))
                httpHeaders.Add(StringResources.LookupString(23529), cultureName);
            else if (enableClientLanguageDetection)
                httpHeaders.Add(StringResources.LookupString(23529), System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            if(webServiceCredentials != null)
            {
                if (webServiceCredentials.AuthenticationType == EWebAuthentication.EForms)
                {
                    if (!string.IsNullOrEmpty(webServiceCredentials.UserName))
                        httpHeaders.Add(StringResources.LookupString(23550), webServiceCredentials.UserName);

                    if (!string.IsNullOrEmpty(webServiceCredentials.Password))
                        httpHeaders.Add(StringResources.LookupString(23490), webServiceCredentials.Password);
                }
            }

            DateTimeOffset now = DateTimeOffset.Now;
            TimeSpan nowOffset = now.Offset;

            double d;

            // Sent only when the offset is non-zero. Example: UTC+05:30 gives 330, UTC-08:00 gives
            // -480, and UTC gives no header.
            if ((d = nowOffset.TotalMinutes) != 0)
                httpHeaders.Add(StringResources.LookupString(23329), d.ToString(StringResources.LookupString(23299)));
            return httpHeaders;
        }

        /// <summary>
        /// Returns Windows credentials for the caller to attach. Forms authentication travels in
        /// the headers instead, and every other case gives null.
        /// </summary>
        public NetworkCredential GetNetCoreCredentials()
        {
            if((webServiceCredentials != null) && (webServiceCredentials.AuthenticationType == EWebAuthentication.EWindows))
                return new NetworkCredential(webServiceCredentials.UserName, webServiceCredentials.Password, webServiceCredentials.WindowsAuthenticationDomain);

            return null;
        }

        /// <summary>
        /// Builds the proxy from the current fields, so ReadProxySettings (run by
        /// InitializeCommunicationNetCore) should come first. Returns null when neither proxy flag
        /// is set, and creates a new proxy object on each call.
        /// </summary>
        public System.Net.IWebProxy GetNetCoreProxy()
        {
            if(useProxy || useProxyHost)
            {
                IWebProxy webProxy = null;
                if (!string.IsNullOrEmpty(proxyHost) && useProxyHost)
                    webProxy = new WebProxy(proxyHost, proxyPort);
                else
                    webProxy = WebRequest.GetSystemWebProxy();

                if (useProxy && !string.IsNullOrEmpty(proxyUser))
                {
                    System.Net.NetworkCredential nwc = new NetworkCredential(proxyUser, proxyPwd, proxyDomain);
                    webProxy.Credentials = nwc;
                }

                return webProxy;
            }

            return null;
        }

        /// <summary>
        /// Builds the probe by adding a fixed suffix when it is missing, then a second fixed
        /// suffix. Otherwise it behaves like RedirectUrl, except that it trims trailing '/' from
        /// the result and keys the cache by the lower-cased caller URL.
        /// </summary>
        public static bool RedirectUrlNetCore(string url, System.Net.IWebProxy webProxy, bool useCaching, ref string redirectUrl, out string errorMessage)
        {
            int i;
            errorMessage = string.Empty;
            HttpWebResponse webResponse = null;

            try
            {
                string lowerUrl = url;
                if (!lowerUrl.EndsWith(StringResources.LookupString(22988)))
                    lowerUrl = lowerUrl + StringResources.LookupString(22988);

                lowerUrl = lowerUrl + StringResources.LookupString(22833);

                if (useCaching)
                {
                    // The lookup uses the caller URL, while the request uses the probe URL.
                    if (cacheRedirectUrls.TryGetValue(CacheKeyFormatter.GetLower(url), out redirectUrl))
                        return !string.IsNullOrEmpty(redirectUrl);
                }

                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(lowerUrl);
                if (webProxy == null)
                    webReq.Proxy = WebRequest.DefaultWebProxy;
                else
                    webReq.Proxy = webProxy;

                webResponse = SendHttpWebRequest(webReq);
                if (webResponse != null)
                {
                    if (string.Compare(webResponse.ResponseUri.ToString(), lowerUrl, true) != 0)
                    {
                        string domain = string.Empty;
                        if ((i = lowerUrl.LastIndexOf('/')) != -1)
                        {
                            domain = lowerUrl.Substring(i);

                            if (domain.Contains(StringResources.LookupString(23792)))
                                domain = string.Empty;
                        }

                        redirectUrl = ValueExtractor.GetStr(webResponse.ResponseUri.ToString(), domain, "");

                        redirectUrl = redirectUrl.TrimEnd('/');

                        if (useCaching)
                            cacheRedirectUrls[CacheKeyFormatter.GetLower(url)] = redirectUrl;

                        return true;
                   }
                    
                    if (useCaching)
                        cacheRedirectUrls[CacheKeyFormatter.GetLower(url)] = string.Empty;
                }
            }
            catch (WebException WebEx)
            {
                errorMessage = ExceptionLogger.GetErrorAsString(WebEx);
            }
            catch (Exception Ex)
            {
                errorMessage = ExceptionLogger.GetErrorAsString(Ex);
            }
            finally
            {
                if (webResponse != null)
                    webResponse.Close();
            }

            return false;
        }


        /// <summary>
        /// Zero or negative, including the -1 default, gives defaultTimeoutMs. Example: Timeout -1
        /// returns 100000, and Timeout 30000 returns 30000.
        /// </summary>
        public int GetTimeoutNetCore(int defaultTimeoutMs = 100000)
        {
            if (Timeout <= 0)
                return defaultTimeoutMs;
            
            return Timeout;
        }
    }
}
