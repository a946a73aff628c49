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

        // The e-bill site login and the identity it may ask for.
        public string Password { get; set; }
        public string Zip { get; set; }
        public string State { get; set; }
        public string Ssn { get; set; }
        public string Birthday { get; set; }
    }
}
