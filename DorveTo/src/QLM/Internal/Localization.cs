/*
 * Holds message texts as string constants, several of which are templates with numbered
 * placeholders to fill with string.Format.
 */
namespace QLM.Internal
{
    /// <summary>
    /// LicenseCheck's messages.
    /// </summary>
    internal static class Localization
    {
        /// <summary>
        /// The trailing space keeps text that is appended after this message separate from it.
        /// </summary>
        public const string L_COULD_NOT_FIND_COMMON_APP_DATA_PATH = "Could not find the common application data path: {0}. ";
        public const string L_LICENSE_ERROR_0_1 = "License error: {0} {1}";
        public const string L_TRACE_PARAMETERS_FOR_ACTIVATEDEVICE_0_1_2 = "Parameters for the device activation: activation key {0}, computer key {1}.";
        /// <summary>
        /// Takes four arguments in order: what was validated, the computer, the status and the
        /// message.
        /// </summary>
        public const string L_TRACE_VALIDATE_RESULTS_0_1_2_3 = "Validation of {0} on computer {1}: status {2}, message: {3}";
        public const string L_TRACE_VERIFY_LICENSE_FOR = "Verifying the license {0}.";
        public const string L_TRACE_VERIFY_LICENSE_SUCCESS_FOR = "The license {0} was verified.";
        public const string L_ACTIVATION_KEY_NOT_FOUND = "The activation key was not found.";
        public const string L_NO_LICENSE_KEY_FOUND = "No license key was found.";
        public const string L_PRODUCT_NOT_ACTIVATED_YET = "The product has not been activated yet.";
    }
}
