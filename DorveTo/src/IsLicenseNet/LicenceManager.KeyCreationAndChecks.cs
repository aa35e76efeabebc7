/*
 * Validates a license key for a computer, recording the outcome as bits in the shared status
 * field, and generates new keys through a chain of overloads. The validation method trims its
 * inputs and rejects generic keys when they are not allowed. It then has the engine decrypt the
 * key and walks the status bits in a fixed priority order to pick one message and a result; the
 * activation bit can override that result at the end. Each creation overload fills in defaults and
 * forwards toward CreateLicenseKeyEx4, which picks an engine from the engine version string.
 * IsValid, IsFeatureEnabled, GetFeatures and GetFeaturesToEnable read the status and feature
 * arrays, so their answers depend on which of these calls ran last.
 */
using IsLicenseNet.Properties;
using System;
using System.Collections;

namespace IsLicenseNet
{
  public partial class LicenceManager
  {
    #region Private members
    /// <summary>
    /// Returns whether the key is usable for this computer, and sets errMsg to the message of the
    /// first failure found or to an expiry or activation note. When licEngine is null, nothing is
    /// decrypted and the status checks run directly on the status as reset below.
    /// </summary>
    internal bool ipt(LicenseEngineBase licEngine, string licenseKey, string computerID, 
      bool skipWrites, bool skipExpiryValidation, out string errMsg)
    {
      string initial;
      string str;
      bool validForComputer = true;
      bool validKey = false;
      errMsg = string.Empty;

      // The null-conditional Trim leaves null as null, so a null key still reaches the empty check
      // below; a whitespace-only key trims to empty and is rejected the same way.
      licenseKey = licenseKey?.Trim();
      computerID = computerID?.Trim();

      initial = string.Format(Resources.IsValidString, licenseKey, computerID);
      this.AppendLogFile(initial);

      // Status is cleared first so the bit tests below see only this call's results; an empty key
      // returns false with status 0 and no message.
      this.status = 0;
      this.SetStatusFlag(8, false);

      if (string.IsNullOrEmpty(licenseKey))
      {
        return false;
      }

      this.daysLeft = -1;

      if (licEngine != null)
      {
        initial = string.Format(Resources.EncryptionKeyIs, licenseKey);
        this.AppendLogFile(initial);

        bool isGenericKey = false;
        // The license type comes from the key before any decryption, so a disallowed generic key
        // is rejected without asking the engine.
        ValidateKey(licenseKey, out this.licenseType, out isGenericKey);

        if (this.allowGenericKeys != true && (this.licenseType == ELicenseType.EvaluationGeneric || this.licenseType == ELicenseType.PermanentGeneric))
        {
          str = string.Format(Resources.GenericKeysNotAllowed, licenseKey, this.licenseType.ToString());
          this.AppendErrorLogFile(str);
          errMsg = str;
          status = 8;
          return false;
        }

        licEngine.SetComputerID(computerID);

        validKey = licEngine.DecryptLicenseKey(licenseKey, this.encryptionKey);
        this.AppendLogFile(Resources.KeyDecryptedString);

        if (validKey == true)
        {
          // This result is only provisional: the status chain below can override it.
          validForComputer = this.ValidateLicenseKey(licEngine, licenseKey, productID, this.majorVersion, this.minorVersion, encryptionKey, computerID, skipExpiryValidation);
        }
        else
        {
          this.AppendErrorLogFile(Resources.KeyDecryptFailedString);
          str = string.Format(Resources.NotValidLicenseKey, licenseKey);
          this.AppendErrorLogFile(str);
          errMsg = str;
          status = 8;
          return false;
        }
      }

      // The checks run in a fixed order (product, version, 8, machine, demo, permanent) and the
      // first match wins. A key that sets both the product and version bits therefore reports only
      // the product message.
      bool b1 = IsValidStatus(status, ELicenseStatus.EKeyProductInvalid);
      if (b1 == true)
      {
        str = string.Format(Resources.NotValidProductInLicenseKey, licenseKey);
        this.AppendErrorLogFile(Resources.ProductInvalidString + str);
        errMsg = str;
        validForComputer = false;
      }
      else
      {
        b1 = IsValidStatus(status, ELicenseStatus.EKeyVersionInvalid);
        if (b1 == true)
        {
          str = string.Format(Resources.NotValidVersionInLicenseKey, licenseKey);
          this.AppendErrorLogFile(Resources.VersionInvalidString + str);
          errMsg = str;
          validForComputer = false;
        }
        else
        {
          b1 = IsValidStatus(status, 8);
          if (b1 == true)
          {
            str = string.Format(Resources.NotValidLicenseKey, licenseKey);
            this.AppendErrorLogFile(Resources.LicenseKeyInvalidString + str);
            errMsg = str;
            validForComputer = false;
          }
          else
          {
            b1 = IsValidStatus(status, ELicenseStatus.EKeyMachineInvalid);
            if (b1 == true)
            {
              str = string.Format(Resources.NotValidMachineInLicenseKey, licenseKey);
              this.AppendErrorLogFile(Resources.MachineInvalidString + str);
              errMsg = str;
              validForComputer = false;
            }
            else
            {
              b1 = IsValidStatus(status, ELicenseStatus.EKeyDemo);
              if (b1 == true)
              {
                if (skipExpiryValidation != true)
                {
                  // A key counts as expired when GetDaysLeft returns 0 or less, so the expiry day
                  // itself already fails.
                  int daysRemaining = this.GetDaysLeft(this.expiryDate);
                  if (daysRemaining <= 0)
                  {
                    // evaluation expired
                    errMsg = string.Format(Resources.ExpiryDateString, this.expiryDate.ToLongDateString());
                    // OR keeps the bits already set. validForComputer keeps its earlier value, so
                    // the expiry shows up later through IsValid rather than in this method's
                    // return value.
                    this.status |= 64;
                  }
                }
                else
                {
                  // When expiry checking is skipped, the result instead comes from
                  // ExtractComputerIDFromLicense, which receives skipWrites.
                  validForComputer = ExtractComputerIDFromLicense(licEngine, licenseKey, skipWrites, out errMsg);
                }
              }
              else
              {
                b1 = IsValidStatus(status, ELicenseStatus.EKeyPermanent);
                if (b1 == true)
                {
                  this.AppendLogFile(Resources.KeyIsPermanent);
                  errMsg = string.Empty;
                  validForComputer = true;
                }
                else
                {
                  str = string.Format(Resources.NotValidLicenseKey, licenseKey);
                  this.AppendErrorLogFile(Resources.KeyInvalidString + str);
                  errMsg = str;
                  // Plain assignment, not OR, so every earlier bit is replaced.
                  status = 8;
                  validForComputer = false;
                }
              }
            }
          }
        }
      }


      // This reads the status after all the branches above. If the activation bit is set, the
      // method returns true and replaces errMsg even when a failure was reported above.
      b1 = IsValidStatus(this.status, ELicenseStatus.EKeyNeedsActivation);
      if (b1 == true)
      {
        str = string.Format(Resources.NoLicenseKeyForCompOnInternet, licenseKey);
        this.AppendLogFile(Resources.KeyNeedsActivationString + str);
        errMsg = str;
        validForComputer = true;
      }

      this.AppendLogFile(Resources.IsValidExitString);

      return validForComputer;
    }
    #endregion

    #region Public Members
    /// <summary>
    /// CreateLicenseKey Create
    /// </summary>
    /// <param name="dtExpiryDate"></param>
    /// <param name="nExpiryDuration"></param>
    /// <returns></returns>
    public string CreateLicenseKey(DateTime dtExpiryDate, int nExpiryDuration)
    {
      // default
      ELicenseType LicenseType = ELicenseType.EvaluationGeneric;

      // Only the exact pair (MinValue, -1) gives a permanent key; for example (MinValue, 30) stays
      // an evaluation key.
      if (dtExpiryDate == DateTime.MinValue && nExpiryDuration == -1)
      {
        LicenseType = ELicenseType.PermanentGeneric;
      }

      // Creates a single license with no computer ID.
      return CreateLicenseKeyEx2(dtExpiryDate, nExpiryDuration, 1, LicenseType, null);
    }

    /// <summary>
    /// CreateLicenseKeyEx Create
    /// </summary>
    /// <param name="eLicenseType"></param>
    /// <param name="computerID"></param>
    /// <returns></returns>
    public string CreateLicenseKeyEx(ELicenseType eLicenseType, string computerID)
    {
      // Passes the same (MinValue, -1) pair that CreateLicenseKey treats as "no expiry".
      return CreateLicenseKeyEx2(DateTime.MinValue, -1, 1, eLicenseType, computerID);
    }

    /// <summary>
    /// CreateLicenseKeyEx2
    /// </summary>
    /// <param name="dtExpiryDate"></param>
    /// <param name="nExpiryDuration"></param>
    /// <param name="numberOfLicenses"></param>
    /// <param name="eLicenseType"></param>
    /// <param name="computerID"></param>
    /// <returns></returns>
    public string CreateLicenseKeyEx2(DateTime dtExpiryDate, int nExpiryDuration, int numberOfLicenses, 
      ELicenseType eLicenseType, string computerID)
    {
      // A feature mask of 0 enables no features in set 0.
      return CreateLicenseKeyEx3(dtExpiryDate, nExpiryDuration, numberOfLicenses, eLicenseType, computerID, 0);
    }

    /// <summary>
    /// CreateLicenseKeyEx3
    /// </summary>
    /// <param name="dtExpiryDate"></param>
    /// <param name="expiryDuration"></param>
    /// <param name="numberOfLicenses"></param>
    /// <param name="eLicenseType"></param>
    /// <param name="computerID"></param>
    /// <param name="features"></param>
    /// <returns></returns>
    public string CreateLicenseKeyEx3(DateTime dtExpiryDate, int expiryDuration, int numberOfLicenses, 
      ELicenseType eLicenseType, string computerID, int features)
    {
      // here we support one feature set
      int[] featuresArray = new int[4];

      // Only set 0 receives the caller's mask; sets 1 to 3 keep the zeros of the new array.
      featuresArray[0] = features; 

      // all other values are made 0

      return CreateLicenseKeyEx4(dtExpiryDate, expiryDuration, numberOfLicenses, eLicenseType, computerID, featuresArray);
    }

    /// <summary>
    /// Returns the first generated key and sets status to 2. It returns an empty string with status
    /// 8 when generic keys are not allowed or the engine yields no key. LicenseEngineV5 is used
    /// when engineVersion contains the NewEngineVersionIdentifierBase resource, otherwise
    /// LicenseEngine; both get the same arguments.
    /// </summary>
    public string CreateLicenseKeyEx4(DateTime dtExpiryDate, int expiryDuration, int numberOfLicenses,
      ELicenseType eLicenseType, string computerID, int[] features)
    {
      string licenseKey = string.Empty;

      Random objRandom = new Random();
      ArrayList keys;

      int tFeatures = objRandom.Next();
      string errorMessage = String.Format("CreateLicenseKeyEx4: Error generating Key with Features {0}", tFeatures);
      errorMessage = errorMessage.Substring(0, 1);

      // Same generic-key rule as in validation, checked before any engine is created.
      if (allowGenericKeys != true && (eLicenseType == ELicenseType.EvaluationGeneric || eLicenseType == ELicenseType.PermanentGeneric))
      {
        status = 8;
        return string.Empty;
      }

      if (engineVersion.Contains(Resources.NewEngineVersionIdentifierBase) == true)
      {
        LicenseEngineV5 licEngineNew = new LicenseEngineV5();
        licEngineNew.SetLicenceManager(this);

        licEngineNew.GenerateLicenseKey(errorMessage, 0, productID, majorVersion, minorVersion, features,
          encryptionKey, dtExpiryDate, expiryDuration, numberOfLicenses, eLicenseType, computerID);

        // Stores the caller's array reference, so later changes the caller makes to that array
        // show through GetFeaturesToEnable.
        featuresToEnable = features;

        keys = licEngineNew.GetLicenseKeys(1);
      }
      else
      {
        LicenseEngine licEngine = new LicenseEngine();
        licEngine.SetLicenceManager(this);

        licEngine.GenerateLicenseKey(errorMessage, 0, productID, majorVersion, minorVersion, features,            
          encryptionKey, dtExpiryDate, expiryDuration, numberOfLicenses, eLicenseType, computerID);

        featuresToEnable = features;

        keys = licEngine.GetLicenseKeys(1);
      }

      // Only the first key is used, even if the engine returned more.
      if (keys.Count > 0)
      {
        licenseKey = (string)keys[0];
        status = 2;
      }
      else
      {
        status = 8;
      }

      return licenseKey;
    }

    public string CreateLicenseKeyEx5(DateTime dtExpiryDate, int expiryDuration, int numberOfLicenses, ELicenseType eLicenseType, string computerID, string features)
    {
      string licenseKey;
      int[] featureArray = this.ParseFeatures(features);

      licenseKey = CreateLicenseKeyEx4(dtExpiryDate, expiryDuration, numberOfLicenses, eLicenseType, computerID, featureArray);
      return licenseKey;
    }

    /// <summary>
    /// Returns true only when every bit of feature is set in the chosen set. Sets 4 and above, and
    /// a null features array, give false.
    /// </summary>
    public bool IsFeatureEnabled(int featureSet, int feature)
    {
      bool status;

      if (featureSet >= 4 || features == null)
      {
        status = false;
        return status;
      }

      // 0 and 1 always pass this filter; values above 1 must be even and at most 256. For example,
      // 3 and 512 are rejected, while 6 passes and requires both bits 2 and 4. A feature of 0
      // always returns true, because x & 0 equals 0.
      if (feature > 1 && (feature > 256 || feature % 2 != 0))
      {
        status = false;
        return status;
      }

      int featuresArray = features[featureSet];

      status = (featuresArray & feature) == feature ? true : false;
      return status;
    }

    /// <summary>
    /// IsValid Check if status is valid or not
    /// </summary>
    /// <returns></returns>
    public bool IsValid()
    {
      bool isValid = false;

      // Any of these six bits makes the key invalid, whatever else is set. Otherwise bit 4 makes
      // bit 64 decisive, so 64 alone without 4 still gives true.
      if (this.IsValidStatus(this.status, 8) == true ||
        this.IsValidStatus(this.status, 16) == true ||
        this.IsValidStatus(this.status, 32) == true ||
        this.IsValidStatus(this.status, 256) == true ||
        this.IsValidStatus(this.status, 1024) == true ||
        this.IsValidStatus(this.status, 128) == true)
      {
        isValid = false;
      }
      else if (this.IsValidStatus(this.status, 4) == true)
      {
        if (this.IsValidStatus(this.status, 64) == true)
        {
          isValid = false;
        }
        else
        {
          isValid = true;
        }
      }
      else
      {
        isValid = true;
      }

      return isValid;
    }

    /// <summary>
    /// GetFeatures Get Features Bitmask
    /// </summary>
    /// <param name="featureSet"></param>
    /// <returns></returns>
    public int GetFeatures(int featureSet)
    {
      // Any exception from the lookup, such as an out-of-range set, becomes 0, so callers cannot
      // tell a bad index from an empty mask.
      int rc;
      if (this.features != null)
      {
        try
        {
          rc = this.features[featureSet];
        }
        
        // feature set is wrong, return 0
        catch
        {
          rc = 0;
        }
      }
      else
      {
        rc = 0;
      }

      return rc;
    }

    /// <summary>
    /// GetFeaturesToEnable Get Features Bitmask
    /// </summary>
    /// <param name="featureSet"></param>
    /// <returns></returns>
    public int GetFeaturesToEnable(int featureSet)
    {
      // Same lookup as GetFeatures, but on the array stored by CreateLicenseKeyEx4; it gives 0
      // before any key has been created.
      int rc;
      if (this.featuresToEnable != null)
      {
        try
        {
          rc = this.featuresToEnable[featureSet];
        }

        // feature set is wrong, return 0
        catch
        {
          rc = 0;
        }
      }
      else
      {
        rc = 0;
      }

      return rc;
    }
    #endregion
  }
}
