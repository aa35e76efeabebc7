/*
 * Numbers each license status so that the tens digit gives the model (1 Perpetual, 2 Subscription,
 * 3 Trial) and the units digit gives the state. For example, 23 is an expired subscription.
 * Perpetual has no expired states, since LoadLicenseXml never tests expiry for it.
 */
namespace DorveTo
{
    /// <summary>
    /// The state of a license file for the computer reading it (ILicenseInfo.LicenseStatus), per
    /// license model.
    /// </summary>
    public static class LicenseStatusTypes
    {
        public const int Perpetual_Valid = 10;
        public const int Perpetual_IncorrectMachine = 11;
        public const int Perpetual_LicenseCorrupted = 12;

        public const int Subscription_Valid = 20;
        public const int Subscription_IncorrectMachine = 21;
        public const int Subscription_LicenseCorrupted = 22;
        public const int Subscription_Expired = 23;
        public const int Subscription_ExpiredActivationMachineMismatch = 24;

        public const int Trial_Valid = 30;
        public const int Trial_IncorrectMachine = 31;
        public const int Trial_LicenseCorrupted = 32;
        public const int Trial_Expired = 33;
        public const int Trial_ExpiredActivationMachineMismatch = 34;
    }
}
