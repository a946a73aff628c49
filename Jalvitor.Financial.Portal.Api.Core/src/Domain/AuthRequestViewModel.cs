/*
 * Carries login input as plain properties with no validation: credentials, brand identifiers,
 * device data, optional biometric details and tokens.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class AuthRequestViewModel
    {
        private string username;
        private string password;
        private string brandId;
        private string brandCode;
        private string deviceSignature;
        private string deviceId;
        private BiometricIdentityRequestViewModel biometricIdentity;
        public string Username { get => username; set { username = value; } }
        public string Password { get => password; set { password = value; } }
        public string BrandId { get => brandId; set { brandId = value; } }
        public string BrandCode { get => brandCode; set { brandCode = value; } }
        /// <summary>
        /// Set-only, like BiometricIdentity, so the value can be assigned but read back only inside
        /// this class.
        /// </summary>
        public string DeviceSignature { set { deviceSignature = value; } }
        public string DeviceId { get => deviceId; set { deviceId = value; } }
        public BiometricIdentityRequestViewModel BiometricIdentity { set { biometricIdentity = value; } }
        /// <summary>
        /// Nullable, so an absent flag stays null and distinct from false.
        /// </summary>
        public bool? BiometricLogin { get; set; }
        public string MemberToken { get; set; }
        public string AccessToken { get; set; }
        public string BrandBrivodorCode { get; set; }
    }
}
