/*
 * Passes string decryption on to DorveTo.Encryptor.AdvDecrypt, unchanged in cipher text, key and
 * encoding.
 */
using System.Text;

namespace QLM.Internal
{
    internal static class QlmEncryption
    {
        public static string DecryptString(string cipherText, string key, Encoding encoding)
        {
            return DorveTo.Encryptor.AdvDecrypt(cipherText, key, encoding);
        }
    }
}
