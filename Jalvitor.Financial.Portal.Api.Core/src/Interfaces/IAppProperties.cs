using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// The portal API's settings, bound from configuration into <see cref="Domain.AppProperties"/>
    /// and resolved by the services that need them.
    /// </summary>
    public interface IAppProperties
    {
        /// <summary>Comma-separated brand ids of each brand family.</summary>
        string JalvitorBrands { get; }
        string NationwideBrands { get; }
        string ElvatroBrands { get; }

        /// <summary>Identity server client and scopes that the portal's token requests use.</summary>
        string IdentityClient { get; }
        string IdentityScopes { get; }

        /// <summary>Key of the AES pair of the cryptography service.</summary>
        string AESEncryptedKey { get; }

        /// <summary>DocuSign OAuth server and integration key, account and templates.</summary>
        string DocusignSitecoreAuthBaseUrl { get; }
        string DocusignMRQAppIntegrationKey { get; }
        string DocusignSitecoreApiAccountId { get; }
        string DocusignSitecoreAccountBaseUri { get; }
        string DocusignSingleBorrowerTemplateId { get; }
        string DocusignCoBorrowerTemplateId { get; }

        /// <summary>Interaction Studio server, dataset and credentials; Sitecore dictionary service.</summary>
        string InteractionStudioMainServer { get; }
        string InteractionStudioDataSet { get; }
        string InteractionStudioUserName { get; }
        string InteractionStudioKeyPass { get; }
        string JssDictionaryServiceUri { get; }
        string JalvitorHeadlessApiKey { get; }
        /// <summary>JSON object of page name to path of the pages that need a signed-in user.</summary>
        string AuthenticatedUdb2Pages { get; }

        /// <summary>Salesforce token url and the Sitecore-side Salesforce endpoints.</summary>
        string SalesforceSitecoreAuthUrl { get; }
        string SalesforceSitecoreRateWatchUrl { get; }
        string SalesforceSitecoreContactUrl { get; }
        string SalesforceSitecoreBlendApplication { get; }

        /// <summary>A property's value by its name (see Core.Services.AppProperties.Keys).</summary>
        Task<string> GetValueAsync(string key);

        /// <summary>
        /// Base addresses of the back-end services by environment, then by service key
        /// (Constants.Endpoints).
        /// </summary>
        System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, System.Uri>> Endpoints { get; }

        /// <summary>
        /// The login type and keys the portal sends to the back-end services in its headers.
        /// </summary>
        Domain.TokenData GetTokenData();

        int AlreadyRegisteredCode { get; }
        int IdentityFailedCode { get; }
        int PreloadedUserCompleteProcessFailCode { get; }
        int IdentityNotFoundCode { get; }
        int MatchFailedCode { get; }
        int UpdateSsnDobFailCode { get; }
    }
}
