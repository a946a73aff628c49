namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A user's profile as the identity server answers it.
    /// </summary>
    public class UserProfileResponse
    {
        public User User { get; set; }
    }
}
