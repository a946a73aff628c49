/*
 * One sub-user tied to a company by CompanyID, with its login, name parts, email and permission
 * group id, all strings.
 */
namespace Jalvitor.Udb.Models.IPay
{
    public sealed class IPaySubUser
    {
        public string CompanyID { get; set; }
        public string LoginID { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string PermissionGroupID { get; set; }
    }
}
