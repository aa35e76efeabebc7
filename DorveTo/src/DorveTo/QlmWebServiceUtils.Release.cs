namespace DorveTo
{
	using System;
	using System.Diagnostics;
	using System.Reflection;
	using System.Text;

	/// <summary>
	/// The names QlmLicense.ReleaseAndDeleteLicense.cs and QlmLicense2.cs use for the encryption, the
	/// proxy set-up and the versions written to the log.
	/// </summary>
	public partial class QlmWebServiceUtils
	{
		internal string encryptString(string data, string encryptionKey, Encoding encoding)
		{
			return EncryptArguments(data, encryptionKey, encoding);
		}

		internal string getValidationKey()
		{
			return CommunicationEncryptionKey;
		}

		internal string getAdminKey()
		{
			return AdminEncryptionKey;
		}

		internal void ConfigureSoapExtension(DorveTo.QlmAspService.QlmService svc, string guid, bool enableSoapExtension)
		{
			InitializeCommunicationAspNet(svc, guid, enableSoapExtension);
		}

		/// <summary>The version of this library's assembly.</summary>
		internal string GetDllVersion()
		{
			return typeof(QlmWebServiceUtils).Assembly.GetName().Version.ToString();
		}

		internal string GetFileVersion()
		{
			return FileVersionInfo.GetVersionInfo(typeof(QlmWebServiceUtils).Assembly.Location).FileVersion;
		}

		/// <summary>The version of the calling program's assembly.</summary>
		internal string GetAssemblyVersion()
		{
			return (Assembly.GetEntryAssembly() ?? typeof(QlmWebServiceUtils).Assembly).GetName().Version.ToString();
		}

		internal string GetRuntimeVersion()
		{
			return Environment.Version.ToString();
		}

		internal string GetOSVersion()
		{
			return AppInfo.GetOSVersion();
		}

		internal string GetProcessBitness()
		{
			return Environment.Is64BitProcess ? "64" : "32";
		}
	}
}
