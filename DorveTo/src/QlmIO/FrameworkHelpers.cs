/*
 * Wraps two framework calls. Directory.CreateDirectory also creates missing parent folders and
 * does nothing when the folder already exists.
 */
using System.IO;

namespace QlmIO
{
    internal static class StringChecker
    {
        public static bool IsNullOrEmpty(string value) { return string.IsNullOrEmpty(value); }
    }

    internal static class DirectoryCreator
    {
        public static void Create(string path) { Directory.CreateDirectory(path); }
    }
}
