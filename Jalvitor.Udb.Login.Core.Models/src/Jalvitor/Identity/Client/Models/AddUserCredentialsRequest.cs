namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// Credentials to add to an existing identity, found by its UDB user id.
    /// </summary>
    public class AddUserCredentialsRequest
    {
        public int UserId { get; set; }
        public int UdbUserId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
