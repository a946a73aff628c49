/*
 * Holds an organization's name, display name, contact details, ids and white-label flag. Each
 * property reads and writes a private field whose name may differ from the property's, such as
 * OrganizationId over orgIdValue.
 */
namespace Jalvitor.Udb.Models.Enrollment.Organization
{
    public sealed partial class Organization
    {
        private string organizationNameValue;
        private string organizationDisplayNameValue;
        private string organizationPhoneValue;
        private string organizationEmailValue;
        private string organizationUrlValue;
        private int orgIdValue;
        /// <summary>
        /// Both ids are plain ints, so an unset parent id reads as 0 rather than null.
        /// </summary>
        private int parentOrgIdValue;
        private bool isWhiteLabelValue;
        /// <summary>
        /// Name and DisplayName are separate fields, so setting one leaves the other unchanged.
        /// </summary>
        public string Name { get { return organizationNameValue; } set { organizationNameValue = value; } }
        public string DisplayName { get { return organizationDisplayNameValue; } set { organizationDisplayNameValue = value; } }
        public string Phone { get { return organizationPhoneValue; } set { organizationPhoneValue = value; } }
        public string Email { get { return organizationEmailValue; } set { organizationEmailValue = value; } }
        public string Url { get { return organizationUrlValue; } set { organizationUrlValue = value; } }
        public int OrganizationId { get { return orgIdValue; } set { orgIdValue = value; } }
        public int ParentOrganizationId { get { return parentOrgIdValue; } set { parentOrgIdValue = value; } }
        public bool IsWhiteLabel { get { return isWhiteLabelValue; } set { isWhiteLabelValue = value; } }
    }
}
