namespace DorveTo
{
    /// <summary>
    /// Where QlmLicense stores the activation and computer keys.
    /// </summary>
    public enum EStoreKeysTo
    {
        /// <summary>The registry, under HKEY_CURRENT_USER.</summary>
        ERegistry = 0,
        /// <summary>A file beside this library's assembly.</summary>
        EFile = 1,
        /// <summary>A file in the common application data folder.</summary>
        EFileCommonData = 2
    }
}
