/*
 * Shows the customer's name, email, primary phone and mailing address in a pop-up and records
 * whether they confirm the details or postpone. Arriving on the page calls ApplyQueryAttributes,
 * which runs LoadPersonalInformation on the main thread. That method fetches the profile, rewrites
 * the cached profile entry and passes the response to UpdateUI, which rebuilds PersonalInformation
 * and maps a PersonalInfo summary to the navigation query. The confirm and postpone commands both
 * await SetInterceptHistory under a locked loader and close the pop-up only on success. The three
 * edit commands open an editor stack page only while the layout stack is at a single level.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Profile;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

using ConstantsMobileApp = Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Models.Historic;
using Error = Jalvitor.Udb.Mobile.Core.Utilities.Error;
using UpdatePrimaryEmailPageStackViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.PrimaryEmailViewModel;
using UpdatePrimaryPhoneNumberPageStackViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.PrimaryPhoneNumberViewModel;
using UpdateYourAddressPageStackViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.AddressViewModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    /// <summary>
    /// View model for the pop-up where the customer reviews email, phone and mailing address and
    /// either confirms them or postpones.
    /// </summary>
    public sealed partial class PersonalInformationConfirmationInterceptViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerSupport
    {
        /// <summary>
        /// The constructor null-checks each of these stored services, so every one of them is
        /// non-null once construction succeeds.
        /// </summary>
        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly IPersonalInfoApiHandler _personalInfoApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILayoutManager _layoutManager;
        private readonly ICacheService _cacheService;
        private readonly ILoadingService _loadingService;
        private readonly IMainThreadService _mainThreadService;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IContactInfoApiHandler _contactInfoApiHandler;
        /// <summary>
        /// Returns the injected layout manager. The edit actions check its MaxIndex, and the close
        /// path passes it to the layout provider.
        /// </summary>
        public ILayoutManager LayoutManager { get => _layoutManager; }
        /// <summary>
        /// Backing field for the bound rows. UpdateUI replaces it through the property and then
        /// appends to this field directly.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _personalInformation;
        public ObservableCollection<FullScreenListItem> PersonalInformation { get => _personalInformation; set => SetProperty(ref _personalInformation, value); }
        /// <summary>
        /// The bound commands are created in InitializeCommands. The three editor commands have
        /// private setters, so only this class assigns them.
        /// </summary>
        public ICommand EveryIsCorrectCommand { set; get; }
        public ICommand RemindMeLaterCommand { set; get; }
        public ICommand PrimaryEmailCommand { private set; get; }
        public ICommand PrimaryPhoneCommand { private set; get; }
        public ICommand AddressCommand { private set; get; }
        bool _isKeyboardVisible;

        public PersonalInformationConfirmationInterceptViewModel(
            IErrorService errorService,
            INavigationService navigationService,
            IResourceManager resourceManager,
            IPersonalInfoApiHandler personalInfoApiHandler,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILayoutManager layoutManager,
            ICacheService cacheService,
            ILoadingService loadingService,
            IMainThreadService mainThreadService,
            ILocalCacheHelper localCacheHelper,
            IContactInfoApiHandler contactInfoApiHandler,
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            // A null for any of these services throws ArgumentNullException naming that parameter,
            // so construction fails at once rather than at first use.
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _resourceManager = resourceManager ?? throw new ArgumentNullException(nameof(resourceManager));
            _personalInfoApiHandler = personalInfoApiHandler ?? throw new ArgumentNullException(nameof(personalInfoApiHandler));
            _localStorageKeyHandler = localStorageKeyHandler ?? throw new ArgumentNullException(nameof(localStorageKeyHandler));
            _layoutManager = layoutManager ?? throw new ArgumentNullException(nameof(layoutManager));
            _cacheService = cacheService ?? throw new ArgumentNullException(nameof(cacheService));
            _loadingService = loadingService ?? throw new ArgumentNullException(nameof(loadingService));
            _mainThreadService = mainThreadService ?? throw new ArgumentNullException(nameof(mainThreadService));
            _localCacheHelper = localCacheHelper ?? throw new ArgumentNullException(nameof(localCacheHelper));
            _contactInfoApiHandler = contactInfoApiHandler ?? throw new ArgumentNullException(nameof(contactInfoApiHandler));

            // new bool() is false, so the keyboard starts hidden.
            _isKeyboardVisible = new bool();

            _navigationService = navigationService;
        }

        /// <summary>
        /// Resolves every title and accessibility label through the resource manager. UpdateUI
        /// later copies AlertTitle into the summary's PageTitle, so this must run before the
        /// profile loads for that title to be filled.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            AlertTitle = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.Pages_Intercepts_PersonalInfoIntercept_Label);
            TitlePersonalInformationA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.Pages_Intercepts_PersonalInfoIntercept_A11y_Title);
            AlertCloseA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.A11yLabelRequiredActionCloseLabel);
            NameA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.UpdatePrimaryEmailTitle);
            AddressA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.A11yLabelRequiredActionAddressLabel);
            OccupationAndEmploymentA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.Pages_Intercepts_PersonalInfoIntercept_Occupation_Label);
            UpdatePhoneButtonA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.Pages_Intercepts_PersonalInfoIntercept_A11y_UpdatePhoneHint);
            ConfirmAllButtonA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.A11yLabelRequiredActionVerifyMicrodepositLabel);
            RemindMeLaterButtonA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.A11yLabelRequiredActionRemindMeLaterLabel);
        }
        public override void InitializeCommands()
        {
            // Each command wraps its Task-returning action in an async lambda. The only guard
            // against a second tap during a pending run is the locked loader used by the confirm
            // and postpone actions.
            EveryIsCorrectCommand = new Command(async () => await ConfirmPersonalInfoAction());
            RemindMeLaterCommand = new Command(async () => await RemindMeAction());
            PrimaryEmailCommand = new Command(async () => await UpdatePrimaryEmailAction());
            PrimaryPhoneCommand = new Command(async () => await UpdatePrimaryPhoneContactAction());
            AddressCommand = new Command(async () => await UpdateAddressAction());
        }

        /// <summary>
        /// Query values are ignored; arriving here only triggers a reload, marshalled to the main
        /// thread because it rebuilds bound collections.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // LoadPersonalInformation is async void, so this main-thread callback returns once the
            // fetch has started. The list is rebuilt later, when the response arrives.
            _mainThreadService.RunOnMainThread(async () =>
            {
                LoadPersonalInformation();
            });
        }

        /// <summary>
        /// Refreshes the user profile from the server, replaces the cached entry and rebuilds the
        /// list.
        /// </summary>
        private async void LoadPersonalInformation()
        {
            // The read here and the write below use the same key, so the model built later
            // replaces whatever was cached for the profile.
            var userCacheKey = ConstantsMobileApp.CacheKeys.PersonalInformation_UdbUser;
            // Whatever is cached under this key is cast to GetUDBUserResponseDataModel below, so
            // the key must hold only that type; any other type throws InvalidCastException.
            var profile = _cacheService.Get(userCacheKey);

            // The cached values are read only when a profile is cached, but both are overwritten
            // by the server response below.
            var memberSince = profile != null ?  ((GetUDBUserResponseDataModel)profile).MemberSince : string.Empty;
            // The login is read from local storage under the login-profile key, not from the
            // cached profile.
            var login = profile != null ? _localCacheHelper.GetObject<UdbUser>(_localStorageKeyHandler.LoginProfile).Login : string.Empty;

            bool ForceRefresh = false;

            // forceRefresh is false, so the handler may answer from its own cache.
            var response = await _personalInfoApiHandler.GetUDBUser(inquiryFields: EnumUDBUserFields.Global, requestFields: EnumUDBUserFields.Global, forceRefresh: ForceRefresh);

            // If the response is null these reads throw. The cache is then left unchanged, because
            // the removal happens only after this point.
            memberSince = response.MemberSince;
            login = response.Login;
            
            // The old entry is removed before Set so the cache holds only the newly built model.
            await _cacheService.RemoveAsync(userCacheKey);

            // The whole profile is stored together with MemberSince and Login, which lets later
            // readers of this key cast it back as done above.
            var model = new GetUDBUserResponseDataModel
            {
                Profile = response,
                MemberSince = memberSince,
                Login = login
            };

            _cacheService.Set
            (
                userCacheKey,
                model
            );

            // The list is built from the fresh response itself, so the rows do not depend on the
            // cache write above.
            UpdateUI(response);
        }

        /// <summary>
        /// Builds the list in a fixed order: name first, then email, phone and address when
        /// present.
        /// </summary>
        public void UpdateUI(UdbUser response)
        {
                // Assigning through the property before the Adds matters: the Adds go to the
                // backing field, which holds this new collection only after SetProperty runs.
                PersonalInformation = new ObservableCollection<FullScreenListItem>
                {
                    new FullScreenListItem
                    {
                        //Name
                        Type = (Core.Utilities.Enumerations.FullScreenListType)2,
                        Icon = ConstantsMobileApp.ImageUris.ObjectStore.ProfileUserIcon,
                        IconLocalized = ConstantsMobileApp.ImageUris.ObjectStore.PendoIcons(ConstantsMobileApp.ImageUris.ACHARW),

                        TypeContent = "name-view",
                        Header = response.FirstName + " " + response.LastName,
                        Content = _resourceManager.GetKey(ConstantsMobileApp.ResourceKeys.Keys.UpdatePrimaryEmailTitle)
                    }
                };

                // The email row is added whenever an email object exists. Its Value is shown as it
                // is, even when empty.
                if (response.Email != null)
                {
                    string primaryEmailText = response.Email.Value;

                    // Type 7 marks the email row. The PersonalInfo lookup below finds the email by
                    // this same number, so both places must change together.
                    FullScreenListItem primaryEmailItem = new FullScreenListItem
                    {
                        //Email
                        Type = (Core.Utilities.Enumerations.FullScreenListType)7,
                        Icon = ConstantsMobileApp.ImageUris.ObjectStore.EmailIcon,
                        IconLocalized = ConstantsMobileApp.ImageUris.ObjectStore.PendoIcons(ConstantsMobileApp.ImageUris.EmailRW),
                        UpArrowIcon = ConstantsMobileApp.ImageUris.ObjectStore.SelectArrowUp,
                        DownArrowIcon = ConstantsMobileApp.ImageUris.ObjectStore.SelectArrowDown,

                        TypeContent = "content-expanded-text",
                        Header = _resourceManager.GetKey(ConstantsMobileApp.ResourceKeys.Keys.UpdatePrimaryEmailTitle),
                        ExpandedText = ConstantsMobileApp.DefaultValues.EmptyString,
                        Content = primaryEmailText,
                        FullContent = primaryEmailText,
                        TypeOfContent = 3,
                    };

                    // Adds go straight to the backing field. ObservableCollection raises a change
                    // event for each row, so the bound list updates as each one is added.
                    _personalInformation.Add(primaryEmailItem);
                }

                // PhoneNumbers must be non-null; an empty list skips the phone row.
                if (response.PhoneNumbers.Count > 0)
                {
                    // Falls back to the first number when none is marked primary.
                    var primaryPhoneNumberIndex = response.PhoneNumbers.FindIndex(x => x.ContactType == ContactType.Primary);

                    // Worked example: for numbers [Home, Primary], FindIndex gives 1. For [Home,
                    // Mobile], it gives -1, which is reset here to 0.
                    if (primaryPhoneNumberIndex < 0)
                        primaryPhoneNumberIndex = 0;

                    string primaryPhoneText = response.PhoneNumbers[primaryPhoneNumberIndex].Value;

                    // Type 6 is the phone row, and the lookup below finds it by that number.
                    FullScreenListItem primaryPhoneItem = new FullScreenListItem
                    {
                        //PhoneExpanded
                        Type = (Core.Utilities.Enumerations.FullScreenListType)6,
                        Icon = ConstantsMobileApp.ImageUris.ObjectStore.PhoneIcon,
                        IconLocalized = ConstantsMobileApp.ImageUris.ObjectStore.PendoIcons(ConstantsMobileApp.ImageUris.PhoneRW),
                        UpArrowIcon = ConstantsMobileApp.ImageUris.ObjectStore.SelectArrowUp,
                        DownArrowIcon = ConstantsMobileApp.ImageUris.ObjectStore.SelectArrowDown,

                        TypeContent = "content-expanded-text",
                        Header = _resourceManager.GetKey(ConstantsMobileApp.ResourceKeys.Keys.UpdatePrimaryPhoneContactInformationTitle),
                        ExpandedText = ConstantsMobileApp.DefaultValues.EmptyString,
                        Content = primaryPhoneText,
                        FullContent = primaryPhoneText,
                        TypeOfContent = 3,
                    };

                    _personalInformation.Add(primaryPhoneItem);
                }

                // A null state code or postal code is joined in as empty text by string
                // concatenation.
                if (response.Address != null && response.Address.AddressLines != null)
                {
                    // Expects at least two address lines; the result reads like "Line one\nLine
                    // two, ST 12345".
                    string primaryMailingText = response.Address.AddressLines[0] + "\n" + response.Address.AddressLines[1] + ", " + response.Address.StateCode + " " + response.Address.PostalCode;

                    // Type 9 is the mailing row, and the lookup below finds it by that number.
                    FullScreenListItem primaryMailingItem = new FullScreenListItem
                    {
                        //MailingExpanded
                        Type = (Core.Utilities.Enumerations.FullScreenListType)9,
                        Icon = ConstantsMobileApp.ImageUris.ObjectStore.MailIcon,
                        IconLocalized = ConstantsMobileApp.ImageUris.ObjectStore.PendoIcons(ConstantsMobileApp.ImageUris.MailRW),
                        UpArrowIcon = ConstantsMobileApp.ImageUris.ObjectStore.SelectArrowUp,
                        DownArrowIcon = ConstantsMobileApp.ImageUris.ObjectStore.SelectArrowDown,

                        TypeContent = "content-expanded-text",
                        Header = _resourceManager.GetKey(ConstantsMobileApp.ResourceKeys.Keys.UpdateAddressTitle),
                        ExpandedText = ConstantsMobileApp.DefaultValues.EmptyString,
                        Content = primaryMailingText,
                        FullContent = primaryMailingText,
                        TypeOfContent = 3,
                    };

                    _personalInformation.Add(primaryMailingItem);
                }

                // Each value is read from the row of its type; a row that was skipped gives none.
                var personalInfoModel = _personalInformation.ToLocalized();

                // Login here is a fixed resource label, not the user's login value. PageTitle
                // copies AlertTitle, which Initialize sets.
                var personalInfo = new PersonalInfo
                {
                    Email = personalInfoModel.Find(x => x.Type == (Core.Utilities.Enumerations.FullScreenListType)7)?.Content,
                    PhoneNumber = personalInfoModel.Find(x => x.Type == (Core.Utilities.Enumerations.FullScreenListType)6)?.Content,
                    Login = _resourceManager.GetKey(ConstantsMobileApp.ResourceKeys.Keys.Pages_Settings_Sublabel_88),
                    Address = personalInfoModel.Find(x => x.Type == (Core.Utilities.Enumerations.FullScreenListType)9)?.Content,
                    PageTitle = AlertTitle,
                    ConfirmAllButton = _resourceManager.GetKey(ConstantsMobileApp.ResourceKeys.Keys.ButtonLabel_EveryThingCorrect),
                    RemindMeLaterButton = _resourceManager.GetKey(ConstantsMobileApp.ResourceKeys.Keys.Jalvitor_Button_RemindMeLater)
                };

                // This runs at the end of every rebuild, so the summary mapped to the query
                // matches the rows just built.
                _navigationService.MapParameterToQuery(personalInfo);
        }

        /// <summary>
        /// Records the confirmation in history; the pop-up closes only on success, otherwise the
        /// loader is hidden and an error page shown.
        /// </summary>
        private async Task ConfirmPersonalInfoAction()
        {
            // The screen is locked during the call so the choice cannot be submitted twice.
            _loadingService.DisplayFullPageLoading(isLockedScreen: true, isTransitional: true);

            // SetInterceptHistory returns a bool. This action passes
            // VerifyPersonalInformationReminded, while RemindMeAction passes
            // VerifyPersonalInformation.
            var response = await SetInterceptHistory(EnumRequiredActionType.VerifyPersonalInformationReminded);
            // Each branch hides the locked loader itself. If SetInterceptHistory throws, neither
            // branch runs and the loader stays shown.
            if (response)
            {
                _loadingService.HideFullPageLoading(isLockedScreen: true);
                AccessibilityActions.SetSpokenText();
                // The layout is rebuilt before ToggleMainPopUp. The microdeposit and reactivation
                // close paths use the same order.
                LayoutProvider.BuildDisposableLayoutForStackPage(LayoutManager);
                ToggleMainPopUp();
            }
            else
            {
                _loadingService.HideFullPageLoading(isLockedScreen: true);
                // The error uses a fixed code and id with the shared common description, so the
                // page shows a generic failure.
                await _errorService.PageErrors(new Error { Code = "Unknown error", Id = "Unknown error", Message = ConstantsMobileApp.DefaultValues.CommonErrorDescription });
            }
        }

        /// <summary>
        /// Records the postponement in history, with the same success and failure handling as
        /// confirming.
        /// </summary>
        private async Task RemindMeAction()
        {
            _loadingService.DisplayFullPageLoading(isLockedScreen: true, isTransitional: true);

            // Same flow as confirming: lock, await the history write, then close or show the
            // error. Only the action type passed differs.
            var response = await SetInterceptHistory(EnumRequiredActionType.VerifyPersonalInformation);
            if (response)
            {
                _loadingService.HideFullPageLoading(isLockedScreen: true);
                AccessibilityActions.SetSpokenText();
                LayoutProvider.BuildDisposableLayoutForStackPage(LayoutManager);
                ToggleMainPopUp();
            }
            else
            {
                _loadingService.HideFullPageLoading(isLockedScreen: true);
                await _errorService.PageErrors(new Error { Code = "Unknown error", Id = "Unknown error", Message = ConstantsMobileApp.DefaultValues.CommonErrorDescription });
            }
        }

        /// <summary>
        /// Opens the email editor only when the stack holds exactly one level, so repeated taps do
        /// not stack editors.
        /// </summary>
        private async Task UpdatePrimaryEmailAction()
        {
            // MaxIndex equal to 1 means only the pop-up level is on the stack. Any other value,
            // such as when an editor is already open, makes the tap do nothing.
            if (LayoutManager.MaxIndex() == 1)
            {
                await LayoutProvider.BuildLayoutForStackPage<UpdatePrimaryEmailPageStackViewModel>(LayoutManager);
                // Pop handler is set after the page is built so going back removes only that
                // editor.
                _onPopNavigation = HandleOnRemoveLastModelDelegate;
                // The master-detail presentation is toggled only after the editor page is built
                // and its pop handler is set.
                _layoutManagerDetails.ToggleMasterDetailPresentation();
            }
        }

        /// <summary>
        /// Same one-level guard as the email editor, for the primary phone.
        /// </summary>
        private async Task UpdatePrimaryPhoneContactAction()
        {
            if (LayoutManager.MaxIndex() == 1)
            {
                await LayoutProvider.BuildLayoutForStackPage<UpdatePrimaryPhoneNumberPageStackViewModel>(LayoutManager);
                _onPopNavigation = HandleOnRemoveLastModelDelegate;
                // Same order as the email editor: build the page, set the pop handler, then toggle
                // the presentation.
                _layoutManagerDetails.ToggleMasterDetailPresentation();
            }
        }

        /// <summary>
        /// Same one-level guard as the email editor, for the address.
        /// </summary>
        private async Task UpdateAddressAction()
        {
            if (LayoutManager.MaxIndex() == 1)
            {
                await LayoutProvider.BuildLayoutForStackPage<UpdateYourAddressPageStackViewModel>(LayoutManager);
                _onPopNavigation = HandleOnRemoveLastModelDelegate;
                _layoutManagerDetails.ToggleMasterDetailPresentation();
            }
        }
    }
}
