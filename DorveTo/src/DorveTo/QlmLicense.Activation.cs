using System;
using System.Text;

namespace DorveTo
{
    /// <summary>
    /// The members QlmLicense.cs uses to activate and reactivate licenses and to check the
    /// activated license file.
    /// </summary>
    public partial class QlmLicense
    {
        // The activation calls send these three where the server takes the product id and its
        // major and minor version, so they carry those values.
        internal int ProductMajorVersion
        {
            get { return ProductID; }
        }

        internal int ProductMinorVersion
        {
            get { return MajorVersion; }
        }

        internal int ProductBuild
        {
            get { return MinorVersion; }
        }

        /// <summary>
        /// The calling application's version, reported to the server with each activation.
        /// </summary>
        public string ClientVersionGuid { get; set; }

        /// <summary>
        /// Credentials for a license server that asks for them; null for one that does not.
        /// </summary>
        public WebServiceCredentials userNamePasswordValidator;

        /// <summary>
        /// The RSA public key (RSAKeyValue XML) the activated license file's signature is checked with.
        /// </summary>
        public string RsaPublicKey
        {
            get { return wsUtils.PublicKey; }
            set { wsUtils.PublicKey = value; }
        }

        /// <summary>
        /// The activated license file. A name without a folder is kept in the library's folder;
        /// empty keeps no license file.
        /// </summary>
        public string LicenseFilePath { get; set; }

        private bool ValidateSignature(string licenseXml, string publicKey, out string errorMessage)
        {
            return QlmCrypto.VerifyXmlSignature(new VerifySigRequest(false, string.Empty, string.Empty, string.Empty, false), licenseXml, publicKey, out errorMessage);
        }

        /// <summary>
        /// Reactivates on this computer, which writes the license file anew when the server
        /// accepts; errorMessage tells why it did not.
        /// </summary>
        private void ReactivateLicenseLocal(string webServiceUrl, string activationKey, string computerID, out string errorMessage)
        {
            string response;
            ReactivateLicenseEx(webServiceUrl, activationKey, computerID, Environment.MachineName, out response);

            errorMessage = string.Empty;
            ILicenseInfo licenseInfo = new LicenseInfo();
            QlmLicenseAdapter.ReadSoapResponse(this, response, ref licenseInfo, ref errorMessage);
        }

        /// <summary>
        /// Writes to the library's log the identifiers of this machine the flags ask for, one a
        /// line: its name, first MAC address, first volume serial number, BIOS UUID, motherboard
        /// serial number and terminal-server session identifier.
        /// </summary>
        public static void GetMachineInformation(bool computerName, bool macAddress, bool volumeSerialNumber, bool biosUuid, bool motherboardSerialNumber, bool terminalServerIdentifier)
        {
            QlmHardware hardware = new QlmHardware();
            StringBuilder info = new StringBuilder();
            if (computerName)
            {
                info.AppendLine(hardware.GetMachineName());
            }
            if (macAddress)
            {
                info.AppendLine(hardware.GetFirstMACAddress());
            }
            if (volumeSerialNumber)
            {
                info.AppendLine(hardware.GetFirstVolumeSerialNumber());
            }
            if (biosUuid)
            {
                info.AppendLine(hardware.GetBiosUuid());
            }
            if (motherboardSerialNumber)
            {
                info.AppendLine(hardware.GetMotherBoardSerialNumber());
            }
            if (terminalServerIdentifier)
            {
                info.AppendLine(hardware.GetTerminalServerUniqueIdentifier());
            }
            if (info.Length > 0)
            {
                Logger.WriteLog(4, 0, THIS_MODULE, info.ToString());
            }
        }

        /// <summary>
        /// A QlmLicense holds nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
