using System;

namespace DorveTo
{
    internal static class LicenseManagerListInfo
    {
        /// <summary>
        /// A product key of an access point server (APS).
        /// </summary>
        public static bool IsAPS(string productKey)
        {
            return productKey.StartsWith("APS", StringComparison.OrdinalIgnoreCase);
        }
    }
}
