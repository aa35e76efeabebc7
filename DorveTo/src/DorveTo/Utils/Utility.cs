using System.Diagnostics;
using System.Reflection;

namespace DorveTo.Utils
{
    internal static class Utility
    {
        /// <summary>
        /// This library's assembly.
        /// </summary>
        public static Assembly GetMyAssembly()
        {
            return typeof(QlmLicense).Assembly;
        }

        /// <summary>
        /// The file name of the process's main module, e.g. "devenv.exe".
        /// </summary>
        public static string QlmGetModuleBaseName(Process process)
        {
            return process.MainModule.ModuleName;
        }

        public static string RemoveSpace(string text)
        {
            return (text ?? string.Empty).Trim();
        }
    }
}
