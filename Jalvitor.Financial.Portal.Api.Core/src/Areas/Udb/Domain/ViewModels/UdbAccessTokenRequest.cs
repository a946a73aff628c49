/*
 * Builds an AccessTokenRequest fixed to the udb.web client and udb.api scope.
 */
using IdentityClient.Models.Request;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbAccessTokenRequest : AccessTokenRequest
{
    private const string udbAccessTokenClient = "udb.web";
    private const string udbAccessTokenScopes = "udb.api";
    
    public UdbAccessTokenRequest()
    {
    }

    /// <summary>
    /// Only this constructor sets the client and scope, leaving them at their defaults when the
    /// parameterless one is used; the access token stays null unless passed.
    /// </summary>
    public UdbAccessTokenRequest(string username, int tokenLifetime, string accessToken = null)
    {
        Client = udbAccessTokenClient;
        Scopes = udbAccessTokenScopes;
        Username = username;
        TokenLifetime = tokenLifetime;
        AccessToken = accessToken;
    }
}
