using System;
using System.Text;

namespace DorveTo.Base36
{
    /// <summary>
    /// Text the license server keeps as a list of character codes in base 36 (digits, then
    /// letters), separated by commas.
    /// </summary>
    internal static class Base36Utils
    {
        private const string Digits = "0123456789abcdefghijklmnopqrstuvwxyz";

        /// <summary>
        /// The text the codes stand for; empty for an empty value. A code that is no base-36
        /// number throws a FormatException.
        /// </summary>
        public static string DecodeIntArrayString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            StringBuilder text = new StringBuilder();
            foreach (string code in value.Split(','))
            {
                int number = 0;
                foreach (char c in code.Trim().ToLowerInvariant())
                {
                    int digit = Digits.IndexOf(c);
                    if (digit < 0)
                    {
                        throw new FormatException(code);
                    }
                    number = checked(number * 36 + digit);
                }
                text.Append(char.ConvertFromUtf32(number));
            }
            return text.ToString();
        }
    }
}
