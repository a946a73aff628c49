/*
 * Shows the intercept popup for reactivating an account and records the user's reactivation in the
 * history service. OnInitialize picks the pop-navigation handler, reads the
 * AccountsToBeFundedResponse passed through navigation, builds a two-span note from resource text
 * and announces the reactivation message. SetAccountUnintercepted later reads the cached user and
 * zip code and posts a history record describing the action, device and time. On success it
 * removes the user's intercept; on any failure it shows a generic error page. Either way it
 * disposes the stack layout and toggles the popup, and the Close command does the same disposal
 * and toggle without recording anything.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Historic;
using Jalvitor.Udb.Models.Interceptor;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using UdbUser = Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;

using ConstantsMobileApp = Jalvitor.Udb.Mobile.Core.Constants;
using ResourceKeysMobileApp = Jalvitor.Udb.Mobile.Core.Constants.ResourceKeys;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    public sealed partial class ReactivateAccountInterceptViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly IPreferencesService _preferencesService;
        /// <summary>
        /// Set from the navigation parameters in OnInitialize; its AccountBalance supplies the
        /// account name and the direct account number.
        /// </summary>
        private AccountsToBeFundedResponse _fundingAccount;
        /// <summary>
        /// Filled in OnInitialize and reused by SetAccountUnintercepted as the Details of the
        /// history record, so OnInitialize must run first for that record to carry the message.
        /// </summary>
        private string _messageText;
        private string _messageNameAccountText;
        private FormattedString _formatedNoteText;
        /// <summary>
        /// Chooses the success path in SetAccountUnintercepted: true navigates with
        /// CloseAfterCloseAccount, false clears AreaName. It is reset to false at the end of every
        /// run.
        /// </summary>
        private bool IsClosing;
        private readonly IVerticalsHelpers _verticalsHelpers;
        public ICommand CloseCommand { set; get; }
        /// <summary>
        /// Write-only binding target for the note, assigned once in each OnInitialize.
        /// </summary>
        public FormattedString FormatedNoteText { set => SetProperty(ref _formatedNoteText, value); }

        public ReactivateAccountInterceptViewModel(
            INavigationService navigationService,
            IErrorService errorService,
            IHistoricServiceApiHandler historicServiceApiHandler,
            IPreferencesService preferencesService,
            IVerticalsHelpers verticalsHelpers)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _historicServiceApiHandler = historicServiceApiHandler;
            _preferencesService = preferencesService;
            _verticalsHelpers = verticalsHelpers;
        }

        public override void OnInitialize(params object[] args)
        {
            //Set it here since it needs to be before the first call of BuildLayoutForStackPage
            if (_verticalsHelpers.DetectedVerticals.Count > 0)
            {
                _verticalsHelpers.OnPopNavigation = _verticalsHelpers.HandleOnRemoveVerticalDelegateWithWarningPopup;
            }
            else
            {
                _verticalsHelpers.OnPopNavigation = _verticalsHelpers.HandleOnRemoveVerticalDelegate;
            }

            // Takes the first navigation parameter of this type. The cast expects an
            // AccountsToBeFundedResponse, and the account text below dereferences it.
            _fundingAccount = (AccountsToBeFundedResponse)_navigationService.GetFirstParameterOfType(typeof(AccountsToBeFundedResponse));

            _messageText = _resourceManager.GetKey(ResourceKeysMobileApp.Keys.Pages_Accounts_Account_Activity_DetailsReactivateAccounts);

            FormattedString testEditableNoteText = new FormattedString();

            string messageToReactivateAccount = this._resourceManager.GetKey(ResourceKeysMobileApp.Keys.Pages_Accounts_Account_Activity_InterceptorReactivateAccounts_AccountName);

            // Both spans are created with ActionLinkCommand false and are added in order: the
            // account-name text first, then the reactivation message.
            CommandLinkModel highlightMessageToReactivateAccount = new CommandLinkModel
            {
                TextforCommandLink = messageToReactivateAccount,
                ActionLinkCommand = false
            };

            CommandLinkModel highlightMessageReactivateAccount = new CommandLinkModel
            {
                TextforCommandLink = _messageText,
                ActionLinkCommand = false
            };

            testEditableNoteText.Spans.Add(highlightMessageToReactivateAccount.GetSpan());
            testEditableNoteText.Spans.Add(highlightMessageReactivateAccount.GetSpan());

            FormatedNoteText = testEditableNoteText;

            // The account name and the direct account number each pass through
            // FormatObscuredAccountNumber and are joined with one space.
            _messageNameAccountText = CultureHelpers.FormatObscuredAccountNumber(_fundingAccount.AccountBalance.AccountName) + " " + CultureHelpers.FormatObscuredAccountNumber(_fundingAccount.AccountBalance.DirectAccountNumber);

            ExtendedElementDescription msg = new ExtendedElementDescription();
            // Announces the same resource text that _messageText holds.
            msg.Label = _resourceManager.GetKey(Keys.Pages_Accounts_Account_Activity_DetailsReactivateAccounts);
            AccessibilityActions.SetSpokenText(_accessibilityService, msg);
        }

        public override void InitializeCommands()
        {
            CloseCommand = new Command(() =>
            {
                LayoutProvider.BuildDisposableLayoutForStackPage(LayoutManager);
                ToggleMainPopUp();
            });
        }

        /// <summary>
        /// Only a cached zip code that parses as an int leads to a history request. For example,
        /// "02139" parses and the original string, leading zero kept, is sent as the location.
        /// "02139-1234" fails to parse, so no request is made and the error page is shown.
        /// </summary>
        public async Task SetAccountUnintercepted()
        {
            string userCacheKey = ConstantsMobileApp.CacheKeys.Login_UdbUser;
            // The user entry must hold a UdbUser, because it is cast to one for every user field
            // below; it is only read once the zip check passes.
            var user_cache = _cacheService.Get(userCacheKey);

            string zipCacheKey = ConstantsMobileApp.CacheKeys.HomeController_UdbUserBoseZipCode;
            var zipCode_cache = _cacheService.Get(zipCacheKey);

            bool Status = false;

            if (zipCode_cache != null)
            {
                var zipCode = (string)zipCode_cache;
                var intOut = int.TryParse(zipCode, out int zipCodeOut);

                if (intOut)
                {
                    var historicResponse = new HistoricRegisterResponse();
                    historicResponse.RequiredActionType = EnumRequiredActionType.Reactivate;
                    historicResponse.WebUserId = ((UdbUser)user_cache).WebUserId.ToString();
                    historicResponse.ClientId = ((UdbUser)user_cache).MemberUID.ToString();
                    // The chained assignment stores the reactivate-intercept area on the helper
                    // and in the record in one step.
                    historicResponse.UserActonArea = _verticalsHelpers.InterceptAreaHistory = Models.Enum.HistoricActionAreasMask.ReactivateAccountIntercept;
                    historicResponse.UserActionType = EnumUserActionType.Historic;

                    // hh and tt give a 12-hour clock with an AM/PM marker, and zzz appends the
                    // offset as signed hours and minutes, such as -04:00.
                    string format = "yyyy-MM-dd hh:mm tt zzz";

                    string timeConsent;

                    // Adds one hour to the stored offset when daylight saving is flagged, and
                    // missing values count as zero and false. For example, offset -5 with daylight
                    // saving gives -4 hours, and no stored values give UTC.
                    TimeSpan utcDiff = _preferencesService.DayLightSavingTime.GetValueOrDefault() ? TimeSpan.FromHours(_preferencesService.UtcOffset.GetValueOrDefault() + 1) : TimeSpan.FromHours(_preferencesService.UtcOffset.GetValueOrDefault());
                    // The current time is shown at the stored offset, not the device zone; a
                    // non-whole or out-of-range offset throws.
                    DateTimeOffset localDate = DateTimeOffset.UtcNow.ToOffset(utcDiff);

                    timeConsent = localDate.ToString(format);

                    var tmpDetailsData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Account_View_Details_Shortshared_Details };
                    tmpDetailsData.Details = this._messageText;
                    var tmpUsernameData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_UserName };
                    tmpUsernameData.Details = ((UdbUser)user_cache).FirstName + " " + ((UdbUser)user_cache).LastName;

                    var tmpDateTime = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Login_DateTime };
                    tmpDateTime.Details = timeConsent;

                    var tmpUDBdata = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_UDB_Name };
                    tmpUDBdata.Details = _resourceManager.GetKey(ResourceKeysMobileApp.Keys.Pages_Login_Div_1_3);
                    var tmpApplicationData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Login_Application };
                    tmpApplicationData.Details = DeviceInfo.AppVersion;
                    var tmpLocationathData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Login_Location };
                    tmpLocationathData.Details = zipCode;
                    var tmpProfileData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_Member_Id };
                    tmpProfileData.Details = ((UdbUser)user_cache).Login;
                    var tmpDeviceModelData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_Device_Model };
                    tmpDeviceModelData.Details = DeviceInfo.Model;
                    var tmpDeviceOSData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_Device_OS };
                    tmpDeviceOSData.Details = DeviceInfo.Version.ToString();

                    // Nine sibling fields describe the action: message, full name, local time,
                    // resource name, app version, zip code, login, device model and OS version.
                    var listTmpDatafInput = new[] { tmpDetailsData, tmpUsernameData, tmpDateTime, tmpUDBdata, tmpApplicationData, tmpLocationathData, tmpProfileData, tmpDeviceModelData, tmpDeviceOSData };

                    // The branch field carries no Details of its own. It only nests a single name
                    // field and becomes the tenth child of the description field.
                    var tmpBranchData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_BranchId };
                    var tmpName = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_Name };
                    tmpName.Details = _resourceManager.GetKey(ResourceKeysMobileApp.Keys.ProfilesPersonalInformationMemberNameLabel);

                    tmpBranchData.UserActionFields = new[] { tmpName };
                    var listTmpDatafInputBranch = new[] { tmpBranchData };
                    var allTmpeData = listTmpDatafInput.Concat(listTmpDatafInputBranch);

                    var tmpData = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Account_View_Details_Action_History_Details_Description };
                    tmpData.UserActionFields = allTmpeData;
                    var listTmpData = new[] { tmpData };

                    var tmpFieldsHistoricResponse = new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Account_View_Details_Action_History_Accounts_Preparation };
                    tmpFieldsHistoricResponse.Details = DocumentDataModel.OtherConfigurations.HistoricModalId;
                    var listTmpFieldsHistoricResponse = new[] { tmpFieldsHistoricResponse };

                    // The request's top level holds two fields in order: the preparation field
                    // carrying the historic modal id, then the description field with its ten
                    // children.
                    var listTmpUserActionFields = listTmpFieldsHistoricResponse.Concat(listTmpData);

                    var historicRegisterRequest = new HistoricRegisterRequest
                    {
                        Response = historicResponse,
                        UserActionFieldsRequest = listTmpUserActionFields,
                    };

                    var validateHistoricRegisterResponse = await _historicServiceApiHandler.CreateNewHistoricRegister(historicRegisterRequest);

                    // Only the service's Success flag decides the outcome; no other part of the
                    // response is read.
                    Status = validateHistoricRegisterResponse.Success;
                }
            }

            // The disposable layout is built on every path, before the success or error handling.
            LayoutProvider.BuildDisposableLayoutForStackPage(LayoutManager);
            if (Status == true)
            {
                // On success the user's intercept is cleared first, and then IsClosing decides the
                // navigation.
                _verticalsHelpers.UnInterceptUserVertical();
                if (IsClosing)
                {
                    _navigationService.CloseAfterCloseAccount();
                }
                else
                {
                    _navigationService.AreaName = null;
                }
            }
            else
            {
                // One error covers both a missing or non-numeric zip code and a failed history
                // call. The call is awaited, so the error page is raised before the popup toggles.
                await _errorService.PageErrors(new Error { Code = "Unknown error", Id = "Unknown error", Message = ConstantsMobileApp.DefaultValues.CommonErrorDescription });
            }

            // The popup toggles on both paths.
            ToggleMainPopUp();

            IsClosing = false;
        }
    }
}
