using System;
using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// What QlmDynamicLoader asks of QlmLicense to find and load the native library.
    /// </summary>
    public partial class QlmLicense
    {
        /// <summary>
        /// Gives QlmDynamicLoader the table its folder, file and registry names come from.
        /// </summary>
        internal static void InitializeStringResolver()
        {
            QlmDynamicLoader.stringResolver = StringResources.LookupString;
        }

        /// <summary>
        /// Loads the native library at the path; IntPtr.Zero when it can't be loaded.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryW", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(string dllPath);
    }
}
