/*
 * Names and message templates used by the native library loader.
 */
namespace DorveTo
{
    /// <summary>
    /// Names used by the native library loader.
    /// </summary>
    internal static class QlmConst
    {
        /// <summary>
        /// Filled with string.Format: major 4 and minor 8 give "DotNet4.8".
        /// </summary>
        public const string DotNetVersion = "DotNet{0}.{1}";
        public const string DotNetDefaultRegistry = "DotNetDefault";
        public const string QlmNETDLL = "QlmNET.dll";
        public const string QlmSettings = "QlmSettings.xml";
        public const string QlmisLicensePath = "isLicensePath";
        public const string QlmdynamicLoader = "QlmDynamicLoader";
        /// <summary>
        /// {0} takes the path or name that already exists.
        /// </summary>
        public const string QlmalreadyExists = "{0} already exists.";
        /// <summary>
        /// {0} takes the target path of the extraction.
        /// </summary>
        public const string QlmewplDllToPath = "Extracting the library to {0}.";
    }
}
