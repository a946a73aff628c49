/*
 * Carries a request's username and password, brand, reset token, device signature and id, a
 * biometric identity from the identity client library, and a flag for updating the last contact
 * date.
 */
using System;
using Jalvitor.Identity.Client.Models.Biometrics;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class RequestViewModel
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string BrandId { get; set; }
        public Guid ResetPasswordToken { get; set; }
        public string DeviceSignature { get; set; }
        public string DeviceId { get; set; }
        public BiometricIdentityRequest BiometricIdentity { get; set; }
        public bool UpdateLastContactDate { get; set; }
    }
}
