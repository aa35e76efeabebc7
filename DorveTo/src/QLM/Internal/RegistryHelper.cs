using System;
using Microsoft.Win32;

namespace QLM.Internal
{
    internal static class RegistryHelper
    {
        /// <summary>
        /// A value under root\keyPath read as a flag: a number other than 0 or the text "true".
        /// The default when the key or the value is missing or reads as neither.
        /// </summary>
        public static bool ReadBoolValue(RegistryKey root, string keyPath, string valueName, bool defaultValue)
        {
            using (RegistryKey key = root.OpenSubKey(keyPath))
            {
                object value = key == null ? null : key.GetValue(valueName);
                if (value is int)
                {
                    return (int)value != 0;
                }
                bool flag;
                int number;
                if (value != null && bool.TryParse(value.ToString(), out flag))
                {
                    return flag;
                }
                if (value != null && int.TryParse(value.ToString(), out number))
                {
                    return number != 0;
                }
                return defaultValue;
            }
        }
    }
}
