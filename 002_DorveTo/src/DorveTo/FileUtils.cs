using System.IO;
using System.IO.Compression;
using System.Text;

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
            using (FileStream file = File.OpenRead(Path.Combine(folder, fileName)))
            using (GZipStream unzip = new GZipStream(file, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(unzip, Encoding.Unicode))
            {
                return reader.ReadToEnd();
            }
        }

        public static void SaveFileUnicodeCompressed(string fileName, string folder, string contents)
        {
            using (FileStream file = File.Create(Path.Combine(folder, fileName)))
            using (GZipStream zip = new GZipStream(file, CompressionMode.Compress))
            using (StreamWriter writer = new StreamWriter(zip, Encoding.Unicode))
            {
                writer.Write(contents);
            }
        }
    }
}
