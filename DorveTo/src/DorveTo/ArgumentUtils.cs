using System;

namespace DorveTo
{
    /// <summary>
    /// Checks a license object makes before a call to the license server. The callers run them
    /// outside their try blocks, so what they throw reaches the caller.
    /// </summary>
    internal static class ArgumentUtils
    {
        /// <summary>
        /// The requests name the product by the id and version DefineProduct set; without a
        /// product the server could not tell which one is meant.
        /// </summary>
        public static void CheckArchitecture(QlmLicense license)
        {
            if (license.ProductID <= 0)
            {
                throw new InvalidOperationException(Resources.Res_LicenseProductInvalid);
            }
        }

        /// <summary>
        /// A request needs a server: the URL given, or the license's DefaultWebServiceUrl when
        /// none is.
        /// </summary>
        public static void CheckProductGuid(QlmLicense license, string webServiceUrl)
        {
            if (string.IsNullOrEmpty(webServiceUrl) && string.IsNullOrEmpty(license.DefaultWebServiceUrl))
            {
                throw new ArgumentException(Resources.Res_ValidateOnServer_NoLicenseServerUrl, "webServiceUrl");
            }
        }
    }
}
