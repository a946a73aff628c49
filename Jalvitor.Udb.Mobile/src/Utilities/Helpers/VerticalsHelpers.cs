/*
 * Handles set-up work around the signed-in member. It reads feature flags from the configuration
 * API and caches the all-account request and the RIA banking customers flag. It loads member
 * details from cache or the profile API, opens the EVO chat with member info and a JWT, and builds
 * visitor and account contexts for the shared Pendo instance. LoadVerticals, OpenEvoChatAction and
 * InitializePendo are async void, so callers cannot await them, and each wraps its work in a
 * try/catch. Pendo guides are paused and resumed only on iOS.
 */
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Extensions;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Integration.TalvoNix.Models;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Profile;
using DalvaNo;
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Enums;
using Xamarin.Forms;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Device = Xamarin.Forms.Device;
namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    using Settings = List<Jalvitor.Udb.Models.Configuration.Settings>;
    /// <summary>
    /// Verticals Helpers
    /// </summary>
    public partial class VerticalsHelpers : IVerticalsHelpers
    {
        #region Variables

        /// <summary>
        /// Reference of profile service api handler interface
        /// </summary>
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;

        /// <summary>
        /// Reference of cache service interface
        /// </summary>
        private readonly ICacheService _cacheService;

        /// <summary>
        /// Reference to TalvoNix service interface
        /// </summary>
        private readonly Integration.TalvoNix.DependencyServices.ITalvoNix _talvoNix;

        /// <summary>
        /// Reference to environment service interface
        /// </summary>
        private readonly IEnvironmentsService _environmentsService;

        /// <summary>
        /// reference to cif service
        /// </summary>
        private readonly ICIFService _cifService;

        /// <summary>
        /// Reference to manage the commands
        /// </summary>
        private readonly ICommandManager _commandManager;

        /// <summary>
        /// Reference to local storage key
        /// </summary>
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        /// <summary>
        /// Reference to layout manager 
        /// </summary>
        private readonly ILayoutManager _layoutManager;

        /// <summary>
        /// Reference to prisatix service interface
        /// </summary>
        private readonly IPrisatixImplementationService _prisatixImplementationService;

        /// <summary>
        /// Reference to Error service
        /// </summary>
        private readonly IErrorService _erorService;

        /// <summary>
        /// Reference to Configuration Api Handler
        /// </summary>
        private readonly IConfigurationApiHandler _configurationApiHandler;

        /// <summary>
        /// Reference to RIA Helper
        /// </summary>
        private readonly IRIAHelper _RIAHelper;

        /// <summary>
        /// Static, so every instance shares one Pendo object. InitializePendo sets it up, and the
        /// pause and resume methods act on that same object.
        /// </summary>
        private static IPendoInterface Pendo = DalvaNo.Pendo.Instance;
        #endregion

        #region Methods
        /// <summary>
        /// Method to get the active feature flag
        /// </summary>
        public async Task<AllAccountRequest> ActiveFeatureFlagAsync()
        {

            try
            {
                var featureFlags = await _configurationApiHandler.GetFeatureFlagsAsync(default);
                // True only when at least one flag has the RIA banking customers key and is both
                // visible on home and switched on. A matching flag with HomeVisibilityFlag true
                // but FeatureFlagState false leaves this false.
                var isRIABankingCustomersFeatureFlagEnabled = featureFlags.Any(arg => (arg.FeatureFlagKey.Equals(AppStrings.RIABankingCustomersFeatureFlagKey)
                                                                   && arg.HomeVisibilityFlag == true && arg.FeatureFlagState == true));

                var allAccountRequest = new AllAccountRequest();
                // The request asks for both open and closed accounts and is built fresh on each
                // call rather than read from the cache.
                allAccountRequest.Status.Add(DisplayAccountStatus.Open.ToString());
                allAccountRequest.Status.Add(DisplayAccountStatus.Closed.ToString());

                // Both values are cached only after the flag lookup succeeds. If
                // GetFeatureFlagsAsync throws, neither key is written and the exception reaches
                // the caller.
                await _cacheService.SetAsync(AppStrings.KeyAllAccountRequest, allAccountRequest);
                await _cacheService.SetAsync<bool>(AppStrings.IsRIABankingCustomersFeatureFlagEnabled, isRIABankingCustomersFeatureFlagEnabled);

                return allAccountRequest;

            }
            catch (Exception exception)
            {
                while (exception is AggregateException { InnerException: { } innerException })
                {
                    exception = innerException;
                }
                throw;
            }
        }
        /// <summary>
        /// Method to get the user details
        /// </summary>
        /// <param name="cacheService">Reference to cache service interface</param>
        /// <param name="profileServiceApiHandler">Reference to profile service api handler interface</param>
        public async Task<UdbUser> GetUserDetails(ICacheService cacheService, IProfileServiceApiHandler profileServiceApiHandler)
        {

            // Uses the cache and profile handler passed as arguments rather than the instance
            // fields of the same types.
            try
            {
                // Lookup order is the plain cache, then the timed cache under the same key, then
                // the profile API; the first non-null result is returned.
                var memberDetails = await cacheService.GetAsync<UdbUser>(AppStrings.KeyMemberDetails);

                if (memberDetails.IsNull())
                    memberDetails = await cacheService.GetTimedAsync<UdbUser>(AppStrings.KeyMemberDetails);

                if (memberDetails.IsNotNull())
                    return memberDetails;

                // The API result is returned without being written to either cache here.
                return await profileServiceApiHandler.GetUdbUserTaskAsync(default);
            }
            catch (Exception exception)
            {
                while (exception is AggregateException { InnerException: { } innerException })
                {
                    exception = innerException;
                }
                throw;
            }
        }

        /// <summary>
        /// Method to Open EVO Chat
        /// </summary>
        /// <param name="preferencesService">Reference to preference service interface</param>
        /// <param name="securityService">Reference to security service interface</param>
        /// <param name="errorService">Reference to error service interface</param>
        public async void OpenEvoChatAction(IPreferencesService preferencesService, ISecurityService securityService, IErrorService errorService)
        {
            // Because this is async void, the caller cannot await or observe the chat opening, so
            // every failure is handled inside and shown as an alert.
            try
            {
                Dictionary<string, Object> userAttrib = new Dictionary<string, object>();
                var loginInfo = preferencesService.GetLoginResponse();

                // Attributes come from the stored login response plus the fixed chat vendor id. A
                // null login response throws here and ends in the error alert.
                userAttrib.Add("membershiptypeid", loginInfo.MembershipTypeId);
                userAttrib.Add("profileid", loginInfo.ProfileId);
                userAttrib.Add("accerts", loginInfo.AcctEnrolled);
                userAttrib.Add("venderid", AppStrings.EvoChatVendorId);

                var talvoNixMemberInfo = await _talvoNix.GetMemberInfoAsync(userAttrib);
                // The JWT is fetched after the member info and written into the parameters'
                // userAuth before OpenChatNonConfigurationFile is called.
                var jwttoken = await securityService.GetJwtTokenAsync();
                EvoNonConfigParameters _parameters = _talvoNix.GetNonConfigParameters(talvoNixMemberInfo, loginInfo.ProfileType);
                _parameters.userAuth = jwttoken;

                _talvoNix.OpenChatNonConfigurationFile(_parameters);
            }
            catch (Exception exception)
            {
                // Shows the error service's default alert; the exception details are not shown.
                await errorService.ShowErrorAlertAsync();
            }
        }

        public async void InitializePendo(UdbUser _memberDetails)
        {
            var _visitorData = new Dictionary<string, Object>();
            var _accountData = new Dictionary<string, Object>();
            int _officeValue = 0;
            int _module = 0;
            short _industryId = 0;
            var _region = String.Empty;
            var _market = String.Empty;

            // Any exception, such as a missing MemberInfo, LoginProfile or settings entry, is
            // swallowed by the empty catch, so initialization can stop part way with no alert.
            try
            {
                // On the first launch after a new build, nothing is sent and the Pendo instance is
                // not initialized in this call.
                if (AppVersionTracking.FirstLaunchSinceBuild)
                {
                    return;
                }

                if (_memberDetails.IsNull())
                {
                    // Member details passed as null are replaced from the timed cache, and, when
                    // that is empty too, from GetDataFromApi.
                    _memberDetails = await _cacheService.GetTimedAsync<UdbUser>(AppStrings.KeyMemberDetails) ?? await this.GetDataFromApi();
                }

                // Settings are read here and used only for the mobile app key further down.
                var _settings = await _cacheService.GetTimedAsync<Settings>(AppStrings.KeySettings);

                _visitorData.Add("FirstName", _memberDetails.FirstName);
                _visitorData.Add("LastName", _memberDetails.LastName);
                _visitorData.Add("TransworldId", _memberDetails.TransWorldID);
                _visitorData.Add("MemberSegment", _memberDetails.MemberInfo.MemberSegment);
                _visitorData.Add("DigitalAccountOpenerFlag", _memberDetails.MemberInfo.DigitalAccountOpenerFlag);

                // Only the first address is reported, and nothing is reported when the list is
                // null or empty.
                if (_memberDetails.Address.IsNotNull() && _memberDetails.Address.Any())
                {
                    _visitorData.Add("City", _memberDetails.Address[0].City);
                    _visitorData.Add("Zip", _memberDetails.Address[0].ZipCode);
                    _visitorData.Add("stateCode", _memberDetails.Address[0].StateCode);
                    _visitorData.Add("state", _memberDetails.Address[0].State);
                }

                _visitorData.Add("CIF", _memberDetails.CIF);
                _visitorData.Add("AnalyticsSuppressionCode", _memberDetails.MemberInfo.AnalyticsSuppressionCode);
                _visitorData.Add("EmailAddress", _memberDetails.MemberInfo.EmailAddress);
                _visitorData.Add("DormancyReason", _memberDetails.MemberInfo.DormancyReason);
                _visitorData.Add("SmsFlag", _memberDetails.ContactPreferences.SMS.SmsOnboardingCompleted);
                _visitorData.Add("AutoBanking", _memberDetails.LoginProfile.AutoBanking);
                _visitorData.Add("NotchCustomer", _memberDetails.MemberInfo.NotchCustomer);
                // A member without SmartAlerts reports 0 instead of a POS id.
                _visitorData.Add("SmartAlertCustomer", (_memberDetails != null && _memberDetails.SmartAlerts != null) ? _memberDetails.SmartAlerts.SmartAlertPOSId : 0);

                // Members with no office roles take the module branch. Otherwise the first role
                // supplies office type, region and market, with "Default" for a missing name.
                if (_memberDetails.Offices.Roles is null || _memberDetails.Offices.Roles.Count == 0)
                {
                    _module = Convert.ToInt32(((Jalvitor.Udb.Models.Enums.ModuleType)_memberDetails.Module).ToString("d"));
                }
                else
                {
                    _officeValue = (int)_memberDetails.Offices.Roles[0].OfficeType;
                    _region = _memberDetails.Offices.Roles[0].RegionName ?? "Default";
                    _market = _memberDetails.Offices.Roles[0].MarketName ?? "Default";
                }

                // A blank IndustryId gives 0 and "42" gives 42. A value that is not a 16-bit
                // number throws, and the catch below drops the whole initialization.
                _industryId = string.IsNullOrWhiteSpace(_memberDetails.MemberInfo.IndustryId) == false ? Convert.ToInt16(_memberDetails.MemberInfo.IndustryId) : (short)0;
                _accountData.Add("enUS", _memberDetails.AccountPackageId);
                _accountData.Add("frFR", "Fr");
                // When no renewal date is stored, the current local time is sent instead.
                _accountData.Add("renewal", _memberDetails.LoginProfile.PendoRenewalDate ?? DateTime.Now);

                // The app key is the Value of the setting found under the Pendo key in the
                // settings read above.
                string _mobAppId = _settings.GetSetting(AppStrings.KeyPendoKey.ToString()).Value;

                //Create visitor
                Pendo.CreateVisitorContext(_memberDetails.Upn, _visitorData);

                //Create Account
                Pendo.CreateAccountContext(_memberDetails.MemberInfo.FundingStatus, _accountData);

                //Initialize Pendo in App
                Pendo.InitializeInApp(_mobAppId);
                // Runs after the visitor context, the account context and the in-app
                // initialization, so the handler is registered only once all three calls have
                // succeeded.
                Pendo.RegisterEventHandler(this);
            }
            catch (Exception exception)
            {
            }
        }

        public void PauseGuidesPendo(bool _dismissGuides = false)
        {
            try
            {
                //Pause all guides
                if (Device.RuntimePlatform == Device.iOS)
                {
                    // Only iOS stops guides; on every other platform the call does nothing. The
                    // flag is handed straight to StopGuides.
                    Pendo.StopGuides(_dismissGuides);
                }
            }
            catch (Exception exception)
            {
            }
        }

        public void ResumeGuidesPendo()
        {
            try
            {
                //Resume all guides
                if (Device.RuntimePlatform == Device.iOS)
                {
                    // Mirrors the pause: guides restart only on iOS, and any exception is
                    // swallowed.
                    Pendo.StartGuides();
                }
            }
            catch (Exception exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Runs ActiveFeatureFlagAsync without waiting for it; a failure leaves the flags to the
        /// screens that read them.
        /// </summary>
        public async void LoadVerticals()
        {
            try
            {
                // Awaited so its exceptions land in the empty catch, yet the caller of
                // LoadVerticals still returns before the flags are cached.
                await ActiveFeatureFlagAsync();
            }
            catch (Exception)
            {
            }
        }
    }
}
