namespace Jalvitor.Udb.Login.Client.Interfaces
{
    /// <summary>
    /// The login manager as the UDB login clients name it: the same client, headers and environment
    /// as the Elrilia login manager, which LoginManagerService implements.
    /// </summary>
    public interface ILoginManagerService : Jalvitor.Elrilia.Login.Client.Interfaces.ILoginManagerService
    {
        /// <summary>
        /// The session token sent on the client.
        /// </summary>
        Jalvitor.Udb.Client.Services.ClientAuthService AuthService { get; }
    }
}
