/*
 * Small static wrappers over framework calls: string checks and formatting, the machine name,
 * environment-variable expansion, building and reading a SecureString, Base64 text, a no-cache
 * HTTP policy, and reads of a license's credential and SOAP-extension fields. None keeps state;
 * each returns or throws what the call it wraps does. The unmanaged-string helpers go in order:
 * ToUnmanaged, then Read, then Release, which zeroes the buffer before freeing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

internal static class CharGetter
{
    public static char GetChar(string text, int index)
    {
        // Throws IndexOutOfRangeException when index lies outside the string, so an empty string
        // fails even at index 0.
        return text[index];
    }
}

internal static class StringEmptyCheck
{
    public static bool IsNullOrEmpty(string text)
    {
        return string.IsNullOrEmpty(text);
    }

    /// <summary>
    /// This uses IsNullOrWhiteSpace, so "  " counts as empty here but not for IsNullOrEmpty.
    /// </summary>
    public static bool IsNullOrEmptyTrimmed(string value) { return string.IsNullOrWhiteSpace(value); }
}

internal static class DefaultComputerId
{
    /// <summary>
    /// The computer ID is the NetBIOS machine name, the same value GetComputerName returns.
    /// </summary>
    public static string GetComputerId()
    {
        return Environment.MachineName;
    }

    public static string GetComputerName() { return Environment.MachineName; }
}

internal static class CountFormatter
{
    public static string Format(string format, string arg0) { return string.Format(format, arg0); }

    public static string GetStr(string format, object arg0) { return string.Format(format, arg0); }
}

internal static class ErrorMessageFormatter
{
    public static string Format(string format, string arg0, string arg1) { return string.Format(format, arg0, arg1); }
}

internal static class ConcatenateText
{
    public static string Concat(string str0, string str1) { return string.Concat(str0, str1); }
}

internal static class PathBuilder
{
    /// <summary>
    /// Expands %NAME% references from the environment; names that are not set stay as written.
    /// FixPath does exactly the same.
    /// </summary>
    public static string Build(string path) { return Environment.ExpandEnvironmentVariables(path); }

    public static string FixPath(string path) { return Environment.ExpandEnvironmentVariables(path); }
}

internal static class KeyCombiner
{
    public static string Combine(string str0, string str1, string str2) { return string.Concat(str0, str1, str2); }

    public static string Replace(string value, string oldValue, string newValue) { return value.Replace(oldValue, newValue); }
}

internal static class KeyPartOneSource
{
    public static SecureString GetPart() { return FirstSecretBuilder.BuildFirstSecret(); }
}

internal static class KeyPartTwoSource
{
    public static SecureString GetPart() { return SecondSecretBuilder.BuildSecondSecret(); }
}

internal static class KeyPartThreeSource
{
    public static SecureString GetPart() { return ThirdSecretBuilder.BuildThirdSecret(); }
}

internal static class ByteArrayConverter
{
    public static string Convert(SecureString value) { return SecretProvider.ConvertToString(value); }

    public static string ToText(byte[] value) { return System.Convert.ToBase64String(value); }
}

internal static class EncodingProvider
{
    public static Encoding GetEncoding() { return Encoding.UTF8; }
}

internal static class SecureStringFactory
{
    public static SecureString Create() { return new SecureString(); }
}

internal static class SecureStringAppender
{
    public static void Append(SecureString value, char c) { value.AppendChar(c); }
}

internal static class SecureStringMarshaller
{
    /// <summary>
    /// Allocates an unmanaged copy of the text that stays in memory until
    /// UnmanagedMemoryReleaser.Release is given the pointer.
    /// </summary>
    public static IntPtr ToUnmanaged(SecureString value) { return Marshal.SecureStringToGlobalAllocUnicode(value); }
}

internal static class UnmanagedStringReader
{
    public static string Read(IntPtr ptr) { return Marshal.PtrToStringUni(ptr); }
}

internal static class UnmanagedMemoryReleaser
{
    public static void Release(IntPtr ptr) { Marshal.ZeroFreeGlobalAllocUnicode(ptr); }
}

internal static class ArchitectureFormatter
{
    public static string Format(object value) { return value.ToString(); }
}

internal static class TypeAttributeExtensions
{
    /// <summary>
    /// Passing true also finds the attribute when it is declared on a base class.
    /// </summary>
    public static bool HasAttribute<T>(this Type type) where T : Attribute { return type.IsDefined(typeof(T), true); }
}

internal static class CacheHelper
{
    /// <summary>
    /// The request argument is not read; every request gets a policy that neither reads from nor
    /// stores in any cache.
    /// </summary>
    public static RequestCachePolicy GetWebRequestCachePolicy(HttpWebRequest request) { return new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore); }
}

internal static class LicenseServiceReader
{
    public static DorveTo.WebServiceCredentials GetServiceSetting(DorveTo.QlmLicense license) { return license.userNamePasswordValidator; }
}

internal static class LicenseOptionsReader
{
    public static bool GetServiceOptions(DorveTo.QlmLicense license) { return license.enableSoapExtension; }
}

internal static class ConfigSource
{
    /// <summary>
    /// Returns a new empty dictionary on each call, so changes made to one result never show in
    /// another.
    /// </summary>
    public static System.Collections.Generic.Dictionary<string, string> GetDefault() { return new System.Collections.Generic.Dictionary<string, string>(); }
}
