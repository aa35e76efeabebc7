namespace DorveTo
{
    /// <summary>
    /// The key requests to the license server are encrypted with.
    /// </summary>
    internal static class EncryptionKeyProvider
    {
        public static string GetKey(QlmWebServiceUtils wsUtils)
        {
            return wsUtils.ReadQlmPassword();
        }
    }
}
