namespace QLM.Internal
{
    internal static class KeyMaterial
    {
        /// <summary>
        /// The bytes of the library's secret.
        /// </summary>
        public static byte[] GetKeyBytes()
        {
            return EncodingProvider.GetEncoding().GetBytes(SecretProvider.ConvertToString(SecretProvider.GetSecret()));
        }
    }
}
