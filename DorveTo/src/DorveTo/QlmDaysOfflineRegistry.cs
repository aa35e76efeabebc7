using System;
using System.Globalization;
using Microsoft.Win32;

namespace DorveTo
{
    /// <summary>
    /// The days a license has gone without the license server, kept in the registry under the
    /// license's keys (HKEY_CURRENT_USER) as a list: the count of days, then the time stamp of
    /// the first failed connection.
    /// </summary>
    internal static class QlmDaysOfflineRegistry
    {
        private static string[] ReadValues(QlmLicense license)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(license.LicenseRegistryPath))
            {
                string[] values = key == null ? null : key.GetValue(Resources.DorveTo_DaysOfflineKey) as string[];
                return values ?? new string[0];
            }
        }

        /// <summary>
        /// The time stamp of the first failed connection; MinValue when none is recorded.
        /// </summary>
        public static DateTime GetDaysOfflineRegistry(QlmLicense license)
        {
            string[] values = ReadValues(license);
            DateTime firstTimeStamp;
            if (values.Length > 1 && DateTime.TryParseExact(values[1], StringResources.LookupString(72773), CultureInfo.InvariantCulture, DateTimeStyles.None, out firstTimeStamp))
            {
                return firstTimeStamp;
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// The stored count of days offline; 0 when none is stored.
        /// </summary>
        public static int GetDaysOfflineCount(QlmLicense license)
        {
            string[] values = ReadValues(license);
            int days;
            return values.Length > 0 && int.TryParse(values[0], out days) ? days : 0;
        }

        /// <summary>
        /// Stores the count of days offline. A count of 0 forgets the first time stamp, so the
        /// next failed connection starts a new offline period.
        /// </summary>
        public static void SetDaysOfflineRegistry(QlmLicense license, int daysOffline)
        {
            bool exceeded = false, warning = false;
            string message = null;
            string key = Resources.DorveTo_DaysOfflineKey;
            StoreDaysOfflineValue(license, daysOffline.ToString(), key, 0, ref exceeded, ref warning, ref message);
            if (daysOffline == 0)
            {
                StoreDaysOfflineValue(license, string.Empty, key, 1, ref exceeded, ref warning, ref message);
            }
        }

        /// <summary>
        /// Stores value at position index of the list named key. exceeded tells whether the
        /// stored count is above the license's MaxDaysOffline, warning whether it has reached it,
        /// and message tells when it is exceeded.
        /// </summary>
        public static void StoreDaysOfflineValue(QlmLicense license, string value, string key, int index, ref bool exceeded, ref bool warning, ref string message)
        {
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(license.LicenseRegistryPath))
            {
                string[] values = regKey.GetValue(key) as string[] ?? new string[0];
                if (values.Length <= index)
                {
                    Array.Resize(ref values, index + 1);
                }
                values[index] = value;
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = values[i] ?? string.Empty;
                }
                regKey.SetValue(key, values, RegistryValueKind.MultiString);

                int days;
                int.TryParse(values[0], out days);
                exceeded = license.MaxDaysOffline != -1 && days > license.MaxDaysOffline;
                warning = license.MaxDaysOffline != -1 && days >= license.MaxDaysOffline;
                message = exceeded ? Resources.Res_ExceededMaxDaysOffline : string.Empty;
            }
        }
    }
}
