namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A user's email address at the identity server.
    /// </summary>
    public class UserEmail
    {
        public string Email { get; set; }
    }
}
