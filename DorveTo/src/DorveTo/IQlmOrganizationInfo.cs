/*
 * Declares the organization record that IQlmCustomerInfo.OrganizationInfo carries, visible to COM.
 * It holds only readable and settable properties and has no behaviour of its own.
 */
using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// COM interface of QlmOrganizationInfo.
    /// </summary>
    [ComVisible(true)]
    public interface IQlmOrganizationInfo
    {
        int OrganizationID { get; set; }
        string OrganizationName { get; set; }
        string Domains { get; set; }
        int PrimaryContactID { get; set; }
        int SecondaryContactID { get; set; }
        string OrganizationNotes { get; set; }
        string UserGroupID { get; set; }
        bool AllowOrganizationUsersToAcquireLicenses { get; set; }
    }
}
