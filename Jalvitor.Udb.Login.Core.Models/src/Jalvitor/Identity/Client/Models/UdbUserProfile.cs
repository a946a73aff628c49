namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// The UDB (online banking) profile an identity carries when the user came from UDB.
    /// </summary>
    public class UdbUserProfile
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Last4Tin { get; set; }
    }
}
