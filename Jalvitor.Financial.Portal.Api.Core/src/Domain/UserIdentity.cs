namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// A user as the portal reads it from the identity server by id, SSN or CIF number.
    /// </summary>
    public sealed class UserIdentity
    {
        public int UserId { get; set; }
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string HomePhone { get; set; }
        public string CifNumber { get; set; }
        public AccountType AccountType { get; set; }
        public NmaCore.Models.UserManagement.User User { get; set; }
    }
}
