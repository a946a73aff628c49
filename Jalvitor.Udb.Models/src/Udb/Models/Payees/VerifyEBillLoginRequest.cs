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

        // The sign-in as the e-bill steps build it: the session (Id), the payee (RelationshipId)
        // and its account, the biller's authorization (Token) and the fields given.
        [Newtonsoft.Json.JsonIgnore] public string Id { get => SessionId; set => SessionId = value; }
        public string RelationshipId { get; set; }
        public string AccountNumber { get; set; }
        public string Token { get; set; }
        [Newtonsoft.Json.JsonIgnore] public System.Collections.Generic.List<Credential> PaymentCredentials { get => Credentials == null ? null : new System.Collections.Generic.List<Credential>(Credentials); set => Credentials = value?.ToArray(); }
    }
}

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// The e-bill sign-in's verification as its builder names the fields: the one-time code's
    /// delivery method, sent as a credential of that name.
    /// </summary>
    public sealed class VerifyEBillLoginRequestBuilder
    {
        public string OtpMethod { get; set; }
    }
}
