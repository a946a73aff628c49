using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Authentication;
using Jalvitor.Udb.Models.DeliveryMethod;

namespace Jalvitor.Udb.Client.Services
{
    public interface IUdbAuthenticationService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> IsServiceEnabled(int serviceId, CancellationToken cancellationToken);

        /// <summary>
        /// This is the only synchronous member of this contract. It blocks the caller even though
        /// it takes a cancellation token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IsExistingOlbUser(int userId, CancellationToken cancellationToken);

        /// <summary>
        /// Returns a non-nullable timestamp, whereas GetOlbUserLastLogin returns null when no value
        /// is available.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<System.DateTimeOffset> UdbUpdateLastLogin(int userId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<System.DateTimeOffset?> GetOlbUserLastLogin(int userId, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the raw HTTP response, so the caller must check the status itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> Logout(LogoutRequest request, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<OtpChallengeResponse> OtpChallenge(MultifactorRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// The user a BRIVODOR member token belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BrivodorTokenResponse> AuthenticateWithBrivodorAsync(Jalvitor.Financial.Portal.Api.Core.Domain.BrivodorTokenRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Authorizes the signed-in user's account number on record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> AuthorizeAccountNumberAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Authorizes the signed-in user's phone number on record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> AuthorizePhoneNumberAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Whether the account number on record is still authorized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> RevalidateAccountNumberAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Whether the phone number on record is still authorized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> RevalidatePhoneNumberAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Stops the bank's e-mails to the signed-in user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> UnsubscribeEmailAsync(CancellationToken cancellationToken);
    }
}
