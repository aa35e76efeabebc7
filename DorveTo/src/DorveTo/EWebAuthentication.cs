namespace DorveTo
{
    /// <summary>
    /// How the license server authenticates the library's calls: not at all, with the user name
    /// and password in the SOAP header (forms), or with Windows credentials.
    /// </summary>
    public enum EWebAuthentication
    {
        ENone,
        EForms,
        EWindows
    }
}
