/*
 * Handles the Set up now action of the security-questions pop-up. It writes an action-history
 * entry, opens the profile site's security-answers path through the external-link navigation,
 * sends a track event and closes the modal. The entry needs the cached login user, and its fields
 * carry the notice text, user name, a timestamp at the stored UTC offset, app and device details
 * and the cached zip code. Only a missing user skips the write. Navigation, tracking and closing
 * follow in every case, and a skipped or failed write is reported through silent errors.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Historic;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;

using ConstantsMobileApp = Jalvitor.Udb.Mobile.Core.Constants;
using ResourceKeysMobileApp = Jalvitor.Udb.Mobile.Core.Constants.ResourceKeys;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    /// <summary>
    /// View model for the pop-up prompting setup of security questions; it records the choice and
    /// opens the profile web page.
    /// </summary>
    public sealed class SecurityQuestionsInterceptViewModel : BaseViewModel
    {
        /// <summary>
        /// These services are stored without null checks, so a null dependency shows up only when
        /// the command first uses it.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly IErrorService _errorService;
        private readonly IVerticalsHelpers _verticalsHelpers;
        /// <summary>
        /// The setter is private, so only InitializeCommands assigns this command.
        /// </summary>
        public ICommand SetUpNowCommand { private set; get; }

        public SecurityQuestionsInterceptViewModel(
            IPreferencesService preferencesService,
            INavigationService navigationService, 
            IHistoricServiceApiHandler historicServiceApiHandler,
            IErrorService errorService,
            IVerticalsHelpers verticalsHelpers)
        {
            _navigationService = navigationService;
            _historicServiceApiHandler = historicServiceApiHandler;
            _preferencesService = preferencesService;
            _errorService = errorService;
            _verticalsHelpers = verticalsHelpers;
        }

        public override void InitializeCommands()
        {
            // History is written only when the login user is cached; the external page opens and
            // the modal closes in every case.
            SetUpNowCommand = new Command(async () =>
            {
                string userCacheKey = ConstantsMobileApp.CacheKeys.Login_UdbUser;
                // A missing cache entry casts to null and skips the history write. An object of
                // another type under this key throws InvalidCastException.
                var user_cache = (UdbUser)_cacheService.Get(userCacheKey);

                // Starts false, so a skipped write counts as a failure in the check after
                // navigation.
                bool historicResponseSuccess = false;

                if (user_cache != null)
                {
                    // The assignment inside the initializer also stores the area on the shared
                    // helper, so InterceptAreaHistory changes even if the request later fails.
                    var historicResponse = new HistoricRegisterResponse
                    {
                        RequiredActionType = EnumRequiredActionType.SetupSecurityQuestions,
                        WebUserId = user_cache.WebUserId.ToString(),
                        ClientId = user_cache.MemberUID.ToString(),
                        UserActonArea = _verticalsHelpers.InterceptAreaHistory = Models.Enum.HistoricActionAreasMask.SetupSecurityQuestionsIntercept,
                        UserActionType = EnumUserActionType.Historic
                    };

                    // Same 12-hour format and preference-based offset as the reactivation entry.
                    string format = "yyyy-MM-dd hh:mm tt zzz";

                    string timeConsent;

                    // Worked example: UtcOffset -5 with DayLightSavingTime false gives -05:00, and
                    // the same offset with daylight time gives -04:00. When both are unset, the
                    // result is +00:00.
                    TimeSpan utcDiff = _preferencesService.DayLightSavingTime.GetValueOrDefault() ? TimeSpan.FromHours(_preferencesService.UtcOffset.GetValueOrDefault() + 1) : TimeSpan.FromHours(_preferencesService.UtcOffset.GetValueOrDefault());
                    DateTimeOffset localDate = DateTimeOffset.UtcNow.ToOffset(utcDiff);

                    // For example, 18:30 UTC at -05:00 gives a time part of "01:30 PM -05:00"
                    // after the date.
                    timeConsent = localDate.ToString(format);

                    var detailsData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Account_View_Details_Shortshared_Details };
                    // Details holds the localized notice description for this intercept.
                    detailsData.Details = this._resourceManager.GetKey(ResourceKeysMobileApp.Keys.Pages_Intercepts_SecurityQuestionsIntercept_NoticeDescription);

                    var usernameData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_UserName };
                    usernameData.Details = user_cache.FirstName + " " + user_cache.LastName;

                    var dateTime = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Login_DateTime };
                    dateTime.Details = timeConsent;

                    var appNameData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_UDB_Name };
                    appNameData.Details = _resourceManager.GetKey(ResourceKeysMobileApp.Keys.Pages_Login_Div_1_3);

                    var appData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Login_Application };
                    appData.Details = DeviceInfo.AppVersion;

                    // Unlike reactivation, a missing zip is recorded as an empty location instead
                    // of skipping the entry.
                    var zipCode = "";

                    string zipCacheKey = ConstantsMobileApp.CacheKeys.HomeController_UdbUserBoseZipCode;
                    var zipCode_cache = _cacheService.Get(zipCacheKey);

                    if(zipCode_cache != null)
                    {
                        // A cached value that is not a string throws on this cast.
                        zipCode = ((string)zipCode_cache);
                    }

                    var locationData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Login_Location };
                    locationData.Details = zipCode;

                    var profileData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_Member_Id };
                    profileData.Details = user_cache.Login;

                    var deviceModelData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_Device_Model };
                    deviceModelData.Details = DeviceInfo.Model;

                    var deviceOSData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_Device_OS };
                    deviceOSData.Details = DeviceInfo.Version.ToString();

                    // The branch group has no Details of its own. Its only child is the
                    // member-name label set just below.
                    var branchData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_BranchId };

                    var nameData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_Name };
                    nameData.Details = _resourceManager.GetKey(ResourceKeysMobileApp.Keys.ProfilesPersonalInformationMemberNameLabel);

                    branchData.UserActionFields = new[] { nameData };

                    var actionIdDetailsData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Account_View_Details_Action_History_Details_Description };
                    // Here the branch group sits inside the same ten-item array instead of being
                    // concatenated.
                    actionIdDetailsData.UserActionFields = new[] { detailsData, usernameData, dateTime, appNameData, appData, locationData, profileData, deviceModelData, deviceOSData, branchData };

                    // The outer marker uses the Accounts_Reactivate id with the historic modal id
                    // as its details. The request lists it before the description group.
                    var fieldHistoricResponseData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Account_View_Details_Action_History_Accounts_Reactivate };
                    fieldHistoricResponseData.Details = DocumentDataModel.OtherConfigurations.HistoricModalId;

                    var historicRegisterRequest = new HistoricRegisterRequest
                    {
                        Response = historicResponse,
                        UserActionFieldsRequest = new[] { fieldHistoricResponseData, actionIdDetailsData },
                    };

                    // If this call throws, the command stops here, so navigation, tracking and the
                    // modal close do not run.
                    var validateHistoricRegisterResponse = await _historicServiceApiHandler.CreateNewHistoricRegister(historicRegisterRequest);

                    historicResponseSuccess = validateHistoricRegisterResponse.Success;
                }                

                (string NavigationPath, string CookieValue) uri = _verticalsHelpers.ValidateRedirection(Core.Constants.QueryParameters.ProfilePages.SecurityAnswers_Create);
                // A pending redirect parameter from the helper takes priority over the default
                // security-answers path.
                string uriParamIs = _verticalsHelpers.ParameterCaseIs ? _verticalsHelpers.Parameter : uri.NavigationPath;

                // The link joins the profile site's outer path, its absolute path and the chosen
                // parameter, with no separator added between them.
                await _navigationService.TryNavigateToExternalLinks($"{_webUrlHandler.ProfilesWebUri.UriAbsoluteOuterPath}{_webUrlHandler.ProfilesWebUri.UriAbsolutePath}{uriParamIs}");

                //Send the event to Pendo as a track event
                TrackEvent("Security questions - Set up now");

                // A failed history write is reported silently so it does not interrupt navigation
                // to the external page.
                if (historicResponseSuccess ==  false)
                    _errorService.SilentErrors(new Error { Code = "Unknown error", Id = "Unknown error", Message = ConstantsMobileApp.DefaultValues.CommonErrorDescription });

                // The modal is popped last, after the track event and any silent error report.
                await _navigationService.PopModalAsyncWithCheck();
            });
        }
    }
}
