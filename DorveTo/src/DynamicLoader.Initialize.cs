internal partial class DynamicLoader
{
    /// <summary>
    /// Finds the install folder recorded in the registry and picks the subfolder for this process's
    /// bitness; the root folder stays empty when no install folder is recorded.
    /// </summary>
    static void Initialize()
    {
        mRootFolderPath = GetRootFolderPath(LocateQlmFiles());
    }
}
