/*
 * Sends license-server operations for license files, illegal computers, customers, organizations
 * and license-key checks. Each method hands an operation name and its arguments to QlmCallMethod
 * and returns the raw reply unread. The argument names on the wire are the strings in the tuples,
 * not the C# parameter names, so renaming a parameter changes nothing but editing a string does.
 * Customer and organization records are passed as whole objects; how they are encoded is left to
 * the invoke path behind QlmCallMethod.
 */
using System;

namespace DorveTo
{
    /// <summary>
    /// The license server's REST calls QlmLicense.UsersAndOrganizations.cs and QlmLicense2.cs make
    /// on the .NET Core server: each sends the operation the ASP.NET branch beside it calls, with
    /// that operation's argument names.
    /// </summary>
    public static partial class QlmLicenseWebServiceExtensions
    {
        /// <summary>
        /// The operation sent is GetLicenseFile, not the method's own name. The eight arguments go
        /// in the order written, with oaep and sign as bools.
        /// </summary>
        internal static string PeekLicenseFor2(this QlmLicense instance, string webServiceUrl, string activationKey, string computerKey, string computerID, int productID, int majorVersion, int minorVersion, bool oaep, bool sign)
        {
            return instance.QlmCallMethod(webServiceUrl, "GetLicenseFile",
                ("activationKey", activationKey), ("computerKey", computerKey), ("computerID", computerID), ("productID", productID),
                ("majorVersion", majorVersion), ("minorVersion", minorVersion), ("oaep", oaep), ("sign", sign));
        }

        internal static string DeleteIllegalComputer(this QlmLicense instance, string webServiceUrl, string eId)
        {
            // eId is the only argument, and the reply is returned as it comes.
            return instance.QlmCallMethod(webServiceUrl, "DeleteIllegalComputer", ("eId", eId));
        }

        internal static string ResolveIllegalComputer(this QlmLicense instance, string webServiceUrl, string activationKey, string computerKey)
        {
            // The two keys go unprefixed under the names activationKey and computerKey, exactly as
            // written in the tuples.
            return instance.QlmCallMethod(webServiceUrl, "ResolveIllegalComputer", ("activationKey", activationKey), ("computerKey", computerKey));
        }

        internal static string AddUserEx5(this QlmLicense instance, string webServiceUrl, IQlmCustomerInfo customerInfo, bool updateIfExists, bool createUserAccount)
        {
            // customerInfo goes as one object rather than separate fields, with the two bools sent
            // beside it.
            return instance.QlmCallMethod(webServiceUrl, "AddUserEx5",
                ("customerInfo", customerInfo), ("updateIfExists", updateIfExists), ("createUserAccount", createUserAccount));
        }

        internal static string UpdateUserEx2(this QlmLicense instance, string webServiceUrl, string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent)
        {
            // Eighteen arguments in a fixed order, from ePreviousEmail to privacyConsent; the
            // order and the strings are what the request carries.
            return instance.QlmCallMethod(webServiceUrl, "UpdateUserEx2",
                ("ePreviousEmail", ePreviousEmail), ("customerName", customerName), ("customerEmail", customerEmail), ("customerPhone", customerPhone),
                ("customerFax", customerFax), ("customerMobile", customerMobile), ("customerCompany", customerCompany), ("customerAddress1", customerAddress1),
                ("customerAddress2", customerAddress2), ("customerCity", customerCity), ("customerState", customerState), ("customerZip", customerZip),
                ("customerCountry", customerCountry), ("customerIP", customerIP), ("customerNotes", customerNotes), ("includeInMailList", includeInMailList),
                ("affiliateID", affiliateID), ("privacyConsent", privacyConsent));
        }

        internal static string UpdateUserEx3(this QlmLicense instance, string webServiceUrl, string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent, int organizationID)
        {
            // The same as UpdateUserEx2 except that organizationID is appended as a nineteenth
            // argument, so a field added to one list belongs in the other too.
            return instance.QlmCallMethod(webServiceUrl, "UpdateUserEx3",
                ("ePreviousEmail", ePreviousEmail), ("customerName", customerName), ("customerEmail", customerEmail), ("customerPhone", customerPhone),
                ("customerFax", customerFax), ("customerMobile", customerMobile), ("customerCompany", customerCompany), ("customerAddress1", customerAddress1),
                ("customerAddress2", customerAddress2), ("customerCity", customerCity), ("customerState", customerState), ("customerZip", customerZip),
                ("customerCountry", customerCountry), ("customerIP", customerIP), ("customerNotes", customerNotes), ("includeInMailList", includeInMailList),
                ("affiliateID", affiliateID), ("privacyConsent", privacyConsent), ("organizationID", organizationID));
        }

        internal static string UpdateUserEx4(this QlmLicense instance, string webServiceUrl, string ePreviousEmail, IQlmCustomerInfo customerInfo)
        {
            // Replaces the field-by-field lists of Ex2 and Ex3 with one customerInfo object, still
            // sent after ePreviousEmail.
            return instance.QlmCallMethod(webServiceUrl, "UpdateUserEx4", ("ePreviousEmail", ePreviousEmail), ("customerInfo", customerInfo));
        }

        internal static string UpdatePrivacyConsent(this QlmLicense instance, string webServiceUrl, string eCustomerEmail, bool consent)
        {
            // Sends only the email and the consent flag, none of the other customer fields the
            // UpdateUserEx calls carry.
            return instance.QlmCallMethod(webServiceUrl, "UpdatePrivacyConsent", ("eCustomerEmail", eCustomerEmail), ("consent", consent));
        }

        internal static string DeleteUserEx(this QlmLicense instance, string webServiceUrl, string eCustomerEmail, bool deleteUserAccount)
        {
            // deleteUserAccount goes as a bool alongside the email.
            return instance.QlmCallMethod(webServiceUrl, "DeleteUserEx", ("eCustomerEmail", eCustomerEmail), ("deleteUserAccount", deleteUserAccount));
        }

        internal static string AddOrganization(this QlmLicense instance, string webServiceUrl, IQlmOrganizationInfo organizationInfo)
        {
            // Add, update and delete all send the whole organizationInfo under the same argument
            // name; only the operation name differs.
            return instance.QlmCallMethod(webServiceUrl, "AddOrganization", ("organizationInfo", organizationInfo));
        }

        internal static string UpdateOrganization(this QlmLicense instance, string webServiceUrl, IQlmOrganizationInfo organizationInfo)
        {
            return instance.QlmCallMethod(webServiceUrl, "UpdateOrganization", ("organizationInfo", organizationInfo));
        }

        internal static string DeleteOrganization(this QlmLicense instance, string webServiceUrl, IQlmOrganizationInfo organizationInfo)
        {
            return instance.QlmCallMethod(webServiceUrl, "DeleteOrganization", ("organizationInfo", organizationInfo));
        }

        internal static string GetOrganization(this QlmLicense instance, string webServiceUrl, int organizationID, string organizationName)
        {
            // Both organizationID and organizationName are always sent, so a caller must pass a
            // value for each.
            return instance.QlmCallMethod(webServiceUrl, "GetOrganization", ("organizationID", organizationID), ("organizationName", organizationName));
        }

        internal static string IsLicenseKeyValid(this QlmLicense instance, string webServiceUrl, string eActivationKey)
        {
            return instance.QlmCallMethod(webServiceUrl, "IsLicenseKeyValid", ("eActivationKey", eActivationKey));
        }

        internal static string IsLicenseKeyActivated(this QlmLicense instance, string webServiceUrl, string eActivationKey, string computerID)
        {
            // computerID goes unprefixed, after eActivationKey.
            return instance.QlmCallMethod(webServiceUrl, "IsLicenseKeyActivated", ("eActivationKey", eActivationKey), ("computerID", computerID));
        }

        internal static string GetRemainingActivations(this QlmLicense instance, string webServiceUrl, string eActivationKey)
        {
            // Only the activation key is sent; the count comes back inside the raw reply.
            return instance.QlmCallMethod(webServiceUrl, "GetRemainingActivations", ("eActivationKey", eActivationKey));
        }

        internal static string RevokeLicense(this QlmLicense instance, string webServiceUrl, string eActivationKey, string reason)
        {
            // reason is sent as given, after the activation key.
            return instance.QlmCallMethod(webServiceUrl, "RevokeLicense", ("eActivationKey", eActivationKey), ("reason", reason));
        }

        internal static string PingQlmWs(this QlmLicense instance, string webServiceUrl)
        {
            // Sends the operation name Ping, not the method's own name, and no arguments.
            return instance.QlmCallMethod(webServiceUrl, "Ping");
        }
    }
}
