/*
 * Holds one organization's fields as plain settable properties; the copy constructor fills a new
 * instance from any IQlmOrganizationInfo, member by member.
 */
using System;

namespace DorveTo
{
    /// <summary>
    /// An organization record as the server describes it.
    /// </summary>
    [Serializable]
    public class QlmOrganizationInfo : IQlmOrganizationInfo
    {
        public QlmOrganizationInfo()
        {
        }

        /// <summary>
        /// Copies all eight interface members; strings are copied as references, which is harmless
        /// because strings are immutable. A null other throws NullReferenceException at the first
        /// read.
        /// </summary>
        public QlmOrganizationInfo(IQlmOrganizationInfo other)
        {
            OrganizationID = other.OrganizationID;
            OrganizationName = other.OrganizationName;
            Domains = other.Domains;
            PrimaryContactID = other.PrimaryContactID;
            SecondaryContactID = other.SecondaryContactID;
            OrganizationNotes = other.OrganizationNotes;
            UserGroupID = other.UserGroupID;
            AllowOrganizationUsersToAcquireLicenses = other.AllowOrganizationUsersToAcquireLicenses;
        }

        public int OrganizationID { get; set; }
        public string OrganizationName { get; set; }
        public string Domains { get; set; }
        public int PrimaryContactID { get; set; }
        public int SecondaryContactID { get; set; }
        public string OrganizationNotes { get; set; }
        public string UserGroupID { get; set; }
        public bool AllowOrganizationUsersToAcquireLicenses { get; set; }
    }
}
