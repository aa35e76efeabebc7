namespace DorveTo
{
    /// <summary>
    /// The ELicenseStatus bits that make a key unusable for server validation.
    /// </summary>
    internal static class EVALIDATION_ERROR
    {
        public const ELicenseStatus EVALIDATION_INVALID_LICENSE = ELicenseStatus.EKeyInvalid;
        public const ELicenseStatus EVALIDATION_WRONG_PRODUCT_CODE = ELicenseStatus.EKeyProductInvalid;
        public const ELicenseStatus EVALIDATION_INVALID_VERSION = ELicenseStatus.EKeyVersionInvalid;
        // Too many running instances or sessions.
        public const ELicenseStatus EVALIDATION_INSTANCE_RESTRICTION = (ELicenseStatus)1024;
    }
}
