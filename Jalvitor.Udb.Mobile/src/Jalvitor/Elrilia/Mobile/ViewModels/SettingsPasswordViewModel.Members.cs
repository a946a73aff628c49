using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core;
using Jalvitor.Elrilia.Mobile.Resources;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Settings;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.ViewModels
{
    /// <summary>
    /// The password screen's names the first commit leaves out: the colours its checker binds, the
    /// lockout counters the current password's check writes, the signed-in user it checks for, the
    /// save (the current and the new password sent through the profile service's password change),
    /// and the new password's show/hide toggle.
    /// </summary>
    public sealed partial class SettingsPasswordViewModel
    {
        Color _mycolor;
        Color _progresscolor;
        Color _checkercolor;
        int? currentRetryCounter;
        int? remainLockoutTime;

        /// <summary>The session whose cache a sign-out clears.</summary>
        ISessionManagerService _userService => _sessionManagerService;

        /// <summary>The signed-in user, whose password the screen checks and changes.</summary>
        public override Task InitializeAsync()
        {
            UserName = userID = userReference = _preferencesService.GetUserId();
            return base.InitializeAsync();
        }

        private async Task SaveCommandAction()
        {
            ValidateCurrentPassword();
            ValidatePassword();
            if (_isCurrentPassword || _isNewTogglePassword)
                return;

            _passwordRequest = new PasswordChangeRequest { OldPassword = _currentpassword, NewPassword = _newpassword };
            await _loadingService.ShowLoading();
            try
            {
                var response = await _elriliaProfileService.ChangePassword(_passwordRequest, cancelToken);
                if (response?.IsSuccessStatusCode == true)
                {
                    await _toastService.ShowToast(AppResources.SubmitPwd_Saved);
                    await _navigationService.GoBackAsync();
                }
                else
                {
                    await _toastService.ShowErrorToast(AppResources.SubmitPwd_Error_Save);
                }
            }
            finally
            {
                await _loadingService.HideLoading();
            }
        }

        private void OnNewPasswordRightIconToggled(object obj)
        {
            IsValidNewPassword = false;
        }
    }

    /// <summary>
    /// The calls the password screen makes in the forms it names, each on the app's service that
    /// does the work: the current password checked by a sign-in of the user (the back end counts a
    /// wrong one), the user's record read by its reference, and the sign-out of the session.
    /// </summary>
    internal static class SettingsPasswordServiceCalls
    {
        /// <summary>The user's record (its failed sign-ins), by the user's reference.</summary>
        public static Task<BrivodorUser> GetBrivodorUserByUserReferenceAsync(this IAuthService authService, CancellationToken cancellationToken, string userReference)
            => GetUserAsync(userReference, cancellationToken);

        private static async Task<BrivodorUser> GetUserAsync(string userReference, CancellationToken cancellationToken)
        {
            var client = AppContainer.Instance.Resolve<IBrivodorManagerService>().Client;
            using var response = await client.GetAsync($"udb/auth/Users/{Uri.EscapeDataString(userReference ?? string.Empty)}", cancellationToken);
            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<BrivodorUser>(await response.Content.ReadAsStringAsync());
        }

        /// <summary>The sign-in request of the user the reference names.</summary>
        public static Task<AuthRequestViewModel> SetSecurePackageAsync(this IAuthService authService, CancellationToken cancellationToken, AuthenticateRequest request, string userReference)
            => Task.FromResult(new AuthRequestViewModel { Username = request.UserId ?? userReference, Password = request.Password });

        /// <summary>
        /// Signs the user in with the password: let in or asked for a code, the password is right
        /// (200); else the refusal (401, 423 when locked) with its message after the status code.
        /// </summary>
        public static async Task<AuthenticateResult> ExecuteAuthenticateRequestAsync(this IAuthService authService, Task<AuthRequestViewModel> securedRequest, CancellationToken cancellationToken)
        {
            var info = await authService.SignIn(await securedRequest, cancellationToken, null);
            return new AuthenticateResult { HttpResponseMessage = Answer(info?.AuthStatus) };
        }

        /// <summary>The Elrilia form of the same check: the user's current password.</summary>
        public static async Task<PasswordCheckResponse> CheckIfValidPasswordAsync(this Jalvitor.Udb.Client.Services.IUdbAuthenticationService authenticationService, ChangePasswordRequest request)
        {
            var authService = AppContainer.Instance.Resolve<IAuthService>();
            var info = await authService.SignIn(new AuthRequestViewModel { Username = request.UserId, Password = request.OldPassword }, CancellationToken.None, null);
            var response = Answer(info?.AuthStatus);
            var lockout = new LockoutStatus();
            if (!response.IsSuccessStatusCode)
            {
                var user = await GetUserAsync(request.UserId, CancellationToken.None);
                lockout.AttemptCount = user?.RetryCount;
                lockout.LockoutTimeSpan = user?.LockoutWaitTimeMinutes;
            }
            return new PasswordCheckResponse { HttpResponse = response, LockoutStatus = lockout };
        }

        private static HttpResponseMessage Answer(AuthenticationStatus? status)
        {
            if (status == AuthenticationStatus.Allow || status == AuthenticationStatus.Challenge)
                return new HttpResponseMessage(HttpStatusCode.OK);
            var code = status == AuthenticationStatus.Locked ? (HttpStatusCode)423 : HttpStatusCode.Unauthorized;
            var message = $"{(int)code}:{AppResources.SubmitPwd_Error_NotValidCurrent}";
            return new HttpResponseMessage(code)
            {
                Content = new StringContent(JsonConvert.SerializeObject(new { message, errors = new[] { message } }), Encoding.UTF8, "application/json")
            };
        }

        /// <summary>The session's sign-out at the portal (its headers name the session).</summary>
        public static Task<HttpResponseMessage> LogoutUserAsync(this IAuthService authService, LogoutRequest request, CancellationToken cancellationToken)
            => authService.LogOut(cancellationToken);

        /// <summary>The single sign-on's sign-out: the portal's session ended.</summary>
        public static void CASGlobalLogout(this IAuthService authService)
            => _ = authService.LogOut(CancellationToken.None);

        /// <summary>The user's sign-out at the UDB back end, as the menu's logout does it.</summary>
        public static Task<HttpResponseMessage> LogoutUserAsync(this Jalvitor.Udb.Client.Services.IUdbAuthenticationService authenticationService, LogoutRequest request)
            => authenticationService.Logout(new Jalvitor.Udb.Models.Authentication.LogoutRequest { Username = request.UserIdentifier }, CancellationToken.None);

        public static string GetString(this IPreferencesService preferences, string key, string defaultValue) => preferences.Get(key, defaultValue);

        public static bool TryRemove(this IPreferencesService preferences, string key)
        {
            var had = preferences.IsKeySet(key);
            preferences.Remove(key);
            return had;
        }

        public static Task ShowLoadingIndicatorAsync(this ILoadingService loadingService, string message) => loadingService.Show();
        public static void HideLoadingIndicator(this ILoadingService loadingService) => _ = loadingService.Hide();
        public static Task HideLoadingIndicatorAsync(this ILoadingService loadingService) => loadingService.Hide();

        public static Task ClearCache(this ISessionManagerService sessionManagerService) => sessionManagerService.FlushCache();

        /// <summary>The texts waiting to be shown on the next screens: nothing keeps any here.</summary>
        public static void ClearForText(this INotifyToUpdateService notifyToUpdateService) { }

        /// <summary>The login page, the session ended.</summary>
        public static Task OpenLogOutAsync(this INavigationService navigationService) => navigationService.LogoutNavigateToLandingAsync();
    }

    /// <summary>The answer of a password check by sign-in.</summary>
    public sealed class AuthenticateResult
    {
        public HttpResponseMessage HttpResponseMessage { get; set; }
    }
}

namespace Jalvitor.Elrilia.Mobile.Core
{
    /// <summary>A sign-in by the user's id and reference with a password.</summary>
    public sealed class AuthenticateRequest
    {
        public string UserId { get; set; }
        public string UserReference { get; set; }
        public string Password { get; set; }
    }

    /// <summary>The user's current and new password, the current one to be checked.</summary>
    public sealed class ChangePasswordRequest
    {
        public string UserId { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }

    /// <summary>A refused call's errors, each "code:message".</summary>
    public sealed class ElriliaResponse
    {
        [JsonProperty("errors")]
        public System.Collections.Generic.List<string> Errors { get; set; }
    }

    /// <summary>A password check's answer and the user's lockout state after it.</summary>
    public sealed class PasswordCheckResponse
    {
        public HttpResponseMessage HttpResponse { get; set; }
        public LockoutStatus LockoutStatus { get; set; }
    }

    public sealed class LockoutStatus
    {
        public long? AttemptCount { get; set; }
        public long? LockoutTimeSpan { get; set; }
    }

    /// <summary>A sign-out of the session: the device, the session's tokens and who ended it.</summary>
    public sealed class LogoutRequest
    {
        public string DeviceToken { get; set; }
        public bool IsLoggedInLogout { get; set; }
        public string Action { get; set; }
        public string SessionToken { get; set; }
        public string RefreshToken { get; set; }
        public string UserIdentifier { get; set; }
        public string TriggeredBy { get; set; }
        public string SessionId { get; set; }
    }

    /// <summary>
    /// The bank's integration settings: which service checks a password (PwdAuthService,
    /// "elrilia" for the Elrilia one, else the portal's sign-in).
    /// </summary>
    public sealed class BankingIntegrationConfiguration
    {
        public string PwdAuthService { get; set; }
    }

    /// <summary>
    /// The settings the app keeps for the signed-in session: the bank's integration settings
    /// (under their name, none by default) and the signed-in user's id.
    /// </summary>
    public static class SecurePreferenceHelper
    {
        private static IPreferencesService Preferences => AppContainer.Instance.Resolve<IPreferencesService>();

        public static async Task<BankingIntegrationConfiguration> GetBankingIntegrationConfigAsync()
            => await Preferences.Get<BankingIntegrationConfiguration>(nameof(BankingIntegrationConfiguration)) ?? new BankingIntegrationConfiguration();

        public static string GetEncryptedUserId() => Preferences.GetUserId();
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The sign-out's action and the preference keys of the session it ends.</summary>
    public static partial class AppConstants
    {
        public const string Logout = nameof(Logout);
        public const string DeviceId = nameof(DeviceId);
        public const string SessionToken = nameof(SessionToken);
        public const string RefreshToken = nameof(RefreshToken);
        public const string MobileApp = nameof(MobileApp);
        public const string CasSessionId = nameof(CasSessionId);
        public const string IsLoggedInUsingSTS = nameof(IsLoggedInUsingSTS);
        public const string Success = nameof(Success);
        public const string IsIncorrectPassword = nameof(IsIncorrectPassword);
    }
}

namespace Jalvitor.Elrilia.Mobile.Resources
{
    /// <summary>The password screen's texts: entries of the app's text store.</summary>
    internal static partial class AppResources
    {
        internal static string SubmitPwd_Error_Required => Text(nameof(SubmitPwd_Error_Required));
        internal static string SubmitPwd_Error_NotValidCurrent => Text(nameof(SubmitPwd_Error_NotValidCurrent));
        internal static string SubmitPwd_Saved => Text(nameof(SubmitPwd_Saved));
        internal static string SubmitPwd_Error_Save => Text(nameof(SubmitPwd_Error_Save));
        internal static string ProgressDialogMessage => Text(nameof(ProgressDialogMessage));
    }
}
