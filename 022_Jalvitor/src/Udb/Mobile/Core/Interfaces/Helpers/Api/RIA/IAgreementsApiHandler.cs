using Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Response;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA
{
    public interface IAgreementsApiHandler
    {
        #region Methods

        /// <summary>
        /// A failure reaches the caller as an exception, because the implementation rethrows it.
        /// </summary>
        Task<OnlineAccessAgreementLoginResponse> GetOnlineAccessAgreementLoginAsync(CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns null on failure.
        /// </summary>
        Task<HttpResponseMessage> GetPdfAgreementsAsync(CancellationToken cancellationToken = default(CancellationToken));

        #endregion
    }
}
