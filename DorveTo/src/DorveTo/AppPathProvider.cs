using System.IO;

namespace DorveTo
{
    /// <summary>
    /// The folder a license file named without a folder is kept in: this library's own folder.
    /// </summary>
    internal static class AppPathProvider
    {
        public static string GetPath()
        {
            return Path.GetDirectoryName(typeof(AppPathProvider).Assembly.Location);
        }
    }
}
