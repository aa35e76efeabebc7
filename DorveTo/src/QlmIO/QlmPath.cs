using System.IO;
using System.Security;

namespace QlmIO
{
    /// <summary>
    /// Handles QLM Path operations.
    /// </summary>
    public class QlmPath
    {

        /// <summary>
        /// Create folders tree.
        /// </summary>
        /// <param name="folder">Full path to folder.</param>
        /// <param name="logMessage">Log message.</param>
        public static void CreateFolderTree(string folder, ref string logMessage)
        {
            // A null or empty folder does nothing at all, which also leaves logMessage unchanged.
            // The recursion ends this way once no parent remains.
            if (folder != null && !StringChecker.IsNullOrEmpty(folder))
            {
                // The first log line is added before the parent is handled, so outer lines name
                // the deepest folder first.
                logMessage = ConcatenateText.Concat(logMessage, CountFormatter.Format(StringResources.LookupString(22432), folder));
                string parentFolder = Path.GetDirectoryName(folder);
                bool hasParent = !StringChecker.IsNullOrEmpty(parentFolder);
                if (hasParent)
                {
                    // Parents are created first through recursion, so each ancestor exists before
                    // its child is created. For a path three levels deep, three nested calls each
                    // add two log lines.
                    CreateFolderTree(parentFolder, ref logMessage);
                }
                // The second line for a folder comes after all its ancestors' lines, so in this
                // half of the log folders appear from the root downward.
                logMessage = ConcatenateText.Concat(logMessage, CountFormatter.Format(StringResources.LookupString(22413), folder));
                DirectoryCreator.Create(folder);
            }
        }


        /// <summary>
        /// Gets the user home.
        /// </summary>
        /// <returns>User home.</returns>
        public static string GetHome()
        {
            string home = PathBuilder.Build(StringResources.LookupString(22487));
            return home;
        }

        /// <summary>
        /// Gets the full path of a file or folder.
        /// </summary>
        public static string GetPath(string path)
        {
            return Path.GetFullPath(path);
        }

        /// <summary>
        /// Combines a folder and a name into a path.
        /// </summary>
        public static string Combine(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }
    }
}
