namespace DorveTo
{
    /// <summary>
    /// Column names of the license server's license records, and the values of their event column.
    /// </summary>
    internal static class Tags
    {
        public const string LicenseCreationDate = "LicenseCreationDate";
        public const string LicenseEvent = "LicenseEvent";
        public const string LicenseUsername = "LicenseUsername";
        public const string LicenseEmail = "LicenseEmail";
        public const string RegisteredUser = "RegisteredUser";
        public const string RegisteredOrganization = "RegisteredOrganization";
        public const string OrganizationId = "OrganizationId";

        public const string TrialLicenseCreateEvent = "TrialLicenseCreate";
        public const string CouponCreateEvent = "CouponCreate";
    }
}
