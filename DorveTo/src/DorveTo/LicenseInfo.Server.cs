/*
 * Adds to LicenseInfo the fields of the license record the server keeps, as plain properties with
 * no checks. Only OrganizationID has a start value of its own, -1, so a response naming no
 * organization can be told apart from organization 0. Every other field keeps its type's default
 * until a reader sets it.
 */
using System;

namespace DorveTo
{
    /// <summary>
    /// The license record the license server keeps (QlmAspService.LicenseInfo), as
    /// QlmLicense.ConvertLicenseInfo reads it.
    /// </summary>
    public partial class LicenseInfo
    {
        private int organizationID = -1;

        /// <summary>-1 when the response carried no organization.</summary>
        public int OrganizationID
        {
            get { return organizationID; }
            set { organizationID = value; }
        }

        /// <summary>
        /// Starts as DateTime.MinValue, the value ILicenseInfo gives for a server that reported no
        /// date.
        /// </summary>
        public DateTime ServerDate { get; set; }

        public DateTime ActivationDate { get; set; }
        public DateTime MaintenanceRenewalDate { get; set; }
        public string Company { get; set; }
        public string Country { get; set; }
        public string ComputerID { get; set; }
        public string ComputerName { get; set; }
        public string Email { get; set; }
        public string Features { get; set; }
        public string FloatingLicenseLocation { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// This is the server's enum. LoadLicenseXml does not read it; it switches on the
        /// LicenseModel text of the file.
        /// </summary>
        public QlmAspService.ELicenseModel LicenseModel { get; set; }
        public string OrderID { get; set; }
        public string ReceiptID { get; set; }
        public int ProductID { get; set; }
        public int MajorVersion { get; set; }
        public int MinorVersion { get; set; }
        public int NumLicenses { get; set; }
        public int FloatingSeats { get; set; }
        public string UserData { get; set; }
        public string AffiliateID { get; set; }
        public int UserID { get; set; }
        public EComputerType ComputerType { get; set; }
        public EOrderStatus OrderStatus { get; set; }
        public string Comment { get; set; }
        public string LegacyKey { get; set; }
        public bool GenericLicense { get; set; }
        public int AvailableLicenses { get; set; }
        public bool RevokedLicense { get; set; }
        public DateTime OrderDate { get; set; }
        public int ActivationCount { get; set; }
        public string ProductProperties { get; set; }
        public int BundleID { get; set; }
        public string ProductName { get; set; }
        public int MaxReleaseCount { get; set; }
        public int MaxReleasePeriodInDays { get; set; }
    }
}
