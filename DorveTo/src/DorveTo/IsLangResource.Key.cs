using System;
using System.Security.Cryptography;
using System.Text;

namespace DorveTo
{
    public partial class IsLangResource
    {
        /* ******************************************************************
        /* Name: EncryptTextToStringWithUnSecureKey
        /* Description:  encrypt text with a plain-text key
        /*
        /* Comments: The AES key is the SHA-256 hash and the IV the MD5 hash
        /*     of the key's bytes, so SetResource with the same two hashes
        /*     decrypts the Base64 result.
        /* ******************************************************************/

        private static string EncryptTextToStringWithUnSecureKey(string clearText, string key, Encoding encoding)
        {
            byte[] keyBytes = encoding.GetBytes(key);
            byte[] aesKey;
            byte[] aesIV;
            using (SHA256 sha = SHA256.Create())
            {
                aesKey = sha.ComputeHash(keyBytes);
            }
            using (MD5 md5 = MD5.Create())
            {
                aesIV = md5.ComputeHash(keyBytes);
            }

            return Convert.ToBase64String(GetResource(encoding.GetBytes(clearText), aesKey, aesIV));
        }
    }
}
