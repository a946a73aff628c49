/*
 * Tracks user inactivity and the time the app spent asleep, and ends the session through the
 * refresh-token helper when either passes the configured timeout. Start reads the environment
 * settings, stores the limit in seconds and marks the timer as running. Touch events call
 * ExecuteActivityCheckAsync, which first compares the stored sleep time with the timeout and
 * otherwise resets the inactivity start time. All state lives in static fields and the preferences
 * service, and every service property is resolved again on each access. RefreshToken exchanges the
 * stored refresh token for a new access token and ends the session when that fails.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// JalvitorInactivityTimer.
    /// </summary>
    public static class JalvitorInactivityTimer
    {
        #region Fields

        /// <summary>
        /// Inactivity limit in seconds, set through CountDown by Start and compared with elapsed
        /// TotalSeconds in ExecuteActivityCheckAsync.
        /// </summary>
        private static int _inactiveLimit;
        /// <summary>
        /// Delay in milliseconds awaited by StartTimer and copied into TimerCNST.Message; Start
        /// does not set it.
        /// </summary>
        private static int _interval;
        /// <summary>
        /// True only after Start has run with EnableInactivityTimer on. Stop clears it, and
        /// ExecuteActivityCheckAsync does nothing while it is false.
        /// </summary>
        private static bool _isStarted = false;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Like the properties below, this is expression-bodied, so the service is looked up again
        /// on every read rather than cached.
        /// </summary>
        private static IDependencyService _dependencyService => Xamarin.Forms.DependencyService.Get<IDependencyService>() as IDependencyService;

        private static IRefreshTokenService _refreshTokenService => DependencyResolver.ResolveService<IRefreshTokenService>();

        private static IUdbManagerService _udbManagerService => DependencyResolver.ResolveService<IUdbManagerService>();

        private static IEnrollManagerService _enrollManagerService => DependencyResolver.ResolveService<IEnrollManagerService>();

        private static IBrowserStackService _browserStackService => DependencyResolver.ResolveService<IBrowserStackService>();

        private static IEnvironmentsService _environmentsService => DependencyResolver.ResolveService<IEnvironmentsService>();

        private static IErrorService _errorService => DependencyResolver.ResolveService<IErrorService>();

        private static IPreferencesService _preferencesService => DependencyResolver.ResolveService<IPreferencesService>();

        private static IApplicationProperties _applicationProperties => DependencyResolver.ResolveService<IApplicationProperties>();

        private static IRefreshTokenHelper _refreshTokenHelper => DependencyResolver.ResolveService<IRefreshTokenHelper>();


        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Sets the count down.
        /// </summary>
        /// <value>The count down.</value>
        public static int CountDown { set => _inactiveLimit = value; }

        /// <summary>
        /// Sets the inactivity begin time.
        /// </summary>
        /// <value>The inactivity begin time.</value>
        public static DateTime InactivityBeginTime { set => _preferencesService.InactivityBeginTime = value; }

        /// <summary>
        /// Sets the NeedsToSetUpInactivityDateTime.
        /// </summary>
        /// <value>The NeedsToSetUpInactivityDateTime.</value>
        public static bool NeedsToSetUp_InactivityDateTime { set => _preferencesService.NeedsToSetUp_InactivityDateTime = value; }

        /// <summary>
        /// Sets the OnSleepTime.
        /// </summary>
        /// <value>The OnSleepTime.</value>
        public static DateTime OnSleepTime { set => _preferencesService.OnSleepTime = value; }

        /// <summary>
        /// Sets the OnResumeTime.
        /// </summary>
        /// <value>The OnResumeTime</value>
        public static DateTime OnResumeTime { set => _preferencesService.OnResumeTime = value; }
        /// <summary>
        /// Sets the IsTokenExpired.
        /// </summary>
        /// <value>The IsTokenExpired</value>
        public static bool IsTokenExpired { set => _preferencesService.IsTokenExpired = value; }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        public static void Start()
        {
#pragma warning disable CS4014 // Dado que esta llamada no se puede autorizar se vuelve asincrónica, intente llamar a 'await'
            // When the timer is disabled but was running, it is stopped and nothing else is set
            // up. When it is disabled and not started, execution falls through and _isStarted ends
            // up false.
            if (!_environmentsService.EnableInactivityTimer&&_isStarted)
            {
                 Stop();
                return;
            }
#pragma warning restore CS4014 // Dado que esta llamada no se puede autorizar se vuelve asincrónica, intente llamar a 'await'
            // The environment timeout is in minutes and is stored as seconds, with 0 falling back
            // to 15 minutes. Example: a timeout of 5 gives 300, and a timeout of 0 gives 900.
            CountDown = _environmentsService.InMacilenteTimeOut == 0 ? 15 * 60 : _environmentsService.InMacilenteTimeOut * 60;
            _isStarted = _environmentsService.EnableInactivityTimer;
            // A new source replaces any earlier one, so later checks see an uncancelled token
            // until the next touch or Stop.
            _cancellation = new CancellationTokenSource();
            // StartTimer is not awaited, so Start returns before its delay ends.
            _ = StartTimer();
        }

        public static void StartTocuhEvent()
        {
            // Runs the check with fromTouchEvent true without awaiting it, so the caller's event
            // handler is not held up by the delays or by the session handling.
            _ = ExecuteActivityCheckAsync();
        }


        /// <summary>
        /// Run EnableInactivity.
        /// </summary>
        public static void RunActivityTimer()
        {
            // When biometrics are granted, the stored inactivity start time and flag are left
            // unchanged.
            if (App.IsBiometricGranted)
                return;

            // Recorded in UTC, matching the DateTime.UtcNow it is later subtracted from.
            InactivityBeginTime = DateTime.UtcNow;
            NeedsToSetUp_InactivityDateTime = true;
        }

        /// <summary>
        /// Stops this instance.
        /// </summary>
        public static void Stop()
        {
            _isStarted = false;
            // The null-conditional call means Stop before any Start has no source to cancel and
            // does not throw.
            _cancellation?.Cancel();
        }

        #endregion Public Methods

        #region Private Methods

        private static int _timerRetryCount;
        private static DateTime _timerRetryStartTime;
        private static bool _isCheckingActivity;
        private static DateTime _lastActivityTime;
        private static DateTime _lastCheckTime;
        private static bool _isRefreshingToken;

        private static async Task StartTimer()
        {
            TimerCNST.Message = _interval;

            await Task.Delay(_interval);

            if (!_isStarted)
            {
                // The retry start time is recorded only on the first pass.
                if (_timerRetryCount == 0)
                {
                    _timerRetryStartTime = DateTime.UtcNow;
                }
                // At most one retry happens. The counter is not reset here, so once it reaches 1,
                // later calls end after the delay.
                if (_timerRetryCount < 1)
                {
                    _timerRetryCount++;

                    await StartTimer();
                }
            }
        }

        private static CancellationTokenSource _cancellation;


        private static async Task ExecuteActivityCheckAsync(bool fromTouchEvent = true)
        {

            // Nothing is checked or reset unless Start left the timer running.
            if (_isStarted)
            {

                // Compares full date and time, so a sleep across midnight or longer than a day is
                // measured in full.
                double valueTime = (DateTime.UtcNow - _preferencesService.OnSleepTime).TotalSeconds;

                // Here the timeout is used in minutes with the same 15-minute fallback as Start.
                if (valueTime >= (_environmentsService.InMacilenteTimeOut == 0 ? 15 * 60 : _environmentsService.InMacilenteTimeOut * 60))
                {
                    System.Diagnostics.Debug.WriteLine("TIMER Returing User to Login Page");
                    // Example: with a timeout setting of 0 the threshold is 900 seconds. A sleep
                    // time 1000 seconds ago therefore stops the timer and ends the session with
                    // code 0, before any touch handling.
                    Stop();

                    await _refreshTokenHelper.HandleInvalidSession(0);
                    return;
                }

                if (fromTouchEvent)
                {
                    // A touch cancels the current source, which also skips the settle delay below.
                    _cancellation?.Cancel();
                }

                _isCheckingActivity = false;

                // When the source is null, the null-conditional yields null and ?? true makes the
                // condition true, so the delay still runs. Only a cancelled source skips it.
                if (!_cancellation?.IsCancellationRequested ?? true)
                {
                    // Waits 3000 ms on iOS and 1000 ms on other platforms before the stored values
                    // are read.
                    await Task.Delay(Xamarin.Forms.Device.RuntimePlatform == "iOS" ? 3000 : 1000);
                }


                JalvitorInactiveValues inactiveValues = _preferencesService.GetInactiveValues();

                DateTime currentTime = DateTime.UtcNow;
                // A touch only restarts the inactivity window and never reaches the timeout
                // comparison below.
                if (fromTouchEvent)
                {
                    InactivityBeginTime = DateTime.UtcNow;
                    return;
                }
                // Math.Abs keeps a begin time in the future from producing a negative gap.
                // Example: with a limit of 900 and a begin time 1000 seconds ago, overTime is
                // true.
                double timeDifference = Math.Abs((currentTime - inactiveValues.InactivityBeginTime).TotalSeconds);
                bool overTime = timeDifference > _inactiveLimit;

                bool isInBackgorund = inactiveValues.NeedsToSetInactivityDateTime;
                // Any FaceID status other than Success makes the check return before the session
                // is ended.
                bool isInMacilente = _preferencesService.FaceIDStatus != FaceIDStatus.Success;



                // If not inactive or still in background we need to wait.
                if (!overTime || isInBackgorund)
                    return;
                if (isInMacilente)
                    return;
                // The source is cancelled and replaced only when one exists; a null source stays
                // null.
                if (_cancellation != default)
                    _cancellation?.Cancel();
                if (_cancellation != default)
                    _cancellation = new CancellationTokenSource();

                // Called without the code argument that the other three session-ending paths pass
                // (0, 1 and 2).
                await _refreshTokenHelper.HandleInvalidSession();
            }
        }


        /// <summary>
        /// Exchanges the stored refresh token for a new access token, sending the given time as
        /// text in AppConstants.UtcDateTimeFormat. Returns true only when the refresh service
        /// returns a result.
        /// </summary>
        private async static Task<bool> RefreshToken(DateTime dateTime)
        {

            try
            {
                var refreshToken = await _preferencesService.GetRefreshToken();


                var request = new Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel.RefreshTokenRequest
                {
                    RefreshToken = refreshToken,
                };
                var dateTimeText = dateTime.ToString(AppConstants.UtcDateTimeFormat);
                // The device id from GetTssc is cached in JalvitorVariables.DeviceId and sent with
                // both the authenticate call and the refresh call.
                JalvitorVariables.DeviceId = _preferencesService.GetTssc();
                // The authenticate result is cast to Core.Models.Token, and its TokenValue is
                // passed with the refresh request.
                var token = (Core.Models.Token)await _udbManagerService.AuthenticateAsync(dateTimeText, JalvitorVariables.DeviceId);

                System.Diagnostics.Debug.WriteLine("Call to Refresh Token");
                var refresh = await _refreshTokenService.RefreshTokenAsync(request, JalvitorVariables.DeviceId, dateTimeText, AppConstants.MultiFormFactorWebBrowsCNST, token.TokenValue);
                if (refresh != null)
                {
                    // The new access token is applied first and the new refresh token is then
                    // stored, so both replace the old pair before true is returned.
                    UpdateToken(refresh.Data.AccessToken);
                    await _preferencesService.UpdateRefreshTokenAsync(refresh.Data.RefreshToken);
                    return true;
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("JWT TOKEN Returing User to Login Page ");
                    // A null result stops the timer and ends the session with code 1.
                    Stop();
                    await _refreshTokenHelper.HandleInvalidSession(1);
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("JWT TOKEN Returing User to Login Page " + ex.ToString());
                // Any exception, including one from the cast or from a null refresh.Data, stops
                // the timer and ends the session with code 2.
                Stop();

                await _refreshTokenHelper.HandleInvalidSession(2);
                return false;
            }

        }


        private static void UpdateToken(string token)
        {


            // The token is set in memory on App.JWT and then persisted through the preferences
            // Token property.
            App.JWT = token;
            _preferencesService.Token = App.JWT;


        }


        #endregion Private Methods
    }
}
