using System;
using System.IO;
using IsLicenseNet;
using Microsoft.Win32;

namespace DorveTo
{
    public partial class QlmLicense
    {
        private const string ActivationKeyValueName = "ActivationKey";
        private const string ComputerKeyValueName = "ComputerKey";

        // The key engine: every local validation is handed on to it.
        internal LicenceManager netLicenseMgr = new LicenceManager();
        private string productName;

        public QlmLicense()
        {
        }

        public string EncryptionKey
        {
            get { return netLicenseMgr.EncryptionKey; }
            set { netLicenseMgr.EncryptionKey = value; }
        }

        public bool BackwardCompatible
        {
            get { return netLicenseMgr.BackwardCompatible; }
            set { netLicenseMgr.BackwardCompatible = value; }
        }

        public string PublicKey
        {
            get { return netLicenseMgr.PublicKey; }
            set { netLicenseMgr.PublicKey = value; }
        }

        /// <summary>
        /// Where ReadKeys, StoreKeys and DeleteKeys keep the keys.
        /// </summary>
        public EStoreKeysTo StoreKeysLocation { get; set; }

        public EStoreKeysTo StoreKeysTo
        {
            get { return StoreKeysLocation; }
            set { StoreKeysLocation = value; }
        }

        /// <summary>
        /// The keys file. A relative path is taken in the store's folder; empty means the product name with ".keys".
        /// </summary>
        public string KeysFilePath { get; set; }

        /// <summary>
        /// The registry key under HKEY_CURRENT_USER; empty means Software\product name.
        /// </summary>
        public string KeysRegistryPath { get; set; }

        /// <summary>
        /// Defines the product keys are validated for and the license server is asked about; the
        /// persistence key is the product's GUID. An empty encryption key keeps the one set through EncryptionKey.
        /// </summary>
        public void DefineProduct(int productID, string productName, int majorVersion, int minorVersion, string encryptionKey, string persistenceKey)
        {
            this.productName = productName;
            ProductID = productID;
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
            GUID = persistenceKey;
            netLicenseMgr.DefineProduct(productID, productName, majorVersion, minorVersion, string.IsNullOrEmpty(encryptionKey) ? EncryptionKey : encryptionKey, persistenceKey);
        }

        /// <summary>
        /// Validates the key for the defined product on the given computer and returns the validation message.
        /// GetStatus, DaysLeft, LicenseType and GetFeatures then tell the result.
        /// </summary>
        public string ValidateLicenseEx(string licenseKey, string computerID)
        {
            string errMsg;
            netLicenseMgr.ValidateLicenseEx(licenseKey, computerID, out errMsg);
            return errMsg;
        }

        public ELicenseStatus GetStatus()
        {
            return (ELicenseStatus)netLicenseMgr.Status;
        }

        public int DaysLeft
        {
            get { return netLicenseMgr.DaysLeft; }
        }

        public ELicenseType LicenseType
        {
            get { return netLicenseMgr.LicenseType; }
        }

        public int GetFeatures(int featureSet)
        {
            return netLicenseMgr.GetFeatures(featureSet);
        }

        /// <summary>
        /// Reads the stored keys; both are empty when none are stored.
        /// </summary>
        public void ReadKeys(ref string activationKey, ref string computerKey)
        {
            activationKey = string.Empty;
            computerKey = string.Empty;
            if (StoreKeysLocation == EStoreKeysTo.ERegistry)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(GetKeysRegistryPath()))
                {
                    if (key != null)
                    {
                        activationKey = (string)key.GetValue(ActivationKeyValueName, string.Empty);
                        computerKey = (string)key.GetValue(ComputerKeyValueName, string.Empty);
                    }
                }
            }
            else
            {
                string path = GetKeysFilePath();
                if (File.Exists(path))
                {
                    string[] keys = File.ReadAllLines(path);
                    activationKey = keys[0];
                    computerKey = keys[1];
                }
            }
        }

        public void StoreKeys(string activationKey, string computerKey)
        {
            if (StoreKeysLocation == EStoreKeysTo.ERegistry)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(GetKeysRegistryPath()))
                {
                    key.SetValue(ActivationKeyValueName, activationKey ?? string.Empty);
                    key.SetValue(ComputerKeyValueName, computerKey ?? string.Empty);
                }
            }
            else
            {
                File.WriteAllLines(GetKeysFilePath(), new string[] { activationKey, computerKey });
            }
        }

        public void DeleteKeys()
        {
            if (StoreKeysLocation == EStoreKeysTo.ERegistry)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(GetKeysRegistryPath(), true))
                {
                    if (key != null)
                    {
                        key.DeleteValue(ActivationKeyValueName, false);
                        key.DeleteValue(ComputerKeyValueName, false);
                    }
                }
            }
            else
            {
                File.Delete(GetKeysFilePath());
            }
        }

        public static void DeleteKeys(QlmLicense license)
        {
            license.DeleteKeys();
        }

        private string GetKeysRegistryPath()
        {
            return string.IsNullOrEmpty(KeysRegistryPath) ? @"Software\" + productName : KeysRegistryPath;
        }

        /// <summary>
        /// EFile keeps the file beside this assembly, EFileCommonData in the common application data folder.
        /// </summary>
        private string GetKeysFilePath()
        {
            return Path.Combine(GetKeysFolder(StoreKeysLocation), string.IsNullOrEmpty(KeysFilePath) ? productName + ".keys" : KeysFilePath);
        }

        private static string GetKeysFolder(EStoreKeysTo store)
        {
            return store == EStoreKeysTo.EFileCommonData
                ? Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                : Path.GetDirectoryName(typeof(QlmLicense).Assembly.Location);
        }
    }
}
