/*
 * Registers the device for Marketing Cloud mobile push and reports it to the device-notification
 * API, retrying through a status loop. Restart resets the pass counter, sets Status to Check and
 * starts Register, which loops on Status. Its Check step calls VerifyDeviceEnrolled (which posts
 * through Post), then CreateAndConfigureMobilePush, ContactKeyUp and the provider's RegisterAsync;
 * its Supply step uses DoesDeviceMatch and ReportNotificationDevice. Status, the pass counter and
 * the cached contact id are shared across these calls, and the Status setter shows a toast outside
 * production. MCLogs separately rebuilds subscriber and data hub segment states in the cache.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.UserDevices;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    using Environment = System.Environment;

    public sealed partial class MarketingCloudHelper : IMarketingCloudHelper
    {
        /// <summary>
        /// Starts at Unknown. In the Register loop Unknown only logs, so Status has to be moved to
        /// Check (Restart does this) before a run does any work.
        /// </summary>
        PushRegister _status = PushRegister.Unknown;
        public PushRegister Status
        {
            get
            {
                return _status;
            }
            private set
            {
                _status = value;
                // Outside production every assignment shows a toast with the enum's description,
                // including one that sets the same value again, so each state change is seen on
                // screen.
                if (GlobalSetting.IsMCProduction)
                    return;
                _dialogService?.ShowToast($"{(value == null ? "Null" : Model.Generic.EnumHelper.GetEnumDescription(value))}");
            }
        }

        private bool _registrationInProccess = false;

        private readonly IDeviceNotificationApiHandler _deviceNotificationHandler;
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly IErrorService _errorService;
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Counts loop passes since the last Restart, which resets it, so each restart gets up to
        /// 99 passes.
        /// </summary>
        private int _currentRegisterIntent = 0;
        /// <summary>
        /// Cap on loop passes per Restart, read by the while condition in Register and by the alert
        /// check after the loop.
        /// </summary>
        private const int MAX_REGISTER_INTENT = 99;
        /// <summary>
        /// When it has a value, it replaces the DoesDeviceMatch lookup in the Supply step; true
        /// means a device mismatch, which stops the supply for that pass.
        /// </summary>
        private bool? _switchDeviceSelection;
        /// <summary>
        /// The profile's CcId as text, filled by ContactKeyUp on its first successful lookup and
        /// reused after that without another profile call.
        /// </summary>
        private string _userContactId;

        private readonly IUdbProfileService _udbProfileService;
        private readonly IUdbDeviceNotification _udbDeviceNotification;
        private readonly ICacheService _cacheService;

        public MarketingCloudHelper(IDeviceNotificationApiHandler deviceNotificationHandler,
                                    IDeviceInformationService deviceInformationService,
                                    IErrorService errorService,
                                    IDialogService dialogService,
                                    IUdbProfileService udbProfileService,
                                    IUdbDeviceNotification udbDeviceNotification,
                                    ICacheService cacheService)
            : base(errorService)
        {
            _deviceNotificationHandler = deviceNotificationHandler;
            _deviceInformationService = deviceInformationService;
            _errorService = errorService;
            _dialogService = dialogService;
            _udbProfileService = udbProfileService;
            _udbDeviceNotification = udbDeviceNotification;
            _cacheService = cacheService;
        }

        public void Restart()
        {

            // The counter has to be reset before Register runs, or a run that already used all 99
            // passes would leave the loop at once.
            _currentRegisterIntent = 0;
            Status = PushRegister.Check;
            // Register is not awaited. Restart returns at Register's first await, the 500 ms delay
            // of the Check step, and the loop goes on in the background. Exceptions end the
            // discarded task and do not reach Restart's caller.
            Register();
        }

        /// <summary>
        /// Each pass acts on the current Status. Check verifies enrollment and then configures and
        /// registers the push provider. Supply reports the device. Complete and Success end the
        /// run. The caller attributes fill callerFile and callerMember with the caller's file and
        /// member, and these are used only in the exception log.
        /// </summary>
        private async Task Register([CallerFilePath] string callerFile = "", [CallerMemberName] string callerMember = "")
        {
            // The post-increment compares the old value, so with a cap of 99 the loop runs at most
            // 99 passes since the last Restart.
            while (Status != PushRegister.Success
                && _currentRegisterIntent++ < MAX_REGISTER_INTENT)
            {
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Current register intent: {_currentRegisterIntent}");

                switch (Status)
                {
                    // Nothing here changes Status, so while it stays Unknown each pass only logs
                    // with no delay, and the passes run out quickly.
                    case PushRegister.Unknown:
                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Status is Unknown");
                        break;
                    case PushRegister.Check:
                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Status is Check");
                        await Task.Delay(500);
                        // VerifyDeviceEnrolled rethrows its exceptions, and this call sits outside
                        // the try below. Such an exception ends the Register task rather than
                        // leading to a retry.
                        if ((await VerifyDeviceEnrolled()).Equals(true))
                        {
                            await Task.Delay(500);
                            // The lambda runs on the thread pool and is awaited, so the loop does
                            // not start its next pass until configuration and registration have
                            // finished or failed.
                            await Task.Run(async () =>
                            {
                                try
                                {
                                    var configured = await CreateAndConfigureMobilePush();
                                    // A false first item means configuration failed and was
                                    // already logged. The thrown message starts with "Unable to",
                                    // so the catch below matches it by both type and prefix.
                                    if (!configured.Item1)
                                        throw new ApplicationException("Unable to configure mobile push");
                                    var contactKey = await ContactKeyUp();
                                    // The -1 returned when no profile data exists only triggers a
                                    // toast and a log. Execution continues, so RegisterAsync
                                    // receives "-1" as the contact key.
                                    if (contactKey.Equals(-1))
                                    {
                                        _dialogService.ShowToast("ERROR_46");//Not able to retrieve the user information. The device may not register well!
                                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"ERROR_46:{"Not able to retrieve the user information. The device may not register well!"}");
                                    }

                                    await MarketingCloudProvider.RegisterAsync(contactKey.ToString());
                                    var recorder = new Udb.Utilities.Diagnostics.Recorder
                                    {
                                        CompareResponseVersion = ApiVersions.MarketingCloud
                                    };
                                    // The recorder task is discarded, not awaited, so its failures
                                    // never reach the catch below and do not hold back the Success
                                    // assignment.
                                    _ = recorder.Do(MarketingCloudProvider.AsSharingBody(), ApiRoutingGlobalSetting.PushDeviceTransaction);

                                    // Success is set only after RegisterAsync returns. The while
                                    // condition then ends the loop before the next pass.
                                    Status = PushRegister.Success;
                                }
                                catch (Exception exc)
                                {
                                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                                        $"{DateTime.Now} - Error in {callerFile}>{callerMember} -  {(exc.InnerException == null ? exc.Message + Environment.NewLine + exc.StackTrace : exc.InnerException.Message + Environment.NewLine + exc.InnerException.StackTrace)}");
                                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Check:{exc.Message}");

                                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Subscribe and supply failed");
                                    // Each Status assignment on the lines below stands outside its
                                    // one-statement if, so it runs for every caught exception.
                                    // Status stays at Check and the next pass retries the whole
                                    // Check step.
                                    if ((exc is TaskCanceledException || exc is OperationCanceledException))
                                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"exc is OperationCanceledException"); Status = PushRegister.Check;
                                    if (exc is ApplicationException && exc.Message.StartsWith("Unable to"))
                                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"exc is ApplicationException"); Status = PushRegister.Check;
                                    if (exc is OperationCanceledException || exc is TimeoutException || exc is TaskCanceledException)
                                    { Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $" Thread canceled due to timeout!"); Status = PushRegister.Check; }
                                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Exception: {exc.Message}");
                                }
                            });
                        }
                        else
                        {
                            Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Status of verify enrolled is false");
                            // A device that is not enrolled is not an error. Complete makes the
                            // next pass return through the Complete case, which skips the failure
                            // alert after the loop.
                            Status = PushRegister.Complete;
                        }
                        break;
                    case PushRegister.Supply:
                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Status is Supply");
                        // This step waits a full second per pass, twice the Check step's delay.
                        await Task.Delay(1000);
                        await Task.Run(async () =>
                        {
                            // When the device is not permitted, the lambda does nothing and Status
                            // is unchanged, so each following pass repeats the delay and the check
                            // until the cap.
                            if (IsDevicePermitted())
                            {
                                bool deviceMismatch;
                                // DoesDeviceMatch returns true when the registered device differs
                                // from this one, so its result feeds deviceMismatch directly.
                                if (_switchDeviceSelection.Equals(null))
                                {
                                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                                        $"_swtichDeviceSelection is null");
                                    deviceMismatch = await DoesDeviceMatch().ConfigureAwait(false);
                                }
                                else
                                    deviceMismatch = _switchDeviceSelection.Value;

                                // A mismatch returns without changing Status, so the loop comes
                                // back to Supply on the next pass.
                                if (deviceMismatch)
                                {
                                    //Switch device
                                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"switch device path");

                                    return;
                                }

                                //Supply the device information
                                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                                    $"Supply the device information");

                                // The call sends the device id, the cached JWT and the Xamarin
                                // runtime platform name, for example "iOS" or "Android".
                                var reg = await _deviceNotificationHandler.ReportNotificationDevice(
                                    _deviceInformationService.GetDeviceId(),
                                    _cacheService.Get<JwtToken6363>(Constants.JwtPersistenceKey),
                                    Device.RuntimePlatform);

                                // Any of 200, 201 or 202 counts as success. Every other code
                                // leaves Status at Supply for another pass.
                                if (reg.Code == System.Net.HttpStatusCode.OK ||
               reg.Code == System.Net.HttpStatusCode.Created ||
               reg.Code == System.Net.HttpStatusCode.Accepted)
                                {
                                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                                        $"ReportNotifcationDevice success");
                                    Status = PushRegister.Success;
                                    return;
                                }
                                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                                    $"ReportNotifcationDevice failed");
                                // The dialog is skipped for the two device error codes. Those
                                // failures are only logged, and the retry continues silently.
                                if (!_errorService.HaveErrorCode(reg.ApiError, Model.Global.UDBErrorCode.DEVICE_EXCEPTION) && !_errorService.HaveErrorCode(reg.ApiError, Model.Global.UDBErrorCode.DEVICE_CONFLICT))
                                    _errorService.ShowErrorDialog(reg.ApiError);
                                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                                    $"Failed at {Status.ToString()}{reg.ApiError}");
                            }
                        });
                        break;
                    // Complete is set by the Check step when the device is not enrolled. Returning
                    // here skips the completion log after the loop.
                    case PushRegister.Complete:
                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                            $"Supply the device information complete and bypassed");
                        return;

                    case PushRegister.Success:
                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                            $"Success");
                        return;
                    // Any other Status value returns at once with an alert log and without
                    // retrying.
                    default:

                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                            $"Alert- Unattended exit from Register with status {Status} Failure Alert ");
                        return;
                }
            }

            // This point is reached only when the while condition fails, either because Status is
            // Success or because the cap was hit. Returns inside the switch never get here.
            if (_currentRegisterIntent >= MAX_REGISTER_INTENT ||
                Status != PushRegister.Success)
            {
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                    $"Alert- Register did not complete after {_currentRegisterIntent} attempts." +
                    Environment.NewLine +
                    $"user might not be able to used in app messages and InBox functionalities (details, unread/read status change and etc.))" +
                    Environment.NewLine +
                    $"Failure Alert!");
                return;
            }

            Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                $"{nameof(MarketingCloudHelper)} - Register is completed!");
            return;
        }

        /// <summary>
        /// Asks the enrollment service whether this device is enrolled and maps its status number
        /// to a bool. 405 and the No value give false. A missing response, an unknown status in an
        /// error body, or a parse failure throws, and the catch logs and rethrows.
        /// </summary>
        async Task<bool> VerifyDeviceEnrolled()
        {
            Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"Entered");

            try
            {
                // A null id stops the check before any token or network work is done.
                var deviceId = JalvitorFi();

                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Try to grab and check device ID: {deviceId}");

                if (deviceId == null)
                    throw new ApplicationException("Unable to retrieve Device ID");

                var clientType = GlobalSetting.MarketingCloudClientType.ToString();
                var jwtToken = _cacheService.Get<JwtToken6363>(Constants.JwtPersistenceKey);
                // A token due for refresh is replaced with the first item of the refresh call's
                // result before its access_token is read.
                if (jwtToken.ShouldRefresh())
                    jwtToken =(await new Jalvitor.Identity.Client.Authorization.AuthorizationService(GlobalSetting.IdentityAuthenticationHost).TokenRefreshInterceptor(jwtToken, 1)).Item1;
                var accessToken = jwtToken.access_token;
                using CancellationTokenSource cancellationTokenSource = new (TimeSpan.FromSeconds(Convert.ToDouble(GlobalSetting.VerifyDeviceEnrolledTimeout)));

                // The route template's ":id" placeholder is replaced with the device id, and the
                // result is appended to ApiVersion6363 to form the path passed to Post.
                string rendered = ApiRoutingGlobalSetting.VerifyDeviceIsEnrolled.Replace(":id", $"{deviceId}");

                var serviceUrl = $"{GlobalSetting.ApiVersion6363}{rendered}";
                var method = States.xx.Method.E;
                var performerId = GlobalSetting.UID;
                var path = States.xx.Method.Path;
                // This anonymous body is what Post serializes and sends. bodyVm below carries the
                // same fields for the handler call.
                var bodyContent = new
                {
                    ChallengeMode = "uid",
                    Path = path,
                    BusinessApplication = GlobalSetting.BusinessApplication,
                    Channel = GlobalSetting.Channel,
                    ClientType = clientType,
                    Method = method,
                    JwtAccessToken = accessToken,
                    PerformerId = performerId,
                };

                var bodyVm = new UserDeviceVm
                {
                    ChallengeMode = "uid",
                    Path = path,
                    BusinessApplication = GlobalSetting.BusinessApplication,
                    Channel = GlobalSetting.Channel,
                    ClientType = clientType,
                    Method = method,
                    JwtAccessToken = accessToken,
                    PerformerId = performerId,
                };
                Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.UdbDeviceNotificationApiHandler utils = new(_udbDeviceNotification);
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"inside MarketingCloudHelper");
                // The handler's response is only logged. The enrollment decision below comes from
                // the Post response alone.
                var response = await utils.VerifyDeviceIsEnrolled(bodyVm);
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"after new MarketingCloudHelper");
                // The response is disposed when the method exits, after its content has been read.
                using var httpResponseMessage = await Post(serviceUrl, bodyContent, cancellationTokenSource);
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"BodyContentUdb {response}");
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"Status of verify enrolled From Jalvitor");
                
                if (httpResponseMessage != null)
                {
                    if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"Status of verify enrolled is 200");
                        var content = await httpResponseMessage.Content.ReadAsStringAsync();
                        dynamic dynamicResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(content);
                        // IsDeviceRegisteredStatus is parsed from its text. Non-numeric text
                        // throws a FormatException, and a number with no named member falls to the
                        // default case and returns false.
                        switch ((VerifyDeviceEnrolledType)int.Parse(dynamicResponse.IsDeviceRegisteredStatus.ToString()))
                        {
                            case VerifyDeviceEnrolledType.Yes:
                            case VerifyDeviceEnrolledType.TheDevice:
                            case VerifyDeviceEnrolledType.TheSms:
                                return true;
                            case VerifyDeviceEnrolledType.No:
                                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"Verified Device is enrolled");
                                return false;
                            default:
                                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"Unable to retrieve device from udb");
                                return false;
                        }
                    }
                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"Status of verify enrolled is else");

                    // 405 is handled before the body is read, so it returns false without parsing
                    // anything.
                    if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.MethodNotAllowed)
                        return false;

                    var errorContent = await httpResponseMessage.Content.ReadAsStringAsync();
                    dynamic dynamicResponse2 = Newtonsoft.Json.JsonConvert.DeserializeObject(errorContent);
                    // Error bodies are parsed like the 200 body. Here, though, a status outside
                    // the named members throws instead of returning false.
                    switch ((VerifyDeviceEnrolledType)int.Parse(dynamicResponse2.IsDeviceRegisteredStatus.ToString()))
                    {
                        case VerifyDeviceEnrolledType.Yes:
                        case VerifyDeviceEnrolledType.TheDevice:
                        case VerifyDeviceEnrolledType.TheSms:
                            Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"Verified Device is enrolled");
                            return true;
                        case VerifyDeviceEnrolledType.No:
                            Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"Verified Device is not enrolled");
                            return false;
                        default:
                            throw new ApplicationException("Unable to retrieve Jg6363 device");
                    }
                }
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "VerifyDeviceEnrolled", $"response is null");
                throw new ApplicationException("Error Api calling");
            }
            catch (Exception exc)
            {
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                    $" Verify Device Enrolled Threw An Exception: {exc.Message}");
                if (exc is OperationCanceledException || exc is TimeoutException || exc is TaskCanceledException)
                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $" Thread canceled due to timeout!");

                // The rethrow keeps the original exception and stack, so Register sees the same
                // exception that was logged here.
                throw;
            }
        }

        /// <summary>
        /// Builds the Marketing Cloud and data hub configuration and initializes the provider. It
        /// never throws: on failure it logs and returns (false, null). Register checks this result
        /// and retries instead of going on to RegisterAsync.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        async Task<Tuple<bool, string>> CreateAndConfigureMobilePush()
        {
            try
            {
                
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "InitializeConfiguration", $"Started:MC SDK Version {nameof(MarketingCloudSdk.SdkVersion)}");
                // The same device id lookup as in VerifyDeviceEnrolled. A null id is thrown,
                // caught below and turned into a false result.
                var deviceId = JalvitorFi();

                if (deviceId == null)
                {
                    throw new ApplicationException("Unable to retrieve Device ID");
                }
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "CreateAndConfigureMobilePush", $"Device Id:{deviceId}");

                string fcmId;
                var idString = _cacheService.Get<string>(FcmServicesKey.FcmKey);

                // An empty or missing FCM key becomes "NA", so the configuration always receives a
                // non-empty value.
                fcmId = (!string.IsNullOrEmpty(idString)) ? idString : "NA";
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "CreateAndConfigureMobilePush", $"Fcm IdLenth{fcmId.Length.ToString()}");

                var jalvitorAnalyticsConfigurationDto = new JalvitorAnalyticsConfigurationDto(6363, CrgIdLegacy, deviceId, fcmId);
                
                // All values come from GlobalSetting except the two fixed ones. Biometric changes
                // clear credentials, and the QA consumer id is a literal.
                var configuration = new MarketingCloudConfiguration()
                {
                    AccessToken = GlobalSetting.AccesToken,
                    SenderId = GlobalSetting.GCMSenderId,
                    AppID = GlobalSetting.AppID,
                    EndpointFormat = GlobalSetting.EndPoint,
                    MarketingCloudServerUrl = GlobalSetting.MarketingCloudUrl,
                    MID = GlobalSetting.Mid,
                    Inbox = GlobalSetting.InboxEnabled,
                    Location = GlobalSetting.LocateMeEnabled,
                    AccessTokenApiDns = GlobalSetting.MCApiDns,
                    ClearCredentialsOnBiometricsChanged = true,
                    QAConsumerId = "<QA_CONSUMER_ID>"
                };

                configuration.DataHubConfiguration = new JalvitorDataHubConfiguration()
                {
                    DataHubAppKey = GlobalSetting.DataHubAppKey,
                    DataHubBaseUri = new Uri($"https://{GlobalSetting.DataHubBaseUri}"),
                    DataHubConversionsEventName = GlobalSetting.DataHubConversionsEventName,
                    DataHubEnabled = GlobalSetting.DataHubEnabled,
                    DataHubWatchlistEventName = GlobalSetting.DataHubWatchlistEventName
                };

                // The configuration is complete before it is passed in, since the data hub part is
                // attached just above.
                await MarketingCloudProvider.InitializeConfiguration(configuration, jalvitorAnalyticsConfigurationDto);
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "InitializeConfiguration", $"End");
                return new Tuple<bool, string>(true, default);


            }
            catch (Exception exc)
            {
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                    $"CreateAndConfigureMobilePush Threw An Exception: {exc.Message}");
                if (exc is OperationCanceledException || exc is TimeoutException || exc is TaskCanceledException)
                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Thread canceled due to timeout!");
                // Both items are default, so Item1 is false and Item2 is null. Register treats
                // this as a configuration failure.
                return new Tuple<bool, string>(default, default);
            }
        }

        /// <summary>
        /// Returns the user's contact id, taken from the cache or from the profile service. A
        /// profile with no data returns -1 without caching, so the next call asks the service
        /// again.
        /// </summary>
        async Task<int> ContactKeyUp()
        {
            // A cached value is parsed back to int. It was stored from an int CcId, so the parse
            // matches that value.
            if (!string.IsNullOrEmpty(_userContactId))
                return int.Parse(_userContactId);

            Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register",
                $"Try to grab user information in {Status.ToString()}");

            var profileResponse = await _udbProfileService.GetUserProfile();
            if (profileResponse.Data == null)
            {
                return -1;
            }

            // The value is cached as text before it is returned, so later calls in the same helper
            // instance skip the profile request.
            _userContactId = profileResponse.Data.CcId.ToString();
            return profileResponse.Data.CcId;
        }

        /// <summary>
        /// Sends dto as JSON with a Bearer authorization header plus channel headers. The URL is
        /// the environment prefix, then serviceUrl, which already starts with ApiVersion6363.
        /// </summary>
        async Task<HttpResponseMessage> Post<T>(string serviceUrl, T dto, CancellationTokenSource token)
        {
            try
            {
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Post", $" After - ApiEntryPoint.GetApiClient()");
                Jalvitor.Udb.Utilities.Diagnostics.Recorder recorder = new ()
                {
                    CompareResponseVersion = ApiVersions.MarketingCloud
                };
                // Unlike the discarded recorder call in Register, this one is awaited, so its
                // failure ends Post through the catch and rethrow.
                await recorder.Do(MarketingCloudProvider.AsSharingBody(), ApiRoutingGlobalSetting.PushUpsertPermission);

                // A new HttpClient is made on every call and disposed when the call returns.
                using HttpClient httpClient = new HttpClient();

                string credentials = Convert.ToBase64String(Encoding.ASCII.GetBytes(String.Concat("<CLIENT_ID>:", "<CLIENT_SECRET>")));
                httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", credentials);
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Post", $" before - getAccessToken");
                // The token comes from the identity host on every call. It is not taken from the
                // cache used by VerifyDeviceEnrolled.
                string accessToken = await GetAccessToken(GlobalSetting.IdentityAuthenticationHost);
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Post", $" after- getAccessToken");
                // The Bearer value replaces the Basic value set above, since Authorization holds
                // a single value.
                httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
                httpClient.DefaultRequestHeaders.Add("Platform", Device.RuntimePlatform);
                httpClient.DefaultRequestHeaders.Add("SubChannel", GlobalSetting.SubChannel);
                httpClient.DefaultRequestHeaders.Add("Channel", GlobalSetting.Channel);
                httpClient.DefaultRequestHeaders.Add("BusinessApplication", GlobalSetting.BusinessApplication);
                
                
                var jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(dto);
                var restContent = new StringContent(jsonString, Encoding.UTF8, "application/json");

                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Post", $" _httpClient.PostAsync");

                var environment = GlobalSetting.Jg6363Environment;
                // Only the exact lowercase value "prod" drops the prefix. For example, "qa" gives
                // "qa" followed by serviceUrl, while "prod" gives serviceUrl alone.
                if (environment.Equals("prod"))
                    environment = "";

                // The caller already put ApiVersion6363 into serviceUrl, so only the environment
                // prefix is added here.
                var requestUrl = $"{environment}{serviceUrl}";

                // The token source's timeout cancels the request, which surfaces as
                // TaskCanceledException. The catch below logs it and rethrows it to
                // VerifyDeviceEnrolled.
                return await httpClient.PostAsync($"{requestUrl}", restContent, token.Token);
            }
            catch (Exception e)
            {
                Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Post", $"exc {e.Message}");
                throw;
            }
        }

        /// <summary>
        /// Returns true only when the registered device's id differs from this device's id, or when
        /// its hardware version is set and differs. A failed lookup or a "no device token set up"
        /// error message counts as a match, so it returns false.
        /// </summary>
        async Task<bool> DoesDeviceMatch()
        {
            var device = await _udbDeviceNotification.GetRegisteredDevice6363();

            // The else below belongs to the inner if. It runs only for a 200 response whose
            // messages do not contain that error text, which is compared in lower case.
            if (device.Code == System.Net.HttpStatusCode.OK)
                if (device.Data.Messages.Exists(mes => mes.Type == BelbeRia.Udb.Models.Login.Type.Error && mes.Message.ToLower().Contains("no device token set up")))
                    return false;
                else
                {
                    var rec = new Jalvitor.Udb.Utilities.Diagnostics.Recorder
                    {
                        CompareResponseVersion = ApiVersions.MarketingCloud
                    };
                    // Devices[0] requires at least one registered device. The recorded response
                    // supplies the id compared below, while the hardware version is read straight
                    // from the list entry.
                    var res = await rec.Do(device.Data.Devices[0], ApiRoutingGlobalSetting.PushQuickReport);

                    var response = res.ConvertTo<Jalvitor.Udb.Models.UserDevices.UserDevice>();

                    // A null hardware version on the registered device skips that comparison, so
                    // only the id decides in that case.
                    if (response.Data.DeviceId != _deviceInformationService.GetDeviceId() ||
                       (device.Data.Devices[0].HardwareVersion != null && device.Data.Devices[0].HardwareVersion != _deviceInformationService.GetDeviceHardwareVersion()))
                    {
                        Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "DoesDeviceMatch", $"Device mismatch: {_deviceInformationService.GetDeviceId()} -> {response.Data.DeviceId}, {_deviceInformationService.GetDeviceHardwareVersion()} -> {device.Data.Devices[0].HardwareVersion}");
                        return true;
                    }
                    Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Device match!");
                    return false;
                }

            // Reached for any non-200 response. Treating it as no mismatch lets the Supply step go
            // on to report the device.
            Debug.WriteCustomLogSecrets(nameof(MarketingCloudHelper), "Register", $"Unable to get registered device!");
            return false;
        }

        #region MC logs        
        /// <summary>
        /// Resets push status to Check, starts provider configuration, then writes subscriber and
        /// data hub segment states to the mobile push layer and appends their history to the cache.
        /// It does not call Register.
        /// </summary>
        public void MCLogs()
        {
            string appVersion, platform, appId, deviceId, appSignal, contactKey;
            string subscribersHistory, cdpSegmentKeyDeviceForceCall;
            bool cdpEnabled;

            bool fetchResult;
            SubscribersDevicesModelList subscribersHistoryList;

            appVersion = _cacheService.Get<string>(MobileCollectorKey.VersionNumberKey);
            platform = _cacheService.Get<string>(MobileCollectorKey.DeviceType);
            appId = GlobalSetting.AppID;
            deviceId = _deviceInformationService.GetDeviceId();
            // A false BankingPrivateMc adds the PS part, giving "CE,PS," plus the bundle id;
            // otherwise the signal is "CE," plus the bundle id.
            appSignal = GlobalSetting.BankingPrivateMc == false ? $"CE,PS,{GlobalSetting.BundleId}" : $"CE,{GlobalSetting.BundleId}";
            const string initStatus = "Init";
            const string reject = "Reject";
            contactKey = _cacheService.Get<string>(AnalyticsServices.ContactKeyOfCs);


            // Outside production this assignment also shows the Check toast from the Status
            // setter.
            Status = PushRegister.Check;
            App.MobilePush.CreateAndConfigureMobilePush();

            subscribersHistory = _cacheService.Get<string>(SubscribersDeviceStateKey.SubscribersDeviceStateHistory);
            // With no stored history the state is set to Init, but no history list is created or
            // saved.
            if (string.IsNullOrEmpty(subscribersHistory))
            {
                App.MobilePush.SetWsKeyAndState(MobileCollectorKey.WsNotSubscribed, initStatus);
            }
            else
            {
                subscribersHistoryList = Newtonsoft.Json.JsonConvert.DeserializeObject<SubscribersDevicesModelList>(_cacheService.Get<string>(SubscribersDeviceStateKey.SubscribersDeviceStateHistory));
                // The history is capped at MobileCollectorKey.LogsNumber entries. For example, if
                // that were 5, a list of 4 gets an Init entry appended, while a list of 5 only
                // gets the Reject state.
                if (subscribersHistoryList.SubscribersStatusHistory.Count < MobileCollectorKey.LogsNumber)
                {
                    App.MobilePush.SetWsKeyAndState(MobileCollectorKey.WsNotSubscribed, initStatus);

                    subscribersHistoryList.SubscribersStatusHistory.Add(
                        new SubscribersDeviceModelList()
                        {
                            SubscribersDate = MobileCollectorKey.ConvertDateToString(DateTime.Now),
                            SubscribersStatus = initStatus,
                            SubscribersSignal = appSignal,
                            SubscribersContactKey = contactKey,
                            SubscribersDeviceId = deviceId
                        }
                    );
                }
                else
                    App.MobilePush.SetWsKeyAndState(MobileCollectorKey.WsNotSubscribed, reject);
                // The list is written back in both branches, even when nothing was appended.
                _cacheService.Set(SubscribersDeviceStateKey.SubscribersDeviceStateHistory, Newtonsoft.Json.JsonConvert.SerializeObject(subscribersHistoryList));
            }

            cdpEnabled = GlobalSetting.DataHubEnabled;
            // Data hub disabled sets the device-call segment to Reject. Enabled with no stored
            // segment data sets it to Init.
            if (cdpEnabled == true)
            {
                cdpSegmentKeyDeviceForceCall = _cacheService.Get<string>(MobileCollectorKey.CdpSegmentKeyDeviceForceCall);
                if (string.IsNullOrEmpty(cdpSegmentKeyDeviceForceCall))
                    App.MobilePush.SetCdpSegmentKeyAndState(MobileCollectorKey.CdpSegmentKeyDeviceCall, initStatus);
                else
                {
                    // fetchResult stays true only if the device belongs to none of the stored
                    // segments.
                    fetchResult = true;
                    var orderSegmentStatus = Newtonsoft.Json.JsonConvert.DeserializeObject<SegmentStatusModelDecouple>(cdpSegmentKeyDeviceForceCall);
                    // Each stored segment the device belongs to has its stored status restored.
                    // For example, with stored segments A and B and the device in B only, B gets
                    // its saved status and fetchResult becomes false.
                    foreach (var item in orderSegmentStatus.cdpSegmentStatusModelDecouples)
                        if (App.MobilePush.GetIsDeviceCdpSegment(item.cdpSegmentKey) == true)
                        {
                            App.MobilePush.SetCdpSegmentKeyAndState(item.cdpSegmentKey, item.cdpSegmentKeyStatus);
                            fetchResult = false;
                        }
                    // After any restored segment, the device-call key is set to Init, and a Reject
                    // entry for that key is appended and saved. When no segment matched, only the
                    // Init state is set.
                    if (fetchResult == false)
                    {
                        App.MobilePush.SetCdpSegmentKeyAndState(MobileCollectorKey.CdpSegmentKeyDeviceCall, initStatus);
                        orderSegmentStatus.cdpSegmentStatusModelDecouples.Add(
                            new SegmentStatusModelDecouple()
                            {
                                cdpSegmentKey = MobileCollectorKey.CdpSegmentKeyDeviceCall,
                                cdpSegmentKeyStatus = reject,
                                cdpSegmentKeyDate = MobileCollectorKey.ConvertDateToString(DateTime.Now)
                            }
                        );
                        _cacheService.Set(MobileCollectorKey.CdpSegmentKeyDeviceForceCall, Newtonsoft.Json.JsonConvert.SerializeObject(orderSegmentStatus));
                    }
                    else
                        App.MobilePush.SetCdpSegmentKeyAndState(MobileCollectorKey.CdpSegmentKeyDeviceCall, initStatus);
                }
            }
            else
                App.MobilePush.SetCdpSegmentKeyAndState(MobileCollectorKey.CdpSegmentKeyDeviceCall, reject);

        }
        #endregion

    }
}
