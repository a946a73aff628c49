using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Identity.Client.Contracts
{
    /// <summary>
    /// The identity client's message calls: one-time codes and unlock links sent to the user.
    /// </summary>
    public interface IMessageService
    {
        Task<object> SendOtpAsync(MultiFactorRequest request);
        Task<UdbOtpChallengeResponse> SendForgotPasswordOtpAsync(UdbForgotPasswordOtpRequest request);
        Task SendUnlockUrlAsync(string username, bool isForgottenPassword, bool isFromAuthentication);
    }
}
