/*
 * Single-call wrappers around LicenceManager and the license engines: the key format and type
 * checks, the two validation paths, engine creation, and copying an engine's results into the
 * manager. The validators pass the manager's out error message back through a ref parameter,
 * overwriting whatever the caller put there.
 */
namespace IsLicenseNet
{
	internal static class DiagnosticLogger
	{
		public static bool Matches(string value, string other)
		{
			// Ordinal, case-sensitive comparison; two nulls match each other.
			return string.Equals(value, other);
		}
	}

	internal static class KeyChecker
	{
		public static bool IsNewFormatKey(string licenseKey)
		{
			return LicenceManager.IsV6LicenseKey(licenseKey);
		}
	}

	internal static class LicenseDecoder
	{
		public static void DecodeLicenseType(string licenseKey, ref ELicenseType licenseType, ref bool isGenericKey)
		{
			// On a null or empty key both ref values are left as the caller set them; otherwise
			// the type is read from the key's first character.
			if (!string.IsNullOrEmpty(licenseKey)) LicenceManager.ValidateKey(licenseKey, out licenseType, out isGenericKey);
		}
	}

	internal static class LicenseValidator2
	{
		public static bool Validate(LicenceManager licenceManager, string licenseKey, string computerID, bool skipWrites, bool skipValidation, ref string errMsg)
		{
			return licenceManager.ValidateLicenseEx(licenseKey, computerID, skipWrites, skipValidation, out errMsg);
		}
	}

	internal static class ActivationChecker
	{
		public static bool Validate(LicenceManager licenceManager, LicenseEngineBase licEngine, string licenseKey, string computerID, bool skipWrites, bool skipValidation, ref string errMsg)
		{
			return licenceManager.ipt(licEngine, licenseKey, computerID, skipWrites, skipValidation, out errMsg);
		}
	}

	internal static class EngineFactory
	{
		public static LicenseEngineV5 GetEngine()
		{
			return new LicenseEngineV5();
		}
	}

	internal static class EngineCreator
	{
		public static LicenseEngine CreateEngine()
		{
			return new LicenseEngine();
		}
	}

	internal static class EngineBinder
	{
		public static void CopyResults(LicenseEngineV5 licEngine, LicenceManager licenceManager)
		{
			licenceManager.CopyResults(licEngine);
		}
	}

	internal static class EngineBinder2
	{
		public static void CopyResults(LicenseEngine licEngine, LicenceManager licenceManager)
		{
			licenceManager.CopyResults(licEngine);
		}
	}
}
