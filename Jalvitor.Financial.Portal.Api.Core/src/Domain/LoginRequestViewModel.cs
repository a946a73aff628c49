/*
 * Holds the user name, password, brand and device identifiers of a login request, plus optional
 * Guardian session data and a biometric identity.
 */
using Jalvitor.Integration.Guardian.Model.Contract;
using Jalvitor.Integration.Guardian.Model.Dto;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class LoginRequestViewModel : IGuardianDto
    {
        #region Class Properties
        public string UserName { get; set; }
        public string Password { get; set; }
        public string BrandCode { get; set; }
        public string DeviceSignature { get; set; }
        public string DeviceId { get; set; }
        public SessionData GuardianSessionData { get; set; }
        /// <summary>
        /// A nested model, left null when the request carries no biometric block.
        /// </summary>
        public BiometricIdentityRequestViewModel BiometricIdentity { get; set; }
        #endregion
    }
}
