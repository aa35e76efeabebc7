using System;
using System.Reflection;

namespace DorveTo
{
    /// <summary>
    /// Facts about the running application and its system.
    /// </summary>
    internal static class AppInfo
    {
        /// <summary>
        /// An id of the running program, the same on every run: the hash of its entry assembly's
        /// name.
        /// </summary>
        public static int GetAppId()
        {
            Assembly app = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return app.GetName().Name.GetHashCode();
        }

        public static string GetOSVersion()
        {
            return Environment.OSVersion.Version.ToString();
        }
    }
}
