/*
 * Drives a screen where the user picks three security questions, answers them, and sets a security
 * word and hint. ApplyQueryAttributes stores the username, token and origin. Initialize uses the
 * origin to choose the back behaviour and, for the account page, to reload the stored profile.
 * LoadQuestions fetches question ids and maps them to localized texts. Each sheet pick stores a
 * lower-cased question text and records its id in a shared list, refusing duplicates, and the word
 * and hint validators recompute SaveEnable. Save turns the texts back into ids, posts them with
 * the answers, reprovisions the word and hint when they differ from the stored ones, then
 * navigates on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Extensions;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Views;
using Jalvitor.Udb.Mobile.Pages;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using Jalvitor.Udb.Models.Settings;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class SecurityQuestionsWordViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Variables

        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly ISecurityQuestionsApiHandler _securityQuestionsApiHandler;
        private readonly IToastService _toastService;
        private readonly IDialogService _dialogService;
        private readonly IErrorService _errorService;
        private readonly IPreferencesService _preferencesService;
        private readonly ISecurityService _securityService;
        private readonly IResourceManager _resourceManager;
        private readonly IUdbProfileService _udbProfileService;
        private string _errorMessage;
        private string response;
        /// <summary>
        /// Created lazily in OpenQuestionsSheet. Each accepted pick appends its text and nothing in
        /// this class removes entries, so it keeps every accepted pick in order, including ones
        /// later replaced.
        /// </summary>
        private List<string> _registerDetails;
        private HttpClientHandler _httpClientHandler;
        private string[] _securityQuesArray;
        private string _answer1;
        private string _answer2;
        private string _answer3;
        private string _placeHolderText1;
        private string _placeHolderText2;
        private string _placeHolderText3;
        private bool _saveEnable;
        private bool _answerIsValidOne;
        private bool _answerIsValidTwo;
        private bool _answerIsValidThree;
        /// <summary>
        /// Read from preferences in ApplyQueryAttributes and forced to false in Initialize for the
        /// account origin. If it is still true when Initialize builds the back command, back goes
        /// to the main tabbed page rather than to the security-question page.
        /// </summary>
        private bool _fromIntercept;
        private NavigationBarType _navigationBarType;
        /// <summary>
        /// Defaults to "unknown" when the query lacks the key; only "myaccount" changes behaviour,
        /// in Initialize.
        /// </summary>
        private string _pageFrom; //Used to distinguish where we will show bottom nav - current only showing from my account edit settings
        private Guid TokenAdminPortalLink;
        private Guid _userSecurityQuestionRequestToken;
        /// <summary>
        /// Works with CheckDropdownCount. Both counters increase together only while the tap
        /// counter is zero and the dropdown index equals the dropdown counter. Starting from zero,
        /// only a first accepted pick in dropdown 0 moves them, each to 1, and no later pick
        /// changes them.
        /// </summary>
        private int _listCounterTapping;
        private int _checkDropdownCount;

        private string _securityWord;
        private string _securityHint;
        private string _securityWordErrorMessage;
        private string _securityWordHintErrorMessage;
        private SecurityWordRequest _securityWordRequest;
        /// <summary>
        /// A default CancellationToken can never be cancelled, so the security-word fetch and
        /// provisioning in Save run without cancellation.
        /// </summary>
        private CancellationToken _cancelToken = new CancellationToken();
        /// <summary>
        /// Starts true, so the first hint validation takes the no-hint branch, and that branch sets
        /// it back to false.
        /// </summary>
        private bool _securityWordIsEmpty = true;
        private bool _securityWordIsValid;
        private bool _securityWordHintIsValid;
        private bool _isVisibleButton;
        private bool _isSecurityWordFocused;

        #endregion

        #region View Variables

        private string Token { get; set; }
        private string Username { get; set; }

        /// <summary>
        /// Comes from the registered-device preference, which defaults to true when nothing is
        /// stored; OnAppearing also forces it true after a forced close.
        /// </summary>
        private bool IsDeviceRemember;
        
        /// <summary>
        /// Rebuilt by LoadQuestions from the same texts as SecurityQuesArray, one ActionSheetItem
        /// per question. As a plain auto-property, replacing it raises no change notification.
        /// </summary>
        public ObservableCollection<ActionSheetItem> SheetItems { get; set; }

        /// <summary>
        /// Recomputed by EnableDisableSaveCommand after each word or hint validation and set to
        /// false when LoadQuestions reapplies earlier picks. Save re-checks the word as well, so
        /// this flag alone does not allow a post.
        /// </summary>
        public bool SaveEnable
        {
            get => _saveEnable;
            set => SetProperty(ref _saveEnable, value);
        }

        public int ListCounterTapping
        {
            get => _listCounterTapping;
            set => SetProperty(ref _listCounterTapping, value);
        }

        public int CheckDropdownCount
        {
            get => _checkDropdownCount;
            set => SetProperty(ref _checkDropdownCount, value);
        }

        /// <summary>
        /// Answers are sent exactly as typed. EnableDisableSaveCommand only requires each to be
        /// non-empty, and it runs after word or hint validation, not when an answer changes.
        /// </summary>
        public string Answer1
        {
            get => _answer1;
            set => SetProperty(ref _answer1, value);
        }

        public string Answer2
        {
            get => _answer2;
            set => SetProperty(ref _answer2, value);
        }

        public string Answer3
        {
            get => _answer3;
            set => SetProperty(ref _answer3, value);
        }

        /// <summary>
        /// Localized question texts in the order the API returned the ids. OpenQuestionsSheet
        /// offers exactly this array as the sheet options.
        /// </summary>
        public string[] SecurityQuesArray
        {
            get => _securityQuesArray;
            set => SetProperty(ref _securityQuesArray, value);
        }

        /// <summary>
        /// Holds the lower-cased text picked in dropdown 0. Save removes its spaces and parses it,
        /// ignoring case, into QuestionTypeV2, so the text must equal an enum name once spaces are
        /// gone. For example, "What State Were You Born In" becomes "whatstatewereyoubornin", which
        /// matches WhatStateWereYouBornIn ignoring case.
        /// </summary>
        public string PlaceHolderText1
        {
            get => _placeHolderText1;
            set => SetProperty(ref _placeHolderText1, value);
        }

        public string PlaceHolderText2
        {
            get => _placeHolderText2;
            set => SetProperty(ref _placeHolderText2, value);
        }

        public string PlaceHolderText3
        {
            get => _placeHolderText3;
            set => SetProperty(ref _placeHolderText3, value);
        }
        
        /// <summary>
        /// Save can be enabled only while all three of these flags are false. A duplicate question
        /// pick also sets all three to false.
        /// </summary>
        public bool AnswerIsValidOne
        {
            get => _answerIsValidOne;
            set => SetProperty(ref _answerIsValidOne, value);
        }

        public bool AnswerIsValidTwo
        {
            get => _answerIsValidTwo;
            set => SetProperty(ref _answerIsValidTwo, value);
        }

        public bool AnswerIsValidThree
        {
            get => _answerIsValidThree;
            set => SetProperty(ref _answerIsValidThree, value);
        }

        /// <summary>
        /// Filled from ExceptionManager's response when loading questions or applying a pick fails;
        /// both of those paths also show an alert.
        /// </summary>
        public string ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        public string SecurityWord
        {
            get => _securityWord;
            set => SetProperty(ref _securityWord, value);
        }
        public bool SecurityWordIsEmpty
        {
            get => _securityWordIsEmpty;
            set => SetProperty(ref _securityWordIsEmpty, value);
        }

        public bool SecurityWordIsValid
        {
            get => _securityWordIsValid;
            set => SetProperty(ref _securityWordIsValid, value);
        }

        public bool SecurityWordHintIsValid
        {
            get => _securityWordHintIsValid;
            set => SetProperty(ref _securityWordHintIsValid, value);
        }
        public bool IsSecurityWordFocused
        {
            get => _isSecurityWordFocused;
            set => SetProperty(ref _isSecurityWordFocused, value);
        }

        /// <summary>
        /// Backed by _securityHint. It is filled from the stored profile on the account path and
        /// checked by ValidateErrorSecurityWordHint.
        /// </summary>
        public string SecurityWordHint
        {
            get => _securityHint;
            set => SetProperty(ref _securityHint, value);
        }

        /// <summary>
        /// Written by both validators. Every hint check after the first branch clears it, so after
        /// a hint check only the hint's own error text remains set.
        /// </summary>
        public string SecurityWordErrorMessage
        {
            get => _securityWordErrorMessage;
            set => SetProperty(ref _securityWordErrorMessage, value);
        }

        public string SecurityWordHintErrorMessage
        {
            get => _securityWordHintErrorMessage;
            set => SetProperty(ref _securityWordHintErrorMessage, value);
        }
        #endregion

        #region Commands

        /// <summary>
        /// Save button command
        /// </summary>
        public ICommand SaveButtonCommand { get; set; }

        /// <summary>
        /// Clicking the X icon
        /// </summary>
        public ICommand RightIconXCommand { get; set; }

        /// <summary>
        /// Diplay List 1 Command
        /// </summary>
        public ICommand DiplayQuestionSheetCommandFirst { get; set; }

        /// <summary>
        /// Diplay List 2 Command
        /// </summary>
        public ICommand DiplayQuestionSheetCommandSecond { get; set; }

        /// <summary>
        /// Diplay List 3 Command
        /// </summary>
        public ICommand DiplayQuestionSheetCommandThird { get; set; }

        /// <summary>
        /// Command for tapping on the first list
        /// </summary>
        public ICommand ItemSelectedFirst { get; set; }

        /// <summary>
        /// Command for tapping on the second list
        /// </summary>
        public ICommand ItemSelectedSecond { get; set; }

        /// <summary>
        /// Command for tapping on the third list
        /// </summary>
        public ICommand ItemSelectedThird { get; set; }

        /// <summary>
        /// Command for when Security word field is Focused
        /// </summary>
        public ICommand FocusedCommand { get; set; }
        /// <summary>
        /// Each unfocus command validates only its own field, while FocusedCommand validates both
        /// the word and the hint.
        /// </summary>
        public ICommand SecurityWordUnfocusedCommand { get; set; }
        public ICommand SecurityWordHintUnfocusedCommand { get; set; }
        public ICommand ClearSecurityWordCommand { get; set; }
        #endregion

        #region Public

        /// <summary>
        /// Only stores the services. The commands are built in InitializeCommands, and the back
        /// command is built separately in Initialize because it depends on query state.
        /// </summary>
        public SecurityQuestionsWordViewModel(
            INavigationService navigationService,
            ILoadingService loadingService,
            ISecurityQuestionsApiHandler securityQuestionsApiHandler,
            IToastService toastService,
            IDialogService dialogService,
            IErrorService errorService,
            IPreferencesService preferencesService,
            ISecurityService securityService,
            IResourceManager resourceManager,
            IUdbProfileService udbProfileService)
        {
            _navigationService = navigationService;
            _loadingService = loadingService;
            _securityQuestionsApiHandler = securityQuestionsApiHandler;
            _toastService = toastService;
            _dialogService = dialogService;
            _errorService = errorService;
            _preferencesService = preferencesService;
            _securityService = securityService;
            _resourceManager = resourceManager;
            _udbProfileService = udbProfileService;
        }

        /// <summary>
        /// The username and token keys are read with the indexer and throw when absent. Option and
        /// FavoritesVisibility are optional and fall back to Unkown and "unknown".
        /// </summary>
        public void ApplyQueryAttributes(System.Collections.Generic.IDictionary<string, string> query)
        {
            Username = query[NavigationConstants.UsernameChangePassword];
            Token = query[NavigationConstants.TokenSecurityQuestionBoolean];

            // A device with no stored flag counts as remembered. The intercept flag defaults to
            // false and is deleted at the end of Initialize, so a stored true affects only the
            // next visit.
            IsDeviceRemember = _preferencesService.GetPreferenceValue(Constants.RegisteredDeviceFlag, true);
            _fromIntercept = _preferencesService.GetPreferenceValue(Constants.FromInterceptFlag, false);
            query.TryGetValue(NavigationConstants.Option, out var type);
            // Generic Enum.Parse is case-sensitive and throws ArgumentException for a name with no
            // NavigationBarType member, so any Option value sent must be an exact member name.
            _navigationBarType = (type != null) ? Enum.Parse<NavigationBarType>(type) : NavigationBarType.Unkown;
            // The originating page is carried under the FavoritesVisibility key.
            _ = query.TryGetValue(NavigationConstants.FavoritesVisibility, out var pageFrom);

            _pageFrom = (pageFrom != null) ? pageFrom : "unknown";
        }

        //-------------------- Back Button Header (Hardware and Leftside Button) --------------------//
        public sealed override void Initialize()
        {
            // AssignUserProfileDataAsync is started without await. Initialize therefore builds the
            // back command while the profile request may still be running, and Token and Username
            // can change after the commands exist.
            if (_pageFrom == "myaccount")
            {
                AssignUserProfileDataAsync();
                _fromIntercept = false; //User was editing profile from Intercept  
            }

            if (_fromIntercept) //User was trying to edit profile without proper security questions
            {
                // Goes to the main tabbed page with 0, without animation, and resets the intercept
                // flag. The navigation call is not awaited.
                BackCommand = new Command(() =>
                {
                    _navigationService.NavigateToTabbedBoardMainPageAsync(0, shouldAnimate: false);
                    _fromIntercept = false;
                });
            }
            else //Came from registration or Edit settings, go back to security screen
            {
                BackCommand = new Command(() =>
                {
                    // Form preferences are cleared first. Username and token then go back under
                    // the keys the security-question page expects.
                    _preferencesService.ClearPageFormPreferences();

                    _navigationService.NavigateAsync(
                       nameof(RegistrationSecurityQuestionPage),
                           new()
                           {
                               {NavigationConstants.UsernameChangePassword, Username},
                               {NavigationConstants.TokenSecurityQuestionBoolean, Token}
                           });
                });
            }
            // Runs whichever back command was chosen, so a later visit reads the default false
            // unless something stores the flag again.
            _preferencesService.DeleteValue(Constants.FromInterceptFlag);
        }

        /// <summary>
        /// Loads the profile only when a nickname preference exists: the default "-1" means none is
        /// stored, and the literal "null" is treated the same way. The profile token replaces the
        /// query token for later API calls. When the profile holds several security words, the loop
        /// leaves the last word and hint in the fields.
        /// </summary>
        private async Task AssignUserProfileDataAsync()
        {
            var result = _preferencesService.GetPreferenceValue(Constants.AccountNickname, "-1");

            if (result != "-1" && !result.Equals("null"))
            {
                var profileResult = await _securityQuestionsApiHandler.GetUdbUserProfileInfoAsync(result);

                Token = profileResult.Token; //Same like Registration token
                Username = profileResult.Profile.Username;
                foreach (var item in profileResult.Profile.SecurityWords)
                {
                    SecurityWordHint = item.Hint;
                    SecurityWord = item.SecurityWord;
                }
            }
        }

        public sealed override void InitializeCommands()
        {
            // Posting needs both SaveEnable and a fresh IsSecurityWordValid result. Otherwise only
            // an error toast is shown and nothing is sent.
            SaveButtonCommand = new Command(async () =>
            {
                if (SaveEnable && IsSecurityWordValid())
                {
                    // Each placeholder text loses its spaces and is parsed, ignoring case, into
                    // QuestionTypeV2, so each must name a member. OrderPriority 1 to 3 follows the
                    // order of dropdowns 0 to 2. This parsing happens before the loading indicator
                    // appears.
                    var questions = new List<AnswerViewModel>()
                    {
                        new() {QuestionId = (QuestionTypeV2) Enum.Parse(typeof(QuestionTypeV2), PlaceHolderText1.Replace(" ", ""), true),
                            Answer = Answer1,
                            OrderPriority = 1},
                        new() {QuestionId = (QuestionTypeV2) Enum.Parse(typeof(QuestionTypeV2), PlaceHolderText2.Replace(" ", ""), true),
                            Answer = Answer2,
                            OrderPriority = 2},
                        new() {QuestionId = (QuestionTypeV2) Enum.Parse(typeof(QuestionTypeV2), PlaceHolderText3.Replace(" ", ""), true),
                            Answer = Answer3,
                            OrderPriority = 3},
                    };

                    await _loadingService.ShowIndicatorAsync();

                    // A null result or a non-success status takes the alert branch below; only a
                    // success status goes on to the security-word comparison.
                    var result = await _securityQuestionsApiHandler.UpdateUserProfileSecurityQuestionsV2Async(Token, questions);
                    if (result != null && result.IsSuccessStatusCode)
                    {
                        // After a successful update, the stored word and hint for the same
                        // username are fetched to decide whether provisioning is needed.
                        var savedWord = await _securityService.GetSecurityWordAsync(new UdbProfile() { Username = Username }, _cancelToken);
                        // Stored values are URL-decoded here and again just before Base64
                        // decoding, twice in total. A null stored value becomes an empty string
                        // and then a null byte array.
                        var parsedUserSecurityWord = savedWord.SecurityWord != null ? WebUtility.UrlDecode(savedWord.SecurityWord) : "";
                        var parsedUserSecurityHint = savedWord.Hint != null ? WebUtility.UrlDecode(savedWord.Hint) : "";

                        var decodedSecurityWord = parsedUserSecurityWord.IsNotNullOrEmpty() ? Convert.FromBase64String(WebUtility.UrlDecode(parsedUserSecurityWord)) : null;

                        var decodedSecurityHint = parsedUserSecurityHint.IsNotNullOrEmpty() ? Convert.FromBase64String(WebUtility.UrlDecode(parsedUserSecurityHint)) : null;

                        // The sent values are recovered by casting the response's RequestMessage
                        // to SecurityWordRequest, then URL-decoded once and Base64-decoded. The
                        // cast throws InvalidCastException if the request message is any other
                        // type.
                        var sentSecurityWord = Convert.FromBase64String(WebUtility.UrlDecode((((SecurityWordRequest)result.RequestMessage).SecurityWord)));
                        var sentSecurityHint = Convert.FromBase64String(WebUtility.UrlDecode((((SecurityWordRequest)result.RequestMessage).SecurityWordHint)));

                        // A null stored array makes the comparison false through ?? false. A user
                        // with no stored word or hint is therefore always provisioned.
                        var isSameSecurityWord = decodedSecurityWord?.SequenceEqual(sentSecurityWord) ?? false;
                        var isSameSecurityHint = decodedSecurityHint?.SequenceEqual(sentSecurityHint) ?? false;

                        // Provisioning runs when either the word or the hint differs from the
                        // stored one; it is skipped only when both match.
                        if (!isSameSecurityWord || !isSameSecurityHint)
                        {
                            // Provisioning sends the still-encoded strings taken from the request,
                            // not the decoded bytes used for the comparison.
                            await _securityService.ProvisionSecurityWordAsync(new SecurityWord()
                            {
                                SecurityWord = (((SecurityWordRequest)result.RequestMessage).SecurityWord),
                                Hint = (((SecurityWordRequest)result.RequestMessage).SecurityWordHint)
                            }, new UdbProfile() { Username = Username }, _cancelToken);
                        }

                        bool status;
                        // The sync flag is read with default false and handed to
                        // SetupDataFromUdbAsync with the username and token. It is then removed,
                        // so the next save starts again from false.
                        status = Preferences.Get(Constants.ToCheckForUdbDataSynced, false);
                        await SetupDataFromUdbAsync(status, Username, Token);
                        Preferences.Remove(Constants.ToCheckForUdbDataSynced);

                        // The profile-edit flow clears both the edit flag and the intercept flag
                        // and leaves through the no-save tabbed navigation with 12. Every other
                        // flow continues to the confirmation page with username and token.
                        if (Preferences.IsFromMyAccountEditProfile)
                        {
                            Preferences.IsFromMyAccountEditProfile = false;
                            _fromIntercept = false;

                            await _navigationService.NavigateWithoutSaveToTabbedBoardMainPageAsync(12, shouldAnimate: false);
                        }

                        else
                        {
                            await _navigationService.NavigateAsync(
                                   nameof(RegistrationConfirmationPage),
                                   new()
                                   {
                                       {NavigationConstants.UsernameChangePassword, Username},
                                       {NavigationConstants.TokenSecurityQuestionBoolean, Token}
                                   });
                        }

                        await _loadingService.HideIndicatorAsync();
                    }
                    else
                    {
                        // The failure alert is posted to the main thread, and the indicator is
                        // hidden without waiting for the alert to close.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            _dialogService.ShowAlert(_resourceManager.ResourceManager.GetString("AlertText"),
                            _resourceManager.ResourceManager.GetString("CheckLaterText"), null, _resourceManager.ResourceManager.GetString("CloseButtonText"));
                        });
                        await _loadingService.HideIndicatorAsync();
                    }
                }
                else
                {
                    // Only the toast is shown; no field is re-validated and SaveEnable keeps its
                    // value.
                    _dialogService.ShowToast(_resourceManager.ResourceManager.GetString("ToastMessageSaveErrorText"));
                }
            });

            // Leaves without saving, following the same two exits as Save. Profile editing clears
            // its flags and uses the no-save navigation with 12; other flows go to the main tabbed
            // page with 0.
            RightIconXCommand = new Command(() =>
            {
                if (Preferences.IsFromMyAccountEditProfile)
                {
                    Preferences.IsFromMyAccountEditProfile = false;
                    _fromIntercept = false;

                    _navigationService.NavigateWithoutSaveToTabbedBoardMainPageAsync(12, shouldAnimate: false);
                }

                else
                {
                    _navigationService.NavigateToTabbedBoardMainPageAsync(0, shouldAnimate: false);
                }
            });

            // All three dropdowns open the same sheet with their own title and an index of 0, 1 or
            // 2. The index picks which placeholder text the answer fills and where its id is
            // inserted in the reference list.
            DiplayQuestionSheetCommandFirst = new Command(() =>
            {
                OpenQuestionsSheet(ItemSelectedFirst, _resourceManager.ResourceManager.GetString("SecurityChallenge1Text"), 0);
            });

            DiplayQuestionSheetCommandSecond = new Command(() =>
            {
                OpenQuestionsSheet(ItemSelectedSecond, _resourceManager.ResourceManager.GetString("SecurityChallenge2Text"), 1);
            });

            DiplayQuestionSheetCommandThird = new Command(() =>
            {
                OpenQuestionsSheet(ItemSelectedThird, _resourceManager.ResourceManager.GetString("SecurityChallenge3Text"), 2);
            });

            // The ItemSelected commands open the same sheets, with the same titles and indexes,
            // through the private handlers below.
            ItemSelectedFirst = new Command(DisplaySheetQuestionsListFirst);
            ItemSelectedSecond = new Command(DisplaySheetQuestionsListSecond);
            ItemSelectedThird = new Command(DisplaySheetQuestionsListThird);
            FocusedCommand = new Command(() => FocusedAction());
            SecurityWordUnfocusedCommand = new Command(() => SecurityWordUnfocusedAction());
            SecurityWordHintUnfocusedCommand = new Command(() => SecurityWordHintUnfocusedAction());
            ClearSecurityWordCommand = new Command(() => ClearSecurityWordField());
        }

        /// <summary>
        /// After a forced close, reappearing reloads the questions, treats the device as
        /// remembered, and resets the global flag so the reload happens once. The hide call is not
        /// awaited.
        /// </summary>
        public sealed override void OnAppearing()
        {
            if (GlobalSettings.ForceClosed)
            {
                IsDeviceRemember = true;
                _loadingService.HideIndicatorAsync();
                this.LoadQuestions();
                GlobalSettings.ForceClosed = false;
            }
        }

        /// <summary>
        /// Loads the questions when the page first initializes; OnAppearing repeats this only after
        /// a forced close.
        /// </summary>
        public sealed override void OnInitialize(params object[] args)
        {
            this.LoadQuestions();
        }
    
        /// <summary>
        /// Declared async void, so callers cannot await it and get control back at the first await.
        /// Exceptions inside the try block are turned into an alert instead of reaching the caller.
        /// </summary>
        public async void LoadQuestions()
        {
            await _loadingService.ShowIndicatorAsync();
            try
            {
                // Uses the current token: the query token, or the profile token if the
                // account-page profile load has already finished.
                var questions =  await _securityQuestionsApiHandler.GetSecurityQuestionsAsync(Token);

                // Known ids become localized texts from resources. Any other id is kept as its raw
                // string, so it shows untranslated and only parses to a question type if it
                // already matches an enum name.
                var tasks = questions.ToList().Select(x => x switch
                {
                    "WhatCityOrTownWereYouBornIn" => _resourceManager.ResourceManager.GetString("WhatCityOrTownWereYouBornInText"),
                    "WhatIsTheNameOfYourOldestSibling" => _resourceManager.ResourceManager.GetString("WhatIsTheNameOfYourOldestSiblingText"),
                    "WhatIsTheFirstNameOfYourBestFriend" => _resourceManager.ResourceManager.GetString("WhatIsTheFirstNameOfYourBestFriendText"),
                    "WhatWasYourHighSchoolMascot" => _resourceManager.ResourceManager.GetString("WhatWasYourHighSchoolMascotText"),
                    "WhatStateWereYouBornIn" => _resourceManager.ResourceManager.GetString("WhatStateWereYouBornInText"),
                    "AtWhatCityLocationDidYouFirstMeetYourSpouse" => _resourceManager.ResourceManager.GetString("AtWhatCityLocationDidYouFirstMeetYourSpouseText"),
                    "WhatIsYourPaternalGrandmothersFirstName" => _resourceManager.ResourceManager.GetString("WhatIsYourPaternalGrandmothersFirstNameText"),
                    "WhatWasTheModelOfYourFirstCar" => _resourceManager.ResourceManager.GetString("WhatWasTheModelOfYourFirstCarText"),
                    "WhatIsYourMothersBirthplace" => _resourceManager.ResourceManager.GetString("WhatIsYourMothersBirthplaceText"),
                    "WhatWasYourChildhoodNickname" => _resourceManager.ResourceManager.GetString("WhatWasYourChildhoodNicknameText"),
                    "WhatWasTheNameOfYourFirstWorkplace" => _resourceManager.ResourceManager.GetString("WhatWasTheNameOfYourFirstWorkplaceText"),
                    "WhatCityOrTownWasYourFirstJobLocatedIn" => _resourceManager.ResourceManager.GetString("WhatCityOrTownWasYourFirstJobLocatedInText"),
                    "WhatIsTheNameOfTheStreetYouGrewUpOn" => _resourceManager.ResourceManager.GetString("WhatIsTheNameOfTheStreetYouGrewUpOnText"),
                    "WhatIsTheNameOfTheStreetTheSchoolYourAreLocatedOn" => _resourceManager.ResourceManager.GetString("WhatIsTheNameOfTheStreetTheSchoolYourAreLocatedOnText"),
                    _ => x
                });

                // Both collections come from one materialized array, so positions in
                // SecurityQuesArray and SheetItems match.
                SecurityQuesArray = tasks.ToArray();
                SheetItems = new ObservableCollection<ActionSheetItem>(SecurityQuesArray.Select(x => new ActionSheetItem(x)));

                // After a short delay, earlier picks are reapplied through AssignQuestions only
                // when the reference list already holds ids. Save is then disabled until a
                // validator runs again.
                await Task.Delay(10);
                if (_questionTypeReferenceList?.Count > 0)
                {
                    AssignQuestions();
                    SaveEnable = false;
                    await _loadingService.HideIndicatorAsync();
                }
            }
            catch (Exception e)
            {
                // The error is logged, the indicator hidden, and spam messaging shown with 2. The
                // ExceptionManager message is kept in ErrorMessage, while the alert itself shows a
                // generic localized text.
                await _errorService.LogAsync(e);
                await Task.Delay(10);
                await _loadingService.HideIndicatorAsync();
                await _loadingService.ShowPreventSpamMessaging(2);
                var exceptionResponse = ExceptionManager.GenerateResponse(e);
                this.ErrorMessage = exceptionResponse.Message;
                var pdfErrorMsg = _resourceManager.ResourceManager.GetString("SecurityQuestionChangeErrorAlertText");
                _dialogService.ShowAlert(_resourceManager.ResourceManager.GetString("AlertText"), pdfErrorMsg, _resourceManager.ResourceManager.GetString("CloseButtonText"));
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Enables Save only when IsSecurityWordValid passes, all three AnswerIsValid flags are
        /// false, and the three answers and the word are non-empty. For example, answers "a", "b",
        /// "c" with word "blue" and all flags false enable it; an empty Answer2 disables it.
        /// </summary>
        private void EnableDisableSaveCommand()
        {
            if (IsSecurityWordValid() &&
                !AnswerIsValidOne && !AnswerIsValidTwo && !AnswerIsValidThree &&
                Answer1.IsNotNullOrEmpty() && Answer2.IsNotNullOrEmpty() && Answer3.IsNotNullOrEmpty() && SecurityWord.IsNotNullOrEmpty())
            {
                SaveEnable = true;
            }
           
            else
            {
                SaveEnable = false;
            }
        }

        /// <summary>
        /// Shows the question sheet, applies an accepted pick to one dropdown and records its id. A
        /// null result or the close text counts as a cancel and only toggles styles.
        /// </summary>
        private async void OpenQuestionsSheet(ICommand command, string listTitle, int dropDownNumber)
        {
            // Register types correspond to to the number of the dropdown, 0-1-2
            
            string[] _questions = this.SecurityQuesArray;
            Style styleUnselectedQuestions = _resourceManager.ResourceManager.GetObject("UnselectedQuestionArrow") as Style;
            Style styleSelectedQuestions = _resourceManager.ResourceManager.GetObject("SelectedQuestionArrow") as Style;

            // The close text is also the cancel button label, which is why the result is compared
            // with the same resource string below.
            var answer = await _navigationService.DisplayActionSheetWithCustomTitleAsync(null, _resourceManager.ResourceManager.GetString("CloseButtonText"), null, Keyboard.Plain, listTitle, false, _questions);


            if (answer != null && answer != _resourceManager.ResourceManager.GetString("CloseButtonText"))
            {
                if (ListCounterTapping == 0 && CheckDropdownCount == dropDownNumber)
                {
                    CheckDropdownCount += 1;
                    ListCounterTapping += 1;
                }

                // Updates question displayed in the label
                if (dropDownNumber == 0)
                {
                    // Texts are stored lower-cased. Both the parse below and the one in Save
                    // ignore case, so lowering the case does not change which question matches.
                    PlaceHolderText1 = answer.ToLower();
                }
                else if (dropDownNumber == 1)
                {
                    PlaceHolderText2 = answer.ToLower();
                }
                else if (dropDownNumber == 2)
                {
                    PlaceHolderText3 = answer.ToLower();
                }

                // ToggleSelectStyles runs on both the pick path and the cancel path.
                ToggleSelectStyles();
                await _loadingService.ShowIndicatorAsync();
                try
                {
                    if (_registerDetails == null)
                        _registerDetails = new List<string>();

                    // Parses the text with spaces removed, ignoring case. A text that names no
                    // member leaves questionType at the enum's default value, which then goes
                    // through the checks below like any other pick.
                    Enum.TryParse(answer.Replace(" ", ""), true, out QuestionType questionType);
                   

                    // Each listed base id is swapped for its variant ending in 2, so the reference
                    // list stores variant ids for these questions. An id without a case here
                    // passes through unchanged.
                    switch (questionType)
                    {
                        case QuestionType.WhatCityOrTownWereYouBornIn:
                            questionType = QuestionType.WhatCityOrTownWereYouBornIn2;
                            break;
                        case QuestionType.WhatIsTheNameOfYourOldestSibling:
                            questionType = QuestionType.WhatIsTheNameOfYourOldestSibling2;
                            break;
                        case QuestionType.WhatIsTheFirstNameOfYourBestFriend:
                            questionType = QuestionType.WhatIsTheFirstNameOfYourBestFriend2;
                            break;
                        case QuestionType.WhatWasYourHighSchoolMascot:
                            questionType = QuestionType.WhatWasYourHighSchoolMascot2;
                            break;
                        case QuestionType.WhatStateWereYouBornIn:
                            questionType = QuestionType.WhatStateWereYouBornIn2;
                            break;
                        case QuestionType.AtWhatCityLocationDidYouFirstMeetYourSpouse:
                            questionType = QuestionType.AtWhatCityLocationDidYouFirstMeetYourSpouse2;
                            break;
                        case QuestionType.WhatIsYourPaternalGrandmothersFirstName:
                            questionType = QuestionType.WhatIsYourPaternalGrandmothersFirstName2;
                            break;
                        case QuestionType.WhatWasTheModelOfYourFirstCar:
                            questionType = QuestionType.WhatWasTheModelOfYourFirstCar2;
                            break;
                        case QuestionType.WhatIsYourMothersBirthplace:
                            questionType = QuestionType.WhatIsYourMothersBirthplace2;
                            break;
                        case QuestionType.WhatWasYourChildhoodNickname:
                            questionType = QuestionType.WhatWasYourChildhoodNickname2;
                            break;
                        case QuestionType.WhatWasTheNameOfYourFirstWorkplace:
                            questionType = QuestionType.WhatWasTheNameOfYourFirstWorkplace2;
                            break;
                        case QuestionType.WhatCityOrTownWasYourFirstJobLocatedIn:
                            questionType = QuestionType.WhatCityOrTownWasYourFirstJobLocatedIn2;
                            break;
                        case QuestionType.WhatIsTheNameOfTheStreetYouGrewUpOn:
                            questionType = QuestionType.WhatIsTheNameOfTheStreetYouGrewUpOn2;
                            break;
                        case QuestionType.WhatIsTheNameOfTheStreetTheSchoolYourAreLocatedOn:
                            questionType = QuestionType.WhatIsTheNameOfTheStreetTheSchoolYourAreLocatedOn2;
                            break;
                    }
                    // Created lazily; LoadQuestions checks this same list to decide whether to
                    // reapply earlier picks.
                    if (_questionTypeReferenceList == null)
                        _questionTypeReferenceList = new List<QuestionType>();
                    // An id already in the list is refused. All three answer flags are cleared,
                    // the placeholder texts are reset, an alert is posted to the main thread, and
                    // neither list grows.
                    if (_questionTypeReferenceList.Contains(questionType))
                    {
                        AnswerIsValidOne = false;
                        AnswerIsValidTwo = false;
                        AnswerIsValidThree = false;
                        PlaceHolderText1 = "led5"; //Default passed value that's not used
                        PlaceHolderText2 = "led6";
                        PlaceHolderText3 = "led7";
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            _dialogService.ShowAlert(_resourceManager.ResourceManager.GetString("AlertText"), _resourceManager.ResourceManager.GetString("CannotUseSameSecurityQuestionErrorText"));
                        });
                        await _loadingService.HideIndicatorAsync();
                    }
                    else
                    {
                        // The clamp keeps Insert in range. For example, with an empty list a pick
                        // in dropdown 2 is inserted at 0, and a later pick in dropdown 0 is also
                        // inserted at 0, ahead of it.
                        dropDownNumber = Math.Min(dropDownNumber, _questionTypeReferenceList.Count);
                        if (questionType == QuestionType.WhatCityOrTownWereYouBornIn2)
                        {
                            // Removes the base id if present and inserts the variant at the
                            // dropdown's index, or at the end of the list when it holds fewer
                            // items than that index.
                            _questionTypeReferenceList.Remove(QuestionType.WhatCityOrTownWereYouBornIn);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatCityOrTownWereYouBornIn2);
                        }
                        else if (questionType == QuestionType.WhatIsTheNameOfYourOldestSibling2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatIsTheNameOfYourOldestSibling);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatIsTheNameOfYourOldestSibling2);
                        }
                        else if (questionType == QuestionType.WhatIsTheFirstNameOfYourBestFriend2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatIsTheFirstNameOfYourBestFriend);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatIsTheFirstNameOfYourBestFriend2);
                        }
                        else if (questionType == QuestionType.WhatWasYourHighSchoolMascot2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatWasYourHighSchoolMascot);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatWasYourHighSchoolMascot2);
                        }
                        else if (questionType == QuestionType.WhatStateWereYouBornIn2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatStateWereYouBornIn);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatStateWereYouBornIn2);
                        }
                        else if (questionType == QuestionType.AtWhatCityLocationDidYouFirstMeetYourSpouse2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.AtWhatCityLocationDidYouFirstMeetYourSpouse);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.AtWhatCityLocationDidYouFirstMeetYourSpouse2);
                        }
                        else if (questionType == QuestionType.WhatIsYourPaternalGrandmothersFirstName2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatIsYourPaternalGrandmothersFirstName);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatIsYourPaternalGrandmothersFirstName2);
                        }
                        else if (questionType == QuestionType.WhatWasTheModelOfYourFirstCar2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatWasTheModelOfYourFirstCar);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatWasTheModelOfYourFirstCar2);
                        }
                        else if (questionType == QuestionType.WhatIsYourMothersBirthplace2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatIsYourMothersBirthplace);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatIsYourMothersBirthplace2);
                        }
                        else if (questionType == QuestionType.WhatWasYourChildhoodNickname2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatWasYourChildhoodNickname);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatWasYourChildhoodNickname2);
                        }
                        else if (questionType == QuestionType.WhatWasTheNameOfYourFirstWorkplace2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatWasTheNameOfYourFirstWorkplace);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatWasTheNameOfYourFirstWorkplace2);
                        }
                        else if (questionType == QuestionType.WhatCityOrTownWasYourFirstJobLocatedIn2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatCityOrTownWasYourFirstJobLocatedIn);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatCityOrTownWasYourFirstJobLocatedIn2);
                        }
                        else if (questionType == QuestionType.WhatIsTheNameOfTheStreetYouGrewUpOn2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatIsTheNameOfTheStreetYouGrewUpOn);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatIsTheNameOfTheStreetYouGrewUpOn2);
                        }
                        else if (questionType == QuestionType.WhatIsTheNameOfTheStreetTheSchoolYourAreLocatedOn2)
                        {
                            _questionTypeReferenceList.Remove(QuestionType.WhatIsTheNameOfTheStreetTheSchoolYourAreLocatedOn);
                            _questionTypeReferenceList.Insert(dropDownNumber, QuestionType.WhatIsTheNameOfTheStreetTheSchoolYourAreLocatedOn2);
                        }
                        else
                        {
                            // Ids without a variant are inserted at the clamped index with nothing
                            // removed. Picking a different question for the same dropdown
                            // therefore adds an entry rather than replacing the earlier one.
                            _questionTypeReferenceList.Insert(dropDownNumber, questionType);
                        }

                        // Only accepted picks are appended, and they keep the original text, not
                        // the lower-cased one.
                        _registerDetails.Add(answer);
                        await _loadingService.HideIndicatorAsync();
                        
                    }
                }
                catch (Exception e)
                {
                    // The error is logged, and an alert titled Action Failed shows the
                    // ExceptionManager message; the indicator hide runs before and after that
                    // alert.
                    await _errorService.LogAsync(e);
                    await Task.Delay(10);
                    await _loadingService.HideIndicatorAsync();
                    await _loadingService.ShowPreventSpamMessaging(2);

                    var exceptionResponse = ExceptionManager.GenerateResponse(e);

                    this.ErrorMessage = exceptionResponse.Message;
                    await _navigationService.DisplayAlertAsync("Action Failed", this.ErrorMessage, null, "close");
                    await _loadingService.HideIndicatorAsync();
                }

            }
            else
            {
                // On cancel only the style toggle runs; the placeholder texts and both lists are
                // left as they were.
                ToggleSelectStyles();
            }
        }

        private void DisplaySheetQuestionsListFirst()
        {
            OpenQuestionsSheet(ItemSelectedFirst, _resourceManager.ResourceManager.GetString("SecurityChallenge1Text"), 0);
        }

        private void DisplaySheetQuestionsListSecond()
        {
            OpenQuestionsSheet(ItemSelectedSecond, _resourceManager.ResourceManager.GetString("SecurityChallenge2Text"), 1);
        }

        private void DisplaySheetQuestionsListThird()
        {
            OpenQuestionsSheet(ItemSelectedThird, _resourceManager.ResourceManager.GetString("SecurityChallenge3Text"), 2);
        }

        /// <summary>
        /// Focusing re-validates both fields, so both error states and SaveEnable reflect the
        /// current text.
        /// </summary>
        private void FocusedAction()
        {
            ValidateErrorSecurityWord();
            ValidateErrorSecurityWordHint();
        }

        private void SecurityWordUnfocusedAction()
        {
            ValidateErrorSecurityWord();
        }
        private void SecurityWordHintUnfocusedAction()
        {
            ValidateErrorSecurityWordHint();
        }

        /// <summary>
        /// CLears the entry data and clears error handling on the UX perspective
        /// </summary>
        private void ClearSecurityWordField()
        {
            // Clears the word and hint together, marks both invalid, and marks the word empty. The
            // hint's error text keeps its value, and SaveEnable is not recomputed until the next
            // validation.
            IsSecurityWordFocused = true;
            SecurityWord = null;
            SecurityWordHint = null;
            SecurityWordIsValid = false;
            SecurityWordHintIsValid = false;
            SecurityWordIsEmpty = true;
            SecurityWordErrorMessage = null;
        }

        /// <summary>
        /// Checks run in order, and the first failing one sets the error: empty, shorter than 4,
        /// longer than 100, then any punctuation or symbol other than a backtick or double quote.
        /// For example, "ab" fails the length check, "blue!" fails the symbol check, and "blue sky"
        /// passes because a space is neither.
        /// </summary>
        private void ValidateErrorSecurityWord()
        {
            if (SecurityWord.IsNullOrEmpty())
            {
                SecurityWordIsEmpty = true;
                SecurityWordIsValid = false;
                SecurityWordErrorMessage = _resourceManager.ResourceManager.GetString("SecurityWordHintEmptyText");
                SecurityWordHintIsValid = true; // This is not needed, but we can assume that hint is not relavant since the Security word is empy (for now)
            }
            else if (SecurityWord.Length < 4)
            {
                SecurityWordIsEmpty = false;
                SecurityWordIsValid = false;
                SecurityWordErrorMessage = _resourceManager.ResourceManager.GetString("SecurityWordMinLimitCharText");
                SecurityWordHintIsValid = true; // This is not needed, but we can assume that hint is not relavant since the Security word hint error is invalid (for now)
            }
            else if (SecurityWord.Length > 100)
            {
                SecurityWordIsEmpty = false;
                SecurityWordIsValid = false;
                SecurityWordErrorMessage = _resourceManager.ResourceManager.GetString("SecurityWordMaxLimitCharText");
                SecurityWordHintIsValid = true; // This is not needed, but we can assume that hint is not relavant since the Security word is invalid (for now)
            }
            else if (Regex.IsMatch(SecurityWord, "(?![`\"])(\\p{S}|\\p{P})"))
            {
                SecurityWordIsEmpty = false;
                SecurityWordIsValid = false;
                SecurityWordErrorMessage = _resourceManager.ResourceManager.GetString("SecurityWordSymbolsHintText");
                SecurityWordHintIsValid = true; // This is not needed, but we can assume that hint is not relavant since the Security word is unauthorized by us (for now)
            }
            else
            {
                SecurityWordIsEmpty = false;
                SecurityWordIsValid = true;
                SecurityWordErrorMessage = null;
            }
            // Every outcome ends by recomputing SaveEnable, so each word check also updates the
            // Save button state.
            EnableDisableSaveCommand();
        }

        /// <summary>
        /// An empty hint, or a word still marked empty, counts as a valid hint with no error, and
        /// that branch also sets the word's empty flag to false. Otherwise the same 4-to-100 length
        /// and symbol rules apply, with a hint-specific over-length message. For example, "hi"
        /// fails the minimum and "my pet's name" fails on the apostrophe. Every branch except the
        /// first clears the word's error text.
        /// </summary>
        private void ValidateErrorSecurityWordHint()
        {
            if (SecurityWordHint.IsNullOrEmpty() || SecurityWordIsEmpty)
            {
                SecurityWordIsEmpty = false;
                SecurityWordHintIsValid = true; // This is not needed, but we can assume that hint is not relavant since the error is empty hint (for now)
                SecurityWordHintErrorMessage = null;
            }
            else if (SecurityWordHint.Length < 4)
            {
                SecurityWordHintIsValid = false;
                SecurityWordHintErrorMessage = _resourceManager.ResourceManager.GetString("SecurityWordMinLimitCharText");
                SecurityWordErrorMessage = null;
            }
            else if (SecurityWordHint.Length > 100)
            {
                SecurityWordHintIsValid = false;
                SecurityWordHintErrorMessage = _resourceManager.ResourceManager.GetString("SecurityWordHintMaxLimitCharText");
                SecurityWordErrorMessage = null;
            }
            else if (Regex.IsMatch(SecurityWordHint, "(?![`\"])(\\p{S}|\\p{P})"))
            {
                SecurityWordHintIsValid = false;
                SecurityWordHintErrorMessage = _resourceManager.ResourceManager.GetString("SecurityWordSymbolsHintText");
                SecurityWordErrorMessage = null;
            }
            else
            {
                SecurityWordHintIsValid = true;
                SecurityWordHintErrorMessage = null;
                SecurityWordErrorMessage = null;
            }
            EnableDisableSaveCommand();
        }
        #endregion
    }
}
