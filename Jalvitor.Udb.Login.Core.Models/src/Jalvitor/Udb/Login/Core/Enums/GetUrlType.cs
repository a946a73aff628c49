namespace Jalvitor.Udb.Login.Core.Enums
{
    /// <summary>The kinds of the app's addresses the login manager gives (GetUrlsResponse.Urls).</summary>
    public enum GetUrlType
    {
        Agreements
    }
}
