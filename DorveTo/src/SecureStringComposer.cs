using System;
using System.Security;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Decrypts a Base64 AES cipher text into a SecureString. The AES key is the SHA-256 hash and the IV
/// the MD5 hash of the key's bytes in the given encoding, as the library's
/// IsLangResource.EncryptTextToStringWithUnSecureKey encrypts; text that is not Base64 throws
/// FormatException, and a wrong key throws CryptographicException.
/// </summary>
internal static class SecureStringComposer
{
    public static SecureString Compose(string cipherText, string key, Encoding encoding)
    {
        byte[] keyBytes = encoding.GetBytes(key);
        byte[] cipherData = Convert.FromBase64String(cipherText);
        using (Aes aes = Aes.Create())
        using (SHA256 sha = SHA256.Create())
        using (MD5 md5 = MD5.Create())
        using (ICryptoTransform decryptor = aes.CreateDecryptor(sha.ComputeHash(keyBytes), md5.ComputeHash(keyBytes)))
        {
            byte[] clearData = decryptor.TransformFinalBlock(cipherData, 0, cipherData.Length);
            SecureString result = new SecureString();
            foreach (char c in encoding.GetChars(clearData))
            {
                result.AppendChar(c);
            }
            Array.Clear(clearData, 0, clearData.Length);
            return result;
        }
    }
}
