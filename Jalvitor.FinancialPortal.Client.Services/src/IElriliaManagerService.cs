using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models;
using Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels;

namespace Jalvitor.FinancialPortal.Client.Services
{
    /// <summary>
    /// The Elrilia mobile sign-in's calls to the back end: a one-time code for a customer (by e-mail or
    /// text), the device's registration, the SSN and date-of-birth match, the phone's kind and its
    /// verification, the sign-in's record and the code's check (which may trust the device).
    /// </summary>
    public interface IElriliaManagerService
    {
        Task<ElriliaOtpChallengeResponse> RequestOtpAsync(IDictionary<string, string> headers, string customerId, string email, string telephone,
            string subscriptionKey, DateTime requestTimeLocal, string securityMask, string accessToken);

        Task<bool> RegisterDeviceAsync(IDictionary<string, string> headers, string device, string requestType, int userId, Guid token, string email,
            string areaCode, string phoneNumber, string countryCallingCode, string deviceName, string operatingSystem, string appVersion);

        Task<ElriliaSsnDobMatchResponse> MatchSsnDobAsync(IDictionary<string, string> headers, string customerId, string email, string telephone,
            string reasonCode, DateTime requestTimeLocal, string securityMask, string accessToken);

        Task<bool> SendPhoneVerification(IDictionary<string, string> headers, string customerId, string phoneWithAreaCode, string phoneNumber,
            string subscriptionKey, DateTime requestTimeLocal, string securityMask, string accessToken);

        Task<ElriliaPhoneNumberInformation> CheckPhoneNumberAsync(string telephone);

        Task<bool> TrackLogin(string accessToken, string userId, string otp);

        Task<ElriliaVerificationResponse> VerifyChallenge(string accessToken, string otp, Guid authToken, string userId);

        Task<ElriliaVerificationResponse> VerifyChallengeAndRegisterTrustedDevice(string accessToken, string otp, Guid authToken, string userId, string context);
    }
}
