using System;
using System.Diagnostics;
using System.Web.Services.Configuration;

namespace DorveTo
{
    internal static class QlmUtils
    {
        /// <summary>
        /// Pointer size in bytes: 8 in a 64-bit process, 4 in a 32-bit one.
        /// </summary>
        public static int GetDotNetProcessType()
        {
            return IntPtr.Size;
        }

        public static Process GetInstallInfo()
        {
            return Process.GetCurrentProcess();
        }

        /// <summary>
        /// The install key under which a host records its install folder is named after the process.
        /// </summary>
        public static string GetInstallKeyName(Process process)
        {
            return process.ProcessName;
        }

        public static SoapExtensionTypeElement GetSoapSoapExtensionElement(Type type, int priority, PriorityGroup group)
        {
            return new SoapExtensionTypeElement(type, priority, group);
        }
    }
}
