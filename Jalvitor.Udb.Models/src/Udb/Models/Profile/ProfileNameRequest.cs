namespace Jalvitor.Udb.Models.Profile
{
    /// <summary>
    /// A change of the customer's name on its profile.
    /// </summary>
    public sealed class ProfileNameRequest
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
    }
}
