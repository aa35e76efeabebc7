/*
 * Decides whether a key held for a QlmLicense is usable by handing it to helper calls on that
 * license and reading the integer mode they yield as bit flags. ValidateLicenseAtStartup loads
 * stored keys into the validator's fields and then delegates to ValidateLicense, which does the
 * checking and records evaluation state that the read-only properties expose afterward. A
 * version-handling setting, chosen in a constructor or through properties, decides whether a mode
 * carrying flag 32 is accepted. The evaluation properties reflect only the most recent
 * ValidateLicense call, because it resets that state on entry.
 */
namespace DorveTo
{
    public class QlmFloatingLicenseValidator
    {
        /// <summary>
        /// Every helper call acts on this license; the QlmLicense property setter can replace it
        /// between validations.
        /// </summary>
        QlmLicense moQlmLicense;
        // Private members to store the loaded activation keys
        private string msActivationKey;
        private string msComputerKey;
        private bool mbIsEvaluation = false;
        private bool mbEvalExpired = false;
        private int mnEvalRemainingDays = -1; // N/A
        private VersionHandling mVersionHandling = VersionHandling.Standard;
        /// <summary>
        /// A value of -1 marks the version as unset; AllowOlderVersion rejects a flag-32 mode while
        /// either part is still -1.
        /// </summary>
        private int mnMajorVersion = -1;
        private int mnMinorVersion = -1;

        /// <summary>
        /// Standard rejects a mode with flag 32, AllowAnyVersion accepts it, and AllowOlderVersion
        /// accepts it only when the comparison against MajorVersion and MinorVersion returns true.
        /// </summary>
        public enum VersionHandling { Standard, AllowAnyVersion, AllowOlderVersion };

        // The license passed in may be reused to perform other operations.
        public QlmFloatingLicenseValidator(QlmLicense license)
        {
            moQlmLicense = license;
        }

        public QlmFloatingLicenseValidator(QlmLicense license, bool allowDifferentVersions)
        {
            moQlmLicense = license;
            // False maps to Standard, so this overload cannot select AllowOlderVersion.
            mVersionHandling = allowDifferentVersions ? VersionHandling.AllowAnyVersion : VersionHandling.Standard;
        }

        public QlmFloatingLicenseValidator(QlmLicense license, VersionHandling versionHandling, int majorVersion, int minorVersion)
        {
            moQlmLicense = license;
            mVersionHandling = versionHandling;
            mnMajorVersion = majorVersion;
            mnMinorVersion = minorVersion;
        }

        // Validate the license stored for the QlmLicense referenced by this object.
        // This overload should only be used when you need to validate your license upon startup.
        // It reads the stored activation and computer keys and validates them.
        public bool ValidateLicenseAtStartup(string computerID, ref bool needsActivation, ref string returnMsg)
        {
            // Read the stored activation and computer keys, then verify them by calling
            // the other overloaded version of ValidateLicense.
            var sActivationKey = string.Empty;
            var sComputerKey = string.Empty;
            returnMsg = string.Empty;
            needsActivation = false;
            // The keys arrive in locals, and an empty one leaves the field from an earlier call
            // untouched, so a previously held key is still validated.
            it.jmn(moQlmLicense, ref sActivationKey, ref sComputerKey);
            if (!string.IsNullOrEmpty(sActivationKey))
                msActivationKey = sActivationKey;
            if (!string.IsNullOrEmpty(sComputerKey))
                msComputerKey = sComputerKey;
            return ValidateLicense(msActivationKey, msComputerKey, computerID, ref needsActivation, ref returnMsg);
        }

        public bool ValidateLicense(string activationKey, string computerKey, string computerID, ref bool needsActivation, ref string returnMsg)
        {
            // Prefer the computer key; fall back to the activation key if none was passed.
            string msKey = computerKey;
            // Resetting these first means an early return leaves needsActivation false and the
            // evaluation properties cleared, not carried over from an earlier call.
            needsActivation = false;
            mbIsEvaluation = false;
            mbEvalExpired = false;
            mnEvalRemainingDays = -1;
            bool bRetVal = false;
            if (string.IsNullOrEmpty(msKey))
            {
                msKey = activationKey;
                // With neither key present this returns false before returnMsg is assigned, so the
                // caller's string comes back unchanged.
                if (string.IsNullOrEmpty(msKey))
                    return bRetVal;
            }
            // returnMsg is filled before any mode check, so it is set even when the result is
            // false.
            returnMsg = mh.jtf(moQlmLicense, msKey, computerID);
            var nModeType = (int)jz.joz(moQlmLicense);
            // Any of these four flags rejects outright, ahead of every other branch; since
            // IsModeMatch also matches subsets, a mode of zero is rejected here too.
            if (IsModeMatch(nModeType, 8) || IsModeMatch(nModeType, 16) || IsModeMatch(nModeType, 256) || IsModeMatch(nModeType, 128))
                return false;
            // Only accept a key for a different version if the version handling allows it.
            if (IsModeMatch(nModeType, 32))
            {
                if (mVersionHandling == VersionHandling.AllowAnyVersion)
                {
                    bRetVal = true;
                }
                else if (mVersionHandling == VersionHandling.AllowOlderVersion)
                {
                    // Both parts must have been set through the four-argument constructor or the
                    // properties before an older version can be accepted.
                    if (mnMajorVersion == -1 || mnMinorVersion == -1)
                    {
                        bRetVal = false;
                    }
                    else
                    {
                        var requestedVersion = InstanceHolder047.lfn(mnMajorVersion, mnMinorVersion);
                        bRetVal = InstanceHolder048.lfp(InstanceHolder047.lfn(os.jxr(moQlmLicense), ot.jxt(moQlmLicense)), requestedVersion);
                    }
                }
                else
                {
                    bRetVal = false;
                }
            }
            else if (IsModeMatch(nModeType, 4))
            {
                mbIsEvaluation = true;
                // An evaluation mode that also carries flag 64 fails, and IsEvaluation and
                // EvaluationExpired both read true afterward.
                if (IsModeMatch(nModeType, 64))
                {
                    bRetVal = false;
                    mbEvalExpired = true;
                }
                else
                {
                    // We validate this case so we can report the number of days until expiration
                    bRetVal = true;
                    mnEvalRemainingDays = mv.juf(moQlmLicense);
                }
            }
            else
            {
                // Outside the version and evaluation branches, only flag 2 yields true.
                if (IsModeMatch(nModeType, 2))
                    bRetVal = true;
            }
            if (bRetVal == true)
            {
                // Checked only for a key already accepted; needsActivation is raised while the
                // result stays true.
                if (mz.jun(moQlmLicense, my.jul(moQlmLicense)))
                {
                    needsActivation = true;
                    bRetVal = true;
                }
            }
            return bRetVal;
        }

        // Delete the stored keys.
        public void DeleteKeys()
        {
            // The msActivationKey and msComputerKey fields are not cleared, so ActivationKey and
            // ComputerKey keep returning the last loaded values.
            kq.jqh(moQlmLicense);
        }

        // Public accessors to the license information
        public string ActivationKey
        {
            get
            {
                return msActivationKey;
            }
        }

        public string ComputerKey
        {
            get
            {
                return msComputerKey;
            }
        }

        public bool IsEvaluation
        {
            get
            {
                return mbIsEvaluation;
            }
        }

        public bool EvaluationExpired
        {
            get
            {
                return mbEvalExpired;
            }
        }

        public int EvaluationRemainingDays
        {
            get
            {
                return mnEvalRemainingDays;
            }
        }

        public QlmLicense QlmLicense
        {
            get
            {
                return moQlmLicense;
            }
            set
            {
                this.moQlmLicense = value;
            }
        }

        public bool AllowDifferentVersions
        {
            get
            {
                return (mVersionHandling == VersionHandling.AllowAnyVersion);
            }
            set
            {
                // Setting false also turns AllowOlderVersion back into Standard.
                var newValue = (value ? VersionHandling.AllowAnyVersion : VersionHandling.Standard);
                mVersionHandling = newValue;
            }
        }

        public int MajorVersion
        {
            get
            {
                return mnMajorVersion;
            }
            set
            {
                mnMajorVersion = value;
            }
        }

        public int MinorVersion
        {
            get
            {
                return mnMinorVersion;
            }
            set
            {
                mnMinorVersion = value;
            }
        }

        private bool IsModeMatch(int nVal1, int nVal2)
        {
            // True when either value's bits are a subset of the other's: for a mode of 6 and flag
            // 4, 6 & 4 = 4 matches, while for flag 8, 6 & 8 = 0 matches neither operand.
            if (((nVal1 & nVal2) == nVal1) || ((nVal1 & nVal2) == nVal2))
                return true;
            return false;
        }
    }
}
