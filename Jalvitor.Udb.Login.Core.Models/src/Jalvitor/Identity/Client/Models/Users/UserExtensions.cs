namespace Jalvitor.Identity.Client.Models.Users
{
    /// <summary>
    /// Whether an identity came from UDB (online banking): such a user carries a UDB profile.
    /// </summary>
    public static class UserExtensions
    {
        public static bool IsExistingUdbUser(this User user) => user?.UdbUser != null;

        public static bool IsNonExistingUdbUser(this User user) => user != null && user.UdbUser == null;
    }
}
