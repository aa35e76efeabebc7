/*
 * Extension methods that each pass straight through to one string or StringBuilder call;
 * emIndexOfExact compares ordinally, so culture never changes a match.
 */
using System;
using System.Text;

namespace ZallaTra
{
    internal static class StringBuilderExtensions
    {
        public static StringBuilder emAppend(this StringBuilder builder, string value) { return builder.Append(value); }
    }

    internal static class StringExtensions
    {
        public static bool emIsNullOrEmpty(this string value) { return string.IsNullOrEmpty(value); }

        public static int emIndexOfExact(this string value, string search) { return value.IndexOf(search, StringComparison.Ordinal); }

        /// <summary>
        /// Length after trimming whitespace from both ends; a blank string gives 0.
        /// </summary>
        public static int emLenghtTrim(this string value) { return value.Trim().Length; }

        public static string emReplace(this string value, string oldValue, string newValue) { return value.Replace(oldValue, newValue); }
    }
}
