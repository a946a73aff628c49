/*
 * Drives a multi-step risk questionnaire during enrollment, one question at a time.
 * ApplyQueryAttributes reads the cached investment profile, stores the risk questions and
 * portfolio in local storage, and fetches the current application portfolio. Initialize then shows
 * the question at lstIndex and fills the answer cards. Each Next press clears the cards and either
 * advances to the next question or, after the last one, merges the answers into the saved response
 * list, sends it with UpdateApplicationPortfolioAsync and navigates to the step-six route.
 * lstIndex, the two card collections and the question list are shared state between these methods
 * and must be set before Initialize runs.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Attributes;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class RiskQuestionsViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        // Services DI
        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IRefreshTokenHelper _refreshTokenHelper;

        private readonly ICacheService _cacheService;
        private readonly IPreferencesService _preferencesService;
        // Local Variables
        private ObservableCollection<JalvitorSelectorCardItem> _riskQuestionList;
        /// <summary>
        /// Supplies the item written into the last slot of _riskQuestionList, through
        /// ElementAtOrDefault(0), so an empty collection puts null there.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _riskQuestionSelected;
        /// <summary>
        /// Questions in display order. Each entry's question text becomes the title and its answer
        /// text becomes the description.
        /// </summary>
        public ObservableCollection<RiskQuestionAnswers> riskActualQuestionsLst;
        private bool _isEnableNextButton = false;
        private string _riskQuestionDescriptionLbl;
        private string _riskQuestionTitleLbl;
        private string _attributeParameter;

        /// <summary>
        /// Position of the current question in riskActualQuestionsLst. It starts at 0 and only
        /// moves forward, by one per Next press, while it stays below Count - 1.
        /// </summary>
        public int lstIndex = 0;
        // ICommands
        private ICommand _titleLeftIconCommand;
        public ICommand TitleLeftIconCommand
        {
            get => _titleLeftIconCommand;
            set => SetProperty(ref _titleLeftIconCommand, value);
        }

        private ICommand _nextCommand;
        public ICommand NextCommand
        {
            get => _nextCommand;
            private set => SetProperty(ref _nextCommand, value);
        }

        /// <summary>
        /// Write-only property: raises change notification for the backing field, but nothing in
        /// this class reads the value.
        /// </summary>
        public bool IsEnableNextButton
        {
            set => SetProperty(ref _isEnableNextButton, value);
        }

        public ObservableCollection<JalvitorSelectorCardItem> RiskQuestionList
        {
            get => _riskQuestionList;
            set => SetProperty(ref _riskQuestionList, value);
        }
        public ObservableCollection<JalvitorSelectorCardItem> RiskQuestionSelected
        {
            get => _riskQuestionSelected;
            set => SetProperty(ref _riskQuestionSelected, value);
        }

        public string RiskQuestionTitleLbl
        {
            get => _riskQuestionTitleLbl;
            set => SetProperty(ref _riskQuestionTitleLbl, value);
        }

        public string RiskQuestionDescriptionLbl
        {
            get => _riskQuestionDescriptionLbl;
            set => SetProperty(ref _riskQuestionDescriptionLbl, value);
        }

        /// <summary>
        /// Records which method was running when an exception was handled, so later handling can
        /// tell the two flows apart.
        /// </summary>
        public enum ErrorMethod
        {
            ApplyQueryAttributes,
            OnNextButtonCommand
        }

        public ErrorMethod _errorMethod;
        public SaveInvestingHistory saveInvestingHistory;
        public List<RiskQuesAnsModel> lstRiskQuesAnsModel;
        public List<RiskQuesAnsModel> lstRiskQuesAnsModel_Returning;
        public string _managedPortfolioRiskQuestion;
        public string _managedPortfolioRiskQuestionDisplayName;
        public string selectedInvestmentLevel;

        /// <summary>
        /// Stores the services it needs locally as well as passing most of them to the base
        /// enrollment view model. The layout manager, refresh-token helper and cache service are
        /// kept only here.
        /// </summary>
        public RiskQuestionsViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ILayoutManager layoutManager, IRefreshTokenHelper refreshTokenHelper, ICacheService cacheService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _dialogService = dialogService;
            _alertService = alertService;
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _progressDialogService = progressDialogService;
            _mainThreadService = mainThreadService;
            _refreshTokenHelper = refreshTokenHelper;
            _cacheService = cacheService;
            _preferencesService = preferencesService;
        }

        /// <summary>
        /// Resets the selection flags on every card and then empties both card collections. The
        /// index argument is not used. The second loop runs over the already-cleared list, so the
        /// method ends with both collections empty.
        /// </summary>
        public void BindingRiskQuestionCollection(int index)
        {
            var listItemsRemove = _riskQuestionList;
            foreach (var item in listItemsRemove)
            {
                item.isSelected = false;
                item.isChecked = false;
            }
            _riskQuestionList.Clear();
            _riskQuestionSelected.Clear();
            foreach (JalvitorSelectorCardItem itemAdd in _riskQuestionList)
            {
                itemAdd.isSelected = false;
                itemAdd.isChecked = false;
                _riskQuestionList.Add(itemAdd);
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            _loadingService?.ToggleLoadingIndicator(true);
            // Needs riskActualQuestionsLst populated with at least lstIndex + 1 entries, otherwise
            // indexing throws.
            RiskQuestionTitleLbl = riskActualQuestionsLst[lstIndex].question;
            RiskQuestionDescriptionLbl = riskActualQuestionsLst[lstIndex].answer;
            // The same answer models are appended to both collections, so the first selected item
            // is the first answer model.
            _riskQuestionList.AddRange(lstRiskQuesAnsModel);
            _riskQuestionSelected.AddRange(lstRiskQuesAnsModel);

            // Inserting before the last element and then removing the last element replaces the
            // final card. For example, [a, b, c] becomes [a, b, x, c] and then [a, b, x], where x
            // is the first selected item. If the list is empty, Count - 1 is -1 and Insert throws.
            _riskQuestionList.Insert(_riskQuestionList.Count - 1, _riskQuestionSelected?.ElementAtOrDefault(0));
            // Remove the last item in the List of answers
            _riskQuestionList.RemoveAt(_riskQuestionList.Count - 1);

            _loadingService?.ToggleLoadingIndicator(false);

        }
        public override void InitializeCommands()
        {
            // Both handlers are async void, so their exceptions do not reach the command. Each one
            // catches its own exceptions and sends them to ExceptionHandler.
            TitleLeftIconCommand = new Command<object>(OnHeaderLeftTapCommand);
            NextCommand = new Command<object>(OnNextButtonCommand);
            base.InitializeCommands();
        }

        public override void OnAppearing()
        {
            // Closes any shared dialogs still on screen before the page shows. The three storage
            // getters that follow are called, but their results are not kept here.
            _dialogService?.GetSharedDialogService().DismissAllDialogView();
            this._localStorageManager.GetInvestmentExperience();
            _localStorageManager.GetRiskQuestionDisplayName();
            _localStorageManager.GetRiskQuestion();
        }

        /// <summary>
        /// async void, as the query-attributable interface needs. The caller cannot await it, so
        /// Initialize may run before the awaited API calls below have finished.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                //fill data in our attribute properties here
                _loadingService?.ToggleLoadingIndicator(true);

                //Use this.CachingIsExists to validate that cache datamodel exists
                var cacheDataModelExists = this.CachingIsExists;

                //If cache data exists perform task to retrieve it
                if (cacheDataModelExists)
                {
                    //CacheDataModel
                    var cacheObject = this.CachingDataModel;
                    // The cached model must be an InvestmentProfileResponseDataModel. Its risk
                    // question JSON and portfolio answers are copied into local storage for later
                    // screens.
                    var typedObject = cacheObject.ObtainTypedObject<InvestmentProfileResponseDataModel>();

                    _localStorageManager.RiskQuestion = typedObject.ManagedPortfolioRiskQuestion;
                    _localStorageManager.RiskDisplayedName = typedObject.ManagedPortfolioRiskQuestionDisplayName;
                    _localStorageManager.RiskQuestionAnswer = this.JsonSerializeParameter(typedObject.ApplicationPortfolio.ApplicationPortfolioAnswer);

                    // The risk question JSON is parsed here into a list of question and answer
                    // pairs and stored as the application's portfolio risk questions.
                    var enrollmentAnswersList_ = JsonConvert.DeserializeObject<List<RiskQuestionAnswers>>(typedObject.ManagedPortfolioRiskQuestion);
                    _localStorageManager.ApplicationPortfolioRiskQuestion = enrollmentAnswersList_;

                    var applicationPortfolio = await _enrollApiHandler.GetApplicationPortfolioAsync(typedObject.ApplicationPortfolio.ApplicationPortfolioGuid, _localStorageManager.EnrollmentJWT);
                    _localStorageManager.ApplicationPortfolioModel = applicationPortfolio;
                    // Looks up the display name of the portfolio answer that matches the
                    // build-wealth product's query parameter, and shows it as the risk display
                    // name.
                    var applicationPortfolioBuildWealth = await GetQuestionDisplayName(applicationPortfolio.ApplicationPortfolioAnswer, _localStorageManager.BuildWealthProductValue.queryParam);
                    saveInvestingHistory.RiskDisplayName = applicationPortfolioBuildWealth;
                    saveInvestingHistory.TxtLbl = $"We’ll use it to verify your identity";
                    _localStorageManager.InvestmentExperienceTaskType = TaskTypeIdIndicator.DefaultValue;
                    saveInvestingHistory.BranchName = string.Empty;
                    saveInvestingHistory.NeedsEducationOnly = true;
                    // Builds the question set for this portfolio GUID. The false argument is
                    // passed on unchanged.
                    await GenerateQuestions(typedObject.ApplicationPortfolio.ApplicationPortfolioGuid, false);
                }
                else
                {
                    // Without a cached model the screen cannot build its questions, so the method
                    // records the failing step and throws into its own catch block. There the
                    // indicator is hidden and the error is reported.
                    _errorMethod = ErrorMethod.ApplyQueryAttributes;
                    throw new ScreenManagedException();
                }

                // Read only after the cache branch succeeds. A missing ScreenTypeQueryProperty key
                // makes the dictionary indexer throw, and the catch block below handles it.
                _attributeParameter = query[QueryPropertiesName.ScreenTypeQueryProperty];
                _loadingService?.ToggleLoadingIndicator(false);
            }
            catch (Exception e)
            {
                _loadingService?.ToggleLoadingIndicator(false);
                ExceptionHandler("RiskQuestion_ApplyQueryAttributes", e);
            }
        }

        private async void OnNextButtonCommand(object obj)
        {
            try
            {
                _loadingService?.ToggleLoadingIndicator(true);

                var selectedAnswers = new List<RiskQuesAnsModel>();

                // Enumerates a copy made by ToList, so removing each card from the live collection
                // does not invalidate the loop. Every card is removed, whatever its selection
                // state.
                foreach (var item in _riskQuestionList.ToList())
                {
                    _riskQuestionList.Remove(item);

                    // Matches a card to a returning answer model by its label text.
                    // SingleOrDefault gives null when nothing matches, and that null is still
                    // added. It throws when two models share the same answer text.
                    var ra = lstRiskQuesAnsModel_Returning.SingleOrDefault(x => x.Answer == item.label);
                    selectedAnswers.Add(ra);
                }

                // While another question remains, the screen only advances and refills the cards.
                // The save and navigation below run only after the last question.
                if (lstIndex + 1 < riskActualQuestionsLst.Count)
                {
                    lstIndex += 1;

                    // The "[CSR Name]" placeholder is stripped from the question before the
                    // display name and branch name are applied to it.
                    RiskQuestionTitleLbl = Concern.ApplyAttributes(_managedPortfolioRiskQuestionDisplayName, saveInvestingHistory.BranchName, riskActualQuestionsLst[lstIndex].question?.Replace("[CSR Name]", ""));

                    RiskQuestionDescriptionLbl = riskActualQuestionsLst[lstIndex].answer;

                    // Runs Except on a thread-pool thread. It keeps the questions that are not in
                    // the answers matched above, and ModelMapper then turns them into new cards.
                    IEnumerable<RiskQuestionAnswers> lstReturnData = await Task.Run(() => riskActualQuestionsLst.Except(selectedAnswers));

                    _riskQuestionList.AddRange(await Task.Run(() => ModelMapper.RiskQuesAnsModelMapper(lstReturnData)));

                    // Add Choose an Option
                    _riskQuestionList.Insert(_riskQuestionList.Count - 1, _riskQuestionSelected.ElementAtOrDefault(0));
                    // Remove the last item in the List of answers
                    _riskQuestionList.RemoveAt(_riskQuestionList.Count - 1);
                    // Returning here keeps the save and navigation from running before the final
                    // question is answered.
                    _loadingService?.ToggleLoadingIndicator(false);
                    return;
                }

                // Begins with any answers saved earlier, and new ones are added after them. An
                // earlier entry with the same response key is replaced rather than repeated.
                var _localStorageManager_ResponseAnswerList = new List<ApplicationPortfolioAnswer>();

                // A blank or missing stored string leaves the list empty. Otherwise the list
                // starts from the answers saved on earlier screens.
                if (!string.IsNullOrWhiteSpace(_localStorageManager.ResponseAnswerList))
                    _localStorageManager_ResponseAnswerList = JsonConvert.DeserializeObject<List<ApplicationPortfolioAnswer>>(_localStorageManager.ResponseAnswerList);
                // Snapshot of the saved entries. RemoveAll below only replaces entries from this
                // snapshot, so two answers added in this loop with the same key both stay in the
                // list.
                var _previousAnswers = _localStorageManager_ResponseAnswerList.ToList();

                string levels = string.Empty;
                // Loops over every returning answer model, not just the cards that matched. Each
                // model adds one answer entry.
                foreach (var selectedAnswer in lstRiskQuesAnsModel_Returning)
                {
                    // The response key comes from the answer's level in the forward flow, and from
                    // its label for a returning customer.
                    if (IsForwardFlow)
                    {
                        // Final Assessment of answers
                        levels = InvestmentExperienceHelper.GetKeyRiskQuestionByName(selectedAnswer.lvl);
                    }
                    else
                    {
                        // Return Customer - Profile
                        levels = InvestmentExperienceHelper.GetKeyRiskQuestionByName(selectedAnswer.label);
                    }

                    var _applicationPortfolioAnswer = new ApplicationPortfolioAnswer();
                    _applicationPortfolioAnswer.ApplicationPortfolioAnswerGuid = Guid.NewGuid();
                    _applicationPortfolioAnswer.ApplicationPortfolioGuid = _localStorageManager.ApplicationPortfolioGuid;

                    _applicationPortfolioAnswer.ApplicationPortfolioAnswerResponse = new ApplicationPortfolioAnswerResponse();
                    _applicationPortfolioAnswer.ApplicationPortfolioAnswerResponse.ApplicationPortfolioAnswerResponseGuid = Guid.NewGuid();
                    _applicationPortfolioAnswer.ApplicationPortfolioAnswerResponse.ResponseKey = levels;

                    // Drops any earlier saved entry that has the same response key, then appends
                    // the new one. For example, saved [K1, K2] with a new K1 becomes [K2, K1new].
                    _localStorageManager_ResponseAnswerList.RemoveAll(a => _previousAnswers.Contains(a) && a.ApplicationPortfolioAnswerResponse?.ResponseKey == levels);
                    _localStorageManager_ResponseAnswerList.Add(_applicationPortfolioAnswer);
                }

                // The merged list is written back to local storage before the API call, so it is
                // kept even if the update throws.
                _localStorageManager.ResponseAnswerList = JsonConvert.SerializeObject(_localStorageManager_ResponseAnswerList);

                ApplicationPortfolio _applicationPortfolio = new ApplicationPortfolio();
                _applicationPortfolio.ApplicationPortfolioAnswer = _localStorageManager_ResponseAnswerList;
                _applicationPortfolio.ApplicationPortfolioGuid = _localStorageManager.ApplicationPortfolioGuid;

                // Sends the whole merged answer list, not just this screen's answers, for the
                // stored portfolio GUID.
                await _enrollApiHandler.UpdateApplicationPortfolioAsync(_applicationPortfolio, _localStorageManager.EnrollmentJWT);

                if (IsForwardFlow)
                {
                    // Only the forward flow sends this message to the main-thread service before
                    // it leaves the page. Both flows then go to the same route.
                    await Mediate.SendMessageAsync(_mainThreadService, 11);
                    _loadingService?.ToggleLoadingIndicator(false);
                    await _navigationService?.NavigateToAsync("//StepSixManagedPortfolio", null);
                    return;
                }
                _loadingService?.ToggleLoadingIndicator(false);

                // Return Customer - Build Wealth Workflow Complete
                await _navigationService?.NavigateToAsync("//StepSixManagedPortfolio", null);
            }
            catch (Exception e)
            {
                _loadingService?.ToggleLoadingIndicator(false);
                // Shows the generic failure popup first, then records which method failed before
                // passing the exception to the shared handler.
                await _loadingService.SomethingWentWrongAsync();
                _errorMethod = ErrorMethod.OnNextButtonCommand;
                await this.ExceptionHandler("RiskQuestion_OnNextButtonCommand", e);
            }
        }

        private async void OnHeaderLeftTapCommand(object obj)
        {
            try
            {
                _loadingService?.ToggleLoadingIndicator(true);
                // Asks the user to confirm leaving without saving. A true result means they chose
                // to exit.
                if (await this._dialogService?.AlertService?.ShowAlertAsync(Resources.EnrollmentResource.hn_PortfolioLeaveWithoutSaving + Environment.NewLine + Environment.NewLine + Resources.EnrollmentResource.hn_PortfolioExitingThisPage, Resources.EnrollmentResource.dt_Exit, Resources.EnrollmentResource.dt_OK, Resources.EnrollmentResource.dt_Cancel))
                {
                    // Clears the stored risk question GUID so a later visit does not reuse it,
                    // then goes back one level. That navigation is not awaited.
                    _localStorageManager.RiskQuestionGuid = Guid.Empty;
                    _navigationService?.NavigateToAsync("..", null);
                    _loadingService?.ToggleLoadingIndicator(false);
                }
                else
                {
                    _loadingService?.ToggleLoadingIndicator(false);
                }
            }
            catch (Exception e)
            {
                _loadingService?.ToggleLoadingIndicator(false);
                // The error is handled first and the error popup is shown after it, the reverse of
                // the Next command's order.
                await this.ExceptionHandler("RiskQuestion_OnHeaderLeftTapCommand", e);
                await _loadingService.ThereWasAnErrorAsync();
            }
        }
    }
}
