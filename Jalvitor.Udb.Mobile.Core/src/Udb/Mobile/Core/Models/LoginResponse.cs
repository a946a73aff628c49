namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// What the sign-in answered about the member, kept in the preferences (LoginResponse).
    /// </summary>
    public sealed class LoginResponse
    {
        public string MembershipTypeId { get; set; }
        public string ProfileId { get; set; }
        public string AcctEnrolled { get; set; }
        public string ProfileType { get; set; }
    }
}
