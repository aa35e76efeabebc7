namespace DorveTo.Cache
{
    /// <summary>
    /// Values the license keeps for the requests QlmLicense.ReleaseAndDeleteLicense.cs sends.
    /// </summary>
    internal static class ServiceCache
    {
        /// <summary>
        /// The calling application's version the activation requests report to the server.
        /// </summary>
        public static string GetJsonSerializerPreference(QlmLicense license)
        {
            return license.ClientVersionGuid;
        }
    }
}
