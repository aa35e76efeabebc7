using System;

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

        /// <summary>The error code the license server returned.</summary>
        DorveTo.QlmAspService.EServerErrorCode ServerErrorCode { get; set; }

        /// <summary>The license status as the server words it.</summary>
        string LicenseStatusString { get; set; }

        DateTime ExpiryDate { get; set; }

        int Duration { get; set; }

        /// <summary>An expiry date the server holds and the computer key does not yet; MinValue when none.</summary>
        DateTime NewExpiryDate { get; set; }

        /// <summary>Features the server holds and the computer key does not yet; empty when none.</summary>
        string NewFeatures { get; set; }

        /// <summary>A number of floating seats the server holds and the computer key does not yet; -1 when none.</summary>
        int NewFloatingSeats { get; set; }

        /// <summary>Where the floating license server of a floating license is.</summary>
        string FloatingLicenseServerLocation { get; set; }

        /// <summary>The newest version of a product, where to download it, and its notes.</summary>
        string LatestVersion { get; set; }

        string DownloadUrl { get; set; }

        string Notes { get; set; }

        /// <summary>The organization a response names; -1 when it names none.</summary>
        int OrganizationID { get; set; }

        /// <summary>The date and time the server reported; MinValue when it reported none.</summary>
        DateTime ServerDate { get; set; }

        /// <summary>
        /// Reads the license file's fields and works out LicenseStatus for the given computer.
        /// </summary>
        void LoadLicenseXml(string licenseXml, string computerID);
    }
}
