namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// Profile fields of a brand user that the identity server keeps.
    /// </summary>
    public class UserProfileInfo
    {
        public int UserId { get; set; }
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public int BrandId { get; set; }
    }
}
