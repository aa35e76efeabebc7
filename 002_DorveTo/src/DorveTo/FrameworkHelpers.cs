using System;
using System.Globalization;

// One-line wrappers with made-up names, each standing for the framework member its callers
// imply.
namespace DorveTo
{
    public static class MessageUtils
    {
        public static string ConcatString(string first, string second) => string.Concat(first, second);
    }

    public static class ExceptionUtils
    {
        public static string ExceptionToString(Exception ex) => ex.ToString();

        public static string GetExceptionDetails(Exception ex) => ExceptionToString(ex);
    }

    public static class QlmAppInfo
    {
        public static IFormatProvider InvariantCulture => CultureInfo.InvariantCulture;
    }

    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);
    }
}
