using System;
using System.Globalization;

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
    }
}
