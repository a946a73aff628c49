namespace Jalvitor.Udb.Login.Core.Interfaces
{
    /// <summary>
    /// Settings of the login core: the identity client and scopes that token requests use, and the
    /// service account's password.
    /// </summary>
    public interface IAppProperties
    {
        string IdentityClient { get; }

        string IdentityScopes { get; }

        string DefaultIdentityServicePassword { get; }
    }
}
