/*
 * Keeps the license file as GZip-compressed UTF-16 text and checks a file's Authenticode signature
 * through the Windows WinVerifyTrust call. The save method encodes and then compresses, and the
 * open method reverses those steps, so text saved by one reads back unchanged; a file that is not
 * GZip data fails to decompress. VerifyFile builds the native structures in managed code and
 * copies the file part into unmanaged memory for the call.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using Security.WinTrust;

namespace DorveTo
{
    /// <summary>
    /// Reads and writes the activated license file. A file name without a folder is taken in the
    /// folder given. The file is kept as UTF-16 text, compressed with GZip.
    /// </summary>
    internal static class FileUtils
    {
        public static string OpenFileUnicode(string fileName, string folder)
        {
            // Path.Combine keeps a rooted fileName: ("C:\\app", "lic.dat") gives
            // "C:\\app\\lic.dat", but ("C:\\app", "D:\\x\\lic.dat") gives "D:\\x\\lic.dat".
            using (FileStream file = File.OpenRead(Path.Combine(folder, fileName)))
            using (GZipStream unzip = new GZipStream(file, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(unzip, Encoding.Unicode))
            {
                // The reader drops the byte order mark the writer put first; disposing it also
                // closes the GZip and file streams beneath.
                return reader.ReadToEnd();
            }
        }

        public static void SaveFileUnicodeCompressed(string fileName, string folder, string contents)
        {
            // File.Create empties any existing file first, so the earlier contents are gone even
            // if writing fails part way.
            using (FileStream file = File.Create(Path.Combine(folder, fileName)))
            using (GZipStream zip = new GZipStream(file, CompressionMode.Compress))
            using (StreamWriter writer = new StreamWriter(zip, Encoding.Unicode))
            {
                // The compressed data, GZip footer included, is complete only once the using
                // blocks dispose the writer and streams.
                writer.Write(contents);
            }
        }

        private static readonly Guid WINTRUST_ACTION_GENERIC_VERIFY_V2 = new Guid("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WinTrustFileInfo
        {
            public int StructSize;
            public string FilePath;
            public IntPtr File;
            public IntPtr KnownSubject;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct WinTrustData
        {
            public int StructSize;
            public IntPtr PolicyCallbackData;
            public IntPtr SIPClientData;
            public int UIChoice;
            public int RevocationChecks;
            public int UnionChoice;
            public IntPtr FileInfo;
            public int StateAction;
            public IntPtr StateData;
            public string URLReference;
            public int ProvFlags;
            public int UIContext;
        }

        [DllImport("wintrust.dll", CharSet = CharSet.Unicode)]
        private static extern WinVerifyTrustResult WinVerifyTrust(IntPtr hwnd, [MarshalAs(UnmanagedType.LPStruct)] Guid action, ref WinTrustData data);

        /// <summary>
        /// With verifyTrust, checks the file's Authenticode signature (wintrust); errorMsg tells
        /// the result when it does not pass. Without it every file passes.
        /// </summary>
        public static bool VerifyFile(string fileName, bool verifyTrust, ref string errorMsg)
        {
            if (!verifyTrust)
            {
                return true;
            }
            // StructSize tells WinVerifyTrust the size of the structure it receives.
            WinTrustFileInfo fileInfo = new WinTrustFileInfo { StructSize = Marshal.SizeOf(typeof(WinTrustFileInfo)), FilePath = fileName };
            IntPtr fileInfoPtr = Marshal.AllocHGlobal(fileInfo.StructSize);
            try
            {
                // false, because the block is freshly allocated and holds no earlier structure to
                // release.
                Marshal.StructureToPtr(fileInfo, fileInfoPtr, false);
                // No UI, no revocation check, a file subject.
                WinTrustData data = new WinTrustData { StructSize = Marshal.SizeOf(typeof(WinTrustData)), UIChoice = 2, UnionChoice = 1, FileInfo = fileInfoPtr };
                // The GUID goes as a pointer to its bytes (LPStruct), as the native signature
                // takes it.
                WinVerifyTrustResult result = WinVerifyTrust(IntPtr.Zero, WINTRUST_ACTION_GENERIC_VERIFY_V2, ref data);
                if (result != WinVerifyTrustResult.Success)
                {
                    // Any result other than Success fails, and the message names that result.
                    errorMsg = string.Format("The file {0} is not trusted: {1}.", fileName, result);
                    return false;
                }
                return true;
            }
            finally
            {
                // Runs whether the call returns or throws, so the allocated block is released on
                // every path.
                Marshal.FreeHGlobal(fileInfoPtr);
            }
        }
    }
}
