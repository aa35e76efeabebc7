/*
 * Holds what the library learns about a license, and from a license file works out its status. The
 * fields start with non-null values (empty strings, Status NotSet) so a reader fills only what it
 * finds. NewExpiryDate at MinValue and NewFloatingSeats at -1 stand for none. LoadLicenseXml loads
 * the XML and reads each node through ReadNode. It makes three tests: a missing key, a foreign
 * computer and a past expiry. It then maps them to one LicenseStatusTypes value per license model.
 */
using System;
using System.Globalization;
using System.Xml;

namespace DorveTo
{
    /// <summary>
    /// What the library reads from a license server's response or from a signed license file.
    /// </summary>
    public partial class LicenseInfo : ILicenseInfo
    {
        private string status = ReturnStatus.NotSet;
        private string errorMessage = string.Empty;
        /// <summary>
        /// Starts at 0, which matches no LicenseStatusTypes constant until LoadLicenseXml sets it.
        /// </summary>
        private int licenseStatus;
        private string activationKey = string.Empty;
        private string computerKey = string.Empty;
        private string floatingLicenseServerLocation = string.Empty;
        private string latestVersion = string.Empty;
        private string downloadUrl = string.Empty;
        private string notes = string.Empty;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public int LicenseStatus
        {
            get { return licenseStatus; }
            set { licenseStatus = value; }
        }

        public string ActivationKey
        {
            get { return activationKey; }
            set { activationKey = value; }
        }

        public string ComputerKey
        {
            get { return computerKey; }
            set { computerKey = value; }
        }

        public DorveTo.QlmAspService.EServerErrorCode ServerErrorCode { get; set; }

        public string LicenseStatusString { get; set; }

        public DateTime ExpiryDate { get; set; }

        public int Duration { get; set; }

        public DateTime NewExpiryDate { get; set; } = DateTime.MinValue;

        public string NewFeatures { get; set; } = string.Empty;

        public int NewFloatingSeats { get; set; } = -1;

        public string FloatingLicenseServerLocation
        {
            get { return floatingLicenseServerLocation; }
            set { floatingLicenseServerLocation = value; }
        }

        public string LatestVersion
        {
            get { return latestVersion; }
            set { latestVersion = value; }
        }

        public string DownloadUrl
        {
            get { return downloadUrl; }
            set { downloadUrl = value; }
        }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        /// <summary>
        /// The file names the keys, the computer it was issued for, its license model (Perpetual,
        /// Subscription or Trial; Perpetual when absent) and, for the timed models, its expiry
        /// date. Malformed XML throws.
        /// </summary>
        public void LoadLicenseXml(string licenseXml, string computerID)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading the document fetches no external DTDs or entities.
            doc.XmlResolver = null;
            doc.LoadXml(licenseXml);

            activationKey = ReadNode(doc, "ActivationKey");
            computerKey = ReadNode(doc, "ComputerKey");
            // Corruption outranks expiry and machine mismatch in every model, so a file missing a
            // key is corrupted whatever else holds.
            bool corrupted = activationKey.Length == 0 || computerKey.Length == 0;
            // A null computerID compares as empty, so it matches a file with no ComputerID node.
            // Case is ignored, so "ABC" matches "abc".
            bool incorrectMachine = !string.Equals(ReadNode(doc, "ComputerID"), computerID ?? string.Empty, StringComparison.OrdinalIgnoreCase);

            DateTime expiryDate;
            // An absent or unparseable ExpiryDate leaves expired false, so such a license never
            // counts as expired. Otherwise the date is parsed with the invariant culture and
            // compared with DateTime.UtcNow.
            bool expired = DateTime.TryParse(ReadNode(doc, "ExpiryDate"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out expiryDate)
                && expiryDate < DateTime.UtcNow;

            // The match is case-sensitive. Any other text, including an absent node read as empty,
            // falls to the Perpetual branch.
            switch (ReadNode(doc, "LicenseModel"))
            {
                case "Subscription":
                    // Take a subscription with both keys, a past expiry and another computer's ID:
                    // the chain gives Subscription_ExpiredActivationMachineMismatch (24). With the
                    // right computer it gives Subscription_Expired (23).
                    licenseStatus = corrupted ? LicenseStatusTypes.Subscription_LicenseCorrupted
                        : expired ? (incorrectMachine ? LicenseStatusTypes.Subscription_ExpiredActivationMachineMismatch : LicenseStatusTypes.Subscription_Expired)
                        : incorrectMachine ? LicenseStatusTypes.Subscription_IncorrectMachine : LicenseStatusTypes.Subscription_Valid;
                    break;
                case "Trial":
                    licenseStatus = corrupted ? LicenseStatusTypes.Trial_LicenseCorrupted
                        : expired ? (incorrectMachine ? LicenseStatusTypes.Trial_ExpiredActivationMachineMismatch : LicenseStatusTypes.Trial_Expired)
                        : incorrectMachine ? LicenseStatusTypes.Trial_IncorrectMachine : LicenseStatusTypes.Trial_Valid;
                    break;
                default:
                    // The perpetual branch ignores expired, so a perpetual file with a past
                    // ExpiryDate is still Perpetual_Valid on its own computer.
                    licenseStatus = corrupted ? LicenseStatusTypes.Perpetual_LicenseCorrupted
                        : incorrectMachine ? LicenseStatusTypes.Perpetual_IncorrectMachine : LicenseStatusTypes.Perpetual_Valid;
                    break;
            }
        }

        private static string ReadNode(XmlDocument doc, string name)
        {
            // The "//" path searches the whole document, so the first element of that name at any
            // depth wins.
            XmlNode node = doc.DocumentElement.SelectSingleNode("//" + name);
            // A missing node reads as empty and the text is trimmed, so a whitespace-only key also
            // makes the license count as corrupted.
            return node == null ? string.Empty : node.InnerText.Trim();
        }
    }
}
