namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A new identity user: credentials, names and contact, under a brand.
    /// </summary>
    public class GenericCreateUserRequest
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public int BrandId { get; set; }
    }
}
