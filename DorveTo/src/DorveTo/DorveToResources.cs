/*
 * Fixed message texts for the library's own license check and its session calls; the ones with
 * numbered braces are composite-format strings.
 */
namespace DorveTo
{
    /// <summary>
    /// Messages of the library's own license check and its session calls.
    /// </summary>
    internal static class DorveToResources
    {
        /// <summary>
        /// The source name log entries are written under; DorveToUtilities.FireErrorEvent passes it
        /// to QlmLicense.LogEvent.
        /// </summary>
        public const string ModuleName = "QlmLicense";
        public const string nothing = "";
        /// <summary>
        /// Takes three format arguments, {0} to {2}; formatting it with fewer throws a
        /// FormatException.
        /// </summary>
        public const string LicenseKeyIsInvalid = "The license key {0} of {1} is invalid. {2}";
        public const string LicenseKeyIsInvalid_ArgInvalid = "The license key is invalid.";
        public const string ServerResponse = "Server response: {0}";
        /// <summary>
        /// Takes one argument, the assembly's path.
        /// </summary>
        public const string ValidatingQlmLicenseAssemblyLocation = "Validating the library's assembly at {0}.";
        public const string CouldNotObtain_AssemblyPath = "Could not obtain the path of the library's assembly.";
        public const string CouldNotVerifyFileTrust = "Could not verify the trust of the library's file.";
        public const string FileTrustVerification_Disabled = "The verification of the library file's trust is disabled.";
        public const string NoNetworkConnectivity = "No network connectivity.";
        public const string ServerDeclinedSessionToken = "The license server declined to give a session token.";
    }
}
