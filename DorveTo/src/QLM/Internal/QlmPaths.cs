namespace QLM.Internal
{
    internal static class QlmPaths
    {
        /// <summary>
        /// The folder of this library's version, e.g. "20.0".
        /// </summary>
        public static string GetVersionFolder()
        {
            return string.Format("{0}.{1}", LicenseCheck.QlmMajorVersion, LicenseCheck.QlmMinorVersion);
        }
    }
}
