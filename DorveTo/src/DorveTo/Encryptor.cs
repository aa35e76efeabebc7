using System.Text;

namespace DorveTo
{
    /// <summary>
    /// Encrypts the values the library sends to the license server: AES over the text, with the
    /// key and IV hashed from a password, as Base64 (IsLangResource.GetResource), and decrypts
    /// them again (SecureStringComposer).
    /// </summary>
    internal static class Encryptor
    {
        /// <summary>
        /// The library's own key: the three key parts it decrypts its embedded secret with.
        /// </summary>
        public static string GetKey()
        {
            return KeyCombiner.Combine(
                ByteArrayConverter.Convert(KeyPartOneSource.GetPart()),
                ByteArrayConverter.Convert(KeyPartTwoSource.GetPart()),
                ByteArrayConverter.Convert(KeyPartThreeSource.GetPart()));
        }

        public static string AdvEncrypt(string data, string key, Encoding encoding)
        {
            return IsLangResource.GetResource(data, IsLangResource.StringToSecureString(key), encoding);
        }

        /// <summary>
        /// The reverse of AdvEncrypt; a wrong key throws.
        /// </summary>
        public static string AdvDecrypt(string data, string key, Encoding encoding)
        {
            return SecretProvider.ConvertToString(SecureStringComposer.Compose(data, key, encoding));
        }

        public static string Encrypt(string data, string key)
        {
            return AdvEncrypt(data, key, Encoding.UTF8);
        }

        public static string Decrypt(string data, string key)
        {
            return AdvDecrypt(data, key, Encoding.UTF8);
        }
    }
}
