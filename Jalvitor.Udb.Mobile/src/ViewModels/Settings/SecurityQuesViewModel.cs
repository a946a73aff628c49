/*
 * Drives a screen where the user picks three security questions from action sheets, types an
 * answer for each and saves them. Initialize checks the RIA helper and either leaves for the root
 * page or refreshes, while OnInitialize and OnNavigating store the origin page, bar style,
 * intercept flag and request token that later API calls use. All three sheet commands go through
 * OpenQuestionsSheet, which fetches a question list, hides questions already chosen in the shared
 * _securityQuesArray and shows the rest in the single SheetItems collection. Saving trims the
 * answers and sends questions and answers in order 1 to 3 through either the two-factor contacts
 * handler or the security-questions handler. SaveClicked then turns the outcome into a toast and a
 * delayed navigation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.FinancialPortal.Client;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Views;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Settings
{
    public sealed partial class SecurityQuesViewModel : Core.ViewModels.BaseViewModel
    {
        /// <summary>
        /// Static, so subscribers attach to the class itself rather than to one instance.
        /// </summary>
        public static event System.EventHandler<Core.Utilities.Events.SecurityQuesEventArgs> OnSaveClicked;

        #region Private Member
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly ISecurityQuestionsApiHandler _securityQuestionsApiHandler;
        private readonly IToastService _toastService;
        private readonly IDialogService _dialogService;
        private readonly IErrorService _errorService;
        private readonly IPreferencesService _preferencesService;
        private readonly Jalvitor.FinancialPortal.Client.Services.ISecurityService _securityService;
        private readonly IMainThreadService _mainThreadService;
        private readonly ICacheService _cacheService;
        private readonly IContactsServiceApiHandler _contactServiceApiHandler;
        private readonly IRIAHelper _RIAHelper;
        /// <summary>
        /// Current question text for slots 0 to 2. The save, the sheet titles and
        /// EnableDisableSaveCommand index it directly, so it needs at least three entries before
        /// any of them runs; OpenQuestionsSheet sets three empty strings when it is null.
        /// </summary>
        private string[] _securityQuesArray;
        /// <summary>
        /// Answers start null and are bound through Answer1 to Answer3; saving trims them and turns
        /// blank ones back into null.
        /// </summary>
        private string _answer1 = null;
        private string _answer2 = null;
        private string _answer3 = null;
        private string _placeHolderText1;
        private string _placeHolderText2;
        private string _placeHolderText3;
        private bool _saveEnable;
        private bool _answerIsValidOne;
        private bool _answerIsValidTwo;
        private bool _answerIsValidThree;
        /// <summary>
        /// Decides the non-two-factor success path: false pops this page, true logs the user out
        /// and restarts the login flow.
        /// </summary>
        private bool _fromIntercept;
        /// <summary>
        /// Holds this default until OnNavigating supplies the caller's bar type.
        /// </summary>
        private NavigationBarType _navigationBarType = NavigationBarType.NoBackButton;
        /// <summary>
        /// Read from the cache at every save and passed to whichever save call is used.
        /// </summary>
        private Guid TokenAdminPortalLink;
        private string _pageFrom;
        /// <summary>
        /// Stays Guid.Empty unless navigation brings a non-empty token; it goes with the
        /// recent-question fetch and the fetch for slots 2 and 3.
        /// </summary>
        private Guid _userSecurityQuestionRequestToken = Guid.Empty;

        /// <summary>
        /// Paging value for GetMoreQuestions: opening slot 1 resets it to 1, and every opening adds
        /// one afterwards.
        /// </summary>
        private int _listCounterTapping = 1;
        /// <summary>
        /// Counts sheet openings and decides when the "-" choice is added to a sheet; see the loop
        /// in OpenQuestionsSheet.
        /// </summary>
        private int _checkDropdownCount;
        /// <summary>
        /// One collection reused by all three sheets; each opening clears it before filling it.
        /// </summary>
        private ObservableCollection<ActionSheetItem> _sheetItems = new ObservableCollection<ActionSheetItem>();

        private ICommand _saveCommand;
        private ICommand _diplayQuestionSheetCommandFirst;
        private ICommand _diplayQuestionSheetCommandSecond;
        private ICommand _diplayQuestionSheetCommandThird;
        private ICommand _itemSelectedFirst;
        private ICommand _itemSelectedSecond;
        private ICommand _itemSelectedThird;
        private ICommand _closeToLoginCommand;
        #endregion
        #region Getter & Setter
        public ObservableCollection<ActionSheetItem> SheetItems { get => _sheetItems; set => SetProperty(ref _sheetItems, value); }
        public bool SaveEnable { get => _saveEnable; set => SetProperty(ref _saveEnable, value); }

        /// <summary>
        /// Write-only. OpenQuestionsSheet changes the backing field directly, so those changes
        /// raise no change notification.
        /// </summary>
        public int ListCounterTapping { set => SetProperty(ref _listCounterTapping, value); }
        /// <summary>
        /// Only writes through this setter notify; the field increments inside OpenQuestionsSheet
        /// do not.
        /// </summary>
        public int CheckDropdownCount { set => SetProperty(ref _checkDropdownCount, value); }
        public string Answer1 { get => _answer1; set => SetProperty(ref _answer1, value); }
        public string Answer2 { get => _answer2; set => SetProperty(ref _answer2, value); }
        public string Answer3 { get => _answer3; set => SetProperty(ref _answer3, value); }

        public string[] SecurityQuesArray { get => _securityQuesArray; set => SetProperty(ref _securityQuesArray, value); }
        public string PlaceHolderText1 { get => _placeHolderText1; set => SetProperty(ref _placeHolderText1, value); }
        public string PlaceHolderText2 { get => _placeHolderText2; set => SetProperty(ref _placeHolderText2, value); }
        public string PlaceHolderText3 { get => _placeHolderText3; set => SetProperty(ref _placeHolderText3, value); }

        public bool AnswerIsValidOne { set => SetProperty(ref _answerIsValidOne, value); }
        public bool AnswerIsValidTwo { set => SetProperty(ref _answerIsValidTwo, value); }
        public bool AnswerIsValidThree { set => SetProperty(ref _answerIsValidThree, value); }
        public NavigationBarType NavigationBarType { get => _navigationBarType; set => SetProperty(ref _navigationBarType, value); }
        public bool FromIntercept { get => _fromIntercept; set => SetProperty(ref _fromIntercept, value); }

        public string PageFrom { get => _pageFrom; set => SetProperty(ref _pageFrom, value); }
        public ICommand SaveCommand { get => _saveCommand; set => SetProperty(ref _saveCommand, value); }
        public ICommand DiplayQuestionSheetCommandFirst { get => _diplayQuestionSheetCommandFirst; set => SetProperty(ref _diplayQuestionSheetCommandFirst, value); }
        public ICommand DiplayQuestionSheetCommandSecond { get => _diplayQuestionSheetCommandSecond; set => SetProperty(ref _diplayQuestionSheetCommandSecond, value); }
        public ICommand DiplayQuestionSheetCommandThird { get => _diplayQuestionSheetCommandThird; set => SetProperty(ref _diplayQuestionSheetCommandThird, value); }
        public ICommand ItemSelectedFirst { get => _itemSelectedFirst; set => SetProperty(ref _itemSelectedFirst, value); }
        public ICommand ItemSelectedSecond { get => _itemSelectedSecond; set => SetProperty(ref _itemSelectedSecond, value); }
        public ICommand ItemSelectedThird { get => _itemSelectedThird; set => SetProperty(ref _itemSelectedThird, value); }
        public ICommand CloseToLoginCommand { get => _closeToLoginCommand; set => SetProperty(ref _closeToLoginCommand, value); }
        #endregion

        #region constructor
        /// <summary>
        /// Only stores the injected services and sets the page title. The save and sheet commands
        /// are created in InitializeCommands, and page state arrives through OnInitialize and
        /// OnNavigating.
        /// </summary>
        public SecurityQuesViewModel(INavigationService navigationService, ILoadingService loadingService, ISecurityQuestionsApiHandler securityQuestionsApiHandler, IToastService toastService,
                                                        IDialogService dialogService, IErrorService errorService, IPreferencesService preferencesService, Jalvitor.FinancialPortal.Client.Services.ISecurityService securityService, IMainThreadService mainThreadService, INightlyMaintenanceService nightlyMaintenanceService, ICacheService cacheService, IContactsServiceApiHandler contactsServiceApiHandler, IRIAHelper rIAHelper)
        {
            #region 
            _navigationService = navigationService;
            _loadingService = loadingService;
            _securityQuestionsApiHandler = securityQuestionsApiHandler;
            _toastService = toastService;
            _dialogService = dialogService;
            _errorService = errorService;
            _preferencesService = preferencesService;
            _securityService = securityService;
            _mainThreadService = mainThreadService;
            _cacheService = cacheService;
            _contactServiceApiHandler = contactsServiceApiHandler;
            this._RIAHelper = rIAHelper;
            Title = MultiLanguageResources.SecurityQuestion_Title;
            #endregion
        }
        #endregion

        #region Method
        public override async void Initialize()
        {
            #region 
            // When the check fails the user gets a toast and is sent back to the root page, and
            // RefreshCommand never runs.
            if (!_RIAHelper.CheckRIA6Days())
            {
                _toastService.ShowToast(MultiLanguageResources.RIA6Days_Msg_Security_Question);
                // The navigation is posted to the main thread and awaited before the early return.
                await _mainThreadService.PostOnMainThreadAsync(async () =>
                {
                    await _navigationService.GoBackToRootAsync();
                });
                return;
            }
            await RefreshCommand();
            #endregion
        }

        /// <summary>
        /// Steps run in a fixed order: the recent questions for _pageFrom and the request token
        /// replace SecurityQuesArray, then commands are set up, then the save state is checked. A
        /// failure in any step is logged and the page is left.
        /// </summary>
        private async void LoadQuestionsToSetFirstTime()
        {
            try
            {
                await LoadSecurityQuestionsArry();
                var calls = await _securityQuestionsApiHandler.GetMoreQuestionRecent(_pageFrom, _userSecurityQuestionRequestToken);
                // Assigned through the property so bound titles update; later code reads only the
                // first three entries.
                SecurityQuesArray = calls.ToArray();
                ManageCommand();
                CheckDropdownCount = 3;
                EnableDisableSaveCommand();
            }
            catch (Exception ex)
            {
                _errorService.CreateLogErrorService(ex);
                BackToPreviousPage();
            }
        }

        public override void InitializeCommands()
        {
            #region 
            SaveCommand = new Command(ManagerSaveCommandAsync);
            DiplayQuestionSheetCommandFirst = new Command(DisplaySheetQuestionsListFirst);
            DiplayQuestionSheetCommandSecond = new Command(DisplaySheetQuestionsListSecond);
            DiplayQuestionSheetCommandThird = new Command(DisplaySheetQuestionsListThird);
            CloseToLoginCommand = new Command(CloseToLoginAsync);
            #endregion
        }

        /// <summary>
        /// Shows the loader first, and the finally block hides it whether the request succeeds,
        /// fails or throws.
        /// </summary>
        private async void ManagerSaveCommandAsync()
        {
            try
            {
                #region 
                await _loadingService.ShowAsync();
                // The setters write the trimmed text back into the fields the request reads below,
                // so "  blue " is sent as "blue" and an all-blank answer as null.
                Answer1 = string.IsNullOrWhiteSpace(_answer1) ? null : _answer1.Trim();
                Answer2 = string.IsNullOrWhiteSpace(_answer2) ? null : _answer2.Trim();
                Answer3 = string.IsNullOrWhiteSpace(_answer3) ? null : _answer3.Trim();
                TokenAdminPortalLink = await _cacheService.GetCacheAsync<Guid>(CacheType.TokenAdminPortalLink);
                // Questions and answers are paired by Order: slot n takes array index n - 1 and
                // answer n.
                var qustionRequest = new QuestionRequestViewModel()
                {
                    Questions = new List<QuestionViewModel>()
                    {
                        new QuestionViewModel { Question = _securityQuesArray[0], Order = 1 },
                        new QuestionViewModel { Question = _securityQuesArray[1], Order = 2 },
                        new QuestionViewModel { Question = _securityQuesArray[2], Order = 3 },
                    },
                    Answers = new List<AnswerViewModel>()
                    {
                        new AnswerViewModel { Answer = _answer1, Order = 1 },
                        new AnswerViewModel { Answer = _answer2, Order = 2 },
                        new AnswerViewModel { Answer = _answer3, Order = 3 },
                    }
                };
                var result = new UdbSaveSecurityQuestionsResponse();
                // The two-factor route returns only a status, so SaveClicked gets no exception
                // from it.
                if(_securityService.IsTwoFactorEnabled())
                {
                    bool status = await _contactServiceApiHandler.UpdateSecurityQuestionsTwoFactor(qustionRequest, TokenAdminPortalLink);
                    SaveClicked(null, status);
                } else
                {
                    result = await _securityQuestionsApiHandler.Set(qustionRequest, TokenAdminPortalLink);
                    // SaveClicked checks the response's exception first and looks at the status
                    // only when there is none.
                    SaveClicked(result.Exception, (bool)result.Response);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions from the cache or either handler are logged and shown as a toast, and
                // the user stays on the page.
                _errorService.CreateLogErrorService(ex);
                _toastService.ShowToast(ex.ToFailureExceptionMessageString());
            }
            finally
            {
                // SaveClicked posts its delayed navigation without waiting for it, so the loader
                // is hidden before that navigation happens.
                await _loadingService.HideAsync();
            }
        }

        public override void OnNavigating<TParam>(TParam parameter)
        {
            #region 
            // The navigation bar type and intercept flag are always overwritten from the
            // parameter.
            var naviDictionary = Args<NavigationDictionary>(parameter);
            NavigationBarType = naviDictionary.NavigationBarType;
            FromIntercept = naviDictionary.FromIntercept;

            // An empty token keeps whatever token was stored before.
            if (naviDictionary.Token != Guid.Empty)
            {
                _userSecurityQuestionRequestToken = naviDictionary.Token;
            }
            #endregion
        }

        /// <summary>
        /// Each slot command passes its own item-selected command, its current question as the
        /// sheet title and its slot number; the array index throws if _securityQuesArray is null or
        /// too short.
        /// </summary>
        private void DisplaySheetQuestionsListFirst()
        {
            #region 
            OpenQuestionsSheet(_itemSelectedFirst, _securityQuesArray[0], 1);
            #endregion
        }

        private void DisplaySheetQuestionsListSecond()
        {
            #region 
            OpenQuestionsSheet(_itemSelectedSecond, _securityQuesArray[1], 2);
            #endregion
        }
        private void DisplaySheetQuestionsListThird()
        {
            #region 
            OpenQuestionsSheet(_itemSelectedThird, _securityQuesArray[2], 3);
            #endregion
        }

        /// <summary>
        /// Opens the login view as a modal on top of this page rather than popping this page.
        /// </summary>
        private async void CloseToLoginAsync()
        {
            await _navigationService.PushModalAsync(ViewNames.UdbLoginView);
        }

        /// <summary>
        /// Rebuilds the shared sheet list for one slot. It fetches questions, normalizes the three
        /// chosen questions by removing dashes and spaces, and leaves out any fetched question that
        /// matches one of them. It may add a "-" choice, updates the save state, and shows the
        /// sheet in the finally block.
        /// </summary>
        private async void OpenQuestionsSheet(ICommand command, string listTitle, int dropDownNumber)
        {
            #region 
            try
            {
                _sheetItems.Clear();
                List<string> questionList = null;

                // Slot 1 gets its own list and restarts paging. The property increment here plus
                // the field increment further down move the counter forward by two for slot 1.
                if (dropDownNumber == 1)
                {
                    questionList = await _securityQuestionsApiHandler.GetMoreQuestionFirst();
                    _listCounterTapping = 1;
                    CheckDropdownCount = _checkDropdownCount + 1;
                }
                else
                {
                    // Slots 2 and 3 pass the current page. For example, after slot 1 leaves the
                    // counter at 2, opening slot 2 asks for page 2 and a later slot 3 opening asks
                    // for page 3.
                    questionList = await _securityQuestionsApiHandler.GetMoreQuestions(_pageFrom, _userSecurityQuestionRequestToken, _listCounterTapping);
                }

                _listCounterTapping++;

                // A key that is missing from the resources makes the indexer throw, which lands in
                // the catch and shows an empty sheet; a key holding a non-Style value gives null.
                Style itemTextStyle = Application.Current.Resources["Style.Label.FormLabel"] as Style;
                Style itemValueStyle = Application.Current.Resources["Style.Entry.FormEntry"] as Style;

                if (_securityQuesArray == null)
                {
                    _securityQuesArray = new string[] { "", "", "" };
                }

                // Normalization turns "-" into "" and "What is your pet?" into "Whatisyourpet?",
                // so comparisons ignore spacing and dashes in chosen questions.
                string[] replacedQuestionsArrayFirst = (from element in _securityQuesArray
                                                        select element.Replace("-", "")).ToArray();

                string[] replacedQuestionsArray = (from element in replacedQuestionsArrayFirst
                                                   select element.Replace(" ", "")).ToArray();

                if (_securityQuesArray.Contains(""))
                {
                    replacedQuestionsArray = string.Join(" ", replacedQuestionsArray).Split(' ');
                }

                string questionWithDash = "-";
                // All fetched questions become one space-free string, so the Contains checks below
                // are substring tests over the whole list at once.
                string replacedDash = string.Join(" ", questionList).Replace(" ", "");
                // Finds the slot that currently holds the "-" choice; -1 when no slot holds it.
                int indexOfDash = _securityQuesArray.ToList().IndexOf(questionWithDash);

                // An empty normalized first entry always passes, since every string contains "".
                // When a second or third chosen question is also in the list, no slot holds "-"
                // and slot 1 still shows the click-here text, entries 1 and 2 are cleared so those
                // questions are not hidden from this sheet.
                if (replacedDash.Contains(replacedQuestionsArray[0]))
                {

                    if ((replacedDash.Contains(replacedQuestionsArray[1]) && !String.IsNullOrEmpty(replacedQuestionsArray[1])) || (replacedDash.Contains(replacedQuestionsArray[2]) && !String.IsNullOrEmpty(replacedQuestionsArray[2])))
                    {
                        if (indexOfDash == -1)
                        {
                            if (_securityQuesArray[0] == MultiLanguageResources.Security_Question_Click_Here)
                            {
                                replacedQuestionsArray[1] = "";
                                replacedQuestionsArray[2] = "";
                            }
                        }
                    }
                }

                // Incremented on the field, so no notification is raised for this change.
                _checkDropdownCount++;

                // Each question is added and then removed again when its space-free text equals a
                // normalized chosen question, so questions chosen in any slot, this one included,
                // are left out.
                foreach (string question in questionList)
                {
                    string replacedQuestion = question.Replace(" ", "");
                    _sheetItems.Add(new ActionSheetItem(question.ToString(), question, itemTextStyle, itemValueStyle, command));
                    if (replacedQuestionsArray.Contains(replacedQuestion))
                    {
                        _sheetItems.RemoveAt(_sheetItems.Count - 1);
                    }

                    // Example: a counter of 2 before opening becomes 3 here, so "-" is added after
                    // the first question and the counter drops back to 2. The next opening raises
                    // it to 3 again, so every later opening offers "-" once. An empty list adds no
                    // "-" and leaves the counter at 3.
                    if (_checkDropdownCount == 3)
                    {
                        _sheetItems.Add(new ActionSheetItem("-", "-", itemTextStyle, itemValueStyle, command));
                        _checkDropdownCount = 2;
                    }
                }

                // Re-evaluated against the current questions and answers before the sheet is
                // shown.
                EnableDisableSaveCommand();
            }
            catch (Exception ex)
            {
                _errorService.CreateLogErrorService(ex);
                _toastService.ShowToast(ex.ToFailureExceptionMessageString());
            }
            finally
            {
                // The sheet opens from the finally block, so it still shows whatever items were
                // collected when fetching the list fails. The shared collection is cleared at the
                // start of each opening, so only the items from this opening are shown.
                DisplaySheetItemSelectedList(_sheetItems, listTitle, MultiLanguageResources.SecurityQuestion_Select_Option);
            }
            #endregion
        }

        /// <summary>
        /// Save is enabled when at least one slot has a non-blank answer of three or more
        /// characters and a question other than the click-here text; the other slots may be empty.
        /// Length counts untrimmed characters, so " ab" passes here and is saved as "ab".
        /// </summary>
        private void EnableDisableSaveCommand()
        {
            #region 
            SaveEnable = false;
            if (!string.IsNullOrWhiteSpace(_answer1) && _securityQuesArray[0] != MultiLanguageResources.Security_Question_Click_Here && _answer1.Length >= 3)
            {
                SaveEnable = true;
            }
            else if (!String.IsNullOrWhiteSpace(_answer2) && _securityQuesArray[1] != MultiLanguageResources.Security_Question_Click_Here && _answer2.Length >= 3)
            {
                SaveEnable = true;
            }
            else if (!String.IsNullOrWhiteSpace(_answer3) && _securityQuesArray[2] != MultiLanguageResources.Security_Question_Click_Here && _answer3.Length >= 3)
            {
                SaveEnable = true;
            }
            #endregion
        }

        private void SaveClicked(Exception ex, bool status)
        {
            #region 
            // A reported exception wins over the status: it is logged and shown, then the page
            // goes back after the toast has had time to show.
            if (ex != null)
            {
                _errorService.CreateLogErrorService(ex);
                _toastService.ShowToast(ex.ToFailureExceptionMessageString());
                // Not awaited, so SaveClicked returns right away and the delay runs on the main
                // thread.
                _mainThreadService.PostOnMainThreadAsync(async () =>
                {
                    // Seconds are turned into milliseconds: a value of 2.5 gives a delay of 2500.
                    await Task.Delay(Convert.ToInt32(ConstantValue.STANDARD_TOAST_MESSAGE_TIME_IN_SEC * 1000));
                    BackToPreviousPage();
                });
            }
            else
            {
                // A false status with no exception shows nothing, and the user stays on the page
                // once the loader hides.
                if (status)
                {
                    _toastService.ShowToast(MultiLanguageResources.Securtiy_Question_Sucessfully_Updated);

                    // Runs right away, before the delayed navigation is posted.
                    QuestionsSet();

                    _mainThreadService.PostOnMainThreadAsync(async () =>
                    {
                        await Task.Delay(Convert.ToInt32(ConstantValue.STANDARD_TOAST_MESSAGE_TIME_IN_SEC * 1000));

                        // The two-factor state is read again after the delay to choose where the
                        // user goes next.
                        if (_securityService.IsTwoFactorEnabled())
                        {
                            await _navigationService.PushModalAsync(ViewNames.InAppSecurityQuestionView);
                        }
                        else
                        {
                            if (!_fromIntercept)
                            {
                                await _navigationService.PopAsync();
                            }
                            else
                            {
                                // On the intercept path the user is logged out before the login
                                // flow is rebuilt.
                                _securityService.LogoutUser();
                                await _navigationService.ReInitializeLoginFlowAsync();
                            }
                        }
                    });
                }
            }
            #endregion
        }

        public override void OnAppearing()
        {
            #region 
            // Tags the screen with the same identifier each time it appears.
            AnalyticsHelper.TaggingIdentifier("SecurityQuestion");
            #endregion
        }

        public override void OnInitialize(params object[] args)
        {
            #region 
            // args needs at least one element, or this index throws; a null first argument leaves
            // _pageFrom unchanged.
            if (args[0] != null)
            {
                // Convert.ToString accepts non-string values too, so an int 5 becomes "5". The
                // field is set directly, so PageFrom bindings get no notification.
                _pageFrom = Convert.ToString(args[0]);
            }
            #endregion
        }
        #endregion
    }
}
