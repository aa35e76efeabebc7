namespace DorveTo
{
    /// <summary>
    /// Values of ILicenseInfo.Status.
    /// </summary>
    public static class ReturnStatus
    {
        public const string NotSet = "NotSet";
        public const string Error = "Error";
    }
}
