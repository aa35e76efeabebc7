/*
 * Encrypts and decrypts strings with the Windows Data Protection API by calling CryptProtectData
 * and CryptUnprotectData from crypt32. Text and entropy are encoded as UTF-16, copied into
 * unmanaged buffers described by DataBlob, and passed with a PromptInfo that sets no prompt flags.
 * The output blob that Windows allocates is copied into a managed array and released with
 * LocalFree. Encryption returns Base64, and decryption expects that Base64 back together with the
 * same entropy string. Null or empty input or entropy, bad Base64 text and failed API calls all
 * come back as null.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace DorveTo
{
    public class DPAPI
    {

        /// <summary>
        /// Bit values meant to be ORed together into the dwFlags argument or into PromptInfo.Flags;
        /// several share a value, for example UIForbidden and PromptOnUnprotect are both 0x1.
        /// </summary>
        public const int PromptOnProtect = 0x2;
        public const int PromptOnUnprotect = 0x1;

        public const int UIForbidden = 0x1;

        /// <summary>
        /// With this bit set, the data is tied to the machine rather than the current user, so any
        /// account on the same computer can decrypt it if it has the entropy.
        /// </summary>
        public const int LocalMachine = 0x4;

        public const int PromptStrong = 0x8;

        public const int Audit = 0x10;

        public const int VerifyProtection = 0x40;
        public const int CredSync = 0x8; // allow MK to be sync up with DC

        public const int NoRecovery = 0x20; // don't recovery lost MK

        internal class NativeMethods
        {

            /// <summary>
            /// A zero pointer, passed both as the reserved argument and as the prompt window
            /// handle.
            /// </summary>
            public static IntPtr NoPromptHandle = (IntPtr)0;

            /// <summary>
            /// Mirrors the native DATA_BLOB, a byte count followed by a pointer, so sequential
            /// layout is needed for the native side to read the fields in this order.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            public struct DataBlob
            {

                public Int32 Size;

                public IntPtr Data;
            }

            /// <summary>
            /// Mirrors the native prompt structure, and Size must hold its marshalled size before
            /// each call.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            public struct PromptInfo
            {

                public Int32 Size;

                public Int32 Flags;

                public IntPtr Handle; // not used

                public string Description;
            }


            /// <summary>
            /// p0 is the input, p2 the entropy and p6 the output, whose buffer Windows allocates. A
            /// false return means failure, and SetLastError keeps the Win32 error code readable
            /// through Marshal.GetLastWin32Error.
            /// </summary>
            [DllImport("crypt32", EntryPoint = "CryptProtectData", ExactSpelling = true, SetLastError = true, CharSet = CharSet.Unicode)]
            public static extern bool CryptProtectData(ref DataBlob p0, string szDataDescr, ref DataBlob p2, IntPtr pvReserved, ref PromptInfo p4, Int32 dwFlags, ref DataBlob p6);

            [DllImport("crypt32", EntryPoint = "CryptUnprotectData", ExactSpelling = true, SetLastError = true, CharSet = CharSet.Unicode)]
            public static extern bool CryptUnprotectData(ref DataBlob p0, StringBuilder ppszDataDescr, ref DataBlob p2, IntPtr pvReserved, ref PromptInfo p4, Int32 dwFlags, ref DataBlob p6);

            /// <summary>
            /// Releases output blobs that Windows allocated, which AllocHGlobal memory does not
            /// cover.
            /// </summary>
            [DllImport("kernel32", EntryPoint = "LocalFree")]
            public static extern IntPtr LocalFree(IntPtr hMem);
        }

        public enum CipherFormat
        {
            Base64,
            Binary

        }

        /// <summary>
        /// Encrypts the specified data, using Windows Data Protection API (DPAPI)
        /// Uses the local machine key, with the current time as description
        ///
        /// The data in the input string is encrypted and the result is returned
        /// as a Base64-encoded string.
        /// </summary>
        /// <param name="p_clearText">text string to be encrypted</param>
        /// <param name="p_entropy">encryption key</param>
        /// <returns></returns>
        public static string ProtectData(string p_clearText, string p_entropy)
        {
            // The local timestamp text goes in as the blob's description, which DPAPI stores
            // alongside the ciphertext.
            DateTime timestamp0 = DateTime.Now;
            // 0x5 is LocalMachine (0x4) ORed with UIForbidden (0x1), so no UI is shown and
            // decryption is not limited to this user.
            return ProtectData(p_clearText, p_entropy, timestamp0.ToString(), 0x5, CipherFormat.Base64);
        }

        public static string ProtectData(string p_clearText, string p_entropy, string p_description, int p_flags, CipherFormat p_format)
        {
            return Protect(p_clearText, p_entropy, p_description, p_flags, p_format);
        }

        private static string Protect(string p_clearText, string p_entropy, string p_description, int p_flags, CipherFormat a)
        {
            byte[] buffer1 = null;
            // encrypted text
            NativeMethods.DataBlob cleartext_blob1;
            NativeMethods.DataBlob entropy_blob2;
            NativeMethods.DataBlob encrypted_blob3;
            NativeMethods.PromptInfo prompt4;
            string szResult = null;


            try
            {
                // Empty or null text returns null rather than an empty string, so callers must
                // check for null.
                if (p_clearText == null || p_clearText.Length == 0)
                {
                    return szResult;
                }

                // UTF-16 gives two bytes per char, so "ab" becomes 4 bytes; UnProtectData decodes
                // with the same encoding.
                byte[] buffer5 = Encoding.Unicode.GetBytes(p_clearText);

                // Missing entropy also returns null; this check runs only after the clear text has
                // been encoded.
                if (p_entropy == null || p_entropy.Length == 0)
                {
                    return szResult;
                }

                byte[] buffer6 = Encoding.Unicode.GetBytes(p_entropy);

                // loosely based on CAPICOM encryption code
                // added salt and prompt struct param logic
                cleartext_blob1 = new NativeMethods.DataBlob();
                entropy_blob2 = new NativeMethods.DataBlob();
                encrypted_blob3 = new NativeMethods.DataBlob();
                prompt4 = new NativeMethods.PromptInfo();

                cleartext_blob1.Size = buffer5.Length;

                // Unmanaged buffers for the clear text and entropy are allocated with
                // AllocHGlobal and released with FreeHGlobal below.
                cleartext_blob1.Data = Marshal.AllocHGlobal(cleartext_blob1.Size);


                Marshal.Copy(buffer5, 0, cleartext_blob1.Data, cleartext_blob1.Size);

                entropy_blob2.Size = buffer6.Length;

                entropy_blob2.Data = Marshal.AllocHGlobal(entropy_blob2.Size);
                Marshal.Copy(buffer6, 0, entropy_blob2.Data, entropy_blob2.Size);

                // Marshal.SizeOf measures the marshalled layout, including the string pointer,
                // which is the size the native side expects.
                prompt4.Size = Marshal.SizeOf(typeof(NativeMethods.PromptInfo));
                prompt4.Flags = 0;
                prompt4.Handle = NativeMethods.NoPromptHandle;
                prompt4.Description = null;
            }
            catch
            {
                return szResult;
            }

            try
            {
                // If the call returns false, buffer1 stays null and the method returns null
                // without raising an error.
                if (NativeMethods.CryptProtectData(ref cleartext_blob1, p_description, ref entropy_blob2, NativeMethods.NoPromptHandle, ref prompt4, p_flags, ref encrypted_blob3))
                {
                    buffer1 = new byte[encrypted_blob3.Size];

                    // copy the encrypted block to a managed byte buffer
                    Marshal.Copy(encrypted_blob3.Data, buffer1, 0, encrypted_blob3.Size);
                }
            }
            finally
            {
                // All three buffers are freed even when Marshal.Copy throws: the output blob with
                // LocalFree and the two inputs with FreeHGlobal, matching how each was allocated.
                NativeMethods.LocalFree(encrypted_blob3.Data);
                Marshal.FreeHGlobal(cleartext_blob1.Data);
                Marshal.FreeHGlobal(entropy_blob2.Data);
            }
            if (buffer1 != null)
            {
                // Base64 is the form UnProtectData decodes with Convert.FromBase64String.
                szResult = Convert.ToBase64String(buffer1);
            }

            return szResult;
        }



        /// <summary>
        /// Decrypts the specified data, using Windows Data Protection API (DPAPI)
        /// </summary>
        /// <param name="p_cipherText">base64 string containing encrypted text</param>
        /// <param name="p_entropy">encryption key</param>
        /// <returns></returns>
        public static string UnProtectData(string p_cipherText, string p_entropy)
        {
            byte[] buffer1 = null; // decrypted text

            NativeMethods.DataBlob encrypted_blob1;
            NativeMethods.DataBlob entropy_blob2;
            NativeMethods.DataBlob clear_blob3;
            NativeMethods.PromptInfo prompt4;
            string text = null;

            // loosely based on CAPICOM decryption code
            // added salt and prompt struct param logic

            try
            {
                // Empty input yields null, and the entropy check that follows works the same way.
                if (p_cipherText == null || p_cipherText.Length == 0)
                {
                    return text;
                }

                // Text that is not valid Base64 throws FormatException here; the catch below turns
                // it into a null result before any unmanaged memory is allocated.
                byte[] buffer2 = Convert.FromBase64String(p_cipherText);

                if (p_entropy == null || p_entropy.Length == 0)
                {
                    return text;
                }

                // The entropy must be the exact string used when protecting, since its UTF-16
                // bytes must match byte for byte.
                byte[] buffer5 = Encoding.Unicode.GetBytes(p_entropy);

                encrypted_blob1 = new NativeMethods.DataBlob();
                entropy_blob2 = new NativeMethods.DataBlob();
                clear_blob3 = new NativeMethods.DataBlob();
                prompt4 = new NativeMethods.PromptInfo();

                encrypted_blob1.Size = buffer2.Length;
                encrypted_blob1.Data = Marshal.AllocHGlobal(encrypted_blob1.Size);

                Marshal.Copy(buffer2, 0, encrypted_blob1.Data, encrypted_blob1.Size);

                entropy_blob2.Size = buffer5.Length;


                entropy_blob2.Data = Marshal.AllocHGlobal(entropy_blob2.Size);

                Marshal.Copy(buffer5, 0, entropy_blob2.Data, entropy_blob2.Size);

                // The prompt struct is set up the same way as in Protect, with no flags and a zero
                // handle.
                prompt4.Size = Marshal.SizeOf(typeof(NativeMethods.PromptInfo));
                prompt4.Flags = 0;
                prompt4.Handle = NativeMethods.NoPromptHandle;
                prompt4.Description = null;
            }
            catch
            {
                return text;
            }

            try
            {

                // 69 is 0x45, the same bits as VerifyProtection (0x40), LocalMachine (0x4) and
                // UIForbidden (0x1) from this class. The description argument is null, so the
                // stored timestamp is not returned.
                if (NativeMethods.CryptUnprotectData(ref encrypted_blob1, null, ref entropy_blob2, NativeMethods.NoPromptHandle, ref prompt4, 69, ref clear_blob3))
                {

                    buffer1 = new byte[clear_blob3.Size];

                    // copy the decrypted block to a managed byte buffer
                    Marshal.Copy(clear_blob3.Data, buffer1, 0, clear_blob3.Size);

                }
            }
            finally
            {
                // Freed in finally just as in Protect, so a failed copy still releases the
                // unmanaged buffers.
                NativeMethods.LocalFree(clear_blob3.Data);
                Marshal.FreeHGlobal(encrypted_blob1.Data);
                Marshal.FreeHGlobal(entropy_blob2.Data);
            }
            if (buffer1 != null)
            {
                // Reverses the UTF-16 encoding used in Protect, giving back the original string.
                text = Encoding.Unicode.GetString(buffer1);
            }

            return text;
        }
    }
}
