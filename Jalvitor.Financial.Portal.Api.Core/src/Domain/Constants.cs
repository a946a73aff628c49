/*
 * Collects the shared names, patterns, timeouts and query fragments the API works with: cookie and
 * header names, validation regexes, user-agent markers, claim-type URIs, Salesforce REST paths and
 * service keys. The claim URIs and user-agent markers are static readonly, and the Salesforce
 * token fields are static settable properties holding process-wide state.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain;


public static class Constants
{
	public const string AntiForgeryCookieName = "XSRF-TOKEN";

	public const string ATCHAR = "@";

	public const string BrivodorKeyCookieName = "BRIVODOR-TOKEN";

	public const string FACING_BRAND_HEADER_NAME = "X-FacingBrandId";

	public const string OMNICHANNEL_HEADER_NAME = "Channel";

	/// <summary>
	/// Anchored at both ends, so only exactly nine digits pass: 123456789 matches, 123-45-6789 does
	/// not.
	/// </summary>
	public const string RegexSSN = @"^\d{9}$";

	public const string RegexFourDigits = @"^\d{4}$";

	public const string enrollmentHttpClientKey = "enrollment";

	public const string propertiesHttpClientKey = "orbissso";

	public const string interactionStudioHttpClientKey = "interactionstudio";

	/// <summary>
	/// Evaluates to 900; counted in seconds that is 15 minutes, against 3600 for the
	/// forgot-password token and 600 for the sign-in flow.
	/// </summary>
	public const int LogInTokenExpirationTimeOut = 15 * 60;

	public const int ForgotPasswordTokenTimeOut = 60 * 60;

	/// <summary>
	/// Static and settable, so each value is one copy shared across the whole process, and the last
	/// write replaces it for every reader.
	/// </summary>
	public static string SalesforceAccessToken { get; set; }

	public static string SalesforceInstanceUrl { get; set; }

	public static string SalesforceId { get; set; }

	public static string SalesforceTokenType { get; set; }

	public static string SalesforceIssuedAt { get; set; }

	public static string SalesforceSignature { get; set; }

	public const string ALIEN_RESIDENT_SSN = "000000000";

	public const string SitecoreGlobalCookie = "SC_ANALYTICS_GLOBAL_COOKIE";

	public const string AspNetSessionCookie = "ASP.NET_SessionId";

	public const int SignInFlowTokenExpirationSeconds = 10 * 60;

	public const string MessageRatesSF = "No eligible products found";

	/// <summary>
	/// Markers are matched as substrings of a user-agent header and they overlap: common Chrome
	/// agents also contain Safari/, Opera agents contain Chrome/, and Windows Phone agents contain
	/// Windows, so the more specific marker must be tested first.
	/// </summary>
	public static class UserAgentIdentifiers
    {
		public static readonly string Firefox = "Firefox/";

		public static readonly string Seamonkey = "Seamonkey/";

		public static readonly string Chrome = "Chrome/";

		public static readonly string Chromium = "Chromium/";

		public static readonly string Safari = "Safari/";

		public static readonly string Opera = "OPR/";

		public static readonly string Opera2 = "Opera";

		public static readonly string InternetExplorer = "Trident";

		public static readonly string InternetExplorer2 = "MSIE";

		public static readonly string Postman = "Postman";

		public static readonly string Windows = "Windows";

		public static readonly string Mac = "Mac OS";

		public static readonly string Linux = "Linux/";

		public static readonly string WindowsPhone = "Windows Phone";

		public static readonly string iPhone = "iPhone";

		public static readonly string iPad = "iPad";

		public static readonly string Android = "Android";
	}

	public const string EmailPattern = @"^(([^<>()[\]\\.,;:\s@\""]+(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$";

	/// <summary>
	/// Unanchored, so a match only needs two adjacent ASCII letters somewhere: Jo3 matches, J does
	/// not.
	/// </summary>
	public const string NamePattern = @"[a-zA-Z]{2,}";

	public const string PhoneNumberPattern = @"^[0-9]{10}$";

	public static readonly string UserIdClaim = $"http://{JalvitorConstants.Issuer}/{JalvitorConstants.ClaimTypes.AtlasId}";

	public static readonly string UsernameClaim = $"http://{JalvitorConstants.Issuer}/{JalvitorConstants.ClaimTypes.Username}";

	public static readonly string BrandId = $"http://{JalvitorConstants.Issuer}/{JalvitorConstants.ClaimTypes.Brand}";

	public static readonly string CifClaim = $"http://{JalvitorConstants.Issuer}/{JalvitorConstants.ClaimTypes.Cif}";

	public static readonly string UserSubType = $"http://{JalvitorConstants.Issuer}/{JalvitorConstants.ClaimTypes.SubType}";

	public const string SignedUp = "UDB2 - Signed Up for Credit Score Monitoring";

	public const string Unenrolled = "UDB2 - Unenrolled from Credit Score Monitoring";
	public static readonly string UrlPublicJalvitor = "www.axosfinancial.com";

	/// <summary>
	/// Percent-encoded query text in which + is a space, %2C a comma and %3D an equals sign; it
	/// ends after the equals sign, so the caller appends the value to compare.
	/// </summary>
	public const string QueryNMSL = "SELECT+id%2CAccount_Executive_Id__c%2CBroker_Account__c%2CLead__c%2CBroker_Account__r.PersonContactid%2CBroker_Account__r.firstname%2CBroker_Account__r.lastname%2CNMLSID__c+FROM+WCPL_Scorecard__c+WHERE+NMLSID__c+%3D+";

	public const string QueryExecutiveData = "SELECT+Id%2CFirstName%2CLastName%2CEmail%2CPhone%2CPicture__c+FROM+User+WHERE+Id+%3D";

	/// <summary>
	/// The paths pin different API versions: v54.0 for query and Sitecore contact, v58.0 for Event.
	/// </summary>
	public const string UrlServicesSalesforce = "/services/data/v54.0/query";

	public const string UrlServicesSalesforceSitecoreContact = "/services/data/v54.0/sobjects/Sitecore_Contact__c/GUID__c/";

	public const string UrlServicesSalesforceObPricing = "/services/apexrest/v1/obpricing";

	public const string UrlServicesSalesforceObPricingv2 = "/services/apexrest/obpricing/v2";

	public const string UrlServicesSalesforceEvent = "/services/data/v58.0/sobjects/Event";

	/// <summary>
	/// Names of the authorization policies the installers register.
	/// </summary>
	/// <summary>
	/// Keys of the back-end services in IAppProperties.Endpoints.
	/// </summary>
	public static class Endpoints
	{
		public const string VALIDATION = "validation";
		public const string ESIGN = "esign";
		public const string METRICS = "metrics";
		public const string UDB = "udb";
		public const string AUDIO = "audio";
		public const string MICROBILT = "microbilt";
		public const string TOKENIZATION = "tokenization";
		public const string HISTORIC = "historic";
		public const string ACCOUNT = "account";
	}

	public static class RestrictionPolicies
	{
		public const string ANTIFORGERY_DEFAULT = "AntiforgeryDefaultPolicy";
	}

	/// <summary>
	/// Names of the restrictions (Restriction.Name) that the policies require a user not to hold.
	/// </summary>
	public static class Restrictions
	{
		public const string ANTIFORGERY_DEFAULT = "ANTIFORGERY_DEFAULT";
	}
}
