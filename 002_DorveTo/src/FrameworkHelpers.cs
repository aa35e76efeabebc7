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
        return text[index];
    }

    public static char kms(string text, int index) { return text[index]; }
}

internal static class StringEmptyCheck
{
    public static bool IsNullOrEmpty(string text)
    {
        return string.IsNullOrEmpty(text);
    }

    public static bool IsNullOrEmptyTrimmed(string value) { return string.IsNullOrWhiteSpace(value); }

    public static bool jix(string text) { return string.IsNullOrEmpty(text); }
}

internal static class DefaultComputerId
{
    public static string GetComputerId()
    {
        return Environment.MachineName;
    }

    public static string GetComputerName() { return Environment.MachineName; }
}

internal static class CountFormatter
{
    public static string Format(string format, string arg0) { return string.Format(format, arg0); }

    public static string jin(string format, string arg0) { return string.Format(format, arg0); }

    public static string GetStr(string format, object arg0) { return string.Format(format, arg0); }
}

internal static class ErrorMessageFormatter
{
    public static string jrl(string format, string arg0, string arg1) { return string.Format(format, arg0, arg1); }

    public static string Format(string format, string arg0, string arg1) { return string.Format(format, arg0, arg1); }
}

internal static class ConcatenateText
{
    public static string Concat(string str0, string str1) { return string.Concat(str0, str1); }

    public static string jod(string str0, string str1) { return string.Concat(str0, str1); }
}

internal static class PathBuilder
{
    public static string Build(string path) { return Environment.ExpandEnvironmentVariables(path); }

    public static string FixPath(string path) { return Environment.ExpandEnvironmentVariables(path); }
}

internal static class KeyCombiner
{
    public static string Combine(string str0, string str1, string str2) { return string.Concat(str0, str1, str2); }

    public static string Replace(string value, string oldValue, string newValue) { return value.Replace(oldValue, newValue); }

    public static string jjf(string str0, string str1, string str2) { return string.Concat(str0, str1, str2); }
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

internal static class StringHelper
{
    public static int jjh(string text) { return text.Length; }
}

internal static class kn
{
    public static bool jqb(string text) { return string.IsNullOrEmpty(text); }
}

internal static class NameValidator
{
    public static string qco(string text) { return text.ToLowerInvariant(); }
}

internal static class StringContainsChecker
{
    public static bool jxj(string text, string value) { return text.Contains(value); }
}

internal static class ArchitectureFormatter
{
    public static string jiv(object value) { return value.ToString(); }

    public static string Format(object value) { return value.ToString(); }
}

internal static class AppPathProvider
{
    public static Encoding kqm() { return Encoding.UTF8; }
}

internal static class TypeResolver
{
    public static Type kyc(object value) { return value.GetType(); }
}

internal static class PropertyNameReader
{
    public static string ovq(PropertyInfo property) { return property.Name; }
}

internal static class ValueAccessor
{
    public static object pqs(ref DictionaryEntry entry) { return entry.Value; }
}

internal static class EnumeratorAdvancer
{
    public static bool kcn(IEnumerator enumerator) { return enumerator.MoveNext(); }
}

internal static class EnumeratorCurrent
{
    public static object kru(IEnumerator enumerator) { return enumerator.Current; }
}

internal static class DisposableHelper
{
    public static void kcp(IDisposable disposable) { disposable.Dispose(); }
}

internal static class TypeAttributeExtensions
{
    public static bool HasAttribute<T>(this Type type) where T : Attribute { return type.IsDefined(typeof(T), true); }
}

internal static class StringBuilderPool
{
    public static StringBuilder lag() { return new StringBuilder(); }
}

internal static class CacheHelper
{
    public static RequestCachePolicy GetWebRequestCachePolicy(HttpWebRequest request) { return new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore); }
}

internal static class bgs
{
    public static void ngj(StringBuilder builder, string format, string arg0, string arg1) { builder.AppendFormat(format, arg0, arg1); }
}

internal static class InstanceHolder003
{
    public static List<string> lcc() { return new List<string>(); }
}

internal static class InstanceHolder015
{
    public static void lda(List<string> list, string item) { list.Add(item); }
}

internal static class InstanceHolder032
{
    public static void lei(StringBuilder builder, string format, string arg0) { builder.AppendFormat(format, arg0); }
}

internal static class InstanceHolder033
{
    public static void lek(StringBuilder builder, char value) { builder.Append(value); }
}

internal static class InstanceHolder184
{
    public static IFormatProvider lqb() { return CultureInfo.InvariantCulture; }
}

internal static class InstanceHolder185
{
    public static string lqd(ref DateTime value, string format, IFormatProvider provider) { return value.ToString(format, provider); }
}

internal static class InstanceHolder191
{
    public static void lqp(StringBuilder builder, string value) { builder.Append(value); }
}

internal static class InstanceHolder197
{
    public static CancellationToken lrb() { return CancellationToken.None; }
}

internal static class InstanceHolder199
{
    public static TaskAwaiter<string> lrf(Task<string> task) { return task.GetAwaiter(); }
}

internal static class InstanceHolder200
{
    public static string lrh(ref TaskAwaiter<string> awaiter) { return awaiter.GetResult(); }
}

internal static class InstanceHolder369
{
    public static IEnumerator mei(IEnumerable enumerable) { return enumerable.GetEnumerator(); }
}

internal static class StaticHolder230
{
    public static string qya(string text, char[] trimChars) { return text.TrimEnd(trimChars); }
}

internal static class StaticHolder319
{
    public static InvalidOperationException rey(string message) { return new InvalidOperationException(message); }
}

internal static class StaticHolder322
{
    public static string rfe(string text) { return SecurityElement.Escape(text); }
}

internal static class StaticHolder323
{
    public static string rfg(ref KeyValuePair<string, object> pair) { return pair.Key; }
}

internal static class StaticHolder324
{
    public static object rfi(ref KeyValuePair<string, object> pair) { return pair.Value; }
}

internal static class StaticHolder325
{
    public static string rfk(string separator, List<string> values) { return string.Join(separator, values); }
}

internal static class StaticHolder326
{
    public static string rfm(string text) { return Uri.EscapeDataString(text); }
}

internal static class StaticHolder375
{
    public static object rjh(PropertyInfo property, object target) { return property.GetValue(target); }
}

internal static class StaticHolder385
{
    public static string Invoke(string text) { return text.Trim(); }
}

internal static class StaticHolder393
{
    public static object rkr(ref DictionaryEntry entry) { return entry.Key; }
}

internal static class StaticHolder394
{
    public static string rkt(object value) { return value.ToString(); }
}

internal static class StaticHolder409
{
    public static bool rlx(Type type) { return type.IsPrimitive; }
}

internal static class StaticHolder410
{
    public static bool rlz(Type left, Type right) { return left != right; }
}

internal static class StaticHolder411
{
    public static bool rmb(Type type) { return type.IsClass; }
}

internal static class StaticHolder412
{
    public static PropertyInfo[] rmd(Type type, BindingFlags flags) { return type.GetProperties(flags); }
}

internal static class StaticHolder413
{
    public static bool rmf(PropertyInfo property) { return property.CanRead; }
}

internal static class StaticHolder417
{
    public static string rmn(object value, IFormatProvider provider) { return Convert.ToString(value, provider); }
}

internal static class StaticHolder425
{
    public static string rnd(ref int value, string format) { return value.ToString(format); }
}

internal static class StaticHolder452
{
    public static HttpClient rpg() { return new HttpClient(); }
}

internal static class StaticHolder453
{
    public static TimeSpan rpi(int milliseconds) { return TimeSpan.FromMilliseconds(milliseconds); }
}

internal static class StaticHolder454
{
    public static void rpk(HttpClient client, TimeSpan timeout) { client.Timeout = timeout; }
}

internal static class StaticHolder455
{
    public static Task<HttpResponseMessage> rpm(HttpClient client, string url) { return client.GetAsync(url); }
}

internal static class StaticHolder460
{
    public static bool rpw(HttpResponseMessage response) { return response.IsSuccessStatusCode; }
}

internal static class StaticHolder461
{
    public static StringContent rpy(string content, Encoding encoding, string mediaType) { return new StringContent(content, encoding, mediaType); }
}

internal static class StaticHolder462
{
    public static Task<HttpResponseMessage> rqa(HttpClient client, string url, HttpContent content) { return client.PostAsync(url, content); }
}

internal static class StaticHolder463
{
    public static HttpContent rqc(HttpResponseMessage response) { return response.Content; }
}

internal static class StaticHolder464
{
    public static Task<string> rqe(HttpContent content) { return content.ReadAsStringAsync(); }
}

internal static class LicenseServiceReader
{
    public static DorveTo.WebServiceCredentials GetServiceSetting(DorveTo.QlmLicense license) { return license.userNamePasswordValidator; }
}

internal static class LicenseOptionsReader
{
    public static bool GetServiceOptions(DorveTo.QlmLicense license) { return license.enableSoapExtension; }
}

internal static class StaticHolder349
{
    public static DorveTo.QlmAspService.QlmService CreateService(DorveTo.QlmLicense license, string webServiceUrl, DorveTo.WebServiceCredentials credentials, bool enableSoapExtension) { return DorveTo.BaseQlmService.CreateService(license, webServiceUrl, credentials, enableSoapExtension); }
}

internal static class StaticHolder350
{
    public static DorveTo.QlmAspService.QlmService CreateService(DorveTo.QlmLicense license, string webServiceUrl, DorveTo.WebServiceCredentials credentials) { return DorveTo.BaseQlmService.CreateService(license, webServiceUrl, credentials, true); }
}

internal static class ConfigSource
{
    public static System.Collections.Generic.Dictionary<string, string> GetDefault() { return new System.Collections.Generic.Dictionary<string, string>(); }

    public static StringComparer kab() { return StringComparer.OrdinalIgnoreCase; }
}
