namespace DorveTo
{
    /// <summary>
    /// How much of a license record ConvertDataSetToLicenseInfo reads.
    /// </summary>
    internal enum ExtendedLicenseInformation
    {
        /// <summary>The activation and computer keys.</summary>
        Basic
    }
}
