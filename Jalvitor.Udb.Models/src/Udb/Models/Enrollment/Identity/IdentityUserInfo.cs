namespace Jalvitor.Udb.Models.Enrollment.Identity
{
    /// <summary>
    /// The enrollment identity of a user: whether the lookup succeeded, the credential the user
    /// signs in with (none when the user has none yet) and the id of the request that read it.
    /// </summary>
    public sealed partial class IdentityUserInfo
    {
        public bool IsSuccessful { get; set; }

        public long? CredentialId { get; set; }

        public string RequestId { get; set; }
    }
}
