/*
 * Checks the host application's licensing state and talks to a license server for session and
 * login operations. CheckLicense and ValidateFile inspect the local license check object and the
 * executing assembly, and report failures through LogEvent and either an exception or an error
 * event. RefreshServerLicense and the login methods share one routing rule: GetWebServiceUrl picks
 * the target URL, a domain match goes to a WCF agent built from the configured server URL, and a
 * scheme match goes to a SOAP QlmService. A WebException is turned into an error-event response.
 * Replies are then interpreted by ProcessWebServiceResults or the XML helpers, and
 * serverLicenseValid caches a successful server validation for the instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;
using QLM.Internal;
using DorveTo.QlmAspService;

namespace DorveTo
{
	/// <summary>
	/// Use this class to perform all required operations to activate your application
	/// </summary>
	/// <example>Creating an instance of this class: 
	/// <code>QlmLicense l = new QlmLicense();</code>
	/// </example>
	public partial class QlmLicense : IQlmLicense, IDisposable
	{
        /// <summary>
        /// Returns true when error handling is off, when an SDK license is set, or when the license
        /// check validates. On every other path it sets errorMessage, logs an error, and then
        /// throws or fires the error event depending on throwException.
        /// </summary>
        internal bool CheckLicense(string webServiceUrl, bool throwException, out string errorMessage)
        {
			bool result = true;
			errorMessage = string.Empty;
			if (EnableErrorHandling())
			{
				LicenseCheck dotNETLicenseCheck = DorveToUtilities.GetDotNETLicenseCheck();
				// When an SDK license is configured, its validation may write errorMessage, but
				// the method still returns true and skips the license-id checks below.
				if (!string.IsNullOrEmpty(sdkLicense))
				{
					DorveToUtilities.ValidateSdkLicense(this, dotNETLicenseCheck, ref errorMessage);
					return result;
				}
				if (!DorveToUtilities.LicenseCheckIdValid(dotNETLicenseCheck, ref errorMessage))
				{
					// The message depends on whether the check carries a license id at all.
					// Without one, a generic invalid-argument text is used; with one, the id and
					// current app id are formatted together with the text LicenseCheckIdValid
					// produced.
					if (!DorveToUtilities.LicenseCheckHasLicenseId(dotNETLicenseCheck))
					{
						errorMessage = DorveToResources.LicenseKeyIsInvalid_ArgInvalid;
					}
					else
					{
						errorMessage = errorMessage = string.Format(DorveToResources.LicenseKeyIsInvalid, DorveToUtilities.GetLicenseCheckLicenseId(dotNETLicenseCheck), DorveToUtilities.GetCurrentAppId(), errorMessage);
					}
					// Event type 1 is EventLogEntryType.Error.
					LogEvent(1, 515, DorveToResources.ModuleName, errorMessage);
					result = false;
					// With throwException false, the caller learns of the failure from the false
					// result and errorMessage, and subscribers learn of it from the error event.
					if (throwException)
					{
						throw DorveToUtilities.ThrowException(errorMessage);
					}
					else
					{
						DorveToUtilities.FireErrorEvent(this, errorMessage, null, webServiceUrl);
					}
				}
				else
				{
					result = DorveToUtilities.ValidateLicenseCheck(dotNETLicenseCheck);
					if (result)
					{
						// A passing validation is still logged, as an information event (type 4).
						LogEvent(4, 510, DorveToResources.ModuleName, DorveToResources.CouldNotVerifyFileTrust);
					}
					else
					{
						// Appended, so any text LicenseCheckIdValid already put in errorMessage
						// stays in front of the formatted id and app id.
						errorMessage += string.Format(StringResources.LookupString(97554), DorveToUtilities.GetLicenseCheckLicenseId(dotNETLicenseCheck), DorveToUtilities.GetCurrentAppId());
						LogEvent(1, 505, DorveToResources.ModuleName, errorMessage);
						if (throwException)
						{
							throw DorveToUtilities.ThrowException(errorMessage);
						}
						else
						{
							DorveToUtilities.FireErrorEvent(this, errorMessage, null, webServiceUrl);
						}
					}
				}
			}
			return result;
        }

		/// <summary>
		/// The whole integrity check is done by DorveToUtilities.CheckIntegrity, which fills
		/// errorMsg.
		/// </summary>
		public bool ValidateIntegrity(ref string errorMsg)
		{
			return DorveToUtilities.CheckIntegrity(this, ref errorMsg);
		}

		/// <summary>
		/// Verifies whether a file is trusted or untrusted.
		/// </summary>
		/// <param name="errorMsg"></param>
		/// <returns>True if the file is trusted</returns>
		public bool ValidateFile(ref string errorMsg)
		{
			// Only the DotNet engine has an assembly file to check; other engines report success
			// without touching errorMsg.
			if (DorveToUtilities.GetEngine(this) != ELicenseEngineLibrary.DotNet)
			{
				return true; //no need to validate file
			}

			//validate the assembly file itself
			if (!verifyTrust)
			{
				// With trust verification off, the skip is logged and control falls through to
				// return true.
				LogEvent(4, 660, DorveToResources.ModuleName, DorveToResources.FileTrustVerification_Disabled);
			}
			else
			{
				Assembly assembly = Assembly.GetExecutingAssembly();
				if (assembly != null)
				{
					// When no location is available, control reaches the informational log below
					// and the method returns true.
					if (!string.IsNullOrEmpty(DorveToUtilities.GetAssemblyLocation(assembly)))
					{
						LogEvent(4, 670, DorveToResources.ModuleName, string.Format(DorveToResources.ValidatingQlmLicenseAssemblyLocation, DorveToUtilities.GetAssemblyLocation(assembly)));
						// This is the only path that can return false; the result is whatever
						// FileUtils.VerifyFile reports for the assembly path.
						return FileUtils.VerifyFile(DorveToUtilities.GetAssemblyLocation(assembly), verifyTrust, ref errorMsg);
					}
				}
				LogEvent(4, 665, DorveToResources.ModuleName, DorveToResources.CouldNotObtain_AssemblyPath); //log info event since we are not taking any action here
			}
			return true;
		}

		public uint ValidateFile(string file, string password)
		{
			return 0;
		}

		/// <summary>
		/// This function compares two integer values to make sure if that the specified 
		/// bits are set.
		/// </summary>
		/// <param name="nVal1">Bit to be compared against</param>
		/// <param name="nVal2"> </param>
		/// <returns>Returns True if the specified bit is set</returns>
		internal static bool FlagsIncluded(int nVal1, int nVal2)
		{
			// check the flag first
			if ((nVal1 & nVal2) == nVal1 || (nVal1 & nVal2) == nVal2)
				return true;
			// Reached only when neither value's bits are fully contained in the other. For 4 and
			// 6, 4 & 6 = 4 equals the first value, so true is returned above; 3 and 4 give 0 and
			// land here.
			return false;
		}

		private bool IsDateAcceptable(DateTime dt)
		{
			if (dt != DateTime.MinValue || dt != this.dtMin)
				return true;

			return false;
		}

		/// <summary>
		/// A non-empty caller URL overrides the configured license server URL.
		/// simulateNoConnectivity is checked after that choice, so every call throws a WebException
		/// while it is set, and the callers below catch it like a real network failure.
		/// </summary>
		protected string GetWebServiceUrl(string webServiceUrl)
		{
			string result = QlmSettings.GetLicenseServerUrl(this);
			if (!string.IsNullOrEmpty(webServiceUrl))
			{
				result = webServiceUrl;
			}
			if (simulateNoConnectivity)
			{
				throw new WebException(DorveToResources.NoNetworkConnectivity);
			}
			return result;
		}

		/// <summary>
		/// Returns a string value that you can use to build the parameter you would use
		/// for FeatureSet_FeatureID in IsSessionExist function.
		/// </summary>
		/// <param name="featureSet">Name of the feature set</param>
		/// <param name="featureID">ID of the feature</param>
		/// <returns>returns the string.</returns>
		public static string BuildFeatureString(string featureSet, string featureID)
		{
			// The feature set and id are joined by an underscore and followed by a looked-up
			// resource string, so "Pro" and "3" yield "Pro_3" plus that suffix.
			return string.Concat(featureSet, "_", featureID, StringResources.LookupString(90340));
		}

		/// <summary>
		/// Logs an event to the Windows event log viewer for the application using the
		/// QLM License Library.
		/// </summary>
		/// <param name="eType"><see cref="EventLogEntryType"/></param>
		/// <param name="eventID">Application defined ID</param>
		/// <param name="module">Component or module defined by the programmer. This can
		/// be used by the system administrator to monitor various parts of application
		///  using this library</param>
		/// <param name="msg">message to be logged in the Windows event log</param>
		public static void LogEvent(int eType, int eventID, string module, string msg)
		{
			// The int is cast to EventLogEntryType without a range check.
			QlmLogging.QlmLogEvent.LogEvent((EventLogEntryType)eType, eventID, module, msg);
		}

		/// <summary>
		/// Writes one line per event to the file named by qlmLogFile. A shared append-mode writer
		/// is opened on first use and reused afterwards. Nothing happens when no log file is set,
		/// and every exception is swallowed so logging cannot disturb the caller.
		/// </summary>
		public static void LogEvent_Old(EventLogEntryType eType, int eventID, string module, string msg)
		{
			//eType: EventLogEntryType
			//eventID: application defined ID
			//module: component or module created by the programmer.
			//msg: the event message
			string line = default, logFileName = default, logFileExtension = default;

			int logFileIndex = default;
			try
			{
				if (string.IsNullOrEmpty(qlmLogFile))
				{
					return;
				}

				if (null == qlmLogWriter)
				{
					string logFilePath = Path.GetDirectoryName(qlmLogFile);
					logFileName = Path.GetFileNameWithoutExtension(qlmLogFile);
					logFileExtension = Path.GetExtension(qlmLogFile);

					logFileIndex = 0;
					// Up to 100 attempts are made to open the file. After each failure, the next
					// candidate name joins the directory, base name, attempt index and extension
					// with underscores; attempt 0 for base name qlm with extension .log gives a
					// name ending in _qlm_0_.log.
					while (logFileIndex < 100)
					{
						try
						{
							qlmLogWriter = new StreamWriter(Path.GetFullPath(qlmLogFile), true);
							// AutoFlush pushes each line out as it is written, since this method
							// never flushes or closes the writer.
							qlmLogWriter.AutoFlush = true;
							break;
						}
						catch
						{
							qlmLogFile = string.Format("{0}_{1}_{2}_{3}", logFilePath, logFileName, logFileIndex, logFileExtension);
						}
						logFileIndex++;
					}
				}

				// Local time with millisecond precision, then the entry type name, event id,
				// module and message, separated by spaces.
				line = string.Format("{0} {1} {2} {3} {4}", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss,fff"), eType.ToString(), eventID.ToString(), module, msg);

				// If all 100 attempts failed, the writer is still null and the line is dropped.
				// The next call retries, starting from the last candidate name stored in
				// qlmLogFile.
				if (null != qlmLogWriter)
					qlmLogWriter.WriteLine(line);
			}
			catch (Exception)
			{
				//do nothing
			}
		}

		#region internal methods

		/// <summary>
		/// Validates against the server at most once per instance, because a success sets
		/// serverLicenseValid and later calls return at once. Failure is reported by throwing, not
		/// by a return value.
		/// </summary>
		internal void RefreshServerLicense(string webServiceUrl, ref string response)
		{
			if (serverLicenseValid)
			{
				return;
			}
			string requestSessionToken = string.Empty;
			try
			{
				response = string.Empty;

				string hardwareId = "";
				string host = "";
				DateTime dotNETExpiryDate = DateTime.MinValue;
				DateTime gblEffectiveDate = DateTime.MinValue;
				string method = string.Empty;
				string parameterString = string.Empty;

				// A URL with a domain goes to the WCF agent, whose path comes from the configured
				// server URL rather than the caller's. A URL with only a scheme goes to the SOAP
				// client. If neither matches, no request is sent and the empty token below leads
				// to an exception.
				if (Regex.ServiceContainsDomain(this, GetWebServiceUrl(webServiceUrl)))
				{
					var Agent = WebServiceHelper.GetServerAgentPath(QlmSettings.GetLicenseServerUrl(this));

					WebServiceHelper.CheckLicense_WCF(this, Agent, string.Empty, ref hardwareId, ref host, ref dotNETExpiryDate, ref gblEffectiveDate, ref requestSessionToken, ref method, ref parameterString);
				}
				else if (Regex.ServiceContainsScheme(this, GetWebServiceUrl(webServiceUrl)))
				{
					var Service = new QlmService(this, GetWebServiceUrl(webServiceUrl))
					{
						EnableSoapExtension = enableSoapExtension,
					};

					// The URL is replaced with the one the service actually uses, so an error
					// event reports the effective address.
					webServiceUrl = Service.GetUrl();
					Service.CheckLicense(string.Empty, ref hardwareId, ref host, ref dotNETExpiryDate, ref gblEffectiveDate, ref requestSessionToken, ref method, ref parameterString);
				}
			}
			catch (WebException ex)
			{
				// Only network failures are caught. The session token stays empty, so the check
				// right after still throws; other exception types propagate directly.
				response = DorveToUtilities.FireErrorEvent(this, DorveToResources.nothing, ex, webServiceUrl);
			}
			if (string.IsNullOrEmpty(requestSessionToken))
			{
				throw new Exception(DorveToResources.ServerDeclinedSessionToken);
			}

			LicenseCheck serverLicense = DorveToUtilities.GetDotNETLicenseCheck();
			bool isLicense = false;
			string message = string.Empty;
			// Validation uses the UserDefined binding. The hardware and host values returned by
			// the server are not passed on; the result and isLicense together decide the outcome.
			bool result = DorveToUtilities.ValidateServerResponse(this, serverLicense, requestSessionToken, string.Empty, ref message, ELicenseBinding.UserDefined, ref isLicense, ref response);
			if (!result)
			{
				// A failed validation that still identified a license counts as valid. Only a
				// failure without a license raises an exception carrying the server response.
				if (!isLicense)
				{
					throw new Exception(string.Format(DorveToResources.ServerResponse, response));
				}
				else
				{
					serverLicenseValid = true;
					return;
				}
			}

			serverLicenseValid = true;
		}

		#endregion

		#region login functions 
		/// <summary>
		/// The password is AES-encrypted with the configured key and encoding before either
		/// transport sees it. Success depends only on ProcessWebServiceResults, which after a
		/// WebException receives the error-event text.
		/// </summary>
		public bool Login(string webServiceUrl, string user, string pwd, out string errorMessage)
		{
			errorMessage = string.Empty;
			string response = string.Empty;
			try
			{
				string encryptedPassword = wsUtils.EncryptPassword(pwd, wsUtils.GetAESEncryptionKey(), encryptionEncoding);
				if (Regex.ServiceContainsDomain(this, GetWebServiceUrl(webServiceUrl)))
				{
					response = WebServiceHelper.Login_WCF(this, WebServiceHelper.GetServerAgentPath(QlmSettings.GetLicenseServerUrl(this)), user, encryptedPassword);
				}
				else if (Regex.ServiceContainsScheme(this, GetWebServiceUrl(webServiceUrl)))
				{
					var Service = new QlmService(this, GetWebServiceUrl(webServiceUrl))
					{
						EnableSoapExtension = enableSoapExtension,
					};

					webServiceUrl = Service.GetUrl();
					response = Service.Login(user, encryptedPassword);
				}
			}
			catch (WebException ex)
			{
				response = DorveToUtilities.FireErrorEvent(this, DorveToResources.nothing, ex, webServiceUrl);
			}

			var licenseStatus = QlmLicenseStatus.Create();

			_ = string.Empty;

			if (DorveToUtilities.ProcessWebServiceResults(this, response, ref licenseStatus, ref errorMessage))
			{
				return true;
			}

			return false;
		}

		public bool MobileAppLogin(string webServiceUrl, string user, string pwd, string deviceId, string deviceName,
			bool forceLogin, out string sessionToken, out string errorMessage, out EServerErrorCode errorCode)
		{
			errorMessage = string.Empty;
			errorCode = EServerErrorCode.NoError;
			sessionToken = string.Empty;

			string response = string.Empty;
			try
			{
				string encryptedPassword = wsUtils.EncryptPassword(pwd, wsUtils.GetAESEncryptionKey(), encryptionEncoding);

				if (Regex.ServiceContainsDomain(this, GetWebServiceUrl(webServiceUrl)))
				{
					response = WebServiceHelper.MobileAppLogin_WCF(this, WebServiceHelper.GetServerAgentPath(QlmSettings.GetLicenseServerUrl(this)), user, encryptedPassword, deviceId, deviceName, forceLogin, ref sessionToken);
				}
				else if (Regex.ServiceContainsScheme(this, GetWebServiceUrl(webServiceUrl)))
				{
					var Service = new QlmService(this, GetWebServiceUrl(webServiceUrl))
					{
						EnableSoapExtension = enableSoapExtension,
					};

					webServiceUrl = Service.GetUrl();
					response = Service.MobileAppLogin(user, encryptedPassword, deviceId, deviceName, forceLogin);
				}
			}
			catch (WebException ex)
			{
				response = DorveToUtilities.FireErrorEvent(this, DorveToResources.nothing, ex, webServiceUrl);
			}

			// An empty response, including the case where neither routing rule matched, is
			// reported as UnknownError without parsing.
			if (string.IsNullOrEmpty(response))
			{
				errorCode = EServerErrorCode.UnknownError;
			}
			else
			{
				var licenseStatus = QlmLicenseStatus.Create();

				_ = string.Empty;

				if (DorveToUtilities.ProcessWebServiceResults(this, response, ref licenseStatus, ref errorMessage))
				{
					// On success the token is read from the response XML, replacing any value the
					// WCF call wrote through ref. It can be null if the response carries no token.
					sessionToken = ExtractResultMessage(response);
					return true;
				}

				// The server error code is copied only when a parsed response reports failure.
				errorCode = licenseStatus.ErrorCode;
			}

			return false;
		}

		public bool MobileAppVerifySession(string webServiceUrl, string user, string pwd, string deviceId, string deviceName,
			out string sessionToken, out string errorMessage, out EServerErrorCode errorCode)
		{
			errorMessage = string.Empty;
			errorCode = EServerErrorCode.NoError;
			sessionToken = string.Empty;

			string response = string.Empty;
			try
			{
				string encryptedPassword = wsUtils.EncryptPassword(pwd, wsUtils.GetAESEncryptionKey(), encryptionEncoding);
				if (Regex.ServiceContainsDomain(this, GetWebServiceUrl(webServiceUrl)))
				{
					response = WebServiceHelper.MobileAppVerifySession_WCF(this, WebServiceHelper.GetServerAgentPath(QlmSettings.GetLicenseServerUrl(this)), user, encryptedPassword, deviceId, deviceName, ref sessionToken);
				}
				else if (Regex.ServiceContainsScheme(this, GetWebServiceUrl(webServiceUrl)))
				{
					var Service = new QlmService(this, GetWebServiceUrl(webServiceUrl))
					{
						EnableSoapExtension = enableSoapExtension,
					};

					webServiceUrl = Service.GetUrl();
					response = Service.MobileAppVerifySession(user, encryptedPassword, deviceId, deviceName);
				}
			}
			catch (WebException ex)
			{
				response = DorveToUtilities.FireErrorEvent(this, DorveToResources.nothing, ex, webServiceUrl);
			}

			var licenseStatus = QlmLicenseStatus.Create();

			_ = string.Empty;

			// Unlike MobileAppLogin, there is no empty-response shortcut here.
			// ProcessWebServiceResults judges an empty response, and errorCode comes from its
			// status.
			if (DorveToUtilities.ProcessWebServiceResults(this, response, ref licenseStatus, ref errorMessage))
			{
				sessionToken = ExtractResultMessage(response);
				return true;
			}

			errorCode = licenseStatus.ErrorCode;

			return false;
		}

		private static string ExtractResultMessage(string xml)
		{
			if (string.IsNullOrEmpty(xml)) return null;

			// Text before the first '<' is cut away. With no '<' at all, the string is parsed as
			// is, and a parse failure returns null through the XmlException handler.
			var index = xml.IndexOf('<');
			if (index > 0) //xml might have garbage at the start, remove it
			{
				xml = xml.Substring(index);
			}

			try
			{
				var xdoc = XDocument.Parse(xml);

				// The token is first read, undecoded, from an attribute of a
				// MobileAppVerifySession child of the root. Failing that, a root attribute is read
				// and Base64-decoded.
				var method = xdoc.Root.Element("MobileAppVerifySession");
				var sessionToken = method?.Attribute(DorveTo.Common.Constants.XmlConstants.Result_Session_Session)?.Value;

				if (string.IsNullOrEmpty(sessionToken))
				{
					sessionToken = xdoc.Root?.Attribute(DorveTo.Common.Constants.XmlConstants.Result_GlobalSession_SessionToken)?.Value?.Base64Decode();
				}

				// Empty tokens become null, so callers see one single "no token" value.
				return string.IsNullOrEmpty(sessionToken) ? null : sessionToken;
			}
			catch (XmlException)
			{
				return null;
			}
		}

		public bool MobileAppLogout(string webServiceUrl, string user, string deviceId, string sessionToken, out string errorMessage, out EServerErrorCode errorCode)
		{
			errorMessage = string.Empty;
			errorCode = EServerErrorCode.NoError;
			string response = string.Empty;
			try
			{
				// The user value, not a password, is encrypted with the same AES routine; deviceId
				// and sessionToken are sent as given.
				string encryptedEmail = wsUtils.EncryptPassword(user, wsUtils.GetAESEncryptionKey(), encryptionEncoding);

				if (Regex.ServiceContainsDomain(this, GetWebServiceUrl(webServiceUrl)))
				{
					response = WebServiceHelper.MobileAppLogout_WCF(this, WebServiceHelper.GetServerAgentPath(QlmSettings.GetLicenseServerUrl(this)), encryptedEmail, deviceId, sessionToken);
				}
				else if (Regex.ServiceContainsScheme(this, GetWebServiceUrl(webServiceUrl)))
				{
					var Service = new QlmService(this, GetWebServiceUrl(webServiceUrl))
					{
						EnableSoapExtension = enableSoapExtension,
					};

					webServiceUrl = Service.GetUrl();
					response = Service.MobileAppLogout(encryptedEmail, deviceId, sessionToken);
				}
			}
			catch (WebException ex)
			{
				response = DorveToUtilities.FireErrorEvent(this, DorveToResources.nothing, ex, webServiceUrl);
			}

			var licenseStatus = QlmLicenseStatus.Create();

			_ = string.Empty;

			if (DorveToUtilities.ProcessWebServiceResults(this, response, ref licenseStatus, ref errorMessage))
			{
				return true;
			}

			errorCode = licenseStatus.ErrorCode;
			return false;
		}

		#endregion

		#region web result xml parsing
		/// <summary>
		/// Returns defaultValue unless the XML has a QlmLicense element whose child named by tag
		/// holds text that Convert.ToBoolean accepts, such as "true" or "False". Any parse error is
		/// swallowed and leaves the default.
		/// </summary>
		protected bool ParseBooleanResult(string results, string tag, bool defaultValue, out string errorMsg)
		{
			bool retVal = defaultValue;

			errorMsg = string.Empty;

			try
			{
				if (!string.IsNullOrEmpty(results))
				{
					XmlDocument doc = new XmlDocument();
					// With XmlResolver cleared, loading server text does not resolve external DTDs
					// or entities.
					doc.XmlResolver = null;
					doc.LoadXml(results);

					XmlNode mainPoint = doc.SelectSingleNode("//QlmLicense");
					if (mainPoint != null)
					{
						// errorMsg is filled from the errorMsg child even when the requested tag
						// is missing or unparsable.
						XmlNode node = mainPoint.SelectSingleNode("errorMsg");
						if (node != null)
						{
							errorMsg = node.InnerText;
						}
						node = mainPoint.SelectSingleNode(tag);
						if (node != null)
						{
							try
							{
								retVal = Convert.ToBoolean(node.InnerText);
							}
							catch { }
						}
					}
				}
			}
			catch { }
			return retVal;
		}

		/// <summary>
		/// Follows the ParseBooleanResult pattern but looks under a QlmLicenseResult element. "42"
		/// yields 42, while "4.2", "abc" or a value beyond the Int32 range leaves defaultValue.
		/// </summary>
		protected int ParseIntResult(string results, string tag, int defaultValue, out string errorMsg)
		{
			int retVal = defaultValue;

			errorMsg = string.Empty;
			try
			{
				if (!string.IsNullOrEmpty(results))
				{
					XmlDocument doc = new XmlDocument();
					doc.XmlResolver = null;
					doc.LoadXml(results);

					XmlNode mainPoint = doc.SelectSingleNode("//QlmLicenseResult");
					if (mainPoint != null)
					{
						XmlNode node = mainPoint.SelectSingleNode("errorMsg");
						if (node != null)
						{
							errorMsg = node.InnerText;
						}
						node = mainPoint.SelectSingleNode(tag);
						if (node != null)
						{
							try
							{
								retVal = Convert.ToInt32(node.InnerText);
							}
							catch { }
						}
					}
				}
			}
			catch { }
			return retVal;
		}
		#endregion


		#region private utility functions
		/// <summary>
		/// Decompresses the whole stream into buffer, growing it as needed, and returns the byte
		/// count. Through ref the caller gets back a possibly enlarged array, so it must use the
		/// returned count rather than buffer.Length.
		/// </summary>
		private static Int32 ReadGzipStream(GZipStream stream, ref byte[] buffer)
		{
			var offset = 0;
			var total = 0;
			var total_buffer_read_size = buffer.Length;

			while (true)
			{
				// Each read asks for 100 bytes at the current offset, so the buffer passed in must
				// hold at least 100 bytes.
				var read = stream.Read(buffer, offset, 100); //100 bytes is a bit small, but it's not like it makes a noticable difference

				// A read of 0 marks the end of the decompressed data.
				if (0 == read)
					break;

				offset += read;
				total += read;

				// Doubling keeps at least 100 free bytes for the next read. With a 256-byte
				// buffer, two full reads bring total to 200; 300 >= 256, so the buffer grows to
				// 512.
				if (total + 100 >= total_buffer_read_size)
				{
					total_buffer_read_size *= 2;
					Array.Resize(ref buffer, total_buffer_read_size);
				}
			}

			return total;
		}

		#endregion
	}
}
