namespace DorveTo
{
    /// <summary>
    /// Error codes of the cloud floating license events.
    /// </summary>
    public enum QlmCloudFloatingLicenseErrorCode
    {
        Undefined
    }
}
