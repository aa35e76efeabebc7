namespace DorveTo
{
    internal static class AspAccessPointSettings
    {
        /// <summary>
        /// The key an access point server is administered with.
        /// </summary>
        public static string GetAccessKey(QlmWebServiceUtils wsUtils)
        {
            return wsUtils.AdminEncryptionKey;
        }
    }
}
