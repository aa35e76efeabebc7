namespace DorveTo
{
    /// <summary>
    /// What the library reads from a license server's response or from a signed license file.
    /// </summary>
    public interface ILicenseInfo
    {
        /// <summary>ReturnStatus.NotSet until a reader sets it, ReturnStatus.Error when reading failed.</summary>
        string Status { get; set; }

        string ErrorMessage { get; set; }

        /// <summary>One of the LicenseStatusTypes values.</summary>
        int LicenseStatus { get; set; }

        string ActivationKey { get; set; }

        string ComputerKey { get; set; }

        /// <summary>
        /// Reads the license file's fields and works out LicenseStatus for the given computer.
        /// </summary>
        void LoadLicenseXml(string licenseXml, string computerID);
    }
}
