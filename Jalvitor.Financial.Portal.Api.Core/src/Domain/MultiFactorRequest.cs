/*
 * Bundles a user name, the OtpDeliveryMethod to use and a Guid challenge token for one
 * multi-factor authentication step.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public class MultiFactorRequest
    {
        private OtpDeliveryMethod _authenticationMethod;
        private string _userName;
        private Guid _challengeToken;

        public OtpDeliveryMethod AuthenticationMethod { get => _authenticationMethod; set => _authenticationMethod = value; }
        public string UserName { get => _userName; set => _userName = value; }
        public Guid ChallengeToken { get => _challengeToken; set => _challengeToken = value; }
    }
}
