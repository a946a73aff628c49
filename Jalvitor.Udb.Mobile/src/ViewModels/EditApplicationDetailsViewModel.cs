/*
 * Backs the edit screens for one section of a trading investment profile, chosen by a QuestionType
 * navigation query value parsed into a ReviewInfoType. ApplyQueryAttributes stores that type and
 * navigates straight to the matching edit page. Initialize starts the catalog and profile loads
 * followed by cmdLoadView, which fills the picker and selector collections for the chosen section,
 * sets the toolbar texts and navigates again. Each Load method builds option lists from _catalog,
 * picks the current selection from _profile, and copies it into a matching default field. _catalog
 * and _profile must both be set before cmdLoadView runs, and once isInitialise is true no further
 * loading happens.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Common;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Login.Core.Enums;
using NavigationParameter = Jalvitor.Udb.Mobile.Core.Models.NavigationParameter;
using Xamarin.Forms;
using Jalvitor.Identity.Client.Contracts;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditApplicationDetailsViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Services / Dependencies
        private readonly IToastService _toastService;
        /// <summary>
        /// Looks up the localized step labels and section headings by key in cmdLoadView.
        /// </summary>
        private readonly IResourceManager _resourceManager;
        #endregion

        #region Atributes
        private bool _isEnableNextButton;

        /// <summary>
        /// Which profile section is being edited; written by ApplyQueryAttributes and the EditType
        /// setter, and read by cmdLoadView to choose what to load and where to navigate.
        /// </summary>
        private ReviewInfoType _editType;

        private string _fieldEdited;

        private string _fieldDescriptionEdited;

        private bool _IsFieldEditedVisible;

        private ObservableCollection<JalvitorSelectorCardItem> _investmentExperienceList;

        /// <summary>
        /// Selection for the overall experience cards; LoadInvestmentExperienceData fills it and
        /// copies it into the default list below.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _selectedInvestmentExperienceList;

        /// <summary>
        /// A separate collection holding the same card objects as the selection at load time, so
        /// adding or removing cards in the selection later leaves it unchanged.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _defaultSelectedInvestmentExperienceList;

        /// <summary>
        /// Shared by two loads: LoadInvestmentGoalData fills it with catalog objectives, while
        /// LoadInvestmentExperiencesData replaces it with a None card followed by catalog
        /// experiences.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _investmentObjectiveList;

        private ObservableCollection<JalvitorSelectorCardItem> _defaultSelectedInvestmentObjectiveList;

        private ObservableCollection<JalvitorSelectorCardItem> _selectedInvestmentObjectiveList;

        private ObservableCollection<ItemPicker<object>> _timeHorizonList;

        private ObservableCollection<ItemPicker<object>> _riskToleranceList;

        private ObservableCollection<ItemPicker<object>> _dividendInstructionsList;

        private ObservableCollection<ItemPicker<object>> _marginExperienceList;

        private ObservableCollection<ItemPicker<object>> _stockExperienceList;

        private ObservableCollection<ItemPicker<object>> _annuitiesExperienceList;

        private ObservableCollection<ItemPicker<object>> _bondExperienceList;

        private ObservableCollection<ItemPicker<object>> _mutualFundExperienceList;

        private ObservableCollection<ItemPicker<object>> _optionExperienceList;

        private ObservableCollection<ItemPicker<object>> _optionTransactionExperienceList;

        private ItemPicker<object> _selectedItemRiskTolerance;

        /// <summary>
        /// Each default picker field is set to the same item reference as its selected counterpart
        /// at the end of a load, so it keeps the load-time choice after the selected field is
        /// reassigned.
        /// </summary>
        private ItemPicker<object> _defaultSelectedItemRiskTolerance;

        private ItemPicker<object> _selectedItemTimeHorizon;

        private ItemPicker<object> _defaultSelectedItemTimeHorizon;

        private ItemPicker<object> _selectedItemDividendInstructions;

        private ItemPicker<object> _defaultSelectedItemDividendInstructions;

        private ItemPicker<object> _marginExperienceSelected;

        private ItemPicker<object> _defaultMarginExperienceSelected;

        private ItemPicker<object> _stockExperiencSelected;

        private ItemPicker<object> _defaultStockExperiencSelected;

        private ItemPicker<object> _annuitiesExperienceSelected;

        private ItemPicker<object> _defaultAnnuitiesExperienceSelected;

        private ItemPicker<object> _boundExperienceSelected;

        private ItemPicker<object> _defaultBoundExperienceSelected;

        private ItemPicker<object> _mutualFundExperienceSelected;

        private ItemPicker<object> _defaultMutualFundExperienceSelected;

        private ItemPicker<object> _optionExperienceSelected;

        private ItemPicker<object> _defaultOptionExperienceSelected;

        private ItemPicker<object> _optionTransactionExperienceSelected;

        private ItemPicker<object> _defaultOptionTransactionExperienceSelected;

        /// <summary>
        /// Set to true only in FetchInvestmentProfile's failure paths, just before going back; once
        /// set, Initialize starts no loads and cmdLoadView does nothing.
        /// </summary>
        private bool isInitialise;

        /// <summary>
        /// Current profile values; every Load method reads it to choose the selected items, so it
        /// must be set before cmdLoadView runs.
        /// </summary>
        private TradingInvestmentProfile _profile;

        /// <summary>
        /// Option catalog the lists are built from; it must be non-null before any Load method
        /// runs, as each reads its members directly.
        /// </summary>
        private InvestmentProfileCatalog _catalog;
        private bool _nextButtonEnabled;

        /// <summary>
        /// Names the step that failed; in this code only InitializeAsync is ever recorded, from
        /// Initialize's catch.
        /// </summary>
        public enum ErrorMethod
        {
            InitializeAsync,
            NextAsync,
        }
        public ErrorMethod _errorMethod;
        #endregion

        #region Properties
        /// <summary>
        /// Write-only; ApplyQueryAttributes normally sets the same field directly while parsing the
        /// query.
        /// </summary>
        public ReviewInfoType EditType
        {
            set { _editType = value; }
        }

        public string FieldEdited
        {
            get => _fieldEdited;
            set { _fieldEdited = value; }
        }

        public string FieldDescriptionEdited
        {
            get => _fieldDescriptionEdited;
            set { _fieldDescriptionEdited = value; }
        }

        /// <summary>
        /// These write-only flags and the picker setters below only store their field; none of them
        /// raises a change notification in this code.
        /// </summary>
        public bool IsEnableNextButton
        {
            set
            {
                _isEnableNextButton = value;
            }
        }

        public bool IsFieldEditedVisible
        {
            set
            {
                _IsFieldEditedVisible = value;
            }
        }

        public bool NextButtonEnabled
        {
            set
            {
                _nextButtonEnabled = value;
            }
        }

        /// <summary>
        /// The collection properties expose the fields directly, so replacing one through its
        /// setter swaps the reference the Load methods work on.
        /// </summary>
        public ObservableCollection<JalvitorSelectorCardItem> InvestmentExperienceList
        {
            get => _investmentExperienceList;
            set
            {
                _investmentExperienceList = value;
            }
        }

        public ObservableCollection<JalvitorSelectorCardItem> InvestmentObjectiveList
        {
            get => _investmentObjectiveList;
            set
            {
                _investmentObjectiveList = value;
            }
        }

        public ObservableCollection<JalvitorSelectorCardItem> SelectedInvestmentExperienceList
        {
            get => _selectedInvestmentExperienceList;
            set
            {
                _selectedInvestmentExperienceList = value;
            }
        }

        public ObservableCollection<JalvitorSelectorCardItem> SelectedInvestmentObjectiveList
        {
            get => _selectedInvestmentObjectiveList;
            set
            {
                _selectedInvestmentObjectiveList = value;
            }
        }

        public ObservableCollection<ItemPicker<object>> TimeHorizonList
        {
            get => _timeHorizonList;
            set
            {
                _timeHorizonList = value;
            }
        }

        public ObservableCollection<ItemPicker<object>> RiskToleranceList
        {
            get => _riskToleranceList;
            set
            {
                _riskToleranceList = value;
            }
        }

        public ObservableCollection<ItemPicker<object>> DividendInstructionsList
        {
            get => _dividendInstructionsList;
            set
            {
                _dividendInstructionsList = value;
            }
        }

        public ObservableCollection<ItemPicker<object>> MarginExperienceList
        {
            get => _marginExperienceList;
            set
            {
                _marginExperienceList = value;
            }
        }

        public ObservableCollection<ItemPicker<object>> StockExperienceList
        {
            get => _stockExperienceList;
            set
            {
                _stockExperienceList = value;
            }
        }

        public ObservableCollection<ItemPicker<object>> AnnuitiesExperienceList
        {
            get => _annuitiesExperienceList;
            set
            {
                _annuitiesExperienceList = value;
            }
        }

        public ObservableCollection<ItemPicker<object>> BondExperienceList
        {
            get => _bondExperienceList;
            set
            {
                _bondExperienceList = value;
            }
        }

        public ObservableCollection<ItemPicker<object>> MutualFundExperienceList
        {
            get => _mutualFundExperienceList;
            set
            {
                _mutualFundExperienceList = value;
            }
        }

        public ObservableCollection<ItemPicker<object>> OptionExperienceList
        {
            get => _optionExperienceList;
            set
            {
                _optionExperienceList = value;
            }
        }

        public ObservableCollection<ItemPicker<object>> OptionTransactionExperienceList
        {
            get => _optionTransactionExperienceList;
            set
            {
                _optionTransactionExperienceList = value;
            }
        }

        /// <summary>
        /// LoadDividendData writes its selection through SelectedItemDividendInstructions, while
        /// the other loads assign the selection fields directly.
        /// </summary>
        public ItemPicker<object> SelectedItemTimeHorizon
        {
            set
            {
                _selectedItemTimeHorizon = value;
            }
        }

        public ItemPicker<object> SelectedItemRiskTolerance
        {
            set
            {
                _selectedItemRiskTolerance = value;
            }
        }

        public ItemPicker<object> SelectedItemDividendInstructions
        {
            set
            {
                _selectedItemDividendInstructions = value;
            }
        }

        public ItemPicker<object> MarginExperienceSelected
        {
            set
            {
                _marginExperienceSelected = value;
            }
        }

        public ItemPicker<object> StockExperiencSelected
        {
            set
            {
                _stockExperiencSelected = value;
            }
        }

        public ItemPicker<object> AnnuitiesExperienceSelected
        {
            set
            {
                _annuitiesExperienceSelected = value;
            }
        }

        public ItemPicker<object> BoundExperienceSelected
        {
            set
            {
                _boundExperienceSelected = value;
            }
        }

        public ItemPicker<object> MutualFundExperienceSelected
        {
            set
            {
                _mutualFundExperienceSelected = value;
            }
        }

        public ItemPicker<object> OptionExperienceSelected
        {
            set
            {
                _optionExperienceSelected = value;
            }
        }

        public ItemPicker<object> OptionTransactionExperienceSelected
        {
            set
            {
                _optionTransactionExperienceSelected = value;
            }
        }

        /// <summary>
        /// Bound to the toolbar's left icon; InitializeCommands assigns it so that it navigates
        /// back.
        /// </summary>
        public ICommand TitleLeftIconCommand { get; private set; }
        public ICommand NextCommand { get; private set; }
        #endregion

        #region constructor
        /// <summary>
        /// The enrollment and message services are passed to the base class; FetchInvestmentProfile
        /// reads them back as _enrollmentService and _messageService.
        /// </summary>
        public EditApplicationDetailsViewModel(IEnrollmentService enrollmentService, IMessageService messageService, IToastService toastService, IResourceManager resourceManager)
          : base(enrollmentService, messageService)
        {
            _toastService = toastService;
            _resourceManager = resourceManager;
        }
        #endregion

        #region methods

        /// <summary>
        /// Called during Shell navigation with the page's query values, per IQueryAttributable.
        /// Only QuestionType is read, so a query without that key makes the dictionary indexer
        /// throw KeyNotFoundException.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Decoded before parsing so that an encoded member name still matches.
            var questionType = HttpUtility.UrlDecode(query[NavigationParameter.QuestionType]);

            // Enum.Parse throws on a name that is not a ReviewInfoType member. The parsed value is the
            // section the load shows; a value not listed below falls through without navigating.
            switch (_editType = (ReviewInfoType)Enum.Parse(typeof(ReviewInfoType), questionType))
            {
                case ReviewInfoType.InvestmentProfileAnything:
                    // Each case passes String.Empty as the title and the step label as the
                    // subtitle, unlike cmdLoadView, which puts the step label in the title and a
                    // section heading in the subtitle.
                    InitializeNavigation(NavigationPaths.EditInvestmentExperienceNickName, String.Empty, PagesResources.Edit_Step_1_of_7);
                    break;

                case ReviewInfoType.InvestmentProfileExperience:
                    InitializeNavigation(NavigationPaths.EditInvestmentExperienceInstrumentsNickName, String.Empty, PagesResources.Edit_Step_1_of_7);
                    break;

                case ReviewInfoType.InvestmentProfileGolas:
                    InitializeNavigation(NavigationPaths.EditInvestmentObjectiveNickName, String.Empty, PagesResources.Edit_Step_2_of_7);
                    break;

                case ReviewInfoType.InvestmentProfileRisk:
                    InitializeNavigation(NavigationPaths.EditInvestmentHorizonAndRiskNickName, String.Empty, PagesResources.Edit_Step_3_of_7);
                    break;

                case ReviewInfoType.InvestmentProfileDividend:
                    InitializeNavigation(NavigationPaths.EditDividentInstructionsNickName, String.Empty, PagesResources.Edit_Step_4_of_7);
                    break;

                case ReviewInfoType.InvestmentProfileMargin:
                    InitializeNavigation(NavigationPaths.EditInvestmentExperienceOneNickName, String.Empty, PagesResources.Edit_Step_5_of_7);
                    break;

                // All six instrument experience types share the one step-6 page; _editType still
                // records which of them was requested.
                case ReviewInfoType.InvestmentProfileStocks:
                case ReviewInfoType.InvestmentProfileAnnuties:
                case ReviewInfoType.InvestmentProfileBond:
                case ReviewInfoType.InvestmentProfileMutualFund:
                case ReviewInfoType.InvestmentProfileOptions:
                case ReviewInfoType.InvestmentProfileOptionsTransactions:
                    InitializeNavigation(NavigationPaths.EditInvestmentExperienceTwoNickName, String.Empty, PagesResources.Edit_Step_6_of_7);
                    break;
            }
        }

        /// <summary>
        /// The back command awaits GoBack inside an AsyncCommand; the six flags turn off the base
        /// page chrome for this screen.
        /// </summary>
        public override void InitializeCommands()
        {
            TitleLeftIconCommand = new AsyncCommand(async () => await GoBack());
            ShowToolbar = false;
            ShowSetupProgressbar = false;
            ShowToolbarContentView = false;
            ShowToolbarCloseMenu = false;
            ShowHeader = false;
            ShowFooterNavigationButtons = false;
        }

        /// <summary>
        /// Starts the loads only while isInitialise is false; after a failed profile fetch has set
        /// it, a call does nothing but base.Initialize.
        /// </summary>
        public override void Initialize()
        {

            try
            {
                if (!isInitialise)
                {

                    // ExecuteSequenceCommands is given the profile command before cmdLoadView;
                    // that order matters because cmdLoadView reads both _catalog and _profile.
                    var cmdGetCatalog = new AsyncCommand(GetInvestmentProfileCatalog);
                    var cmdGetProfile = new AsyncCommand(GetInvestmentProfile);
                    cmdGetCatalog.ExecuteSequenceCommands(cmdGetProfile, cmdLoadView);
                }
            }
            catch (Exception ex)
            {
                // Records the failing step in _errorMethod before the exception and cmdLoadView
                // are handed to HandleExceptions.
                _errorMethod = ErrorMethod.InitializeAsync;
                HandleExceptions(ex, cmdLoadView);
            }
            // Runs on every call, whether or not loading started; cmdLoadView and
            // InitializeNavigation call base.Initialize again after they navigate.
            base.Initialize();
        }

        /// <summary>
        /// Loads the chosen section's data, sets the toolbar texts and navigates to its page.
        /// Because it is async void, an exception after its first await cannot reach a caller's
        /// catch, including the one in Initialize. A type outside the listed cases does nothing.
        /// </summary>
        private async void cmdLoadView()
        {
            if (!isInitialise)
            {
                switch (_editType)
                {
                    // Fills the objective lists through LoadInvestmentGoalData before navigating
                    // to the step-1 experience page.
                    case ReviewInfoType.InvestmentProfileAnything:
                        string title = _resourceManager.GetResource("Edit_Step_1_of_7");
                        string subtitle = _resourceManager.GetResource("TradingSecurities_Why_are_you_investing_With_Jalvitor");
                        ShowToolbarEditApplication(title, subtitle);
                        await LoadInvestmentGoalData();
                        ShowPendoAgreementView();
                        NavigateTo(NavigationPaths.EditInvestmentExperienceNickName);
                        base.Initialize();
                        break;

                    case ReviewInfoType.InvestmentProfileExperience:
                        // title and subtitle were declared in the first case; C# scopes them to
                        // the whole switch block, so each later case only assigns them, and must
                        // do so before use.
                        title = _resourceManager.GetResource("Edit_Step_1_of_7");
                        subtitle = _resourceManager.GetResource("TradingSecurities_Your_Investment_Experience");

                        ShowToolbarEditApplication(title, subtitle);
                        await LoadInvestmentExperienceData();

                        ShowPendoAgreementView();
                        NavigateTo(NavigationPaths.EditInvestmentExperienceInstrumentsNickName);
                        base.Initialize();
                        break;

                    case ReviewInfoType.InvestmentProfileGolas:
                        // This case loads before setting the toolbar and calls the selector-page
                        // variant of the view method instead of the agreement view.
                        await LoadInvestmentGoalData();
                        title = _resourceManager.GetResource("Edit_Step_2_of_7");
                        subtitle = _resourceManager.GetResource("TradingSecurities_Your_Investment_Goals");

                        ShowToolbarEditApplication(title, subtitle);
                        ShowPendoEditSelectorPage();
                        NavigateTo(NavigationPaths.EditInvestmentObjectiveNickName);
                        base.Initialize();

                        break;

                    case ReviewInfoType.InvestmentProfileRisk:
                        // LoadRiskData fills both the risk tolerance and the time horizon pickers
                        // for this page.
                        await LoadRiskData();
                        title = _resourceManager.GetResource("Edit_Step_3_of_7");
                        subtitle = _resourceManager.GetResource("TradingSecurities_Investment_Horizon_And_Risk");

                        ShowToolbarEditApplication(title, subtitle);
                        ShowPendoAgreementView();

                        NavigateTo(NavigationPaths.EditInvestmentHorizonAndRiskNickName);
                        base.Initialize();
                        break;

                    case ReviewInfoType.InvestmentProfileDividend:
                        await LoadDividendData();
                        title = _resourceManager.GetResource("Edit_Step_4_of_7");
                        subtitle = _resourceManager.GetResource("TradingSecurities_Dividend_Instructions");

                        ShowToolbarEditApplication(title, subtitle);
                        ShowPendoAgreementView();

                        NavigateTo(NavigationPaths.EditDividentInstructionsNickName);
                        base.Initialize();
                        break;

                    case ReviewInfoType.InvestmentProfileMargin:
                        // Margin and the six instrument cases all call the same load, which fills
                        // every experience picker at once; only the step text and the page differ.
                        await LoadInvestmentExperiencesData();
                        title = _resourceManager.GetResource("Edit_Step_5_of_7");
                        subtitle = _resourceManager.GetResource("TradingSecurities_Your_Investment_Experience");

                        ShowToolbarEditApplication(title, subtitle);

                        ShowPendoAgreementView();

                        NavigateTo(NavigationPaths.EditInvestmentExperienceOneNickName);
                        base.Initialize();
                        break;

                    case ReviewInfoType.InvestmentProfileStocks:
                    case ReviewInfoType.InvestmentProfileAnnuties:
                    case ReviewInfoType.InvestmentProfileBond:
                    case ReviewInfoType.InvestmentProfileMutualFund:
                    case ReviewInfoType.InvestmentProfileOptions:
                    case ReviewInfoType.InvestmentProfileOptionsTransactions:
                        await LoadInvestmentExperiencesData();

                        title = _resourceManager.GetResource("Edit_Step_6_of_7");
                        subtitle = _resourceManager.GetResource("TradingSecurities_Your_Investment_Experience");

                        ShowToolbarEditApplication(title, subtitle);

                        ShowPendoAgreementView();
                        NavigateTo(NavigationPaths.EditInvestmentExperienceTwoNickName);
                        base.Initialize();
                        break;
                }
            }
        }

        private void UpdateCache(string experienceValue, string objectiveValue)
        {
            // Reads the cached response, changes only its catalog's Experience and Objectives
            // strings, and writes the whole object back. A null cache entry makes the Catalog read
            // throw NullReferenceException.
            var response = LocalUserProfileData.GetData<InvestmentProfileResponseDataModel>();
            var result = response.Catalog;

            result.Experience = experienceValue;
            result.Objectives = objectiveValue;

            LocalUserProfileData.SaveData(response);
            // Sent after saving, so subscribers to the UpdateCache message read the new values;
            // this view model is the sender.
            MessagingCenter.Send(this, "UpdateCache");
        }

        /// <summary>
        /// async void, so FetchInvestmentProfile can start navigating back without awaiting; it
        /// returns before GoBack completes.
        /// </summary>
        private async void OnBackCommand()
        {
            await GoBack();
        }

        /// <summary>
        /// Lists that already exist are kept, so a second call appends the catalog objectives and
        /// the profile's selections again.
        /// </summary>
        private async Task LoadInvestmentGoalData()
        {
            if (_investmentObjectiveList == null)
            {
                _investmentObjectiveList = new ObservableCollection<JalvitorSelectorCardItem>();
            }
            if (_selectedInvestmentObjectiveList == null)
            {
                _selectedInvestmentObjectiveList = new ObservableCollection<JalvitorSelectorCardItem>();
            }
            foreach (var goal in _catalog.Objectives)
            {
                _investmentObjectiveList.Add(new JalvitorSelectorCardItem(goal.Id, goal.Name));
            }

            // Each profile objective id adds the first card with that ID, or null when none
            // matches. Example: catalog objectives 1, 2, 3 and profile ids 2 and 5 give a
            // selection of card 2 followed by null.
            foreach (var item in _profile.TradingObjectives)
            {
                _selectedInvestmentObjectiveList.Add(_investmentObjectiveList.Where(x => x.ID == item).FirstOrDefault());
            }

            // The default list is a new collection holding the same card objects, so a later Add
            // or Remove on the selection leaves it as it was.
            _defaultSelectedInvestmentObjectiveList =
                new ObservableCollection<JalvitorSelectorCardItem>(_selectedInvestmentObjectiveList);
        }

        /// <summary>
        /// Returns the profile on success. On a failed result it shows a message; on a failed
        /// result or a TradingInvestmentResultParserException it sets isInitialise, starts
        /// navigating back and returns null. Other exceptions propagate to the caller.
        /// </summary>
        private async Task<TradingInvestmentProfile> FetchInvestmentProfile()
        {
            try
            {
                var reponse = await _enrollmentService.FetchTradingProfile();

                if (TradingInvestmentProfileResult.IsSuccess(reponse.Result))
                {
                    // InvestmentExperienceExists is nullable; .Value throws
                    // InvalidOperationException when a successful response leaves it null.
                    _isInvestmentExperience = reponse.InvestmentExperienceExists.Value;
                    return reponse.InvestmentProfile;
                }
                else
                {
                    // Title and message are looked up by the result code; the last argument is an
                    // empty action, so no extra work is attached to the choice.
                    await _messageService.DisplayMessageWithFallback(TradingInvestmentProfileResult.Titles[reponse.Result], TradingInvestmentProfileResult.Messages[reponse.Result],
                        PagesResources.Dasboard_Try_Again, PagesResources.CloseModal, () => { });
                    // Set before going back, so a later Initialize or cmdLoadView does no loading.
                    isInitialise = true;
                    OnBackCommand();

                }
            }
            catch (TradingInvestmentResultParserException ex)
            {
                // A parser failure takes the same path as a failed result, but without showing a
                // message.
                isInitialise = true;
                OnBackCommand();
            }

            return null;
        }

        /// <summary>
        /// Used by ApplyQueryAttributes; it performs the same toolbar, view, navigation and base
        /// steps as cmdLoadView, without loading any data.
        /// </summary>
        private void InitializeNavigation(string url, string title, string subtitle)
        {
            ShowToolbarEditApplication(title, subtitle);
            ShowPendoAgreementView();
            NavigateTo(url);
            base.Initialize();
        }

        /// <summary>
        /// Rebuilds the card list on each call, then selects the cards whose ID appears in the
        /// profile's OverallExperiences, in catalog order. Example: catalog 1, 2, 3 and profile ids
        /// 3, 3, 7 select only card 3, since repeats and unknown ids add nothing.
        /// </summary>
        private async Task LoadInvestmentExperienceData()
        {
            _investmentExperienceList = new ObservableCollection<JalvitorSelectorCardItem>();
            foreach (var goal in _catalog.Experiences)
            {
                _investmentExperienceList.Add(new JalvitorSelectorCardItem(goal.Id, goal.Name));
            }

            SelectedInvestmentExperienceList = _investmentExperienceList.Where(item => _profile.OverallExperiences.Any(item1 => item1 == item.ID)).ToObservableCollection();

            // Reads the field just set by the SelectedInvestmentExperienceList setter; the copy
            // shares the card objects.
            _defaultSelectedInvestmentExperienceList =
                new ObservableCollection<JalvitorSelectorCardItem>(_selectedInvestmentExperienceList);
        }

        private async Task LoadRiskData()
        {
            // Each risk picker shows the text "short - detailed" and keeps the TradingRisk itself
            // as its Value for the id match below.
            _riskToleranceList = new ObservableCollection<ItemPicker<object>>();

            var tradingRisks = _catalog
                .Risks;
            if (tradingRisks.Any())
                foreach (var risk in tradingRisks)
                {
                    _riskToleranceList.Add(new ItemPicker<object>()
                    { Description = $"{risk.ShortDescription} - {risk.DetailedDescription}", Value = risk });
                }

            // The profile keeps the risk as a catalog entry, compared by its id. The first
            // match wins.
            _selectedItemRiskTolerance = _riskToleranceList
                .Where(item => item.Value is TradingRisk risk && (int)risk.Risk == _profile.RiskTolerance?.id)
                .FirstOrDefault();
            // When the profile has no RiskTolerance, ?.id yields null, the comparison is false for
            // every item, and both the selection and the default end up null; an empty Risks list
            // has the same result.
            _defaultSelectedItemRiskTolerance = _selectedItemRiskTolerance;

            _timeHorizonList = new ObservableCollection<ItemPicker<object>>();

            var tradingHorizons = _catalog
                .Horizons;
            if (tradingHorizons.Any())
                foreach (var horizon in tradingHorizons)
                {
                    // Horizon pickers show only the name and keep the TradingHorizon as their
                    // Value.
                    _timeHorizonList.Add(new ItemPicker<object>() { Description = horizon.Name, Value = horizon });
                }

            // Horizon matching works the same way: (int)horizon.Horizon against the entry's id.
            _selectedItemTimeHorizon = _timeHorizonList
                .Where(item => item.Value is TradingHorizon horizon &&
                               (int)horizon.Horizon == _profile.TimeHorizon?.id)
                .FirstOrDefault();
            // Null when the profile has no TimeHorizon or nothing matches, as with risk.
            _defaultSelectedItemTimeHorizon = _selectedItemTimeHorizon;
        }

        private async Task LoadDividendData()
        {
            // Builds the pickers with the option description as text and the TradingDividendOption
            // as value, then picks the first whose Option, cast to int, equals the profile's
            // DividendOption.
            _dividendInstructionsList = _catalog.DividendOptions.Select(x => new ItemPicker<object>(x.Description, x)).ToObservableCollection();
            SelectedItemDividendInstructions = _dividendInstructionsList
                .Where(item => item.Value is TradingDividendOption tradingOption && (int)tradingOption.Option == _profile.DividendOption)
                .FirstOrDefault();
            // Runs after the setter call above has stored _selectedItemDividendInstructions, so
            // the default reads the new selection.
            _defaultSelectedItemDividendInstructions = _selectedItemDividendInstructions;
        }

        /// <summary>
        /// Fills every instrument experience picker, and also the objective lists with experience
        /// cards, for the margin and instrument pages. Each picker gets a fallback None choice when
        /// the profile's level is not in the catalog.
        /// </summary>
        private async Task LoadInvestmentExperiencesData()
        {
            string defaultOptionString = "None";

            // A card with ID 0 stands for no selection; it is placed first in the list and used
            // when nothing from the profile matches.
            JalvitorSelectorCardItem unselectedObjective = new JalvitorSelectorCardItem(0, defaultOptionString);

            _investmentObjectiveList = new ObservableCollection<JalvitorSelectorCardItem> { unselectedObjective };
            foreach (var experience in _catalog.Experiences)
            {
                _investmentObjectiveList.Add(new JalvitorSelectorCardItem(experience.Id, experience.Name));
            }

            SelectedInvestmentObjectiveList = new ObservableCollection<JalvitorSelectorCardItem>() { };
            // After each profile id, the selection is replaced by the None card if it is still
            // empty. Example: ids 9 then 2, with 9 unknown, give [None] after 9 and [None, card 2]
            // after 2. An empty OverallExperiences leaves the selection empty with no None card,
            // and a profile id 0 matches the None card.
            foreach (var item in _profile.OverallExperiences)
            {
                if (_investmentObjectiveList.Where(x => x.ID == item).FirstOrDefault() != null)
                    _selectedInvestmentObjectiveList.Add(
                        _investmentObjectiveList.Where(x => x.ID == item).FirstOrDefault());

                if (_selectedInvestmentObjectiveList.Count == 0)
                    SelectedInvestmentObjectiveList = new ObservableCollection<JalvitorSelectorCardItem>() { unselectedObjective };
            }

            _defaultSelectedInvestmentObjectiveList = new ObservableCollection<JalvitorSelectorCardItem>(_selectedInvestmentObjectiveList);
            // Replaces both horizon picker fields with empty pickers, so horizon values set by an
            // earlier LoadRiskData do not remain.
            _selectedItemTimeHorizon = new ItemPicker<object>();
            _defaultSelectedItemTimeHorizon = new ItemPicker<object>();


            #region Margin
            // Margin: the picker text is the level's description and the value is the catalog
            // TradingExperience, matched to the profile by Level.
            var tradingMarginExperiences = _catalog.TradingExperiences.Where(x => x.Category == TradingCategory.Margin)
                .ToList();
            _marginExperienceList =
                tradingMarginExperiences
                .Select(x => new ItemPicker<object>(x.Level.GetDescription(), x))
                .ToObservableCollection();

            var marginOptionStorage = _marginExperienceList
                .Where(item => item.Value is TradingExperience experience &&
                               experience.Level == _profile.MarginExperience)
                .FirstOrDefault();
            // When no catalog item has the profile's level, the selection becomes a new None
            // picker holding NoneOfTheAbove for this category; that object is not one of the
            // list's items.
            if (marginOptionStorage != null)
                _marginExperienceSelected = marginOptionStorage;
            else
                _marginExperienceSelected = new ItemPicker<object>("None", new TradingExperience(TradingCategory.Margin, TradingLevel.NoneOfTheAbove));
            // The default points to the same picker object as the selection.
            _defaultMarginExperienceSelected = _marginExperienceSelected;

            #endregion Margin

            #region StockOptions

            // The stock, annuity, bond, mutual fund, option and option-transaction sections repeat
            // the margin steps, each with its own category and profile level.
            var tradingStockExperiences = _catalog.TradingExperiences.Where(x => x.Category == TradingCategory.Stock)
                .ToList();
            _stockExperienceList =
                tradingStockExperiences
                .Select(x => new ItemPicker<object>(x.Level.GetDescription(), x))
                .ToObservableCollection();

            var stockOptionStorage = _stockExperienceList
                .Where(item => item.Value is TradingExperience experience &&
                               experience.Level == _profile.StocksExperience)
                .FirstOrDefault();

            if (stockOptionStorage != null)
                _stockExperiencSelected = stockOptionStorage;
            else
                _stockExperiencSelected = new ItemPicker<object>("None", new TradingExperience(TradingCategory.Stock, TradingLevel.NoneOfTheAbove));
            _defaultStockExperiencSelected = _stockExperiencSelected;

            #endregion StockOptions

            #region AnnuitiesOptions

            var tradingAnnuitiesExperiences = _catalog.TradingExperiences.Where(x => x.Category == TradingCategory.Annuity)
                .ToList();
            _annuitiesExperienceList =
                tradingAnnuitiesExperiences
                .Select(x => new ItemPicker<object>(x.Level.GetDescription(), x))
                .ToObservableCollection();

            var annuitiesOptionStorage = _annuitiesExperienceList
                .Where(item => item.Value is TradingExperience experience &&
                               experience.Level == _profile.AnnuitiesExperience)
                .FirstOrDefault();

            if (annuitiesOptionStorage != null)
                _annuitiesExperienceSelected = annuitiesOptionStorage;
            else
                _annuitiesExperienceSelected = new ItemPicker<object>("None", new TradingExperience(TradingCategory.Annuity, TradingLevel.NoneOfTheAbove));
            _defaultAnnuitiesExperienceSelected = _annuitiesExperienceSelected;

            #endregion AnnuitiesOptions

            #region BondsOptions

            // The bond selection is stored in the _boundExperienceSelected fields and matched
            // against the profile's BondsExperience.
            var tradingBondOptionExperiences = _catalog.TradingExperiences.Where(x => x.Category == TradingCategory.Bond)
                .ToList();
            _bondExperienceList =
                tradingBondOptionExperiences
                .Select(x => new ItemPicker<object>(x.Level.GetDescription(), x))
                .ToObservableCollection();

            var bondsOptionStorage = _bondExperienceList
                .Where(item => item.Value is TradingExperience experience &&
                               experience.Level == _profile.BondsExperience)
                .FirstOrDefault();
            if (bondsOptionStorage != null)
                _boundExperienceSelected = bondsOptionStorage;
            else
                _boundExperienceSelected = new ItemPicker<object>("None", new TradingExperience(TradingCategory.Bond, TradingLevel.NoneOfTheAbove));

            _defaultBoundExperienceSelected = _boundExperienceSelected;

            #endregion BondsOptions

            #region MutualFundOptions

            // Matched against the profile's MutualFundsExperience.
            var tradingMutualFundOptionExperiences = _catalog.TradingExperiences.Where(x => x.Category == TradingCategory.MutualFund)
                .ToList();
            _mutualFundExperienceList =
                tradingMutualFundOptionExperiences
                .Select(x => new ItemPicker<object>(x.Level.GetDescription(), x))
                .ToObservableCollection();

            var mutualFundOptionStorage = _mutualFundExperienceList
                .Where(item => item.Value is TradingExperience experience &&
                               experience.Level == _profile.MutualFundsExperience)
                .FirstOrDefault();

            if (mutualFundOptionStorage != null)
                _mutualFundExperienceSelected = mutualFundOptionStorage;
            else
                _mutualFundExperienceSelected = new ItemPicker<object>("None", new TradingExperience(TradingCategory.MutualFund, TradingLevel.NoneOfTheAbove));
            _defaultMutualFundExperienceSelected = _mutualFundExperienceSelected;

            #endregion MutualFundOptions

            #region Options

            var tradingOptionExperiences = _catalog.TradingExperiences.Where(x => x.Category == TradingCategory.Option)
                .ToList();
            _optionExperienceList = tradingOptionExperiences
                .Select(x => new ItemPicker<object>(x.Level.GetDescription(), x))
                .ToObservableCollection();

            var optionsOptionStorage = _optionExperienceList
                .Where(item => item.Value is TradingExperience experience &&
                               experience.Level == _profile.OptionsExperience)
                .FirstOrDefault();

            if (optionsOptionStorage != null)
                _optionExperienceSelected = optionsOptionStorage;
            else
                _optionExperienceSelected = new ItemPicker<object>("None", new TradingExperience(TradingCategory.Option, TradingLevel.NoneOfTheAbove));
            _defaultOptionExperienceSelected = _optionExperienceSelected;

            #endregion Options

            #region OptionsTransactionsOptions

            // The last section matches OptionTransactionExperience; after it, every selected and
            // default experience field is non-null when the method ends.
            var tradingOptionTransactionExperiences = _catalog.TradingExperiences.Where(x => x.Category == TradingCategory.OptionTransactions)
                .ToList();
            _optionTransactionExperienceList =
                tradingOptionTransactionExperiences
                .Select(x => new ItemPicker<object>(x.Level.GetDescription(), x))
                .ToObservableCollection();

            var optionsTransactionsOptionStorage = _optionTransactionExperienceList
                .Where(item => item.Value is TradingExperience experience &&
                               experience.Level == _profile.OptionTransactionExperience)
                .FirstOrDefault();

            if (optionsTransactionsOptionStorage != null)
                _optionTransactionExperienceSelected = optionsTransactionsOptionStorage;
            else
                _optionTransactionExperienceSelected = new ItemPicker<object>("None", new TradingExperience(TradingCategory.OptionTransactions, TradingLevel.NoneOfTheAbove));
            _defaultOptionTransactionExperienceSelected = _optionTransactionExperienceSelected;

            #endregion OptionsTransactionsOptions
        }
        #endregion
    }
}
