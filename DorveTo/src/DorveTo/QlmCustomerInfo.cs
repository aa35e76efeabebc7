/*
 * A customer record: the customer's contact fields, the privacy consent and its dates, and a link
 * to an organization. The record is built empty, from individual fields, or by copying any
 * IQlmCustomerInfo. ParseResults reads a server reply and updates only PrivacyConsent. It reports
 * a server error message or an XML parse error through errorMessage instead of throwing.
 */
using System;
using System.Xml;

namespace DorveTo
{
    /// <summary>
    /// A customer as the license server keeps and returns it. A new customer belongs to no
    /// organization: its OrganizationInfo is an empty one.
    /// </summary>
    [Serializable]
    public class QlmCustomerInfo : IQlmCustomerInfo
    {
        /// <summary>
        /// OrganizationInfo is never null after this constructor, so code can read organization
        /// fields without a null check.
        /// </summary>
        public QlmCustomerInfo()
        {
            OrganizationInfo = new QlmOrganizationInfo();
        }

        /// <summary>
        /// Chains to this() so OrganizationInfo is set. CustomerID, LoginName, ExternalID and the
        /// three dates keep their defaults, for example 0 and DateTime.MinValue.
        /// </summary>
        public QlmCustomerInfo(string fullName, string email, string phone, string fax, string mobile, string company, string address1, string address2, string state, string country, string ipAddress, string zip, string city, string notes, string createdByAffiliate, string userData1, bool includeInMailList)
            : this()
        {
            FullName = fullName;
            Email = email;
            Phone = phone;
            Fax = fax;
            Mobile = mobile;
            Company = company;
            Address1 = address1;
            Address2 = address2;
            State = state;
            Country = country;
            IpAddress = ipAddress;
            Zip = zip;
            City = city;
            Notes = notes;
            CreatedByAffiliate = createdByAffiliate;
            UserData1 = userData1;
            IncludeInMailList = includeInMailList;
        }

        /// <summary>
        /// Does not chain to this(), so OrganizationInfo becomes whatever other holds, including
        /// null. The organization object is shared, not cloned, so a change through one customer
        /// shows in the other. A null other throws NullReferenceException.
        /// </summary>
        public QlmCustomerInfo(IQlmCustomerInfo other)
        {
            CustomerID = other.CustomerID;
            FullName = other.FullName;
            Email = other.Email;
            Phone = other.Phone;
            Fax = other.Fax;
            Mobile = other.Mobile;
            Company = other.Company;
            Address1 = other.Address1;
            Address2 = other.Address2;
            City = other.City;
            State = other.State;
            Zip = other.Zip;
            Country = other.Country;
            IpAddress = other.IpAddress;
            Notes = other.Notes;
            IncludeInMailList = other.IncludeInMailList;
            CreatedByAffiliate = other.CreatedByAffiliate;
            LoginName = other.LoginName;
            PrivacyConsent = other.PrivacyConsent;
            PrivacyConsentLastUpdate = other.PrivacyConsentLastUpdate;
            CreationDate = other.CreationDate;
            ModifiedDate = other.ModifiedDate;
            TransientData = other.TransientData;
            UserData1 = other.UserData1;
            ExternalID = other.ExternalID;
            EmailDistributionList = other.EmailDistributionList;
            OrganizationInfo = other.OrganizationInfo;
        }

        public int CustomerID { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Mobile { get; set; }
        public string Company { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string IpAddress { get; set; }
        public string Notes { get; set; }
        public bool IncludeInMailList { get; set; }
        public string CreatedByAffiliate { get; set; }
        public string LoginName { get; set; }
        public bool PrivacyConsent { get; set; }
        public DateTime PrivacyConsentLastUpdate { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string TransientData { get; set; }
        public string UserData1 { get; set; }
        public string ExternalID { get; set; }
        public string EmailDistributionList { get; set; }
        public IQlmOrganizationInfo OrganizationInfo { get; set; }

        /// <summary>The customer accepted the privacy policy (PrivacyConsent).</summary>
        public bool PrivacyPolicyConsent
        {
            get { return PrivacyConsent; }
        }

        /// <summary>
        /// Updates PrivacyConsent only. Every other property keeps its value whatever the reply
        /// contains.
        /// </summary>
        public bool ParseResults(string results, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, DTDs and external entities named in the reply are not fetched.
                doc.XmlResolver = null;
                // Null or empty input is loaded as an empty string, which LoadXml rejects with an
                // XmlException. The catch below turns that into false with the parser's message.
                doc.LoadXml(results ?? string.Empty);
                // Looks anywhere in the document and takes the first errorMsg only. An errorMsg
                // element with empty text does not count as an error.
                XmlNode error = doc.SelectSingleNode("//" + QlmConstants.ST_ErrorMessage);
                if (error != null && error.InnerText.Length > 0)
                {
                    errorMessage = error.InnerText;
                    return false;
                }
                XmlNode consent = doc.SelectSingleNode("//PrivacyConsent");
                // Returns false with errorMessage empty, and PrivacyConsent is left unchanged.
                if (consent == null)
                {
                    return false;
                }
                bool privacyConsent;
                // Any text bool.TryParse rejects sets consent to false: "True" gives true, but "1"
                // or "yes" gives false.
                bool.TryParse(consent.InnerText, out privacyConsent);
                PrivacyConsent = privacyConsent;
                return true;
            }
            catch (XmlException ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }
    }
}
