using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Core.Models.UserProfile.Request;
using Jalvitor.Udb.Login.Core.Models.UserProfile.Response;

namespace Jalvitor.Udb.Login.Client.Interfaces
{
    /// <summary>
    /// Methods to support IUserProfileClient
    /// </summary>
    public interface IUserProfileClient
    {
        /// <summary>
        /// IsUsernameAlreadyUsed
        /// </summary>
        /// <param name="username"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ValidateUsernameResponseDto> IsUsernameAlreadyUsed(string username, CancellationToken cancellationToken);

        /// <summary>
        /// UserMatch
        /// </summary>
        /// <param name="udbUserMatchRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ValidateUserMatchResponse> UserMatch(ValidateUserMatchRequest  udbUserMatchRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// SsnDobCheck
        /// </summary>
        /// <param name="udbUserMatchRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ValidateSsnDobResponseDto> SsnDobCheck(ValidateUserMatchRequest udbUserMatchRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// UpdateSsnDob
        /// </summary>
        /// <param name="udbUpdateSsnDobRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<UpdateSsnDobResponse> UpdateSsnDob(UpdateSsnDobRequest udbUpdateSsnDobRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// Validate the Ssn and Dob on the request match the current values on the User Row
        /// </summary>
        /// <param name="userSsnDobMatchRequest"> User Request</param>
        /// <param name="cancellationToken"> Cancellation token</param>
        /// <returns></returns>
        Task<UserSsnDobMatchResponse> ValidateUserSsnDobMatch(UserSsnDobMatchRequest userSsnDobMatchRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// UpdateUserEmail
        /// </summary>
        /// <param name="userEmailRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<UpdateUserEmailResponse> UpdateUserEmail(UpdateUserEmailRequest userEmailRequest,
            CancellationToken cancellationToken);
    }
}
