/*
 * Holds the login service's settings behind IAppProperties: API and CORS values, anti-forgery
 * cookie domains per brand, identity-service login values, brand lists, read-only token policy,
 * dashboard URLs and legal or disclosure links.
 */
using Jalvitor.Udb.Login.Core.Interfaces;

namespace Jalvitor.Udb.Login.Core.Models
{
	/// <summary>
	/// Settings bag with read and write on every property; TokenRequest and BrivodorTokenRequest copy
	/// IdentityClient, IdentityScopes and DefaultIdentityServicePassword into token requests.
	/// </summary>
	public sealed class AppProperties : IAppProperties
	{
		public string ApiUrl { get; set; }
		public string AllowCORSOrigins { get; set; }
		/// <summary>
		/// Kept separate from ReadOnlyAccessTokenLifetime, so normal and read-only tokens can be
		/// given different lifetimes.
		/// </summary>
		public int AccessTokenLifetime { get; set; }
		public string AntiForgeryCookieDomain { get; set; }
        public string JalvitorAntiForgeryCookieDomain { get; set; }
        public string BrivodorAntiForgeryCookieDomain { get; set; }
        public string ApigeeApiUrl { get; set; }
		/// <summary>
		/// Neither token request reads this; both take the username as a constructor argument
		/// instead.
		/// </summary>
		public string DefaultIdentityServiceAccount { get; set; }
		public string DefaultIdentityServicePassword { get; set; }
		public string IdentityClient { get; set; }
		/// <summary>
		/// Only the constructors that take a username copy this into scope; the single-argument
		/// ones set the client ID alone.
		/// </summary>
		public string IdentityScopes { get; set; }
		public string JalvitorBrands { get; set; }
        public string NationwideBrands { get; set; }
        public string ElvatroBrands { get; set; }

        public string OTPAdminBypass { get; set; }
		public string ReadOnlyPolicyScope { get; set; }
		public int ReadOnlyAccessTokenLifetime { get; set; }
		public string ReadOnlyPolicyName { get; set; }
        public string JalvitorDashboardUrl { get; set; }
        public string NationwideDashboardUrl { get; set; }
        public string ElvatroDashboardUrl { get; set; }
        /// <summary>
        /// This property and the link properties below match the string properties of
        /// GetUrlsResponse name for name.
        /// </summary>
        public string OnlineAccessAgreementUrl { get; set; }
        public string TermsAndConditionsUrl { get; set; }
        public string PrivacyAndSecurityLink { get; set; }
        public string DisclosuresLink { get; set; }

        public string JalvitorClearingLLCLink { get; set; }

        public string FDICCertificate35546Link { get; set; }
        public string ReadOurFDICNoticeLink { get; set; }
        public string EqualHousingLenderLink { get; set; }
        public string MemberFDICLink { get; set; }
        public string NmlsUrl { get; set; }
    
    }
}
