using Jalvitor.Udb.Login.Core.Models.ForgotUsername.Response;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Elrilia.Login.Client.Interfaces
{
    /// <summary>
    /// Recovery is keyed by email address. Only the raw response comes back, with no parsed body.
    /// </summary>
    public interface IForgotUsernameClient
    {
        /// <param name="email">Email for the recover username request</param>
        /// <param name="cancellationToken">The cancellation token to use for canceling in-flight requests</param>
        /// <returns>
        ///     The HttpResponseMessage, so the caller can verify the success of the request.
        /// </returns>
        Task<HttpResponseMessage> RecoverUsername(string email, CancellationToken cancellationToken);
    }
}
