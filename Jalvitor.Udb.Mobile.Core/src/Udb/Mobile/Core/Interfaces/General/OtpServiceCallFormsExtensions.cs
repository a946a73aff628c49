using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the one-time-code page calls the app's services, each forwarding to the
    /// member of the service that does the work.
    /// </summary>
    public static class OtpServiceCallFormsExtensions
    {
        public static Task PushAsync(this INavigationService navigationService, string route, IDictionary<string, string> parameters)
            => navigationService.NavigateToAsync(route, parameters);

        public static Task PushPopUpAsync(this INavigationService navigationService, string route, IDictionary<string, string> parameters)
            => navigationService.NavigateToAsync(route, parameters);

        /// <summary>
        /// Back to the signed-out start: the page the shell's stack begins with.
        /// </summary>
        public static Task NavigateToSandboxAsync(this INavigationService navigationService)
            => navigationService.PopToRootAsync(false);

        /// <summary>
        /// Leaves the pages above the shell's first one.
        /// </summary>
        public static void Initialize(this INavigationService navigationService)
            => _ = navigationService.PopToRootAsync(false);

        /// <summary>
        /// A message with its title and one button.
        /// </summary>
        public static Task AlertAsync(this IDialogService dialogService, string message, string title, string button = null)
            => dialogService.ShowOkDialog(title, message, button);

        public static Task ShowAlertAsync(this IDialogService dialogService, string message, string title, string button)
            => dialogService.ShowOkDialog(title, message, button);

        public static Task<string> ShowAlert(this IDialogService dialogService, string message, string title, string button)
            => dialogService.ShowOkDialog(title, message, button);

        public static void TrackEvent(this IAnalyticService analyticService, string name, Dictionary<string, string> data)
            => _ = analyticService.TrackEventAsync(name, data);

        /// <summary>
        /// Records the exception with the error service.
        /// </summary>
        public static void Write(this IErrorService errorService, Exception exception)
            => errorService.TrackError(exception, exception is HttpRequestException || exception is UdbApiException, exception.Message);

        /// <summary>
        /// Ends the session: it is no longer active and its popups are closed.
        /// </summary>
        public static Task ClearSession(this ISessionManagerService sessionManagerService)
            => sessionManagerService.SessionExpired();

        /// <summary>
        /// Asks the back end for the one-time code of the sign-in session (the challenge the password
        /// got) for the user, sent by the delivery method, through the portal's security service.
        /// </summary>
        public static Task<UdbLoginOtpResponse> RequestOtpAsync(this IUdbManagerService udbManagerService, Guid ssoSession, string username, OtpDeliveryMethod deliveryMethod, TransactionTypes transactionType)
            => ViewModelLocator.Resolve<ISecurityService>().RequestLoginOtp(new UdbLoginOtpRequest { UserName = username, ChallengeToken = ssoSession, AuthenticationMethod = deliveryMethod }, CancellationToken.None);

        /// <summary>
        /// Asks the back end for a one-time code of the session for the user, through the portal's
        /// security service.
        /// </summary>
        public static Task<UdbOtpChallengeResponse> RequestOtpChallengeSSOAsync(this IUdbManagerService udbManagerService, Guid ssoSession, string username)
            => ViewModelLocator.Resolve<ISecurityService>().UdbGetOtp(new MultiFactorRequest { UserName = username, ChallengeToken = ssoSession }, CancellationToken.None);

        extension(UdbAuthenticationInfo authenticationInfo)
        {
            /// <summary>
            /// The sign-in session a one-time code answers: the challenge the password got.
            /// </summary>
            public Guid SsoSession => authenticationInfo.ChallengeToken;
        }

        extension(UdbUser udbUser)
        {
            /// <summary>
            /// The name the user signs in with.
            /// </summary>
            public string Nickname => udbUser.Username;

            public string UserNickname => udbUser.Username;
        }
    }
}
