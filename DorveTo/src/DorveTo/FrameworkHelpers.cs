/*
 * Thin static wrappers that give framework calls and QlmLicense members a single named entry each:
 * file, directory, registry, string, Base64, XML, version and license-state operations. None holds
 * state; apart from a constant, a delegate type and the registry path joining, each method
 * forwards its arguments and returns the result, so the wrapped call's exceptions reach the caller
 * unchanged. Several pairs are interchangeable, such as ArchitectureReader's two methods,
 * AssemblyInfoProvider's two methods, and XmlUtil.XMLEncode with XmlTextEncoder.Encode.
 */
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
        /// <summary>
        /// Formats numbers and dates the same on every machine: 1.5 stays "1.5" even where the
        /// local culture writes "1,5".
        /// </summary>
        public static IFormatProvider InvariantCulture => CultureInfo.InvariantCulture;
    }

    internal static class StringExtensions
    {
        /// <summary>
        /// Being an extension method, it can be called on a null string and returns true instead of
        /// throwing.
        /// </summary>
        public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);

        public static byte[] QlmFromBase64String(this string value) => Convert.FromBase64String(value);
        /// <summary>
        /// Decodes Base64 and reads the bytes as UTF-8: "aGk=" gives "hi"; text that is not Base64
        /// throws a FormatException.
        /// </summary>
        public static string Base64Decode(this string value) => Encoding.UTF8.GetString(Convert.FromBase64String(value));
    }

    internal static class EncodingTool
    {
        /// <summary>
        /// Writes UTF-8 without a byte order mark; with append false an existing file is
        /// overwritten, and a missing file is created.
        /// </summary>
        public static StreamWriter StreamWriter(string path, bool append) { return new StreamWriter(path, append); }
    }

    internal static class ArchitectureReader
    {
        public static Version GetVersion(AssemblyName name) { return name.Version; }

        public static Version Read(AssemblyName name) { return name.Version; }
    }

    internal static class AssemblyInfoProvider
    {
        public static AssemblyName GetAssemblyName(Assembly assembly) { return assembly.GetName(); }

        public static AssemblyName GetName(Assembly assembly) { return assembly.GetName(); }
    }

    internal static class QlmRegistry
    {
        /// <summary>
        /// Joins the root key's name and subKey, e.g. "HKEY_CURRENT_USER\\Software\\X"; a missing
        /// key or value, or a value that is not a string such as a DWORD, gives null.
        /// </summary>
        public static string GetValue(RegistryKey root, string subKey, string valueName) { return Registry.GetValue(root.Name + "\\" + subKey, valueName, null) as string; }
    }

    internal static class QlmFile
    {
        /// <summary>
        /// Replaces any existing file; the caller must dispose the returned stream.
        /// </summary>
        public static Stream Create(string path) { return File.Create(path); }

        /// <summary>
        /// Returns false for a null or empty path or an unreadable one instead of throwing.
        /// </summary>
        public static bool Exists(string path) { return File.Exists(path); }

        /// <summary>
        /// Detects a byte order mark, so text written by CreateAndOverwriteTextForUnicode reads
        /// back correctly.
        /// </summary>
        public static string ReadAllText(string path) { return File.ReadAllText(path); }

        /// <summary>
        /// Uncompressed UTF-16 with a byte order mark, so FileUtils.OpenFileUnicode cannot read it.
        /// </summary>
        public static void CreateAndOverwriteTextForUnicode(string path, string contents) { File.WriteAllText(path, contents, Encoding.Unicode); }

        /// <summary>
        /// A file that does not exist is not an error.
        /// </summary>
        public static void Delete(string path) { File.Delete(path); }
    }

    internal static class QlmDirectory
    {
        public static bool Exists(string path) { return Directory.Exists(path); }

        /// <summary>
        /// Creates every missing parent folder and does nothing when the folder already exists.
        /// </summary>
        public static void CreateDirectory(string path) { Directory.CreateDirectory(path); }
    }

    internal static class QlmDateTime
    {
        /// <summary>
        /// UTC, so the value does not change with the local time zone or daylight saving.
        /// </summary>
        public static DateTime DtNowUtc() { return DateTime.UtcNow; }
    }

    internal static class CacheKeyFormatter
    {
        public static string GetLower(string value) { return value.ToLower(); }
    }

    internal static class ValueExtractor
    {
        /// <summary>
        /// An empty oldValue throws an ArgumentException, and a null oldValue throws an
        /// ArgumentNullException.
        /// </summary>
        public static string GetStr(string value, string oldValue, string newValue) { return value.Replace(oldValue, newValue); }
    }

    internal static class RM
    {
        /// <summary>
        /// Returns null when no resource has that name.
        /// </summary>
        public static string GetString(string name) { return Resources.ResourceManager.GetString(name); }
    }

    internal static class PQData
    {
        public static System.Data.DataSet ReadXmlData(string xml) { return QlmXmlUtils.LoadDataSetFromXml(xml); }
    }

    internal static class j
    {
        internal delegate string DynamicStringResolver(int id);
    }

    internal static class it
    {
        /// <summary>
        /// Both keys are filled through ref by the license's own ReadKeys.
        /// </summary>
        public static void jmn(QlmLicense license, ref string activationKey, ref string computerKey) { license.ReadKeys(ref activationKey, ref computerKey); }
    }

    internal static class mh
    {
        public static string jtf(QlmLicense license, string licenseKey, string computerID) { return license.ValidateLicenseEx(licenseKey, computerID); }
    }

    internal static class jz
    {
        public static ELicenseStatus joz(QlmLicense license) { return license.GetStatus(); }
    }

    internal static class mv
    {
        public static int juf(QlmLicense license) { return license.DaysLeft; }
    }

    internal static class my
    {
        public static ELicenseType jul(QlmLicense license) { return license.LicenseType; }
    }

    internal static class mz
    {
        public static bool jun(QlmLicense license, ELicenseType licenseType) { return license.IsActivationLicense(licenseType); }
    }

    internal static class os
    {
        public static int jxr(QlmLicense license) { return license.netLicenseMgr.KeyMajorVersion; }
    }

    internal static class ot
    {
        public static int jxt(QlmLicense license) { return license.netLicenseMgr.KeyMinorVersion; }
    }

    internal static class kq
    {
        public static void jqh(QlmLicense license) { license.DeleteKeys(); }
    }

    internal static class InstanceHolder047
    {
        /// <summary>
        /// Build and revision are left undefined, and they compare lower than 0.
        /// </summary>
        public static Version lfn(int major, int minor) { return new Version(major, minor); }
    }

    internal static class InstanceHolder048
    {
        /// <summary>
        /// Because undefined parts compare lower, lfn(1, 2) &lt;= 1.2.0 is true, while 1.2.0 &lt;=
        /// lfn(1, 2) is false.
        /// </summary>
        public static bool lfp(Version version, Version other) { return version <= other; }
    }

    internal static class API
    {
        public static string QlmExceptionMessage(Exception ex) { return ex.Message; }
    }

    internal static class StringUtil
    {
        public static bool IsEmpty(string value) { return string.IsNullOrEmpty(value); }

        public static bool NotEmpty(string value) { return !string.IsNullOrEmpty(value); }
    }

    internal static class XmlUtil
    {
        /// <summary>
        /// With no resolver, the document does not fetch external DTDs or entities that loaded XML
        /// refers to.
        /// </summary>
        public static System.Xml.XmlDocument NewXmlDocument() { return new System.Xml.XmlDocument { XmlResolver = null }; }

        public static string Doc2Str(System.Xml.XmlDocument doc) { return doc.OuterXml; }

        /// <summary>
        /// Replaces &lt;, &gt;, &amp;, " and ' with entities: "a&lt;b" becomes "a&amp;lt;b"; null
        /// returns null.
        /// </summary>
        public static string XMLEncode(string value) { return System.Security.SecurityElement.Escape(value); }
    }

    internal static class QlmStringUtils
    {
        /// <summary>
        /// Windows line ending, carriage return then line feed.
        /// </summary>
        public const string CRLF = "\r\n";

        /// <summary>
        /// Appends the values in order, duplicates kept; a null array throws.
        /// </summary>
        public static void AppendToCollection(System.Collections.Specialized.StringCollection collection, string[] values) { collection.AddRange(values); }
    }

    internal static class InstanceFactory
    {
        public static ILicenseInfo CreateLicenseInfo() { return new LicenseInfo(); }
    }

    internal static class EventLogUtils
    {
        /// <summary>
        /// Writes to the Windows event log at Error level with event id 0, under
        /// QlmLicense.THIS_MODULE.
        /// </summary>
        public static void LogException(string details) { Logger.WriteEventLog(EventLogEntryType.Error, 0, QlmLicense.THIS_MODULE, details); }
    }

    internal static class QlmSettings
    {
        public static string GetLicenseServerUrl(QlmLicense license) { return license.DefaultWebServiceUrl; }
    }

    internal static class AssemblyNameFormatter
    {
        public static string GetLocation(Assembly assembly) { return assembly.Location; }
    }

    internal static class EncodingSelector
    {
        /// <summary>
        /// true makes GetPreamble return the UTF-8 byte order mark, which a writer then puts first;
        /// false writes none.
        /// </summary>
        public static Encoding GetEncoding(bool emitIdentifier) { return new UTF8Encoding(emitIdentifier); }
    }

    internal static class XmlTextEncoder
    {
        public static string Encode(string text) { return System.Security.SecurityElement.Escape(text); }
    }

    internal static class SoapExceptionCodeReader
    {
        /// <summary>
        /// The exception's HResult, not a code from the SOAP fault's detail.
        /// </summary>
        public static int GetErrorCode(System.Web.Services.Protocols.SoapException ex) { return ex.HResult; }
    }

    internal static class LicenseInfoFactory
    {
        public static ILicenseInfo Create() { return InstanceFactory.CreateLicenseInfo(); }
    }

    internal static class ActivationKeyNormalizer
    {
        /// <summary>
        /// Removes only leading and trailing white space: " ABC-123 \n" gives "ABC-123"; a null key
        /// throws.
        /// </summary>
        public static string Normalize(string activationKey) { return activationKey.Trim(); }
    }
}
