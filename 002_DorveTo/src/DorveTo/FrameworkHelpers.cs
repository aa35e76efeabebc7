using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using Microsoft.Win32;

// One-line wrappers with made-up names, each standing for the framework member its callers
// imply.
namespace DorveTo
{
    internal static class MessageUtils
    {
        public static string ConcatString(string first, string second) => string.Concat(first, second);
    }

    internal static class ExceptionUtils
    {
        public static string ExceptionToString(Exception ex) => ex.ToString();

        public static string GetExceptionDetails(Exception ex) => ExceptionToString(ex);
    }

    internal static class QlmAppInfo
    {
        public static IFormatProvider InvariantCulture => CultureInfo.InvariantCulture;
    }

    internal static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);

        public static byte[] QlmFromBase64String(this string value) => Convert.FromBase64String(value);
    }

    internal static class EncodingTool
    {
        public static StreamWriter StreamWriter(string path, bool append) { return new StreamWriter(path, append); }
    }

    internal static class ArchitectureReader
    {
        public static Version GetVersion(AssemblyName name) { return name.Version; }
    }

    internal static class AssemblyInfoProvider
    {
        public static AssemblyName GetAssemblyName(Assembly assembly) { return assembly.GetName(); }
    }

    internal static class QlmRegistry
    {
        public static string GetValue(RegistryKey root, string subKey, string valueName) { return Registry.GetValue(root.Name + "\\" + subKey, valueName, null) as string; }
    }

    internal static class QlmFile
    {
        public static Stream Create(string path) { return File.Create(path); }

        public static bool Exists(string path) { return File.Exists(path); }

        public static string ReadAllText(string path) { return File.ReadAllText(path); }

        public static void CreateAndOverwriteTextForUnicode(string path, string contents) { File.WriteAllText(path, contents, Encoding.Unicode); }

        public static void Delete(string path) { File.Delete(path); }
    }

    internal static class QlmDirectory
    {
        public static bool Exists(string path) { return Directory.Exists(path); }

        public static void CreateDirectory(string path) { Directory.CreateDirectory(path); }
    }

    internal static class QlmDateTime
    {
        public static DateTime DtNowUtc() { return DateTime.UtcNow; }
    }

    internal static class CacheKeyFormatter
    {
        public static string GetLower(string value) { return value.ToLower(); }
    }

    internal static class ValueExtractor
    {
        public static string GetStr(string value, string oldValue, string newValue) { return value.Replace(oldValue, newValue); }
    }

    internal static class StaticHolder195
    {
        public static SoapHeaderExtension GetSoapExtension() { return new SoapHeaderExtension(); }
    }
}
