using System.Threading.Tasks;
using Jalvitor.Identity.Client.Models;

namespace Jalvitor.Identity.Client.Contracts
{
    /// <summary>
    /// The identity client's login calls (credential checks and tokens).
    /// </summary>
    public interface ILoginService
    {
        Task<AuthenticateResponse> WithTokenAsync(AuthenticateRequest request);
    }
}
