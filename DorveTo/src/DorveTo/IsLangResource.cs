using System;
using System.IO;
using System.Security.Cryptography;
using System.Security;
using System.Text;
using System.Runtime.InteropServices;

namespace DorveTo
{
    public partial class IsLangResource
    {
        /* ******************************************************************
        /* Name: GetResource
        /* Description:  encrypt
        /*
        /* Parameters:  
        /* Returns:  
        /* Comments: 
        /* ******************************************************************/

        public static byte[] GetResource(byte[] clearData, byte[] Key, byte[] IV)
        {
            // Create a memory stream to write to
            MemoryStream ms = new MemoryStream();

            // Create a new AES class
            Aes AES = Aes.Create();

            // Set the Key and IV
            AES.Key = Key;
            AES.IV = IV;

            // Create a crypto stream 
            CryptoStream cs = new CryptoStream(
                // Write to the memory stream
                ms,
                // And use AES encryption
                AES.CreateEncryptor(),
                // Mode of writing
                CryptoStreamMode.Write);

            // Write the clear data...
            cs.Write(clearData, 0, clearData.Length);

            // Tell it we've finished
            cs.Close();

            // and return the encrypted data
            return ms.ToArray();
        }


        /* ******************************************************************
        /* Name:  DecryptToSecureString
        /* Description:  decrypt
        /*
        /* Parameters:  
        /* Returns:  
        /* Comments: This does the exact opposite of GetResource and returns
        /*     the decrypted text as a SecureString.
        /* ******************************************************************/

        private static SecureString DecryptToSecureString(byte[] cipherData, byte[] Key, byte[] IV)
        {
            // Decrypts through SetResourceToMS, so the same key and IV used by GetResource must be
            // given back here.
            MemoryStream ms = SetResourceToMS(cipherData, Key, IV);

            byte[] clearData = ms.ToArray();

            SecureString results = new SecureString();
            // The clear bytes are read as UTF-16, which holds only if the encrypting side wrote
            // them with Encoding.Unicode.
            foreach (char c in Encoding.Unicode.GetChars(clearData))
            {
                results.AppendChar(c);
            }

            return results;
        }

        public static byte[] SetResource(byte[] cipherData, byte[] Key, byte[] IV)
        {
            // Closing the crypto stream inside SetResourceToMS flushes the final padded block, so
            // the array is complete when read here.
            byte[] value = SetResourceToMS(cipherData, Key, IV).ToArray();
            return value;
        }

        public static MemoryStream SetResourceToMS(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Aes AES = Aes.Create();

            AES.Key = Key;
            AES.IV = IV;

            // Writing ciphertext into a decryptor stream yields clear bytes in ms; a wrong key, IV
            // or padding throws when the stream is closed.
            CryptoStream cs = new CryptoStream(
                ms,
                AES.CreateDecryptor(),
                CryptoStreamMode.Write);

            cs.Write(cipherData, 0, cipherData.Length);
            // Close must come before ms is read, because the last block and its padding are only
            // emitted on close.
            cs.Close();

            return ms;
        }



        public static string GetResource(string clearText, SecureString Password, Encoding encoding)
        {
            // The password is turned back into a plain managed string here, so its content is no
            // longer held only in protected memory.
            string encryptedData = EncryptTextToStringWithUnSecureKey( clearText, SecureStringToString(Password), encoding);
            return encryptedData;
        }

        public static string SecureStringToString(SecureString ss)
        {
            // A null SecureString gives an empty string rather than an exception.
            if (ss == null)
                return string.Empty;

            string s = string.Empty;
            IntPtr ptr = IntPtr.Zero;
            try
            {
                // The unmanaged copy made by SecureStringToGlobalAllocUnicode is read into a
                // managed string; any failure is passed on to the caller.
                ptr = Marshal.SecureStringToGlobalAllocUnicode(ss);
                s = Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                if (ptr != IntPtr.Zero)
                    Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
            return s;
        }

        public static SecureString StringToSecureString(string s)
        {
            SecureString ss = new SecureString();
            // Throws on a null s, unlike SecureStringToString, which accepts null.
            foreach (char c in s.ToCharArray())
            {
                ss.AppendChar(c);
            }
            return ss;
        }

    }
}
