using System.IO;

namespace DorveTo
{
    /// <summary>
    /// Where the activated license file is kept, and the kind of computer a license is activated on.
    /// </summary>
    internal static class Utilities
    {
        /// <summary>
        /// Empty when no license file is kept (QlmLicense.LicenseFilePath not set).
        /// </summary>
        public static string GetQlmLicenseFileName(QlmLicense license)
        {
            return license.LicenseFilePath;
        }

        /// <summary>
        /// The full path of the license file; a name without a folder is taken in the library's
        /// folder. Empty when the file does not exist, unless forWriting asks for the path of a
        /// file still to be written.
        /// </summary>
        public static string TryFindLicenseFile(QlmLicense license, string fileName, bool forWriting)
        {
            string path = Path.Combine(AppPathProvider.GetPath(), fileName);
            return forWriting || File.Exists(path) ? path : string.Empty;
        }

        public static void CheckLicenseFileExists(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException(Resources.Res_FileDoesNotExist, fileName);
            }
        }

        public static EComputerType GetCurrentComputerType(QlmLicense license)
        {
            return new QlmHardware().RunningOnVM() ? EComputerType.Virtual : EComputerType.Physical;
        }
    }
}
