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

        /// <summary>
        /// The app's addresses for the environment, on the back end's address (the UDB_BACKEND_ADDRESS setting): the
        /// agreements' folder, <c>Agreements/</c>.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Login.Core.Models.GetUrlsResponse> ExecuteGetMobileAsync(System.Guid requestId, string environmentName)
        {
            var address = (System.Environment.GetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting)
                ?? Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/') + "/";
            return System.Threading.Tasks.Task.FromResult(new Jalvitor.Udb.Login.Core.Models.GetUrlsResponse
            {
                Urls = new System.Collections.Generic.Dictionary<Jalvitor.Udb.Login.Core.Enums.GetUrlType, string> { [Jalvitor.Udb.Login.Core.Enums.GetUrlType.Agreements] = address + "Agreements/" }
            });
        }
    }
}
