/*
 * Holds a licensing configuration (keys, compatibility switches, grace period and status) and
 * validates license keys against it. DefineProduct stores product identity and encryption settings
 * on the instance. ValidateLicense gets a machine ID only when the key needs one and passes the
 * key to LicenseValidator2. The extended overload picks an older or current engine, runs
 * ActivationChecker, and copies the engine's results back into this object.
 */
namespace IsLicenseNet
{
	public partial class LicenceManager
	{
		public bool BackwardCompatible
		{
			get
			{
				return this.backwardCompatible;
			}
			set
			{
				this.backwardCompatible = value;
			}
		}

		public bool AllowGenericKeys
		{
			get
			{
				return this.allowGenericKeys;
			}
			set
			{
				this.allowGenericKeys = value;
			}
		}

		public bool EvaluationPerUser
		{
			get
			{
				return this.evaluationPerUser;
			}
			set
			{
				this.evaluationPerUser = value;
			}
		}

		public string PublicKey
		{
			get
			{
				return this.publicKey;
			}
			set
			{
				this.publicKey = value;
			}
		}

		public string PrivateKey
		{
			get
			{
				return this.privateKey;
			}
			set
			{
				this.privateKey = value;
			}
		}

		public int Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		public int DateTamperingGracePeriod
		{
			get
			{
				return this.dateTamperingGracePeriod;
			}
			set
			{
				this.dateTamperingGracePeriod = value;
			}
		}

		public bool DefineProduct(int productID, string productName, int majorVersion, int minorVersion, string encryptionKey, string persistenceKey)
		{
			this.productID = productID;
			this.productName = productName;
			this.majorVersion = majorVersion;
			this.minorVersion = minorVersion;
			this.encryptionKey = encryptionKey;
			this.persistenceKey = persistenceKey;
			// Status is reset to 8 on every product definition, and the method returns true
			// unconditionally.
			this.status = 8;
			return true;
		}

		public bool ValidateLicense(string licenseKey, out string errMsg)
		{
			ELicenseType licenseType = ELicenseType.PermanentActivation;
			bool flag = false;
			string computerID = string.Empty;
			bool flag3 = false;
			LicenseDecoder.DecodeLicenseType(licenseKey, ref licenseType, ref flag);
			errMsg = string.Empty;
			// A computer ID is fetched only for PermanentComputerName keys; every other type
			// passes an empty ID.
			if (licenseType == ELicenseType.PermanentComputerName)
			{
				flag3 = true;
			}
			if (flag3)
			{
				computerID = DefaultComputerId.GetComputerId();
			}
			return LicenseValidator2.Validate(this, licenseKey, computerID, false, false, ref errMsg);
		}

		public bool ValidateLicenseEx(string licenseKey, string computerID, out string errMsg)
		{
			errMsg = string.Empty;
			return LicenseValidator2.Validate(this, licenseKey, computerID, false, false, ref errMsg);
		}

		public bool ValidateLicenseEx(string licenseKey, string computerID, bool skipWrites, bool skipValidation, out string errMsg)
		{
			bool flag = false;
			errMsg = string.Empty;
			// features is replaced by a fresh four-slot array on each call, so values from an
			// earlier validation never carry over.
			features = new int[4];
			// The older engine runs only while engineVersion matches the looked-up string and the
			// key is not new-format; if the chosen factory yields null, the method returns false
			// with errMsg empty.
			if (DiagnosticLogger.Matches(this.engineVersion, StringResources.LookupString(18575)) && !KeyChecker.IsNewFormatKey(licenseKey))
			{
				LicenseEngineV5 engineV5 = EngineFactory.GetEngine();
				if (engineV5 != null)
				{
					flag = ActivationChecker.Validate(this, engineV5, licenseKey, computerID, skipWrites, skipValidation, ref errMsg);
					EngineBinder.CopyResults(engineV5, this);
				}
			}
			else
			{
				LicenseEngine engine = EngineCreator.CreateEngine();
				if (engine != null)
				{
					flag = ActivationChecker.Validate(this, engine, licenseKey, computerID, skipWrites, skipValidation, ref errMsg);
					EngineBinder2.CopyResults(engine, this);
					if (flag)
					{
						// engineVersion is updated only after a successful check, so later calls
						// can take a different branch.
						this.engineVersion = LATEST_ENGINE_VERSION;
					}
				}
			}
			return flag;
		}

		public static bool IsV6LicenseKey(string licenseKey)
		{
			if (StringEmptyCheck.IsNullOrEmpty(licenseKey))
			{
				return false;
			}
			// Only the first character is checked against each v6 prefix's numeric value, so a
			// prefix valued 65 would match a key starting with 'A'.
			char num = CharGetter.GetChar(licenseKey, 0);
			ELicenseType[] v6Prefixes = LicenceManager.v6Prefixes;
			int index = 0;
			while (index < v6Prefixes.Length)
			{
				ELicenseType type = v6Prefixes[index];
				if (num == (ushort)(int)type)
				{
					return true;
				}
				index++;
			}
			return false;
		}
	}
}
