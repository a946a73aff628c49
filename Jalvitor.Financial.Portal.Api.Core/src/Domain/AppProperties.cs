/*
 * Stores the portal's configured settings, each in a private field written through a property
 * setter. The class is partial: this part holds the values, another holds the endpoint map and
 * token data, and another reads any property by name through GetValueAsync. Many properties are
 * write-only, so GetValueAsync returns null for them, while the rest can be read directly or by
 * name. Setters store whatever they are given, null and empty included, with no checks.
 */
using Jalvitor.Financial.Portal.Api.Core.Interfaces;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Settings object implementing IAppProperties. Each property stores its value in one private
    /// field, so a rename must change the property and its field together. Values not set keep
    /// their language defaults: null for strings and the array, 0 for ints, false for bools.
    /// </summary>
    public sealed partial class AppProperties : IAppProperties
    {
        /// <summary>
        /// Reached through AESEncryptedKey, so GetValueAsync needs that exact name;
        /// "AesEncryptionKey" or a case variant matches no property and returns null.
        /// </summary>
        private string _aesEncryptionKey;
        /// <summary>
        /// The cookie key and password can only be written through their properties; a name lookup
        /// for either returns null because neither has a getter.
        /// </summary>
        private string _brivodorCookieKey;
        private string _brivodorCookiePwd;
        /// <summary>
        /// The API, CORS, Apigee and site URL values and both connection strings below are likewise
        /// write-only, so they never surface through GetValueAsync.
        /// </summary>
        private string _apiUrl;
        /// <summary>
        /// The allowed CORS origins are held as one string; nothing in this class splits it into
        /// separate origins.
        /// </summary>
        private string _allowCORSOrigins;
        private string _apigeeApiUrl;
        private string _dbConnection;
        /// <summary>
        /// The field spells DB in capitals while its property is LogDbConnection; name lookups
        /// follow the property, and they are case-sensitive.
        /// </summary>
        private string _logDBConnection;
        /// <summary>
        /// The event level stays a raw string here; nothing in this class parses it or checks it
        /// against known level names.
        /// </summary>
        private string _loggingEventLevel;
        private string _jalvitorUrl;
        /// <summary>
        /// Left at 0 until set; being write-only, it reads back by name as null rather than "0".
        /// </summary>
        private int _accessTokenLifetime;
        /// <summary>
        /// A lookup by "RegistrationUrl" finds no property, because only the field carries that
        /// name.
        /// </summary>
        private string _registrationUrl;
        /// <summary>
        /// The three brand lists are readable, so GetValueAsync returns their stored text, or null
        /// when never set; each is one unparsed string.
        /// </summary>
        private string _jalvitorBrands;
        private string _nwBrands;
        private string _elvatroBrands;
        /// <summary>
        /// Its property EnrollmentUrl is write-only, so this value cannot be read back by name.
        /// </summary>
        private string _enrollmentApp;
        private bool _defaultRegistrationValidation;
        /// <summary>
        /// Null until set, and write-only, so GetValueAsync gives null rather than the array's
        /// contents.
        /// </summary>
        private string[] _propertiesApi;
        /// <summary>
        /// The SAML identity-provider and service-provider values below are all write-only strings;
        /// certificate file names, passwords and URLs are stored unchanged.
        /// </summary>
        private string _samlIdPCertificateFileName;
        private string _samlIdPCertificatePassword;
        private string _samlIdPName;
        private string _samlDSPartnerName;
        private string _samlIdentityProviderName;
        private string _samlIdPSingleLogoutServiceUrl;
        private string _samlIdPSingleSignOnServiceUrl;
        private string _samlSPAssertionConsumerServiceUrl;
        private string _samlSPDSAssertionConsumerServiceUrl;
        private string _samlSPCertificate;
        private string _samlSPDSCertificate;
        /// <summary>
        /// The certificate-use value is kept as free text next to the certificate it describes;
        /// this class does not tie the two together.
        /// </summary>
        private string _samlSPDSCertificateUse;
        private string _samlSPName;
        private string _samlSPDSName;
        private string _samlSPNameIDFormat;
        private bool _samlSPSignSamlResponse;
        private bool _samlSPEncryptAssertion;
        /// <summary>
        /// Its property is SalesForceApiKeys with a capital F, unlike the Salesforce names that
        /// follow, so a lookup by "SalesforceApiKeys" returns null.
        /// </summary>
        private string _salesForceApiKeys;
        /// <summary>
        /// The Salesforce, Docusign, Blend and Interaction Studio values from here on can be read
        /// both through their getters and by name through GetValueAsync.
        /// </summary>
        private string _salesforceSitecoreAuthUrl;
        private string _salesforceSitecoreRateWatchUrl;
        private string _salesforceSitecoreNMSLUrl;
        private string _salesforceSitecoreContactUrl;
        private string _salesforceSitecoreBlendApplication;
        private string _salesforceSitecoreContactVCID;
        private string _salesforceSitecoreTokenIntrospect;
        /// <summary>
        /// The Docusign group holds server, URL, user, account, template and key strings; each is
        /// returned exactly as stored, null when never set.
        /// </summary>
        private string _docusignSitecoreAuthServer;
        private string _docusignSitecoreAuthBaseUrl;
        private string _docusignSitecoreApiUsername;
        private string _docusignSitecoreApiAccountId;
        private string _docusignSitecoreAccountBaseUri;
        private string _docusignSingleBorrowerTemplateId;
        private string _docusignMRQAppIntegrationKey;
        private string _docusignCoBorrowerTemplateId;
        /// <summary>
        /// The Blend tabs setting is a single string; any structure inside it is left to the code
        /// that reads it.
        /// </summary>
        private string _docusignBlendSingerTabs;
        private string _sitecoreBRIVODORIdentity;
        private string _blendLoansMainUrl;
        /// <summary>
        /// Interaction Studio server, section, data set, credentials, channel and zones; each
        /// getter returns the stored string unchanged.
        /// </summary>
        private string _interactionStudioMainServer;
        private string _interactionStudioSection;
        private string _interactionStudioDataSet;
        private string _interactionStudioUserName;
        private string _interactionStudioKeyPass;
        private string _interactionStudioSourceChannel;
        private string _interactionStudioDefaultZones;
        /// <summary>
        /// Identity scopes and client are one string each; any list they hold is not split here.
        /// </summary>
        private string _identityScopes;
        private string _identityClient;
        /// <summary>
        /// The headless base URI and the two JSS service URIs are kept as strings, not Uri objects,
        /// so nothing checks their form when they are set.
        /// </summary>
        private string _jalvitorHeadlessBaseUri;
        private string _jssLayoutServiceUri;
        private string _jssDictionaryServiceUri;
        private string _jalvitorHeadlessApiKey;
        /// <summary>
        /// Content zone token, blog path, source URL token, default zones and the authenticated
        /// page list are plain strings read back as stored.
        /// </summary>
        private string _contentZoneToken;
        private string _sitecoreBlogPath;
        private string _sourceUrlToken;
        private string _defaultContentZones;
        private string _authenticatedUdb2Pages;
        private string _otpAdminBypass;
        /// <summary>
        /// The read-only policy scope, token lifetime and policy name are all readable; the
        /// lifetime is an int, so a name lookup returns its decimal text, "0" when unset.
        /// </summary>
        private string _readOnlyPolicyScope;
        private int _readOnlyAccessTokenLifetime;
        private string _readOnlyPolicyName;

        /// <summary>
        /// The property name differs from its field: AESEncryptedKey writes _aesEncryptionKey.
        /// </summary>
        public string AESEncryptedKey { get => _aesEncryptionKey; set => _aesEncryptionKey = value; }
        /// <summary>
        /// Write-only from here through SalesForceApiKeys, except the three brand properties; each
        /// setter call simply overwrites the previous value.
        /// </summary>
        public string BrivodorCookieKey { set => _brivodorCookieKey = value; }
        public string BrivodorCookiePwd { set => _brivodorCookiePwd = value; }
        public string ApiUrl { set => _apiUrl = value; }
        public string AllowCORSOrigins { set => _allowCORSOrigins = value; }
        public string ApigeeApiUrl { set => _apigeeApiUrl = value; }
        public string DbConnection { set => _dbConnection = value; }
        public string LogDbConnection { set => _logDBConnection = value; }
        public string LoggingEventLevel { set => _loggingEventLevel = value; }
        public string JalvitorUrl { set => _jalvitorUrl = value; }
        /// <summary>
        /// Token lifetime as a plain int. Its unit is set by whatever reads it; left unset it stays
        /// 0.
        /// </summary>
        public int AccessTokenLifetime { set => _accessTokenLifetime = value; }
        /// <summary>
        /// EnrollmentApiUrl writes _registrationUrl, not a field named after enrollment.
        /// </summary>
        public string EnrollmentApiUrl { set => _registrationUrl = value; }
        /// <summary>
        /// JalvitorBrands, NationwideBrands and ElvatroBrands have getters even though the
        /// properties around them do not.
        /// </summary>
        public string JalvitorBrands { get => _jalvitorBrands; set => _jalvitorBrands = value; }
        /// <summary>
        /// NationwideBrands is backed by _nwBrands.
        /// </summary>
        public string NationwideBrands { get => _nwBrands; set => _nwBrands = value; }
        public string ElvatroBrands { get => _elvatroBrands; set => _elvatroBrands = value; }
        /// <summary>
        /// EnrollmentUrl writes _enrollmentApp, which is separate from the EnrollmentApiUrl field.
        /// </summary>
        public string EnrollmentUrl { set => _enrollmentApp = value; }
        /// <summary>
        /// Stays false unless configuration sets it.
        /// </summary>
        public bool DefaultRegistrationValidation { set => _defaultRegistrationValidation = value; }
        /// <summary>
        /// The array reference itself is stored, so later changes to the caller's array show
        /// through this field.
        /// </summary>
        public string[] PropertiesApi { set => _propertiesApi = value; }
        public string SAMLIdPCertificateFileName { set => _samlIdPCertificateFileName = value; }
        public string SAMLIdPCertificatePassword { set => _samlIdPCertificatePassword = value; }
        public string SAMLIdPName { set => _samlIdPName = value; }
        public string SAMLDSPartnerName { set => _samlDSPartnerName = value; }
        public string SAMLIdentityProviderName { set => _samlIdentityProviderName = value; }
        public string SAMLIdPSingleLogoutServiceUrl { set => _samlIdPSingleLogoutServiceUrl = value; }
        public string SAMLIdPSingleSignOnServiceUrl { set => _samlIdPSingleSignOnServiceUrl = value; }
        public string SAMLSPAssertionConsumerServiceUrl { set => _samlSPAssertionConsumerServiceUrl = value; }
        public string SAMLSPDSAssertionConsumerServiceUrl { set => _samlSPDSAssertionConsumerServiceUrl = value; }
        public string SAMLSPCertificate { set => _samlSPCertificate = value; }
        public string SAMLSPDSCertificate { set => _samlSPDSCertificate = value; }
        public string SAMLSPDSCertificateUse { set => _samlSPDSCertificateUse = value; }
        public string SAMLSPName { set => _samlSPName = value; }
        public string SAMLSPDSName { set => _samlSPDSName = value; }
        public string SAMLSPNameIDFormat { set => _samlSPNameIDFormat = value; }
        /// <summary>
        /// Both SAML flags default to false when not configured.
        /// </summary>
        public bool SAMLSPSignSamlResponse { set => _samlSPSignSamlResponse = value; }
        public bool SAMLSPEncryptAssertion { set => _samlSPEncryptAssertion = value; }
        public string SalesForceApiKeys { set => _salesForceApiKeys = value; }
        /// <summary>
        /// From here on the properties have getters as well, so code holding an AppProperties can
        /// read these values back.
        /// </summary>
        public string SalesforceSitecoreAuthUrl { get => _salesforceSitecoreAuthUrl; set => _salesforceSitecoreAuthUrl = value; }
        /// <summary>
        /// Each getter returns the field's current value, so a later set is seen by every reader of
        /// the same instance.
        /// </summary>
        public string SalesforceSitecoreRateWatchUrl { get => _salesforceSitecoreRateWatchUrl; set => _salesforceSitecoreRateWatchUrl = value; }
        public string SalesforceSitecoreNMSLUrl { get => _salesforceSitecoreNMSLUrl; set => _salesforceSitecoreNMSLUrl = value; }
        public string SalesforceSitecoreContactUrl { get => _salesforceSitecoreContactUrl; set => _salesforceSitecoreContactUrl = value; }
        public string SalesforceSitecoreBlendApplication { get => _salesforceSitecoreBlendApplication; set => _salesforceSitecoreBlendApplication = value; }
        public string SalesforceSitecoreContactVCID { get => _salesforceSitecoreContactVCID; set => _salesforceSitecoreContactVCID = value; }
        public string SalesforceSitecoreTokenIntrospect { get => _salesforceSitecoreTokenIntrospect; set => _salesforceSitecoreTokenIntrospect = value; }
        public string DocusignSitecoreAuthServer { get => _docusignSitecoreAuthServer; set => _docusignSitecoreAuthServer = value; }
        public string DocusignSitecoreAuthBaseUrl { get => _docusignSitecoreAuthBaseUrl; set => _docusignSitecoreAuthBaseUrl = value; }
        public string DocusignSitecoreApiUsername { get => _docusignSitecoreApiUsername; set => _docusignSitecoreApiUsername = value; }
        public string DocusignSitecoreApiAccountId { get => _docusignSitecoreApiAccountId; set => _docusignSitecoreApiAccountId = value; }
        public string DocusignSitecoreAccountBaseUri { get => _docusignSitecoreAccountBaseUri; set => _docusignSitecoreAccountBaseUri = value; }
        public string DocusignSingleBorrowerTemplateId { get => _docusignSingleBorrowerTemplateId; set => _docusignSingleBorrowerTemplateId = value; }
        public string DocusignMRQAppIntegrationKey { get => _docusignMRQAppIntegrationKey; set => _docusignMRQAppIntegrationKey = value; }
        public string DocusignCoBorrowerTemplateId { get => _docusignCoBorrowerTemplateId; set => _docusignCoBorrowerTemplateId = value; }
        public string DocusignBlendSingerTabs { get => _docusignBlendSingerTabs; set => _docusignBlendSingerTabs = value; }
        public string SitecoreBRIVODORIdentity { get => _sitecoreBRIVODORIdentity; set => _sitecoreBRIVODORIdentity = value; }
        public string BlendLoansMainUrl { get => _blendLoansMainUrl; set => _blendLoansMainUrl = value; }
        public string InteractionStudioMainServer { get => _interactionStudioMainServer; set => _interactionStudioMainServer = value; }
        public string InteractionStudioSection { get => _interactionStudioSection; set => _interactionStudioSection = value; }
        public string InteractionStudioDataSet { get => _interactionStudioDataSet; set => _interactionStudioDataSet = value; }
        public string InteractionStudioUserName { get => _interactionStudioUserName; set => _interactionStudioUserName = value; }
        public string InteractionStudioKeyPass { get => _interactionStudioKeyPass; set => _interactionStudioKeyPass = value; }
        public string InteractionStudioSourceChannel { get => _interactionStudioSourceChannel; set => _interactionStudioSourceChannel = value; }
        public string InteractionStudioDefaultZones { get => _interactionStudioDefaultZones; set => _interactionStudioDefaultZones = value; }
        public string IdentityScopes { get => _identityScopes; set => _identityScopes = value; }
        public string IdentityClient { get => _identityClient; set => _identityClient = value; }
        public string JalvitorHeadlessBaseUri { get => _jalvitorHeadlessBaseUri; set => _jalvitorHeadlessBaseUri = value; }
        public string JssLayoutServiceUri { get => _jssLayoutServiceUri; set => _jssLayoutServiceUri = value; }
        public string JssDictionaryServiceUri { get => _jssDictionaryServiceUri; set => _jssDictionaryServiceUri = value; }
        public string JalvitorHeadlessApiKey { get => _jalvitorHeadlessApiKey; set => _jalvitorHeadlessApiKey = value; }
        public string ContentZoneToken { get => _contentZoneToken; set => _contentZoneToken = value; }
        public string SitecoreBlogPath { get => _sitecoreBlogPath; set => _sitecoreBlogPath = value; }
        public string SourceUrlToken { get => _sourceUrlToken; set => _sourceUrlToken = value; }
        public string DefaultContentZones { get => _defaultContentZones; set => _defaultContentZones = value; }
        /// <summary>
        /// AuthenticatedUdb2Pages is one string; how pages are separated inside it is not decided
        /// here.
        /// </summary>
        public string AuthenticatedUdb2Pages { get => _authenticatedUdb2Pages; set => _authenticatedUdb2Pages = value; }
        /// <summary>
        /// An empty or null value here is passed through as is; this class does no validation.
        /// </summary>
        public string OTPAdminBypass { get => _otpAdminBypass; set => _otpAdminBypass = value; }
        /// <summary>
        /// Scope, name and ReadOnlyAccessTokenLifetime are set independently, so any one of them
        /// can be configured without the others.
        /// </summary>
        public string ReadOnlyPolicyScope { get => _readOnlyPolicyScope; set => _readOnlyPolicyScope = value; }
        /// <summary>
        /// Second token lifetime, kept separately from AccessTokenLifetime. It also defaults to 0.
        /// </summary>
        public int ReadOnlyAccessTokenLifetime { get => _readOnlyAccessTokenLifetime; set => _readOnlyAccessTokenLifetime = value; }
        /// <summary>
        /// A lookup by "ReadOnlyPolicyName" returns this name, or null when it was never set.
        /// </summary>
        public string ReadOnlyPolicyName { get => _readOnlyPolicyName; set => _readOnlyPolicyName = value; }
    }
}
