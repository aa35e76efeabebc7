namespace QLM.Internal
{
    public partial class LicenseCheck
    {
        /// <summary>
        /// The name of the library's own product.
        /// </summary>
        public string ProductName
        {
            get
            {
                return licenseHandle != null ? licenseHandle.ProductName : string.Empty;
            }
        }

        /// <summary>
        /// Validates the stored keys of the library's license, so its features can be read.
        /// </summary>
        private bool GetLicenseKeys(out string errorMsg)
        {
            errorMsg = string.Empty;
            return ValidateLicense(ref errorMsg);
        }
    }
}
