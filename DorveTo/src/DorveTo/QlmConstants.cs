namespace DorveTo
{
    /// <summary>
    /// Names in the license server's XML responses and in the error responses the library builds
    /// in their place; the library's response readers look for the same names.
    /// </summary>
    internal static class QlmConstants
    {
        /// <summary>The root of a license response.</summary>
        public const string ST_ELicenseResponse = "QlmLicense";

        public const string ST_ErrorMessage = "errorMsg";

        public const string ST_ErrorCode = "error";

        /// <summary>The status of the failed web request, in error responses built by the library.</summary>
        public const string ST_WebErrorCode = "webError";

        /// <summary>Put before the web service URL at the end of an error message.</summary>
        public const string ST_WebService = " Web service: ";

        /// <summary>The root of an error response about a call that is not a license request.</summary>
        public const string ST_EQuickMetaResponse = "QuickMetaResponse";

        /// <summary>Starts the error response of a request the license server could not take.</summary>
        public const string ST_InvalidServer = "The license server could not be reached or is invalid. ";

        /// <summary>The computer key an activation returns.</summary>
        public const string ST_ComputerKey = "pckey";

        /// <summary>The status a response reports, e.g. the version a license is eligible for.</summary>
        public const string ST_Status = "status";

        /// <summary>Where a floating license's server is.</summary>
        public const string ST_FloatingLicenseLocation = "floatingLicenseLocation";

        /// <summary>The newest version of a product, where to download it, and its notes.</summary>
        public const string ST_LatestVersion = "version";

        public const string ST_DownloadUrl = "url";

        public const string ST_Notes = "notes";

        /// <summary>The organization a response names.</summary>
        public const string ST_OrganizationID = "organizationID";

        /// <summary>The date and time the server reports.</summary>
        public const string ST_ServerDate = "serverDate";
    }
}
