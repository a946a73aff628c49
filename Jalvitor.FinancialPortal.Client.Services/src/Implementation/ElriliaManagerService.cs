/*
 * Sends each step of the Elrilia sign-in as a JSON post to a route under udb/elrilia/. Each method
 * builds an anonymous object whose member names become the body fields, then hands it with the
 * reply type to the inherited PostAsync. Every call passes CancellationToken.None, so a caller
 * can't cancel it. The class holds no state of its own, so its methods can be called in any order.
 * The two internal methods catch HttpRequestException and return an ElriliaResult instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models;
using Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels;

namespace Jalvitor.FinancialPortal.Client.Services.Implementation
{
    /// <summary>The Elrilia mobile sign-in's calls, posted to the back end's udb/elrilia routes.</summary>
    public sealed class ElriliaManagerService : AuditService, IElriliaManagerService
    {
        /// <summary>
        /// Every route is this prefix plus a segment, so the trailing slash matters: "otp" becomes
        /// "udb/elrilia/otp".
        /// </summary>
        private const string BaseUrl = "udb/elrilia/";

        /// <summary>
        /// The manager service is only passed to the base constructor; nothing is stored here.
        /// </summary>
        public ElriliaManagerService(IBrivodorManagerService brivodorManagerService) : base(brivodorManagerService)
        {
        }

        /// <summary>
        /// The body holds customerId, email, telephone and accessToken as fields of those names.
        /// </summary>
        public Task<ElriliaOtpChallengeResponse> RequestOtpAsync(IDictionary<string, string> headers, string customerId, string email, string telephone,
            string subscriptionKey, DateTime requestTimeLocal, string securityMask, string accessToken)
            => PostAsync<ElriliaOtpChallengeResponse>($"{BaseUrl}otp", new { customerId, email, telephone, accessToken }, CancellationToken.None);

        /// <summary>
        /// Sends all eleven arguments as body fields and reads the reply as a bool.
        /// </summary>
        public Task<bool> RegisterDeviceAsync(IDictionary<string, string> headers, string device, string requestType, int userId, Guid token, string email,
            string areaCode, string phoneNumber, string countryCallingCode, string deviceName, string operatingSystem, string appVersion)
            => PostAsync<bool>($"{BaseUrl}device", new { device, requestType, userId, token, email, areaCode, phoneNumber, countryCallingCode, deviceName, operatingSystem, appVersion }, CancellationToken.None);

        public Task<ElriliaSsnDobMatchResponse> MatchSsnDobAsync(IDictionary<string, string> headers, string customerId, string email, string telephone,
            string reasonCode, DateTime requestTimeLocal, string securityMask, string accessToken)
            => PostAsync<ElriliaSsnDobMatchResponse>($"{BaseUrl}ssndob/match", new { customerId, email, telephone, reasonCode }, CancellationToken.None);

        /// <summary>
        /// The body's telephone field carries phoneWithAreaCode, renamed through the anonymous
        /// member.
        /// </summary>
        public Task<bool> SendPhoneVerification(IDictionary<string, string> headers, string customerId, string phoneWithAreaCode, string phoneNumber,
            string subscriptionKey, DateTime requestTimeLocal, string securityMask, string accessToken)
            => PostAsync<bool>($"{BaseUrl}phone/verification", new { customerId, telephone = phoneWithAreaCode }, CancellationToken.None);

        public Task<ElriliaPhoneNumberInformation> CheckPhoneNumberAsync(string telephone)
            => PostAsync<ElriliaPhoneNumberInformation>($"{BaseUrl}phone/check", new { telephone }, CancellationToken.None);

        public Task<bool> TrackLogin(string accessToken, string userId, string otp)
            => PostAsync<bool>($"{BaseUrl}login/track", new { accessToken, userId }, CancellationToken.None);

        /// <summary>
        /// Shares the otp/verify route with VerifyChallengeAndRegisterTrustedDevice; only
        /// trustDevice being false and the absent context tell the two apart.
        /// </summary>
        public Task<ElriliaVerificationResponse> VerifyChallenge(string accessToken, string otp, Guid authToken, string userId)
            => PostAsync<ElriliaVerificationResponse>($"{BaseUrl}otp/verify", new { otp, authToken, userId, trustDevice = false }, CancellationToken.None);

        public Task<ElriliaVerificationResponse> VerifyChallengeAndRegisterTrustedDevice(string accessToken, string otp, Guid authToken, string userId, string context)
            => PostAsync<ElriliaVerificationResponse>($"{BaseUrl}otp/verify", new { otp, authToken, userId, trustDevice = true, context }, CancellationToken.None);

        /// <summary>The identity provider of a customer, and a challenge token of it.</summary>
        internal async Task<ElriliaResult<ElriliaIdentitySearchResponse>> SearchIdentityAsync(string customerId, string role)
        {
            // On success the awaited reply becomes Data and IsSuccess is true. An
            // HttpRequestException gives a result with neither set, and any other exception still
            // propagates.
            try { return new ElriliaResult<ElriliaIdentitySearchResponse> { IsSuccess = true, Data = await PostAsync<ElriliaIdentitySearchResponse>($"{BaseUrl}identity/search", new { customerId, role }, CancellationToken.None) }; }
            catch (System.Net.Http.HttpRequestException) { return new ElriliaResult<ElriliaIdentitySearchResponse>(); }
        }

        /// <summary>
        /// Same shape as SearchIdentityAsync for the challenge route, posting identityProviderId,
        /// clientId and realm.
        /// </summary>
        internal async Task<ElriliaResult<ElriliaChallengeTokenResponse>> GetChallengeAsync(string identityProviderId, string clientId, string realm)
        {
            try { return new ElriliaResult<ElriliaChallengeTokenResponse> { IsSuccess = true, Data = await PostAsync<ElriliaChallengeTokenResponse>($"{BaseUrl}challenge", new { identityProviderId, clientId, realm }, CancellationToken.None) }; }
            catch (System.Net.Http.HttpRequestException) { return new ElriliaResult<ElriliaChallengeTokenResponse>(); }
        }
    }
}
