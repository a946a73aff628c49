namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The API versions a diagnostic recording's responses are compared as.
    /// </summary>
    public enum ApiVersions
    {
        MarketingCloud
    }
}
