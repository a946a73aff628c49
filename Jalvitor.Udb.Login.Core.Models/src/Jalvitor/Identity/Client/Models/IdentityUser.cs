namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A user's profile as the identity server returns it by id, SSN or CIF number.
    /// </summary>
    public class IdentityUser
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string SignUpUsername { get; set; }
    }
}
