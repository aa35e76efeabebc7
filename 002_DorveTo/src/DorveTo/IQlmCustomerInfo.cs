using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// Customer information kept on the license server.
    /// </summary>
    [ComVisible(true)]
    public interface IQlmCustomerInfo
    {
        /// <summary>The customer accepted the privacy policy.</summary>
        bool PrivacyPolicyConsent { get; }

        /// <summary>
        /// Reads the customer from a license server response; false, with errorMessage, when it
        /// holds an error or no customer.
        /// </summary>
        bool ParseResults(string results, out string errorMessage);
    }
}
