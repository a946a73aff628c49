namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Request to check e-bill login credentials, tied to an existing session.
    /// </summary>
    public sealed class VerifyEBillLoginRequest
    {
        public string SessionId { get; set; }
        /// <summary>
        /// The credentials to check; the response returns a Credential array of the same type.
        /// </summary>
        public Credential[] Credentials { get; set; }
    }
}
