using System;
using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// Customer information kept on the license server.
    /// </summary>
    [ComVisible(true)]
    public interface IQlmCustomerInfo
    {
        int CustomerID { get; set; }
        string FullName { get; set; }
        string Email { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        string Mobile { get; set; }
        string Company { get; set; }
        string Address1 { get; set; }
        string Address2 { get; set; }
        string City { get; set; }
        string State { get; set; }
        string Zip { get; set; }
        string Country { get; set; }
        string IpAddress { get; set; }
        string Notes { get; set; }
        bool IncludeInMailList { get; set; }
        string CreatedByAffiliate { get; set; }
        string LoginName { get; set; }
        bool PrivacyConsent { get; set; }
        DateTime PrivacyConsentLastUpdate { get; set; }
        DateTime CreationDate { get; set; }
        DateTime ModifiedDate { get; set; }
        string TransientData { get; set; }
        string UserData1 { get; set; }
        string ExternalID { get; set; }
        string EmailDistributionList { get; set; }
        IQlmOrganizationInfo OrganizationInfo { get; set; }

        /// <summary>The customer accepted the privacy policy.</summary>
        bool PrivacyPolicyConsent { get; }

        /// <summary>
        /// Reads the customer from a license server response; false, with errorMessage, when it
        /// holds an error or no customer.
        /// </summary>
        bool ParseResults(string results, out string errorMessage);
    }
}
