using System.Threading.Tasks;
using Jalvitor.Identity.Client.Models;

namespace Jalvitor.Identity.Client.Contracts
{
    /// <summary>
    /// The identity client's login calls (credential checks and tokens); refused credentials or
    /// tokens throw.
    /// </summary>
    public interface ILoginService
    {
        Task<AuthenticateResponse> WithTokenAsync(AuthenticateRequest request);
        Task<AuthenticateResponse> WithCredentialsAsync(AuthenticateRequest request);
        Task<IdentityResponse<AccessToken>> GetAccessUnamePassword(string username);
        Task<IdentityResponse<LastLogin>> GetLastLoginAsync(int userId);
        Task<DeviceInfo> GetDevice(int userId);
        void LogOut(LogOutRequest request);
    }
}
