namespace Jalvitor.Financial.Portal.Api.Core.Services
{
    /// <summary>
    /// Names of the app properties that services read by key through IAppProperties.GetValueAsync.
    /// </summary>
    public static class AppProperties
    {
        public static class Keys
        {
            /// <summary>The public (sc_apikey) key of the headless Sitecore services.</summary>
            public const string SitecorePublicKey = nameof(Domain.AppProperties.JalvitorHeadlessApiKey);
        }
    }
}
