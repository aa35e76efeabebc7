using System;
using System.Diagnostics;

namespace IsLicenseNet
{
	public partial class LicenceManager
	{
		private const string LATEST_ENGINE_VERSION = "6";

		// Keys of every type start with their type's character code.
		private static ELicenseType[] v6Prefixes = (ELicenseType[])Enum.GetValues(typeof(ELicenseType));

		private int productID;
		private string productName;
		private int majorVersion;
		private int minorVersion;
		private string encryptionKey;
		private string persistenceKey;
		private string publicKey;
		private string privateKey;
		private bool backwardCompatible;
		private bool allowGenericKeys;
		private bool evaluationPerUser;
		private int dateTamperingGracePeriod;
		private string engineVersion = LATEST_ENGINE_VERSION;
		private int status;
		private ELicenseType licenseType;
		private DateTime expiryDate;
		private int daysLeft = -1;
		private int numberOfLicenses;
		private int[] features;
		private int[] featuresToEnable;

		public string EncryptionKey
		{
			get
			{
				return this.encryptionKey;
			}
			set
			{
				this.encryptionKey = value;
			}
		}

		public ELicenseType LicenseType
		{
			get
			{
				return this.licenseType;
			}
		}

		public int DaysLeft
		{
			get
			{
				return this.daysLeft;
			}
		}

		public int NumberOfLicenses
		{
			get
			{
				return this.numberOfLicenses;
			}
		}

		/// <summary>The version the latest validated key was made for.</summary>
		internal int KeyMajorVersion { get; private set; }

		internal int KeyMinorVersion { get; private set; }

		public DateTime ExpirationDate
		{
			get
			{
				return this.expiryDate;
			}
		}

		/// <summary>
		/// Forgets the results of the latest validation: status, type, expiry, days left, number of
		/// licenses and features.
		/// </summary>
		public void ClearValidationResults()
		{
			this.status = 0;
			this.licenseType = default(ELicenseType);
			this.expiryDate = DateTime.MinValue;
			this.daysLeft = -1;
			this.numberOfLicenses = 0;
			if (this.features != null)
			{
				Array.Clear(this.features, 0, this.features.Length);
			}
		}

		/// <summary>
		/// Reads the type from the key's first character. Both generic types are generic keys.
		/// </summary>
		internal static void ValidateKey(string licenseKey, out ELicenseType licenseType, out bool isGenericKey)
		{
			licenseType = (ELicenseType)CharGetter.GetChar(licenseKey, 0);
			isGenericKey = licenseType == ELicenseType.EvaluationGeneric || licenseType == ELicenseType.PermanentGeneric;
		}

		/// <summary>
		/// Sets a status flag for each way the decrypted key differs from the defined product and
		/// from the engine's computer, and whether it is an evaluation or a permanent key. The
		/// expiry date itself is checked by ipt.
		/// </summary>
		private bool ValidateLicenseKey(LicenseEngineBase licEngine, string licenseKey, int productID, int majorVersion, int minorVersion,
			string encryptionKey, string computerID, bool skipExpiryValidation)
		{
			this.SetStatusFlag((int)ELicenseStatus.EKeyProductInvalid, licEngine.ProductID != productID);
			this.KeyMajorVersion = licEngine.MajorVersion;
			this.KeyMinorVersion = licEngine.MinorVersion;
			this.SetStatusFlag((int)ELicenseStatus.EKeyVersionInvalid, licEngine.MajorVersion != majorVersion || licEngine.MinorVersion != minorVersion);
			this.SetStatusFlag((int)ELicenseStatus.EKeyMachineInvalid, !licEngine.IsValid());
			this.expiryDate = licEngine.ExpirationDate;
			this.SetStatusFlag((int)ELicenseStatus.EKeyDemo, this.expiryDate != DateTime.MinValue);
			this.SetStatusFlag((int)ELicenseStatus.EKeyPermanent, this.expiryDate == DateTime.MinValue);
			this.SetStatusFlag((int)ELicenseStatus.EKeyNeedsActivation, this.licenseType == ELicenseType.Activation);
			return this.IsValid();
		}

		/// <summary>
		/// A key holds only a hash of its computer ID, so this checks the engine's computer against it.
		/// </summary>
		private bool ExtractComputerIDFromLicense(LicenseEngineBase licEngine, string licenseKey, bool skipWrites, out string errMsg)
		{
			errMsg = string.Empty;
			return licEngine.IsValid();
		}

		/// <summary>
		/// Takes the number of licenses and the feature sets of the key the engine decrypted (zeros
		/// when it decrypted none).
		/// </summary>
		internal void CopyResults(LicenseEngineBase licEngine)
		{
			this.numberOfLicenses = licEngine.NumberOfLicenses;
			for (int featureSet = 0; featureSet < this.features.Length; featureSet++)
			{
				this.features[featureSet] = licEngine.Features(featureSet);
			}
		}

		private int GetDaysLeft(DateTime expiryDate)
		{
			this.daysLeft = (expiryDate.Date - DateTime.Today).Days;
			return this.daysLeft;
		}

		private bool IsValidStatus(int status, int flag)
		{
			return (status & flag) == flag;
		}

		private bool IsValidStatus(int status, ELicenseStatus flag)
		{
			return this.IsValidStatus(status, (int)flag);
		}

		private void SetStatusFlag(int flag, bool value)
		{
			this.status = value ? this.status | flag : this.status & ~flag;
		}

		/// <summary>
		/// The four feature sets, separated by ';', e.g. "5;0;0;9". Sets not given are 0.
		/// </summary>
		private int[] ParseFeatures(string features)
		{
			int[] featureArray = new int[4];
			string[] values = (features ?? string.Empty).Split(';');
			for (int featureSet = 0; featureSet < featureArray.Length && featureSet < values.Length; featureSet++)
			{
				int.TryParse(values[featureSet], out featureArray[featureSet]);
			}
			return featureArray;
		}

		private void AppendLogFile(string message)
		{
			Trace.WriteLine(message);
		}

		private void AppendErrorLogFile(string message)
		{
			Trace.TraceError(message);
		}
	}
}
