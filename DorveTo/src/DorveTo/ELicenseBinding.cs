namespace DorveTo
{
    /// <summary>
    /// What a license key is bound to when it is validated: nothing, or the computer ID the caller
    /// gives.
    /// </summary>
    public enum ELicenseBinding
    {
        None = 0,
        UserDefined = 1
    }
}
