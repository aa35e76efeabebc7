namespace DorveTo
{
    /// <summary>
    /// The license engine a QlmLicense validates keys with.
    /// </summary>
    public enum ELicenseEngineLibrary
    {
        DotNet = 0
    }
}
