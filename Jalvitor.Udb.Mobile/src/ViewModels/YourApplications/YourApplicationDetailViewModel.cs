/*
 * Builds the detail screen for one saved enrollment application and decides what happens when its
 * summary cards are tapped. ApplyQueryAttributes is the entry point. It deserializes a decision
 * record and the workflow JSON inside it, maps the status text to ApplicationStatusEnum and picks
 * the primary and secondary applicants. It then hands their data to the SDT, MP or CD fill method,
 * or to both SDT and MP for OMNIBUS. The fill methods write ObservableCollection row lists into
 * private fields, partly through shared helpers that append to a list passed by ref, and the MP
 * path adds portfolio rows built from a recommended asset allocation. The status enum, the MP and
 * CD option fields and the workflow type parsed from the stored AppType are shared state, read
 * again by the header choice, the confirmation modal loop and the card tap routing in
 * SelectScrollAnimatedCommand.
 */
using Jalvitor.Identity;
using Jalvitor.Identity.Client;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Client;
using Jalvitor.Udb.Login.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Models.YourApplications;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.EnrollLead;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.UI;
using Xamarin.Essentials;
using Preferences = Xamarin.Essentials.Preferences;
using ICacheService = Jalvitor.Udb.Mobile.Core.Interfaces.General.ICacheService;
using Jalvitor.FinancialPortal.Client.Services;

using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Address = Jalvitor.Udb.Models.Enrollment.Person.Address;
namespace Jalvitor.Udb.Mobile.ViewModels.YourApplications
{
    /// <summary>
    /// Detail screen for one saved application. Query attributes arrive as serialized JSON; they
    /// feed the row lists that the review sections bind to.
    /// </summary>
    public sealed partial class YourApplicationDetailViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Variables
        
        /// <summary>
        /// Services injected through the constructor. Each is readonly and assigned only there, so
        /// an instance keeps the same services for its whole lifetime. The resource manager, error
        /// service, main thread service and progress dialog service are also passed on to the base
        /// class.
        /// </summary>
        private readonly IProgressDialogService _progressDialogService;
        private readonly IMainThreadService _mainThreadService;
        private readonly ICacheService _cacheService;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IEnrollInvestServiceHandler _enrollInvestServiceHandler;
        private readonly IYourApplicationApiHandler _yourApplicationApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IErrorService _errorService;
        private readonly IUdbProfileService _udbProfileService;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;

        /// <summary>
        /// Workflow for the application on screen. ApplyQueryAttributes sets it from the decision
        /// record's WorkflowData. ApplicantionData and the fill methods dereference FirstWorkflow
        /// without a null check, so a workflow with a FirstWorkflow must be loaded before they run.
        /// </summary>
        private EnrollWorkflow _enrollWorkflow;

        private ObservableCollection<YourApplicationRowModel> _accountInformationList;
        private ObservableCollection<YourApplicationRowModel> _applicantInformationList;
        private ObservableCollection<YourApplicationRowModel> _userInformationList;
        private ObservableCollection<YourApplicationRowModel> _personalAffilationList;

        /// <summary>
        /// Row lists for the sections. Some are replaced with a new collection on each fill.
        /// _addressDataList and _recommendedPortfolioDataList are created with ??= and then
        /// appended to, so their contents grow when a fill runs more than once on the same
        /// instance.
        /// </summary>
        private ObservableCollection<YourApplicationRowModel> _accountDataList;
        private ObservableCollection<YourApplicationRowModel> _applicantDataList;
        private ObservableCollection<YourApplicationRowModel> _applicantSection1DataList;
        private ObservableCollection<YourApplicationRowModel> _applicantSection2DataList;
        private ObservableCollection<YourApplicationRowModel> _personalInformationDataList;
        private ObservableCollection<YourApplicationRowModel> _additionalInformationDataList;
        private ObservableCollection<YourApplicationRowModel> _personalAffiliationDataList;
        private ObservableCollection<YourApplicationRowModel> _addressDataList;
        private ObservableCollection<YourApplicationRowModel> _combinedFinancialInformationDataList;
        private ObservableCollection<YourApplicationRowModel> _combinedInvestmentProfileDataList;
        private ObservableCollection<YourApplicationRowModel> _cashSweepDataList;
        private ObservableCollection<YourApplicationRowModel> _financialInformationDataList;
        private ObservableCollection<YourApplicationRowModel> _investmentProfileDataList;
        private ObservableCollection<YourApplicationRowModel> _recommendedPortfolioDataList;
        private ObservableCollection<YourApplicationRowModel> _jointApplicantDataList;
        private ObservableCollection<YourApplicationRowModel> _primaryApplicantDataList;
        /// <summary>
        /// Backing field for ReviewItemsList. It starts null, and AddDataListsIntoReviewList calls
        /// Add on it, so it must hold a collection before that method runs or the call throws
        /// NullReferenceException.
        /// </summary>
        private ObservableCollection<YourApplicationModel> _reviewItemsList;
        private ObservableCollection<YourApplicationRowModel> _promoCodeList;
        private ObservableCollection<YourApplicationRowModel> _accountDataList2;

        private string _financialInfoText;
        private string _investmentProfileText;
        private string _applicantTitleSection;
        private bool _isJointPrimary;
        private string _applicantTitleSection2;
        /// <summary>
        /// Set from the first option question of an allocation answer, and set to true when the
        /// trading feature list contains StringConstants._CDA or _OA. The feature checks only ever
        /// assign true, so they never clear a value that the allocation answer set. FillSDTData
        /// reads the flag to pick the Yes or No image and the opted sentence.
        /// </summary>
        private bool _isOptionsFeatureOpted;
        private bool _isRecommendedPortfolioInfo;
        private string _portfolioAllocation;
        private string _recommendedPortfolio;
        /// <summary>
        /// Stock and bond amounts, exposed through StockAmount and BondsAmount. FillMPData sets
        /// them from the recommended portfolio, and SetStockAndBondAmount overwrites them when
        /// GetGoalTargetByApplicationProperties finds an asset allocation.
        /// </summary>
        private decimal _stockAmount;
        private decimal _bondsAmount;
        /// <summary>
        /// These are static, so every instance of this view model shares one value. The last
        /// application loaded overwrites it.
        /// </summary>
        private static string RiskScore;
        /// <summary>
        /// Set from the asset allocation's PortfolioRiskScore only when
        /// GetGoalTargetByApplicationProperties finds an allocation. After a load that finds no
        /// allocation, it still holds the value from an earlier application.
        /// </summary>
        private static string RecommendedRiskScore;
        private string _buttonTitle;
        private bool _IsVisibleWEnrollButton;
        private List<string> TRADReviewItemTitles;
        private List<string> MPOReviewItemTitles;
        private List<string> CDReviewItemTitles;
        private SaveInvestingHistory saveInvestingHistory;
        private string _applicationStatus;
        private bool _isVisibleContinueButton;
        private bool _isVisibleCancelButton;
        private bool _isVisibleRemoveButton;
        private bool _applicationViewedStatus;
        /// <summary>
        /// ApplyQueryAttributes maps this from the status string. It decides button visibility,
        /// which separators are hidden and which card taps act. It also decides whether
        /// GetGoalTargetByApplicationProperties fetches a live clearance limit or uses the cached
        /// one.
        /// </summary>
        private ApplicationStatusEnum _applicationStatusEnum;
        /// <summary>
        /// Decision record from the last load. ApplyQueryAttributes copies the status, confirmation
        /// number, viewed flag, reason and creation date out of it, and later code reads those
        /// copies rather than this object.
        /// </summary>
        private DecisionStatusModel DecisionModel;
        private SDTOptions _selectedWorkFlow;
        private MPOptions _MP_selectedWorkFlow;
        private CDOptions _CD_selectedWorkFlow;
        /// <summary>
        /// Parsed from FirstWorkflow.AppType on each read, ignoring case, so an AppType of "mp"
        /// gives WorkflowEnum.MP. A null workflow, a null AppType or a string that names no member
        /// gives default(WorkflowEnum). Enum.TryParse also accepts a numeric string and yields that
        /// number as the enum value.
        /// </summary>
        private WorkflowEnum _workflowEnum => Enum.TryParse(_enrollWorkflow?.FirstWorkflow?.AppType, true, out WorkflowEnum workflowType) ? workflowType : default;
        private bool _isSystemFailure;
        private string _decisionReason;
        private UdbUser udbUser;

        private string _mproductName;
        /// <summary>
        /// First-workflow values copied by ApplicantionData. _confirmationNumber is also set from
        /// the decision record in ApplyQueryAttributes, so ConfirmationNumber shows the value from
        /// whichever of the two ran last.
        /// </summary>
        private string _productName; 
        private string _productCode;
        private string _confirmationNumber;
        private string _vestingType;
        private string _enrollmentSource;
        private Guid _applicationID;

        /// <summary>
        /// Second-workflow values for the joint product. ApplicantionData fills them for CD, and
        /// for OMNIBUS and MP under three MP options. When there is no SecondWorkflow they become
        /// null, an empty product name, or Guid.Empty for the ID.
        /// </summary>
        private string _jointProductName;
        private string _jointProductCode;
        private string _jointConfirmationNumber;
        private string _jointVestingType;
        private string _jointEnrollmentSource;
        private Guid _jointApplicationID;
        #endregion // Variables

        /// <summary>
        /// Forwards the shared services to the base class and keeps its own references to the ones
        /// this class calls directly. No data is read here; the screen is filled when
        /// ApplyQueryAttributes receives the navigation query.
        /// </summary>
        public YourApplicationDetailViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IInvestApiHandler investApiHandler, IEnrollInvestServiceHandler enrollInvestServiceHandler, IYourApplicationApiHandler yourApplicationApiHandler, IEnrollmentInfoHelper enrollmentInfoHelper, IUdbProfileService udbProfileService, IProfileServiceApiHandler profileServiceApiHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _progressDialogService = progressDialogService;
            _mainThreadService = mainThreadService;
            _cacheService = cacheService;
            _investApiHandler = investApiHandler;
            _enrollInvestServiceHandler = enrollInvestServiceHandler;
            _yourApplicationApiHandler = yourApplicationApiHandler;
            _resourceManager = resourceManager;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _errorService = errorService;
            _udbProfileService = udbProfileService;
            _profileServiceApiHandler = profileServiceApiHandler;
        }

        #region Properties 
        /// <summary>
        /// These command properties stay null until InitializeCommands assigns them.
        /// </summary>
        public ICommand SetScroll { get; set; }
        public ICommand RightIconClickCommand { get; set; }
        public ICommand ContinueApplicationCommand { get; set; }
        public ICommand CancelApplicationCommand { get; set; }
        public ICommand RemoveApplicationCommand { get; set; }
        /// <summary>
        /// These public list properties are plain auto-properties. They are separate from the
        /// private fields with similar names that the fill methods build, so assigning one does not
        /// change the other.
        /// </summary>
        public ObservableCollection<YourApplicationRowModel> AccountDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> ApplicantSection1DataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> ApplicantSection2DataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> ApplicantDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> JointApplicantDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> PrimaryApplicantDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> PersonalInformationDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> AdditionalInformationDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> PersonalAffiliationDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> AddressDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> CombinedFinancialInformationDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> FinancialInformationDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> CombinedInvestmentProfileDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> InvestmentProfileDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> RecommendedPortfolioDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> CashSweepDataList { get; set; }
        public ObservableCollection<YourApplicationRowModel> PromoCodeList { get; set; }
        public ObservableCollection<YourApplicationRowModel> AccountDataList2 { get; set; }

        /// <summary>
        /// Set by ApplicantionData. OMNIBUS, MP and CD get the Continue Investing text; SDT gets a
        /// text chosen by the SDT option.
        /// </summary>
        public string ButtonTitle { get; set; }
        public bool IsJointApplication { get; }
        public string ApplicantTitleSection { get; }
        public string ApplicantTitleSection2 { get; }
        public bool IsJointPrimary { get; }
        /// <summary>
        /// These properties only store and return their backing fields; the setters raise no
        /// property-changed event of their own.
        /// </summary>
        public string FinancialInfoText 
        { 
            get => _financialInfoText;
            set => _financialInfoText = value;
        }

        public string InvestmentProfileText
        {
            get => _investmentProfileText;
            set => _investmentProfileText = value;

        }
        /// <summary>
        /// Items built from the row lists. The backing field starts null.
        /// AddDataListsIntoReviewList adds one item to it for each list it receives.
        /// </summary>
        public ObservableCollection<YourApplicationModel> ReviewItemsList
        {
            get => _reviewItemsList;
            set => _reviewItemsList = value;

        }

        public bool IsRecommendedPortfolioInfo
        {
            get => _isRecommendedPortfolioInfo;
            set => _isRecommendedPortfolioInfo = value;
        }

        public bool IsVisibleContinueButton
        {
            get => _isVisibleContinueButton;
            set => _isVisibleContinueButton = value;
        }

        public bool IsVisibleCancelButton
        {
            get => _isVisibleCancelButton;
            set => _isVisibleCancelButton = value;
        }
        public bool IsVisibleRemoveButton
        {
            get => _isVisibleRemoveButton;
            set => _isVisibleRemoveButton = value;
        }

        /// <summary>
        /// Exposes _portfolioAllocation. The portfolio answers set it first, and the asset
        /// allocation name overwrites it when GetGoalTargetByApplicationProperties finds an
        /// allocation.
        /// </summary>
        public string PortfolioAllocation
        {
            get => _portfolioAllocation;
            set => _portfolioAllocation = value;
        }

        public string RecommendedPortfolio
        {
            get => _recommendedPortfolio;
            set => _recommendedPortfolio = value;
        }
        public decimal StockAmount
        {
            get => _stockAmount;
            set => _stockAmount = value;
        }

        public decimal BondsAmount
        {
            get => _bondsAmount;
            set => _bondsAmount = value;
        }
        public string ReviewPageHeaderTitle { get; }
        public string ConfirmationNumber => _confirmationNumber;
        /// <summary>
        /// Raw status text from the decision record. Setting it later does not remap
        /// _applicationStatusEnum, because only ApplyQueryAttributes derives the enum from the
        /// text.
        /// </summary>
        public string ApplicationStatus
        {
            get => _applicationStatus;
            set
            {
                _applicationStatus = value;
            }
        }

        public bool ApplicationViewedStatus
        {
            get => _applicationViewedStatus;
            set => _applicationViewedStatus = value;
        }

        /// <summary>
        /// Exposes the decision description that ApplyQueryAttributes copied from the decision
        /// record.
        /// </summary>
        public string ApplicationDecisionReason
        {
            get => _decisionReason;
            set => _decisionReason = value;
        }

        /// <summary>
        /// Declared as object but assigned a Command in InitializeCommands. The private setter
        /// means only this class can replace it.
        /// </summary>
        public object SelectScrollAnimatedCommand { get; private set; }

        #endregion // Properties

        #region Commands 

        /// <summary>
        /// Each command is built inside Command(...), the base class wrapper. The local functions
        /// keep the command bodies apart from the wiring.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            // Lets the base class set up its own commands before this class adds the ones below.
            base.InitializeCommands();

            // Continue calls Proceed on each tap. The Command is built without a CanExecute
            // delegate, so it reports itself executable whenever the bound control is tapped.
            Command(() => {
                void ContinueClicked() {
                    Proceed();
                }
                ContinueApplicationCommand = new Command(ContinueClicked);
            });

            // Cancel calls Cancel on each tap, with no CanExecute check.
            Command(() => {
                void CancelClicked() {
                    Cancel();
                }
                CancelApplicationCommand = new Command(CancelClicked);
            });

            // Remove calls Remove on each tap, with no CanExecute check.
            Command(() => {
                void RemoveClicked() {
                    Remove();
                }
                RemoveApplicationCommand = new Command(RemoveClicked);
            });

            // Builds SelectScrollAnimatedCommand, whose command parameter is the tapped card.
            Command(() => {

                // This is async void, so the caller cannot await it. HideLoading at the end runs
                // only once every awaited page step has finished.
                async void ScrollAnimatedCommandAsync(object selectedCard)
                {
                    // The loading indicator is raised before the selection is cleared. It stays up
                    // while any awaited page step below runs.
                    ShowLoading();

                    // The parameter must be a JalvitorSelectorCardItem. Any other type throws
                    // InvalidCastException at this cast.
                    var _selectedCard = (JalvitorSelectorCardItem) selectedCard;
                    // RowId is the index into the section list chosen below. In the MP_BW
                    // next-view branch it is also the ReviewSectionModels index used as the scroll
                    // target.
                    var index = _selectedCard.RowId;


                    // Cards with these titles live in FirstSectionItems. Every other title is
                    // looked up in SecondSectionItems by the same RowId.
                    if (_selectedCard.Title == StringConstants.FinancialInformationText || _selectedCard.Title == StringConstants.InvestingProfileText || _selectedCard.Title == StringConstants.PromoCodeText || _selectedCard.Title == StringConstants.CashSweepText || _selectedCard.Title == StringConstants.PromoCodeText || _selectedCard.Title == StringConstants.RecommendedPortfolioText)
                    {
                        // For MP_MANAGE, RowId 1 maps to FirstSectionItems[0], one slot lower than
                        // the other flows. RowId must stay within the range of the section list it
                        // indexes.
                        if (_MP_selectedWorkFlow == MPOptions.MP_MANAGE && index == 1)
                        {
                            FirstSectionItems[index - 1].IsSelected = false;
                        }
                        else
                        {
                            // Other first-section cards map RowId directly; for example, RowId 2
                            // clears FirstSectionItems[2].
                            FirstSectionItems[index].IsSelected = false;
                        }

                    }
                    else
                    {
                        // Every other title clears SecondSectionItems[RowId]. An index outside
                        // that list throws before the status switch is reached.
                        SecondSectionItems[index].IsSelected = false;
                    }

                    // Card taps act only for SYSTEM_FAILURE, DECISION_IN_PROCESS and WORKFLOW. For
                    // every other status the tap only clears the selection.
                    switch (_applicationStatusEnum)
                    {
                        case ApplicationStatusEnum.DECISION_NOT_STARTED:
                            break;
                        case ApplicationStatusEnum.SYSTEM_FAILURE:
                        case ApplicationStatusEnum.DECISION_IN_PROCESS:
                            // In these statuses only the More Information card does anything: it
                            // scrolls to review section 3 over 500 ms.
                            if (_selectedCard.Title == StringConstants.MoreInformationText)
                                JalvitorAnimatedScroll((int)ReviewSectionModels[3].YPosition, 500, 0);
                            break;
                        case ApplicationStatusEnum.WORKFLOW:

                            // SDT, OMNIBUS and CD always open the step page, whichever card was
                            // tapped. The per-title routing below applies only to MP.
                            if (_workflowEnum == WorkflowEnum.SDT || _workflowEnum == WorkflowEnum.OMNIBUS || _workflowEnum == WorkflowEnum.CD)
                            {
                                await ShowStepPage();
                            }
                            else
                            {
                                // MP routing. Titles are checked in order and the first match
                                // opens its page; a title that matches nothing in this chain opens
                                // no page here.
                                if (_selectedCard.Title == StringConstants.ApplicantInformationText)
                                {
                                    await ShowPrimaryApplicantRelationshipBasic();
                                }
                                else if (_selectedCard.Title == StringConstants.PersonalInformationText)
                                {
                                    await ShowPersonalInformation();
                                }
                                else if (_selectedCard.Title == StringConstants.AdditionalInformationText)
                                {
                                    await ShowAdditionalInformation();
                                }
                                else if (_selectedCard.Title == StringConstants.CombinedFinancialInformationText)
                                {
                                    await ShowCombinedFinancialInformation();
                                }
                                else if (_selectedCard.Title == StringConstants.PromoCodeText)
                                {
                                    await ShowPromoCode();
                                }
                                else if (_selectedCard.Title == StringConstants.AccountInformationText || _selectedCard.Title == StringConstants.AccountInformation2Text)
                                {
                                    // Both account titles open the same account page, which
                                    // receives the tapped title as its argument.
                                    await ShowAccountDetail(_selectedCard.Title);
                                }
                                else if (_selectedCard.Title == StringConstants.FinancialInformationText)
                                {
                                    await ShowFinancialInformation();
                                }
                                else if (_selectedCard.Title == StringConstants.InvestingProfileText)
                                {
                                    await ShowInvestmentProfile();
                                }
                                else if (_selectedCard.Title == StringConstants.AddressInformationText)
                                {
                                    await ShowAddressPage();
                                }
                                else if (_selectedCard.Title == StringConstants.PersonalAffiliationText)
                                {
                                    // Personal Affiliation opens no page. It scrolls to section 10
                                    // over 500 ms, the same section that Scroll targets for MP_BW.
                                    JalvitorAnimatedScroll((int)ReviewSectionModels[10].YPosition, 500, 0);
                                }
                                // This check is a new if, not an else-if, so it runs even after
                                // one of the branches above has already matched.
                                if (_selectedCard.Title == StringConstants.RecommendedPortfolioText)
                                {
                                    // The step page is awaited first, and ShowSdfErrors runs only
                                    // after it returns.
                                    await ShowStepPage();
                                    ShowSdfErrors();
                                }

                                else if (_selectedCard.Title == StringConstants.PreviousViewText)
                                {
                                    if (_MP_selectedWorkFlow == MPOptions.MP_BW)
                                    {

                                    }
                                    else if (_MP_selectedWorkFlow == MPOptions.MP_NOFAes)
                                    {


                                        // The scroll target is the total height of the first
                                        // EnrollmentPageNumber child views. This places the view
                                        // at the top of the current page.
                                        var scrollTo = EnrollmentStackView.Children.Take(EnrollmentPageNumber).Sum(x => x.Height);

                                        // ScrollToAsync touches the view, so it is posted to the
                                        // main thread.
                                        Device.BeginInvokeOnMainThread(() =>
                                        {
                                            // ScrollToAsync is not awaited, so the animation
                                            // continues after this branch ends. For example, with
                                            // EnrollmentPageNumber 2 and first two children 300
                                            // and 450 high, the view scrolls to y 750.
                                            EnrollmentScrollView.ScrollToAsync(0, scrollTo, true);
                                        });

                                    }

                                }
                                else if (_selectedCard.Title == StringConstants.NextViewText)
                                {


                                    if (_MP_selectedWorkFlow == MPOptions.MP_BW)
                                    {
                                        // The step is 2 plus the account count. Steps 3 to 8
                                        // select FirstSectionItems[step + 3]; for example, 2
                                        // accounts give step 4 and select item 7. Other step
                                        // values select nothing.
                                        var stepNo = 2 + _numberOfAccount;
                                        switch (stepNo)
                                        {
                                            case 3:
                                                FirstSectionItems[6].IsSelected = true;
                                                break;
                                            case 4:
                                                FirstSectionItems[7].IsSelected = true;
                                                break;
                                            case 5:
                                                FirstSectionItems[8].IsSelected = true;
                                                break;
                                            case 6:
                                                FirstSectionItems[9].IsSelected = true;
                                                break;
                                            case 7:
                                                FirstSectionItems[10].IsSelected = true;
                                                break;
                                            case 8:
                                                FirstSectionItems[11].IsSelected = true;
                                                break;
                                        }

                                        // The scroll target is ReviewSectionModels[RowId],
                                        // independent of which FirstSectionItems entry the switch
                                        // above selected.
                                        JalvitorAnimatedScroll((int)ReviewSectionModels[index].YPosition, 500, 0);

                                    }
                                    else if (_MP_selectedWorkFlow == MPOptions.MP_NOFAes)
                                    {

                                        // Uses the same height sum as the previous-view branch, so
                                        // in MP_NOFAes both Previous and Next scroll to the top of
                                        // the current page.
                                        var scrollTo2 = EnrollmentStackView.Children.Take(EnrollmentPageNumber).Sum(x => x.Height);
                                        Device.BeginInvokeOnMainThread(() =>
                                        {
                                            EnrollmentScrollView.ScrollToAsync(0, scrollTo2, true);
                                        });


                                    }


                                }
                            }
                            break;
                    }

                    // Runs on every status path, including those where the tap only cleared the
                    // card's selection.
                    HideLoading();
                }

                // Exceptions that reach AsyncInvokeAsync are passed to OnCommandExceptionAsync
                // instead of escaping the command.
                SelectScrollAnimatedCommand = new Command(async arg => await AsyncInvokeAsync(() => {
                    // ScrollAnimatedCommandAsync is async void, so the action passed to
                    // AsyncInvokeAsync returns at its first await, before any page step has
                    // finished.
                    ScrollAnimatedCommandAsync(arg);
                }, onException: async exception =>
                {
                    await OnCommandExceptionAsync(exception);
                }));
            });

            void SettingsScrollCommand()
            {
                Scroll();
            }

            // This command runs Scroll, which moves the view only in the MP_BW flow.
            SetScroll = new Command(SettingsScrollCommand);

           
        }

        #endregion // Commands

        #region Methods

        /// <summary>
        /// This only ever turns the three buttons on, and only for APPLYING. For other statuses
        /// they keep whatever values they already had.
        /// </summary>
        public void SetButtonVisibility()
        {
            if (_applicationStatusEnum == ApplicationStatusEnum.APPLYING) {
                // The three buttons are switched on together; this method never shows just one of
                // them.
                IsVisibleContinueButton = true;
                IsVisibleCancelButton = true;
                IsVisibleRemoveButton = true;
            }
        }
        /// <summary>
        /// Copies product, confirmation and application identifiers from the stored workflow into
        /// fields, based on the workflow type. A null ApplicationId becomes Guid.Empty.
        /// </summary>
        public void ApplicantionData()
        {
            // Each case reads FirstWorkflow without a null check. A workflow type outside these
            // four cases copies nothing and leaves ButtonTitle as it was.
            switch (_workflowEnum)
            {
               
                case WorkflowEnum.OMNIBUS:
                    // OMNIBUS always gets the Continue Investing text, whatever the SDT or MP
                    // option is.
                    ButtonTitle = StringConstants.ContinueInvestingButtonText;
                    _enrollmentSource = _enrollWorkflow.FirstWorkflow.AppType;
                    _productName = _enrollWorkflow.FirstWorkflow.ProductName;
                    _productCode = _enrollWorkflow.FirstWorkflow.ProductCode;
                    _confirmationNumber = _enrollWorkflow.FirstWorkflow.ConfirmationNumber;
                    _applicationID = _enrollWorkflow.FirstWorkflow.ApplicationId ?? Guid.Empty;
                    _vestingType = _enrollWorkflow.FirstWorkflow.VestingType;
                
                    // In OMNIBUS, joint fields are read from SecondWorkflow only for these three
                    // MP options. SecondWorkflow may be null, and then the fields are null or
                    // empty.
                    switch (_MP_selectedWorkFlow)
                    {
                        case MPOptions.MP_NOFAes:
                        case MPOptions.MP_MANAGE:
                        case MPOptions.MP_BW:

                            _jointEnrollmentSource = _enrollWorkflow.SecondWorkflow?.AppType;
                            // Stores the LinkProducts value whose description matches the product
                            // name. A null name gives an empty string.
                            _jointProductName = _enrollWorkflow.SecondWorkflow?.ProductName?.GetValueFromEnumDescription<LinkProducts>() ?? string.Empty;
                            _jointProductCode = _enrollWorkflow.SecondWorkflow?.ProductCode;
                            _jointConfirmationNumber = _enrollWorkflow.SecondWorkflow?.ConfirmationNumber;
                            _jointApplicationID = _enrollWorkflow.SecondWorkflow?.ApplicationId ?? Guid.Empty;
                            _jointVestingType = _enrollWorkflow.SecondWorkflow?.VestingType;

                            break;

                        default:
                            break;
                    }
                        
                    break; 
                case WorkflowEnum.SDT:

                    // The SDT option is derived from the product code. It picks the button text
                    // below, and it is read again when the data lists are filled.
                    _selectedWorkFlow = _enrollmentInfoHelper.GetWorkflow(_enrollWorkflow.FirstWorkflow.ProductCode);
                    // Unlike the other cases, SDT copies no vesting type and no joint fields, so
                    // those keep any values from an earlier load on this instance.
                    _enrollmentSource = _enrollWorkflow.FirstWorkflow.AppType;
                    _productName = _enrollWorkflow.FirstWorkflow.ProductName;
                    _productCode = _enrollWorkflow.FirstWorkflow.ProductCode;
                    _confirmationNumber = _enrollWorkflow.FirstWorkflow.ConfirmationNumber;
                    _applicationID = _enrollWorkflow.FirstWorkflow.ApplicationId ?? Guid.Empty;

                    // SDT options that are not listed here leave ButtonTitle unchanged.
                    switch (_selectedWorkFlow)
                    {
                        case SDTOptions.SDT_CU:
                        case SDTOptions.SDT_E:
                        case SDTOptions.SDT_CS:
                        case SDTOptions.SDT_DEPOSIT:
                            ButtonTitle = StringConstants.ContinueInvestingButtonText;
                            break;
                        case SDTOptions.SDT_ONLINEBANKING:
                        case SDTOptions.SDT_BILLPAY:
                        case SDTOptions.SDT_DRAFTCHECK:
                        case SDTOptions.SDT_BC:
                        case SDTOptions.SDT_LOAN:
                        case SDTOptions.SDT_CREDIT:
                            ButtonTitle = StringConstants.SaveAndContinueText;
                            break;
                    }

                    break;
                case WorkflowEnum.MP:

                    // MP copies the same first-workflow fields as OMNIBUS and reads the joint
                    // fields under the same three MP options.
                    ButtonTitle = StringConstants.ContinueInvestingButtonText;
                    _enrollmentSource = _enrollWorkflow.FirstWorkflow.AppType;
                    _productName = _enrollWorkflow.FirstWorkflow.ProductName;
                    _productCode = _enrollWorkflow.FirstWorkflow.ProductCode;
                    _confirmationNumber = _enrollWorkflow.FirstWorkflow.ConfirmationNumber;
                    _applicationID = _enrollWorkflow.FirstWorkflow.ApplicationId ?? Guid.Empty;
                    _vestingType = _enrollWorkflow.FirstWorkflow.VestingType;

                    switch (_MP_selectedWorkFlow)
                    {
                        case MPOptions.MP_NOFAes:
                        case MPOptions.MP_MANAGE:
                        case MPOptions.MP_BW:

                            _jointEnrollmentSource = _enrollWorkflow.SecondWorkflow?.AppType;
                            _jointProductName = _enrollWorkflow.SecondWorkflow?.ProductName?.GetValueFromEnumDescription<LinkProducts>() ?? string.Empty;
                            _jointProductCode = _enrollWorkflow.SecondWorkflow?.ProductCode;
                            _jointConfirmationNumber = _enrollWorkflow.SecondWorkflow?.ConfirmationNumber;
                            _jointApplicationID = _enrollWorkflow.SecondWorkflow?.ApplicationId ?? Guid.Empty;
                            _jointVestingType = _enrollWorkflow.SecondWorkflow?.VestingType;
                            
                            break;

                        default:
                            break;
                    }
                    break;
                case WorkflowEnum.CD:
                    ButtonTitle = StringConstants.ContinueInvestingButtonText;
                    _enrollmentSource = _enrollWorkflow.FirstWorkflow.AppType;
                    _productName = _enrollWorkflow.FirstWorkflow.ProductName;
                    _productCode = _enrollWorkflow.FirstWorkflow.ProductCode;
                    _confirmationNumber = _enrollWorkflow.FirstWorkflow.ConfirmationNumber;
                    _applicationID = _enrollWorkflow.FirstWorkflow.ApplicationId ?? Guid.Empty;
                    _vestingType = _enrollWorkflow.FirstWorkflow.VestingType;
                    // CD copies the joint fields whatever the CD option is. The switch below has
                    // no effect on them.
                    _jointEnrollmentSource = _enrollWorkflow.SecondWorkflow?.AppType;
                    _jointProductName = _enrollWorkflow.SecondWorkflow?.ProductName?.GetValueFromEnumDescription<LinkProducts>() ?? string.Empty;
                    _jointProductCode = _enrollWorkflow.SecondWorkflow?.ProductCode;
                    _jointConfirmationNumber = _enrollWorkflow?.SecondWorkflow?.ConfirmationNumber;
                    _jointApplicationID = _enrollWorkflow.SecondWorkflow?.ApplicationId ?? Guid.Empty;
                    _jointVestingType = _enrollWorkflow.SecondWorkflow?.VestingType;
                  
                    switch (_CD_selectedWorkFlow)
                    {
                        case CDOptions.CD:
                            break;
                        case CDOptions.CD_N:
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// async void, because the Shell calls this without awaiting it. The header and modal steps
        /// below can run before the awaited country lookup has finished.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {

            // Only this key loads data. Without it the method still writes the header and can show
            // the bridge modal, reading whatever workflow and option fields are already set.
            if (query.ContainsKey("YourApplicationDetailView"))
            {
                // The value under this key must be a serialized DecisionStatusModel whose
                // WorkflowData holds a serialized EnrollWorkflow.
                DecisionModel = JsonUtilities.DeserializeFromString<DecisionStatusModel>(query["YourApplicationDetailView"]);

                // A workflow that deserializes to null stops loading with ArgumentNullException.
                // Nothing else on the screen can be built without it.
                _enrollWorkflow = JsonUtilities.DeserializeFromString<EnrollWorkflow>(DecisionModel.WorkflowData) ?? throw new ArgumentNullException(nameof(_enrollWorkflow));
                // The status, confirmation number, viewed flag and decision reason come from the
                // decision record, not from the workflow JSON.
                _applicationStatus = DecisionModel.ApplicationStatus;
                _confirmationNumber = DecisionModel.ConfirmationNumber;
                _applicationViewedStatus = DecisionModel.AppViewdStatus;
                _decisionReason = DecisionModel.DecisionDescription;
                // The first workflow takes its creation date from the decision record, not from
                // the stored workflow JSON.
                _enrollWorkflow.FirstWorkflow.CreatedOn = DecisionModel.CreatedDate;

                // Several status strings share one enum. BackgroundVerification also maps to
                // DECISION_IN_PROCESS. A string that matches no case leaves the enum at its
                // existing value.
                switch (_applicationStatus)
                {
                    case StringConstants.DecisionInProcess:
                        _applicationStatusEnum = ApplicationStatusEnum.DECISION_IN_PROCESS;
                        break;
                    case StringConstants.Rejected:
                        _applicationStatusEnum = ApplicationStatusEnum.REJECTED;
                        // Rejected and Withdraw applications are always treated as already viewed,
                        // whatever the server flag said.
                        _applicationViewedStatus = true;
                        break;
                    case StringConstants.Approved:
                        _applicationStatusEnum = ApplicationStatusEnum.APPROVED;
                        break;
                    case StringConstants.Withdraw:
                        _applicationStatusEnum = ApplicationStatusEnum.WITHDRAW;
                        _applicationViewedStatus = true;
                        break;
                    case StringConstants.Withdrawing:
                        _applicationStatusEnum = ApplicationStatusEnum.WITHDRAWING;
                        break;
                    case StringConstants.SystemFailure:
                        _applicationStatusEnum = ApplicationStatusEnum.SYSTEM_FAILURE;
                        break;
                    case StringConstants.BackgroundVerification:
                        _applicationStatusEnum = ApplicationStatusEnum.DECISION_IN_PROCESS;
                        break;
                    case StringConstants.Canceled:
                        _applicationStatusEnum = ApplicationStatusEnum.CANCELED;
                        break;
                    case StringConstants.Removed:
                        _applicationStatusEnum = ApplicationStatusEnum.REMOVED;
                        break;
                    case StringConstants.Applying:
                        _applicationStatusEnum = ApplicationStatusEnum.APPLYING;
                        break;

                }

                // Both start as empty Applicant objects. The list branch can replace either with
                // null when no entry has that role, which is why the applicant2 reads below use
                // the ?. operator.
                var applicant = new Applicant();
                var applicant2 = new Applicant();

                // With an applicant list, the applicants are chosen by role. The list must contain
                // a Primary entry, because applicant.PersonInfo is read right after. Without a
                // list, applicant2 stays an empty Applicant.
                if (_enrollWorkflow.FirstWorkflow.ApplicantList != null)
                {
                    // Roles are compared with ==, so the role text must match
                    // StringConstants.Primary or Secondary exactly, including case. Only the first
                    // entry of each role is used.
                    applicant = _enrollWorkflow.FirstWorkflow.ApplicantList.FirstOrDefault(x => x.ApplicantRole == StringConstants.Primary);
                    applicant2 = _enrollWorkflow.FirstWorkflow.ApplicantList.FirstOrDefault(x => x.ApplicantRole == StringConstants.Secondary);
                }
                else
                {
                    // Without a list, the single Applicant property is the primary. If it is null,
                    // the PersonInfo read below throws NullReferenceException.
                    applicant = _enrollWorkflow.FirstWorkflow.Applicant;
                }

                // personInfo and contactInfo come from the primary. primaryPersonInfo and
                // primaryPersonContactInfo are read from applicant2, the Secondary entry, and are
                // passed to the fill methods in their second-applicant parameter slots.
                var personInfo = applicant.PersonInfo;
                var primaryPersonInfo = applicant2?.PersonInfo;

                var contactInfo = applicant.ContactInformation;
                var primaryPersonContactInfo = applicant2?.ContactInformation;
                
                // The address list, affiliations and trading features are read with ?.. A missing
                // AddressInformation or TradingInformation gives null, which the fill methods
                // treat as having nothing to add.
                var addressInfo = applicant.AddressInformation?.AddressList;
                var affiliation = applicant.TradingInformation?.TradingAffiliation;

                var tradingAccountFeature = applicant.TradingInformation?.TradingAccountFeature;

                var countryDisplayName = string.Empty;
                // Fallback country name, used when the ID proof and the residential address carry
                // no country.
                countryDisplayName = await IsMexicanNational(personInfo);

                // One builder is shared by both OMNIBUS fills. FillSDTData and FillMPData each
                // append the localized feature lines, so a feature list holding only _CDA leaves
                // that line in the builder twice.
                var featureAccount = new StringBuilder();

                // OMNIBUS fills SDT data first and then MP data. Lists that both methods assign
                // end up holding the MP values.
                switch (_workflowEnum)
                {
                    case WorkflowEnum.OMNIBUS:
                        FillSDTData(personInfo, contactInfo, addressInfo, affiliation, applicant2?.PersonInfo, applicant2?.ContactInformation, tradingAccountFeature, featureAccount, countryDisplayName); 
                        FillMPData(personInfo, contactInfo, addressInfo, affiliation, applicant2?.PersonInfo, applicant2?.ContactInformation, tradingAccountFeature, featureAccount, countryDisplayName); 
                        break;
                    case WorkflowEnum.SDT:
                        // SDT and MP pass the secondary applicant's data read above. OMNIBUS reads
                        // the same values again straight from applicant2.
                        FillSDTData(personInfo, contactInfo, addressInfo, affiliation, primaryPersonInfo, primaryPersonContactInfo, tradingAccountFeature, featureAccount, countryDisplayName); 
                        break;
                    case WorkflowEnum.MP:
                        FillMPData(personInfo, contactInfo, addressInfo, affiliation, primaryPersonInfo, primaryPersonContactInfo, tradingAccountFeature, featureAccount, countryDisplayName); 
                        break;
                    case WorkflowEnum.CD:
                        // CD passes no affiliations or trading features, because FillCDData has no
                        // parameters for them.
                        FillCDData(personInfo, contactInfo, addressInfo, primaryPersonInfo, primaryPersonContactInfo, featureAccount, countryDisplayName);
                        break;
                }
            }

            if (query.ContainsKey("IsTitleChange"))
            {
                // The flag is compared case-insensitively with "TRUE". Any other value, including
                // a missing key, falls to the generic header.
                if ((query["IsTitleChange"]).ToUpper() == "TRUE" && _MP_selectedWorkFlow != MPOptions.MP_BW)
                {
                    // This branch and the MP_BW branch below build headers with the same values.
                    // Every TRUE flag therefore gets the MP title and the portfolio overview
                    // label.
                    Core.Models.Cache.TopHeaderModel topHeaderModel = new Core.Models.Cache.TopHeaderModel()
                    {
                        Title = StringConstants.ReviewYourMpApplicationText,
                        ShowLogo = true,
                        HideLeftIcon = false,
                        ShowRightIcon = true,
                        HideRighticonText = true,
                        ImageLeft = "whitelogo.png",
                        LeftIconText = StringsHelper.PortfolioOverviewText,
                        LeftIconImage = "whiteclosebutton.png",
                        BackgroundColor = "LightGreenEnroll"
                    };

                    _cacheService.Set(nameof(Core.Models.Cache.TopHeaderModel), topHeaderModel);
                }
                else if ((query["IsTitleChange"]).ToUpper() == "TRUE" && _MP_selectedWorkFlow == MPOptions.MP_BW)
                {
                    _cacheService.Set(nameof(Core.Models.Cache.TopHeaderModel), new Core.Models.Cache.TopHeaderModel()
                    {
                        Title = StringConstants.ReviewYourMpApplicationText,
                        ShowLogo = true,
                        HideLeftIcon = false,
                        HideRighticonText = true,
                        ShowRightIcon = true,
                        ImageLeft = "whitelogo.png",
                        LeftIconText = StringsHelper.PortfolioOverviewText,
                        LeftIconImage = "whiteclosebutton.png",
                        BackgroundColor = "LightGreenEnroll"
                    });

                }
                else
                {
                    // Any other flag value gets the generic title and the GoBack left label
                    // instead of the portfolio overview label.
                    _cacheService.Set(nameof(Core.Models.Cache.TopHeaderModel), new Core.Models.Cache.TopHeaderModel()
                    {
                        Title = StringConstants.ReviewYourApplicationText,
                        ShowLogo = true,
                        HideLeftIcon = false,
                        HideRighticonText = true,
                        ShowRightIcon = true,
                        ImageLeft = "whitelogo.png",
                        LeftIconText = StringsHelper.GoBack,
                        LeftIconImage = "whiteclosebutton.png",
                        BackgroundColor = "LightGreenEnroll"
                    });
                }
            }

            if (query.ContainsKey("ShowBridgeModal"))
            {
                // ToUpper makes "true", "True" and "TRUE" all show the modal; any other value
                // skips it.
                if ((query["ShowBridgeModal"]).ToUpper() == "TRUE")
                {
                    // IsDisplayingModal stays true for the whole loop below and is cleared only
                    // after the expected button is pressed.
                    IsDisplayingModal = true;

                    // The lambda sets a fresh TaskCompletionSource on the modal's view model
                    // before the modal is shown, and the await returns once the pushed modal
                    // finishes.
                    var result = await ModalStack.RootModalViewModel.PushModalViewToDetailAsync<ConfirmationModalViewModel, ConfirmationModalPageModel>
                        (x => x.TaskCompletionSource = new TaskCompletionSource<DialogModalPopupResult>());

                    // The confirmation modal keeps reappearing until the expected button is
                    // pressed: the right button for CD or MP_BW, the left button otherwise.
                    while (result.ClickedButton != (_workflowEnum == WorkflowEnum.CD || _MP_selectedWorkFlow == MPOptions.MP_BW ? PopupButtonResult.BtnRightClicked : PopupButtonResult.BtnLeftClicked))
                    {
                        // Each reshow needs its own TaskCompletionSource, because one that has
                        // already completed cannot be completed again.
                        result = await ModalStack.RootModalViewModel.PushModalViewToDetailAsync<ConfirmationModalViewModel, ConfirmationModalPageModel>
                            (x => x.TaskCompletionSource = new TaskCompletionSource<DialogModalPopupResult>());
                    }

                    // Cleared only after the loop ends, so the flag covers every reshow of the
                    // modal.
                    IsDisplayingModal = false;
                }
            }
        }

        /// <summary>
        /// Fills the MP review lists for the primary applicant and, when SecondWorkflow has an
        /// applicant, for the joint applicant.
        /// </summary>
        private void FillMPData(PersonBasicInformation personInfo,
                                PhonesDTO contactInfo,
                                List<Address> addressInfo,
                                List<TradingAffiliation> affiliation,
                                PersonBasicInformation primaryPersonInfo,
                                PhonesDTO primaryPersonContactInfo,
                                List<string> tradingAccountFeature,
                                StringBuilder featureAccount,
                                string countryDisplayName)
        { 
            var primaryApplicantId = _enrollWorkflow.FirstWorkflow.Applicant?.ApplicantId;
            // When the second workflow has an applicant ID, the separate primary and joint lists
            // are built below; otherwise only the single-applicant lists are built.
            var secondaryApplicantId = _enrollWorkflow.SecondWorkflow?.Applicant?.ApplicantId;
            // Resolved through ServiceLocator on each call, separately from the injected
            // _yourApplicationApiHandler field.
            var yourApplicationApiHandler = ServiceLocator.Get<IYourApplicationApiHandler>();

            // Product codes are mapped to LinkProducts values by description. A missing workflow
            // or code gives an empty string, so neither entry in productCodes is null.
            var firstProductCode = (_enrollWorkflow.FirstWorkflow?.ProductCode)?.GetValueFromEnumDescription<LinkProducts>() ?? string.Empty;
            var secondProductCode = (_enrollWorkflow.SecondWorkflow?.ProductCode)?.GetValueFromEnumDescription<LinkProducts>() ?? string.Empty;
            var productCodes = new List<string>
            {
                firstProductCode,
                secondProductCode
            };

            if (!string.IsNullOrWhiteSpace(firstProductCode) || secondProductCode != null)
            {

                // Portfolio answers are keyed by the first workflow's ApplicationId, with
                // Guid.Empty when it is missing. Question types are matched in upper case.
                var portfolioAnswers = yourApplicationApiHandler.GetPortfolioAnswers(_enrollWorkflow.FirstWorkflow.ApplicationId ?? Guid.Empty);

                // Answers are handled in list order. A later allocation answer overwrites the
                // allocation and the opted flag set by an earlier one.
                foreach (var item in portfolioAnswers)
                {
                    // A null QuestionType throws NullReferenceException at this ToUpper call.
                    // Types that match no case are skipped.
                    switch (item.QuestionType.ToUpper())
                    {
                        case StringConstants.FinancialPlanningTypeCode:
                            break;

                        case StringConstants.AllocationTypeCode:
                            {
                                // A product code containing _PORT selects the BW allocation table.
                                // Without one, the answer value is mapped directly through
                                // PortfolioAllocation.
                                var bwAllocation = productCodes.FirstOrDefault(wsp => wsp?.Contains(StringConstants._PORT) ?? false);
                                if (bwAllocation is null)
                                {
                                    // Without a _PORT code, the answer value itself is looked up
                                    // by PortfolioAllocation description, and a null lookup result
                                    // becomes an empty string.
                                    _portfolioAllocation = item.Value.GetValueFromEnumDescription<PortfolioAllocation>() ?? string.Empty;
                                }
                                else
                                {
                                    // Product codes that match none of the named cases fall back
                                    // to LPA.
                                    var selectedBw = BwAllocation.LPA;

                                    // The whole product code is compared with each constant, so it
                                    // must equal one exactly. A code that only contains one of
                                    // them falls to the LPA default.
                                    switch (bwAllocation)
                                    {
                                        case StringConstants.UHWP:
                                            selectedBw = BwAllocation.UHWP;
                                            break;
                                        case StringConstants.CAP:
                                            selectedBw = BwAllocation.CAP;
                                            break;
                                        case StringConstants.BAP:
                                            selectedBw = BwAllocation.BAP;
                                            break;
                                        case StringConstants.GAP:
                                            selectedBw = BwAllocation.GAP;
                                            break;
                                        case StringConstants.NYPA:
                                            selectedBw = BwAllocation.NYPA;
                                            break;
                                        case StringConstants.TAP:
                                            selectedBw = BwAllocation.TAP;
                                            break;
                                        default:
                                            selectedBw = BwAllocation.LPA;
                                            break;
                                    }


                                    // A CS or BP answer adds a suffix to the allocation name; for
                                    // example, "name" becomes "name_CS". Any other answer keeps
                                    // the plain name.
                                    switch (item.Value)
                                    {
                                        case "CS":
                                            _portfolioAllocation = selectedBw.GetValueFromEnumDescription<PortfolioAllocation>() + "_CS" ?? string.Empty;
                                            break;
                                        case "BP":
                                            _portfolioAllocation = selectedBw.GetValueFromEnumDescription<PortfolioAllocation>() + "_BP" ?? string.Empty;
                                            break;
                                        default:
                                            _portfolioAllocation = selectedBw.GetValueFromEnumDescription<PortfolioAllocation>() ?? string.Empty;
                                            break;
                                    }
                                }

                                // Only the first option question counts. A missing list or value
                                // means not opted.
                                _isOptionsFeatureOpted = item.OptionQuestion?.FirstOrDefault()?.Value ?? false;

                                break;
                            }

                        default:
                            break;
                        
                    }
                }

                // Stock and bond amounts taken from here are replaced later when
                // GetGoalTargetByApplicationProperties finds an asset allocation.
                var recommendedPortfolio = yourApplicationApiHandler.GetRecommendedPortfolio(_enrollWorkflow.FirstWorkflow.ApplicationId ?? Guid.Empty);

                if (recommendedPortfolio != null)
                {
                    // Convert.ToDecimal gives 0 for a null value, so a portfolio with missing
                    // amounts sets both fields to 0 until an asset allocation replaces them.
                    _stockAmount = Convert.ToDecimal(recommendedPortfolio.StockAmount);
                    _bondsAmount = Convert.ToDecimal(recommendedPortfolio.BondsAmount);
                }
            }

            // This runs for every MP fill. When an allocation exists, it overwrites
            // _portfolioAllocation and the stock and bond amounts set above.
            GetGoalTargetByApplicationProperties();
             
            // The rows below are built only when the primary has person info. Otherwise the
            // applicant, personal information, affiliation and address lists keep their earlier
            // contents.
            if (personInfo != null)
            {
                // Civil status codes are compared as strings against the session lookup list. A
                // code with no match gives a null description.
                var civilStatusDesc = MobileSessionVariables.ApplicantCivilStatusList
                                            .FirstOrDefault(x => x.Id == personInfo.ApplicantCivilStatusCd.ToString())
                                            ?.Description;

                // Rows are positional: 0 name, 1 phone, 2 email, 3 Civil Status label, 4 civil
                // status value, 5 to 7 affirmations. An affirmation shows "yes" only when its flag
                // is true; a false flag or a missing PersonInfo shows "no".
                _applicantDataList = new ObservableCollection<YourApplicationRowModel>
                {
                    new YourApplicationRowModel()
                    {
                        // Trim removes only outer spaces. An empty middle name still leaves two
                        // spaces between the first and last names.
                        Value = (GetTitleName(personInfo.Title) + ". " + personInfo.FirstName + " " + personInfo.MiddleName+ " " + personInfo.LastName).Trim()
                    },
                    new YourApplicationRowModel()
                    {
                        Value = contactInfo?.CellPhone,
                        PairedImageName = "rounded_cell_phone"
                    },
                    new YourApplicationRowModel()
                    {
                        Value = _enrollWorkflow.FirstWorkflow.Applicant?.ContactInformation?.EmailAddress,
                        PairedImageName = "rounded_email"
                    },
                    new YourApplicationRowModel()
                    {
                        Value = "Civil Status",
                        ImageSource = "rounded_I_info.png"
                    },
                    new YourApplicationRowModel()
                    {
                        Value = civilStatusDesc,
                        PairedImageName = civilStatusDesc
                    },
                    new YourApplicationRowModel()
                    {
                        Value = "Affirmation of Age U.S. Citizenship",
                        ImageSource = _enrollWorkflow.FirstWorkflow.Applicant?.PersonInfo?.AgeAndUSCitizenshipAffirmation ?? false ? "yes" : "no"
                    },
                    new YourApplicationRowModel()
                    {
                        Value =  "Affirmation Under Penalty of Perjury",
                        ImageSource = _enrollWorkflow.FirstWorkflow.Applicant?.PersonInfo?.AffirmationUnderPenaltyOfPerjury ?? false ? "yes" : "no"
                    },
                    new YourApplicationRowModel()
                    {
                        Value =  "Affirmation of Eligibility",
                        ImageSource = _enrollWorkflow.FirstWorkflow.Applicant?.PersonInfo?.AffirmationOfEligibility ?? false ? "yes" : "no"
                    },
                };

                // The ID proof country comes first, then the residential address country, and the
                // fallback name is used only when both are null. For example, an IdProof with no
                // Country but a residential Country uses the residential one.
                var countryData = personInfo?.IdProof?.Country ??
                                  personInfo?.ResidentialAddress?.Country;

                var countryDisplay = countryDisplayName;

                // A country object that is found contributes its DisplayName. The fallback name
                // from IsMexicanNational is used only when no country object exists.
                var country = countryData == null ? countryDisplay : countryData.DisplayName;

                // A null country counts as US. Otherwise the display name is compared in upper
                // case.
                var isMexican = country == null ? StringConstants.US : country.ToUpper();

                // default(DateTime) stands for an unset birth date. Index 4 is the civil status
                // value row.
                if (personInfo?.BirthDate == default(DateTime))
                {
                    _applicantDataList[4].Value = "N/A";
                }
               
                // Null parts in idAddress join as empty strings, so with no ID address at all it
                // becomes " -  -- ".
                var idInformation = GetIDInformation(personInfo);
                var idAddress = personInfo?.IdProof?.EnrollResAddress?.StateProvince?.DisplayName +
                                 " - " + personInfo?.IdProof?.EnrollResAddress?.CityName +
                                 " -- " + personInfo?.IdProof?.EnrollResAddress?.StateProvince?.Value;
                

                // For US, the separators become " - " on both sides and a null city becomes an
                // empty string.
                if (isMexican == StringConstants.US)
                {
                    idInformation = GetIDInformation(personInfo);
                    idAddress = personInfo?.IdProof?.EnrollResAddress?.StateProvince?.DisplayName +
                                " - " + (personInfo?.IdProof?.EnrollResAddress?.CityName ?? "") +
                                " - " + personInfo?.IdProof?.EnrollResAddress?.StateProvince?.Value;

                }

                
                // secondaryApplicantId comes from SecondWorkflow's applicant, so this joint branch
                // runs only when a second workflow with an applicant exists.
                if (secondaryApplicantId != null)
                {

                    // When there is a joint applicant, the primary rows are built again as their
                    // own list, next to _applicantDataList.
                    _primaryApplicantDataList = new ObservableCollection<YourApplicationRowModel>
                    {
                        new YourApplicationRowModel()
                        {
                            // This copy of the name is not trimmed, so a null middle name leaves
                            // two spaces between the first and last names.
                            Value = GetTitleName(personInfo.Title) + ". " + personInfo.FirstName + " " + personInfo.MiddleName + " " + personInfo.LastName
                        },
                        new YourApplicationRowModel()
                        {
                            Value = contactInfo?.CellPhone,
                            PairedImageName = "rounded_cell_phone"
                        },
                        new YourApplicationRowModel()
                        {
                            Value = _enrollWorkflow.FirstWorkflow.Applicant?.ContactInformation?.EmailAddress,
                            PairedImageName = "rounded_email"
                        },
                        new YourApplicationRowModel()
                        {
                            Value = "Civil Status",
                            ImageSource = "rounded_I_info.png"
                        },
                        new YourApplicationRowModel()
                        {
                            Value = civilStatusDesc,
                            PairedImageName = civilStatusDesc
                        },
                        new YourApplicationRowModel()
                        {
                            Value = "Affirmation of Age U.S. Citizenship",
                            ImageSource = _enrollWorkflow.FirstWorkflow.Applicant?.PersonInfo?.AgeAndUSCitizenshipAffirmation ?? false ? "yes" : "no"
                        },
                        new YourApplicationRowModel()
                        {
                            Value =  "Affirmation Under Penalty of Perjury",
                            ImageSource = _enrollWorkflow.FirstWorkflow.Applicant?.PersonInfo?.AffirmationUnderPenaltyOfPerjury ?? false ? "yes" : "no"
                        },
                        new YourApplicationRowModel()
                        {
                            Value =  "Affirmation of Eligibility",
                            ImageSource = _enrollWorkflow.FirstWorkflow.Applicant?.PersonInfo?.AffirmationOfEligibility ?? false ? "yes" : "no"
                        },
                    };

                    // Same birth date rule as above, applied to row 4 of the separate primary
                    // list.
                    if (personInfo?.BirthDate == default(DateTime))
                    {
                        _primaryApplicantDataList[4].Value = "N/A";
                    }

                    // Rows follow the primary list's order. The phone row joins PrimaryPhone and
                    // CellPhone with a space, so a null primary phone and a cell of "555" give "
                    // 555". Row 4 reuses the primary applicant's civil status description.
                    _jointApplicantDataList = new ObservableCollection<YourApplicationRowModel>
                    { 
                        new YourApplicationRowModel()
                        { 
                            // primaryPersonInfo must be non-null here, and SecondWorkflow must be
                            // non-null below. Both are dereferenced without a null check.
                            Value = GetTitleName(primaryPersonInfo.Title) + ". " + primaryPersonInfo.FirstName + " " + primaryPersonInfo.MiddleName+ " " + primaryPersonInfo.LastName
                        },
                        new YourApplicationRowModel()
                        {
                            Value = primaryPersonContactInfo?.PrimaryPhone + " " +  primaryPersonContactInfo?.CellPhone,
                            PairedImageName = "rounded_cell_phone"
                        },
                        new YourApplicationRowModel()
                        {
                            Value = _enrollWorkflow.SecondWorkflow.Applicant?.ContactInformation?.EmailAddress,
                            PairedImageName = "rounded_email"
                        },
                        new YourApplicationRowModel()
                        {
                            Value = "Civil Status",
                            ImageSource = "rounded_I_info.png"
                        },
                        new YourApplicationRowModel()
                        {
                            Value = civilStatusDesc,
                            PairedImageName = civilStatusDesc
                        },
                        new YourApplicationRowModel()
                        {
                            Value =  "Affirmation of Age U.S. Citizenship",
                            ImageSource = _enrollWorkflow.SecondWorkflow.Applicant?.PersonInfo?.AgeAndUSCitizenshipAffirmation ?? false ? "yes" : "no"
                        },
                        new YourApplicationRowModel()
                        {
                            Value =  "Affirmation Under Penalty of Perjury",
                            ImageSource = _enrollWorkflow.SecondWorkflow.Applicant?.PersonInfo?.AffirmationUnderPenaltyOfPerjury ?? false ? "yes" : "no"
                        },
                        new YourApplicationRowModel()
                        {
                            Value =  "Affirmation of Eligibility",
                            ImageSource = _enrollWorkflow.SecondWorkflow.Applicant?.PersonInfo?.AffirmationOfEligibility ?? false ? "yes" : "no"
                        },

                    };

                    // An unset ID expiration date shows N/A in the joint list's row 4.
                    if (personInfo?.IdProof?.ExpirationDate == "0001-01-01T00:00:00")
                    {
                        _jointApplicantDataList[4].Value = "N/A";
                    }

                    // In the joint case the personal information list is built here and then
                    // extended with the employment row.
                    FillPersonalInformationDataList(personInfo, idInformation);
                    // This requires EmploymentAddress and its StateProvince to be non-null.
                    FillEmploymentAddressData(personInfo);
                }

                // These four fills run for every primary with person info. In the joint case,
                // FillPersonalInformationDataList has already run once above, before the
                // employment row was added.
                FillPersonalInformationDataList(personInfo, idInformation);
                FillAdditionalInfo(personInfo);
                FillPersonalAffiliationData(affiliation);
                FillAddressHomeOrMailingData(addressInfo);

                // Index 1 of the personal information list is the ID date row. It shows N/A when
                // the date is unset.
                if (personInfo?.IdProof?.ExpirationDate == "0001-01-01T00:00:00")
                {
                    _personalInformationDataList[1].Value = "N/A";
                }

                
                // Each trading feature adds one localized line to featureAccount and marks options
                // as opted. The two checks are independent, so both lines can appear.
                if (tradingAccountFeature?.Contains(StringConstants._CDA) == true)
                {
                    featureAccount.Append(_resourceManager.GetString(StringConstants._CDA) + StringConstants.NewLine);
                    _isOptionsFeatureOpted = true;
                }
                if (tradingAccountFeature?.Contains(StringConstants._OA) == true)
                {
                    featureAccount.Append(_resourceManager.GetString(StringConstants._OA) + StringConstants.NewLine);
                    _isOptionsFeatureOpted = true;
                }

            }
        }

        /// <summary>
        /// Fills the SDT review lists. The shared lists are filled first, so the rows below can
        /// index into _personalInformationDataList.
        /// </summary>
        private void FillSDTData(PersonBasicInformation personInfo, 
                                 PhonesDTO contactInfo,
                                 List<Address> addressInfo, 
                                 List<TradingAffiliation> affiliation, 
                                 PersonBasicInformation primaryPersonInfo, 
                                 PhonesDTO primaryPersonContactInfo, 
                                 List<string> tradingAccountFeature, 
                                 StringBuilder featureAccount, 
                                 string countryDisplayName)
        {
            // These three run before the person info check, so they execute even when personInfo
            // is null.
            FillPersonalInformationDataList(personInfo);
            FillPersonalAffiliationData(affiliation);
            FillAddressHomeOrMailingData(addressInfo);

            if (personInfo != null)
            {
                var applicantBasicInformation = personInfo;
                var data = applicantBasicInformation;
                if (data != null)
                {
                    // Starts with three rows: name, phone and email. The option switch below
                    // renames, appends or inserts rows in this list.
                    _applicantDataList = new ObservableCollection<YourApplicationRowModel>
                    {
                        new YourApplicationRowModel()
                        {
                            Value = GetTitleName(personInfo.Title) + ". " + personInfo.FirstName + " " + personInfo.MiddleName+ " " + personInfo.LastName
                        },
                        new YourApplicationRowModel()
                        {
                            Value = contactInfo?.CellPhone,
                            PairedImageName = "rounded_cell_phone"
                        },
                        new YourApplicationRowModel()
                        {
                            Value = _enrollWorkflow.FirstWorkflow.Applicant?.ContactInformation?.EmailAddress,
                            PairedImageName = "rounded_email"
                        }
                    };

                    // Deposit accounts show only the account type. All other SDT options show ID
                    // details and the immigration and civil status rows.
                    switch (_selectedWorkFlow)
                    {
                        case SDTOptions.SDT_DEPOSIT:

                            // Deposit replaces the recommended portfolio list with one Type of
                            // Account row and skips both the ID rows and FillAdditionalInfo.
                            _recommendedPortfolioDataList = new ObservableCollection<YourApplicationRowModel>
                            {
                                new YourApplicationRowModel
                                {
                                    Key = "Type of Account",
                                    Value = StringConstants.CashSweep
                                }
                            };

                            break;
                        default:

                            // Here an IdProof that exists but has no Country yields a null
                            // country, and countryDisplayName is used. The residential address
                            // counts only when IdProof itself is null.
                            var countryData = (personInfo?.IdProof != null)
                                            ? personInfo.IdProof.Country
                                            : personInfo.ResidentialAddress?.Country;

                            var country = countryData == null ? countryDisplayName : countryData.DisplayName;
                            var isMexican = country == null ? StringConstants.US : country.ToUpper();

                            var idInformation = GetIDInformation(personInfo);
                            // Outside the US branch, the ID address is only the state value.
                            var idAddress = personInfo.IdProof?.EnrollResAddress?.StateProvince?.Value;
                            // Indices 2 and 3 assume FillPersonalInformationDataList produced at
                            // least four rows. The US branch below recomputes the locals but does
                            // not write them back into the list.
                            _personalInformationDataList[2].Value = idInformation;
                            _personalInformationDataList[3].Value = idAddress;

                            if (isMexican == StringConstants.US)
                            {
                                idInformation = GetIDInformation(personInfo);
                                idAddress = personInfo.IdProof?.EnrollResAddress?.StateProvince?.DisplayName +
                                            " - " + (personInfo.IdProof?.EnrollResAddress?.CityName ?? "") +
                                            " - " + personInfo.IdProof?.EnrollResAddress?.StateProvince?.Value;
                            }


                            // Only SDT_CS inserts the civil status rows. Other non-deposit options
                            // end with four rows: name, phone, Immigration Status and the ID
                            // document.
                            if (_selectedWorkFlow == SDTOptions.SDT_CS)
                            {
                                var civilStatusDesc = MobileSessionVariables.ApplicantCivilStatusList
                                                            .FirstOrDefault(x => x.Id == personInfo.ApplicantCivilStatusCd.ToString())
                                                            ?.Description;

                                // Row 2, which first held the email, becomes the Immigration
                                // Status label. It keeps its email icon name. The ID document is
                                // appended last.
                                _applicantDataList[2].Value = "Immigration Status";
                                _applicantDataList.Add(new YourApplicationRowModel() { Value = personInfo.IdProof?.IdProofDocument });
                                // The inserts run after the Add, so the final order is name,
                                // phone, Immigration Status, Civil Status label, civil status
                                // value, ID document.
                                _applicantDataList.Insert(3, new YourApplicationRowModel()
                                {
                                    Value = "Civil Status",
                                    ImageSource = "rounded_I_info.png"
                                });
                                _applicantDataList.Insert(4, new YourApplicationRowModel()
                                {
                                    Value = civilStatusDesc,
                                    PairedImageName = civilStatusDesc
                                });
                            }
                            else
                            {

                                _applicantDataList[2].Value = "Immigration Status";
                                _applicantDataList.Add(new YourApplicationRowModel() { Value = personInfo.IdProof?.IdProofDocument });
                            }

                            // This checks the issue date, where FillMPData checks the expiration
                            // date; both write N/A to row 1.
                            if (personInfo?.IdProof?.IssueDate == "0001-01-01T00:00:00")
                            {
                                _personalInformationDataList[1].Value = "N/A";
                            }


                            // FillAdditionalInfo runs only for non-deposit options.
                            FillAdditionalInfo(personInfo);
                            break;
                    }

            
                    // Same feature rule as FillMPData, applied for every SDT option, deposit
                    // included.
                    if (tradingAccountFeature?.Contains(StringConstants._CDA) == true)
                    {
                        featureAccount.Append(_resourceManager.GetString(StringConstants._CDA) + StringConstants.NewLine);
                        _isOptionsFeatureOpted = true;
                    }
                    if (tradingAccountFeature?.Contains(StringConstants._OA) == true)
                    {
                        featureAccount.Append(_resourceManager.GetString(StringConstants._OA) + StringConstants.NewLine);
                        _isOptionsFeatureOpted = true;
                    }

                    // Built after the feature checks so that its image and sentence reflect them.
                    // With the flag false, the first row gets the NO image and the sentence
                    // includes " not "; with it true, the YES image is used and the word is left
                    // out.
                    _applicantSection1DataList = new ObservableCollection<YourApplicationRowModel>
                    {
                        new YourApplicationRowModel {Value = featureAccount.ToString(), ImageSource = _isOptionsFeatureOpted ? _resourceManager.GetString(StringConstants.Yes) + ".png" : _resourceManager.GetString(StringConstants.NO) + ".png" },
                        new YourApplicationRowModel {Value = $"You are{(_isOptionsFeatureOpted == false ? " not ":" ")} opted for trading"}
                    };
                    // Second-applicant rows need the secondary's person info, and only the deposit
                    // option builds them.
                    if (primaryPersonInfo != null)
                    {
                        var primaryCountryData = (primaryPersonInfo.IdProof != null)
                                               ? primaryPersonInfo.IdProof.Country
                                               : primaryPersonInfo.ResidentialAddress?.Country;

                        var primaryCountry = primaryCountryData == null ? countryDisplayName : primaryCountryData.DisplayName;
                        var primaryIsMexican = primaryCountry == null ? StringConstants.US : primaryCountry.ToUpper();
                        var primaryIdInformation = GetIDInformation(primaryPersonInfo);
                        var primaryIdAddress = primaryPersonInfo.IdProof?.EnrollResAddress?.StateProvince?.Value;

                        switch (_selectedWorkFlow)
                        {
                            case SDTOptions.SDT_DEPOSIT:

                                _primaryApplicantDataList = new ObservableCollection<YourApplicationRowModel>
                                {
                                    new YourApplicationRowModel()
                                    {
                                        // The relationship id must exist in the session lookup
                                        // list, because .Description is read from the
                                        // FirstOrDefault result.
                                        Key = MobileSessionVariables.ApplicantRelationshipTypeList.FirstOrDefault(x=>x.Id==((int)_enrollWorkflow.FirstWorkflow.RelationshipToApplicant1).ToString()).Description,
                                        Value = GetTitleName(primaryPersonInfo.Title) + ". " + primaryPersonInfo.FirstName + " " + primaryPersonInfo.MiddleName + " " + primaryPersonInfo.LastName
                                    },
                                    new YourApplicationRowModel()
                                    {
                                        Key = MobileSessionVariables.ApplicantRelationshipTypeList.FirstOrDefault(x=>x.Id==((int)_enrollWorkflow.FirstWorkflow.RelationshipToApplicant1).ToString()).Description,
                                        Value = primaryPersonContactInfo?.CellPhone,
                                        PairedImageName = "rounded_cell_phone"
                                    }
                                };
                                // The second applicant's email becomes the fourth row of
                                // _applicantDataList, since deposit left that list at three rows.
                                // SecondWorkflow must be non-null here.
                                _applicantDataList.Add(new YourApplicationRowModel()
                                {
                                    Key = MobileSessionVariables.ApplicantRelationshipTypeList.FirstOrDefault(x=>x.Id==((int)_enrollWorkflow.FirstWorkflow.RelationshipToApplicant1).ToString()).Description,
                                    Value = _enrollWorkflow.SecondWorkflow.Applicant?.ContactInformation?.EmailAddress,
                                    PairedImageName = "rounded_email"
                                });
                                break;

                        }

                    }

                }
            }
        }

        /// <summary>
        /// Fills the CD review lists. The personal affiliation fill receives null, so that list is
        /// left as it was.
        /// </summary>
        private void FillCDData(PersonBasicInformation personInfo, 
                                PhonesDTO contactInfo, 
                                List<Address> addressInfo, 
                                PersonBasicInformation primaryPersonInfo,
                                PhonesDTO primaryPersonContactInfo, 
                                StringBuilder featureAccount,
                                string countryDisplayName)
        {
            FillPersonalInformationDataList(personInfo);
            FillPersonalAffiliationData(null);
            FillAddressHomeOrMailingData(addressInfo);

            if (personInfo != null)
            {
                var applicantBasicInformation = personInfo;
                var data = applicantBasicInformation;
                if (data != null)
                {
                    // Same three starting rows as FillSDTData. CD adds no immigration or civil
                    // status rows.
                    _applicantDataList = new ObservableCollection<YourApplicationRowModel>
                    {
                        new YourApplicationRowModel()
                        {
                            Value = GetTitleName(personInfo.Title) + ". " + personInfo.FirstName + " " + personInfo.MiddleName+ " " + personInfo.LastName
                        },
                        new YourApplicationRowModel()
                        {
                            Value = contactInfo?.CellPhone,
                            PairedImageName = "rounded_cell_phone"
                        },
                        new YourApplicationRowModel()
                        {
                            Value = _enrollWorkflow.FirstWorkflow.Applicant?.ContactInformation?.EmailAddress,
                            PairedImageName = "rounded_email"
                        }
                    };

                    // CD and CD_N differ only in the account type label. Both write ID information
                    // into rows 2 and 3 of the personal information list.
                    switch (_CD_selectedWorkFlow)
                    {
                        case CDOptions.CD:

                            _recommendedPortfolioDataList = new ObservableCollection<YourApplicationRowModel>
                            {
                                new YourApplicationRowModel
                                {
                                    Key = "Type of Account",
                                    Value = StringConstants.CertificateOfDeposit
                                }
                            };
                            
                            // Same country rule as FillSDTData: an IdProof with no Country falls
                            // to countryDisplayName, not to the residential address.
                            var countryData = (personInfo?.IdProof != null)
                                            ? personInfo.IdProof.Country
                                            : personInfo.ResidentialAddress?.Country;

                            var country = countryData == null ? countryDisplayName : countryData.DisplayName;
                            var isMexican = country == null ? StringConstants.US : country.ToUpper();

                            var idInformation = GetIDInformation(personInfo);
                            var idAddress = personInfo.IdProof?.EnrollResAddress?.StateProvince?.Value;
                            _personalInformationDataList[2].Value = idInformation;
                            _personalInformationDataList[3].Value = idAddress;

                            if (isMexican == StringConstants.US)
                            {
                                idInformation = GetIDInformation(personInfo);
                                idAddress = personInfo.IdProof?.EnrollResAddress?.StateProvince?.DisplayName +
                                            " - " + (personInfo.IdProof?.EnrollResAddress?.CityName ?? "") +
                                            " - " + personInfo.IdProof?.EnrollResAddress?.StateProvince?.Value;

                            }
                            
                            if (personInfo?.IdProof?.IssueDate == "0001-01-01T00:00:00")
                            {
                                _personalInformationDataList[1].Value = "N/A";
                            }

                            break;
                        // CD_N differs from CD only in the Type of Account value. Other CD options
                        // match neither case, so rows 2 and 3 keep what
                        // FillPersonalInformationDataList wrote and no Type of Account row is
                        // added.
                        case CDOptions.CD_N:

                            _recommendedPortfolioDataList = new ObservableCollection<YourApplicationRowModel>
                            {
                                new YourApplicationRowModel
                                {
                                    Key = "Type of Account",
                                    Value = StringConstants.OMNISDT
                                }
                            };

                            // Repeats the CD country and ID steps with its own local names.
                            var cdCountryData = (personInfo?.IdProof != null)
                                          ? personInfo.IdProof.Country
                                          : personInfo.ResidentialAddress?.Country;

                            var cdCountry = cdCountryData == null ? countryDisplayName : cdCountryData.DisplayName;
                            var isCdMexican = cdCountry == null ? StringConstants.US : cdCountry.ToUpper();

                            var isCdIdInformation = GetIDInformation(personInfo);
                            var isCdIdAddress = personInfo.IdProof?.EnrollResAddress?.StateProvince?.Value;
                            _personalInformationDataList[2].Value = isCdIdInformation;
                            _personalInformationDataList[3].Value = isCdIdAddress;

                            if (isCdMexican == StringConstants.US)
                            {
                                isCdIdInformation = GetIDInformation(personInfo);
                                isCdIdAddress = personInfo.IdProof?.EnrollResAddress?.StateProvince?.DisplayName +
                                            " - " + (personInfo.IdProof?.EnrollResAddress?.CityName ?? "") +
                                            " - " + personInfo.IdProof?.EnrollResAddress?.StateProvince?.Value;

                            }
                            
                            if (personInfo?.IdProof?.IssueDate == "0001-01-01T00:00:00")
                            {
                                _personalInformationDataList[1].Value = "N/A";
                            }
                            break;
                    }
                    

                    // For applications that are not approved, the terms flag is read from the
                    // saved page JSON. Its AccountDepositSelectionPageDataModel must be present.
                    if (_applicationStatusEnum != ApplicationStatusEnum.APPROVED)
                    {
                        var currentPageJson = JsonUtilities.DeserializeFromString<EnrollCurrentPageDataModel>(_enrollmentInfoHelper.PageDataJson);

                        // A new TermsAndConditionsModel replaces any earlier one on each load of
                        // an application that is not approved.
                        TermsAndConditionsModel = new TermsAndConditionsModel();

                        TermsAndConditionsModel.UserAgreedtoTermsAndConditions = currentPageJson.AccountDepositSelectionPageDataModel.AgreeTermsConditions;

                    }

                }
            }
        }
 
        /// <summary>
        /// Adds the product row to a list passed by ref. A joint product with a debit card also
        /// gets one card row per account holder, with a checkmark when that holder has the card.
        /// </summary>
        public void AddAccountDetailForJointApplication(ref ObservableCollection<YourApplicationRowModel> account, CDOptions vestingType, bool? hasPrimaryDebitCard, bool? hasJointDebitCard, string productName, bool productHasDebitcard)
        {

            // Vesting values other than CDSingle and CDJoint add nothing. The ref parameter is
            // never reassigned, so the rows go into the caller's own collection.
            switch (vestingType)
            {
                case CDOptions.CDSingle:
                    account.AddRange(new ObservableCollection<YourApplicationRowModel>
                    {
                        new YourApplicationRowModel()
                        {
                            Value = productName
                        },
                    });
                    break;
                case CDOptions.CDJoint:
                    // A joint product without a debit card gets only the product row, the same as
                    // single vesting.
                    if (productHasDebitcard == false)
                    {
                        account.AddRange(new ObservableCollection<YourApplicationRowModel>
                        {
                            new YourApplicationRowModel()
                            {
                                Value = productName
                            }
                        });
                    }
                    else
                    {
                        // Adds one card row per holder, keyed by the relationship descriptions for
                        // RelationshipToAccount1 and RelationshipToAccount2, which must exist in
                        // the session list. For example, hasPrimaryDebitCard true and
                        // hasJointDebitCard null give a checkmark on the first card row and an
                        // empty image on the second.
                        account.AddRange(new ObservableCollection<YourApplicationRowModel>
                        {
                            new YourApplicationRowModel()
                            {
                                Value = productName
                            },
                            new YourApplicationRowModel()
                            {
                                Key = MobileSessionVariables.ApplicantRelationshipTypeList.FirstOrDefault(x=>x.Id==((int)_enrollWorkflow.FirstWorkflow.RelationshipToAccount1).ToString()).Description,
                                Value = StringConstants.CardText,
                                PairedImageName = hasPrimaryDebitCard == true ? "checkmark" : string.Empty
                            },
                            new YourApplicationRowModel()
                            {
                                Key = MobileSessionVariables.ApplicantRelationshipTypeList.FirstOrDefault(x=>x.Id==((int)_enrollWorkflow.FirstWorkflow.RelationshipToAccount2).ToString()).Description,
                                Value = StringConstants.CardText,
                                PairedImageName = hasJointDebitCard == true ? "checkmark" : string.Empty
                            }
                        });
                    }
                    break;
            }
        }

        /// <summary>
        /// Only joint vesting adds rows. Single vesting leaves the list unchanged.
        /// </summary>
        public void AddSecondAccountDetailIfAny(ref ObservableCollection<YourApplicationRowModel> account, CDOptions vestingType, string productName, bool? hasPrimaryDebitCard, bool? hasJointDebitCard, bool productHasDebitcard)
        {
            switch (vestingType)
            {
                case CDOptions.CDSingle:
                    break;
                case CDOptions.CDJoint:
                    // Joint vesting appends three rows: the product name, a row keyed by the
                    // RelationshipToApplicant2 description with a checking icon, and a plain Card
                    // row.
                    account.AddRange(new ObservableCollection<YourApplicationRowModel>
                    {
                        new YourApplicationRowModel()
                        {
                            Value = productName
                        },
                        new YourApplicationRowModel()
                        {
                            Key = MobileSessionVariables.ApplicantRelationshipTypeList.FirstOrDefault(x=>x.Id==((int)_enrollWorkflow.FirstWorkflow.RelationshipToApplicant2).ToString()).Description,
                            PairedImageName = "rounded_checking"
                        },
                        new YourApplicationRowModel()
                        {
                            Value = "Card"
                        }
                    });
                    break;
            }
        }

        /// <summary>
        /// Appends seven rows in a fixed order. Callers that index these rows depend on that order.
        /// </summary>
        public void AddPrimaryApplicantDetail(ref ObservableCollection<YourApplicationRowModel> primaryApplicant, string legalName, string phoneNumber, string email, string idInformation, string idAddress)
        {
            // Rows: 0 name, 1 phone, 2 email, 3 Id Exp Date label, 4 ID information, 5 Id Address
            // label, 6 ID address. The icon name for the ID information row comes from the
            // resource manager.
            primaryApplicant.AddRange(new ObservableCollection<YourApplicationRowModel>
            {
                new YourApplicationRowModel()
                {
                    Value = legalName
                },
                new YourApplicationRowModel()
                {
                    Value = phoneNumber,
                    PairedImageName = "rounded_cell_phone"
                },
                new YourApplicationRowModel()
                {
                    Value = email,
                    PairedImageName = "rounded_email"
                },
                new YourApplicationRowModel
                {
                    Value = "Id Exp Date",
                    ImageSource = "rounded_I_info.png"
                },
                new YourApplicationRowModel
                {
                    Value = idInformation,
                    PairedImageName = _resourceManager.GetString("idcard")
                },
                new YourApplicationRowModel
                {
                    Value = "Id Address",
                    ImageSource = "rounded_I_info.png"
                },
                new YourApplicationRowModel
                {
                    Value = idAddress,
                    PairedImageName = "ic_terrain_black_24dp"
                }
            });
        }

        /// <summary>
        /// Appends three rows in the order SSN, birth date, occupation. This differs from the
        /// parameter order, so callers that index these rows must follow the row order.
        /// </summary>
        public void AddPersionalInfoDetail(ref ObservableCollection<YourApplicationRowModel> persionalInfo, string birthdate, string ssn, string occupation)
        {
            persionalInfo.AddRange(new ObservableCollection<YourApplicationRowModel>
            {
                new YourApplicationRowModel()
                {
                    Value = ssn,
                    PairedImageName = "ssnicon"
                },
                new YourApplicationRowModel()
                {
                    Value = birthdate,
                    PairedImageName = "rounded_birthdate"
                },
                new YourApplicationRowModel()
                {
                    Value = occupation,
                    PairedImageName = "rounded_building"
                }
            });
        }

        /// <summary>
        /// Appends exactly two rows, home then mailing, even when either string holds only
        /// separators.
        /// </summary>
        private void AddAddressDetail(ref ObservableCollection<YourApplicationRowModel> address, string homeAddress, string mailingAddress)
        {
            address.AddRange(new ObservableCollection<YourApplicationRowModel>
            {
                new YourApplicationRowModel()
                {
                    Key = "Home Address",
                    Value = homeAddress,
                    PairedImageName = "rounded_home"
                },
                new YourApplicationRowModel()
                {
                    Key = "Mailing Address",
                    Value = mailingAddress,
                    PairedImageName = "rounded_mailbox"
                }
            });
        }

        /// <summary>
        /// Appends one row holding the code as given; a null code still adds a row.
        /// </summary>
        private void AddPromoCode(ref ObservableCollection<YourApplicationRowModel> promoCode, string code)
        {
            promoCode.AddRange(new ObservableCollection<YourApplicationRowModel>
            {
                new YourApplicationRowModel()
                {
                    Value = code
                },
            });
        }

        /// <summary>
        /// The "none" default, or a value equal to StringConstants.None, becomes a single space.
        /// The email row is always present and keeps its icon.
        /// </summary>
        private void AddJointApplicantDetails(ref ObservableCollection<YourApplicationRowModel> jointApplicant, string legalName, string phoneNumber, string email = "none")
        {
            jointApplicant.AddRange(new ObservableCollection<YourApplicationRowModel>
            {
                new YourApplicationRowModel()
                {
                    Value = legalName
                },
                new YourApplicationRowModel()
                {
                    Value = phoneNumber,
                    PairedImageName = "rounded_cell_phone"
                },
                new YourApplicationRowModel()
                {
                    Value = email != StringConstants.None ? email : " ",
                    PairedImageName = "rounded_email"
                }
            });
        }


        /// <summary>
        /// Each source list is copied, so later changes to a source list do not reach the review
        /// item.
        /// </summary>
        private void AddDataListsIntoReviewList(List<ObservableCollection<YourApplicationRowModel>> dataLists)
        {
            // Each source list becomes one item, in the order given. A null entry throws
            // ArgumentNullException when the copy constructor reads it.
            foreach (var item in dataLists)
            {
                ReviewItemsList.Add(new YourApplicationModel()
                {
                    YourApplicationRowList = new ObservableCollection<YourApplicationRowModel>(item)
                });
            }
        }

        /// <summary>
        /// Replaces the list with a new collection that has the employment row at the end. Anything
        /// bound to the old instance does not see the change.
        /// </summary>
        private void FillEmploymentAddressData(PersonBasicInformation personInfo)
        {
            var addressRow = new List<YourApplicationRowModel>
            {
                new YourApplicationRowModel()
                {
                    Key = "Employment Address",
                    Value = personInfo.EmploymentAddress.AddressLine1 + " " + personInfo.EmploymentAddress.AddressLine2 + ", " + personInfo.EmploymentAddress.CityName + ", " + personInfo.EmploymentAddress.StateProvince.Value
                }
            };
            // _personalInformationDataList must already exist, because Concat on a null source
            // throws ArgumentNullException.
            _personalInformationDataList = new ObservableCollection<YourApplicationRowModel>(_personalInformationDataList.Concat(addressRow));
        }
        /// <summary>
        /// A null list leaves affiliations unchanged. An affiliation whose IsSelected is null adds
        /// no row. If neither affiliation type is present, a single placeholder row with a No image
        /// is shown.
        /// </summary>
        private void FillPersonalAffiliationData(List<TradingAffiliation> affiliation)
        {
            if (affiliation != null)
            {
                var personalAffiliation = new List<YourApplicationRowModel>();
                // Only the first affiliation of each type is used. Types are matched against the
                // enum member names.
                var affiliationDirector = affiliation.FirstOrDefault(x => x.AffiliationType == nameof(TradingAffiliationTypeEnum.StockExchangeFinraAffiliation));
                var affiliationPolitical = affiliation.FirstOrDefault(x => x.AffiliationType == nameof(TradingAffiliationTypeEnum.PoliticalExposureAffiliation));
                // The director row, when present, always comes before the political row, and a
                // missing entry of either type adds nothing. For example, a list holding only a
                // political entry with IsSelected false yields one row,
                // PoliticalExposureAffiliation with the NO image.
                if (affiliationPolitical != null || affiliationDirector != null)
                {
                    switch (affiliationDirector?.IsSelected)
                    {
                        case true:
                        {
                            personalAffiliation.Add(new YourApplicationRowModel {Value = "StockExchangeFinraAffiliation", ImageSource = _resourceManager.GetString(StringConstants.Yes) + ".png" });
                            break;
                        }
                        case false:
                        {
                            personalAffiliation.Add(new YourApplicationRowModel {Value = "StockExchangeFinraAffiliation", ImageSource = _resourceManager.GetString(StringConstants.NO) + ".png" });
                            break;
                        }
                    }
                    
                    switch (affiliationPolitical?.IsSelected)
                    {
                        case true:
                        {
                            personalAffiliation.Add(new YourApplicationRowModel {Value = "PoliticalExposureAffiliation", ImageSource = _resourceManager.GetString(StringConstants.Yes) + ".png" });
                            break;
                        }
                        case false:
                        {
                            personalAffiliation.Add(new YourApplicationRowModel {Value = "PoliticalExposureAffiliation", ImageSource = _resourceManager.GetString(StringConstants.NO) + ".png" });
                            break;
                        }
                    }

                    // The list is replaced even when both IsSelected values are null, and in that
                    // case it ends up empty.
                    _personalAffiliationDataList = new ObservableCollection<YourApplicationRowModel>(personalAffiliation);
                }
                else
                {
                    personalAffiliation.Add(new YourApplicationRowModel {Value = "Please update the document from Jalvitor", ImageSource = _resourceManager.GetString(StringConstants.NO) + ".png" });
                    _personalAffiliationDataList = new ObservableCollection<YourApplicationRowModel>(personalAffiliation);
                }
            }
        }

        /// <summary>
        /// ??= keeps the rows already in the list, so each call appends another home and mailing
        /// pair. A missing address type still yields a row that holds only separators.
        /// </summary>
        private void FillAddressHomeOrMailingData(List<Address> addressInfo)
        {
            if (addressInfo != null)
            {
                // The first address of each type is used. Types are compared with == against
                // StringConstants.HOME and MAIL.
                var homeAddress = addressInfo.FirstOrDefault(x => x.AddressType == StringConstants.HOME);
                var mailingAddress = addressInfo.FirstOrDefault(x => x.AddressType == StringConstants.MAIL);
                _addressDataList ??= new ObservableCollection<YourApplicationRowModel>();
                // The parts are joined with StringConstants.SingleSpace and NewLine, and a null
                // part adds nothing between them.
                AddAddressDetail(ref _addressDataList, 
                                                     homeAddress?.AddressLine1 + StringConstants.SingleSpace 
                                                                               + homeAddress?.AddressLine2 + StringConstants.NewLine 
                                                                               + homeAddress?.CityName + StringConstants.NewLine 
                                                                               + homeAddress?.StateProvince?.Description + StringConstants.NewLine 
                                                                               + homeAddress?.PostalCode,
                                                     mailingAddress?.AddressLine1 + StringConstants.SingleSpace 
                                                                               + mailingAddress?.AddressLine2 + StringConstants.NewLine 
                                                                               + mailingAddress?.CityName + StringConstants.NewLine 
                                                                               + mailingAddress?.StateProvince?.Description + StringConstants.NewLine 
                                                                               + mailingAddress?.PostalCode);
            }
        }
        
        /// <summary>
        /// Indexes are fixed. WORKFLOW needs at least three first-section items; other statuses
        /// need four first-section and two second-section items.
        /// </summary>
        private void SetSeparatorLineVisibility()
        {
            if (_applicationStatusEnum == ApplicationStatusEnum.WORKFLOW)
            {
                FirstSectionItems[0].SeparatorVisibility = false;
                FirstSectionItems[1].SeparatorVisibility = false;
                FirstSectionItems[2].SeparatorVisibility = false;
            }
            else
            {
                FirstSectionItems[0].SeparatorVisibility = false;
                FirstSectionItems[1].SeparatorVisibility = false;
                FirstSectionItems[2].SeparatorVisibility = false;
                FirstSectionItems[3].SeparatorVisibility = false;

                SecondSectionItems[0].SeparatorVisibility = false;
                SecondSectionItems[1].SeparatorVisibility = false;
            }
        }
        
        /// <summary>
        /// Only MP_BW scrolls, to review section 10, with a duration of 0.
        /// </summary>
        private void Scroll()
        {
            if (_MP_selectedWorkFlow == MPOptions.MP_BW)
            {
                var ypos = ReviewSectionModels[10].YPosition;
                JalvitorAnimatedScroll((int)ypos, 0, 0);
            }
        }
        
        /// <summary>
        /// Blocks on .Result for both service calls. ApplicantPortfolioAnswerResponse must be
        /// non-null. With no asset allocation, nothing is added.
        /// </summary>
        private void GetGoalTargetByApplicationProperties()
        {
            // Reads the portfolio answer response held by the enrollment helper, not anything
            // parsed from this screen's workflow.
            ApplicantPortfolioAnswerResponse portFolioAnswerResponse = _enrollmentInfoHelper.ApplicantPortfolioAnswerResponse;

            // RiskScore, taken from PortfolioCode, is the key for the recommended portfolio
            // lookup. MatchRiskScoreGoal runs with the goal target code before that lookup.
            RiskScore = portFolioAnswerResponse.PortfolioCode;
            MatchRiskScoreGoal(portFolioAnswerResponse.GoalTargetCode);
            // .Result blocks the calling thread until the lookup completes, and a failed task
            // surfaces here as AggregateException.
            var assetAllocation = _udbProfileService.GetRecommendedPortfolioBasedonRiskScoreAsync(RiskScore).Result;

            // Returning here adds no rows and leaves RecommendedRiskScore, the portfolio
            // allocation and the stock and bond amounts as they were.
            if (assetAllocation == null) return;

            RecommendedRiskScore = assetAllocation.PortfolioRiskScore;
            // The clearance limit is fetched live only while in WORKFLOW. Otherwise the cached
            // MpGoalLimit is used. Vesting maps to SINGLE, TRUST or, for anything else, JOINT.
            var mpGoalLimit = _applicationStatusEnum == ApplicationStatusEnum.WORKFLOW ?
                _progressDialogService.ClearanceLimitListAsync(SelectedProduct.MpGoalLimit, Convert.ToDecimal(assetAllocation.EnrollmentAmount),
                        Convert.ToDecimal(assetAllocation.VestingJointAmount),
                        (SelectedProduct.VestingType == VestingTypeEnum.Single ? Constants.SINGLE :
                            SelectedProduct.VestingType == VestingTypeEnum.Trust ? Constants.TRUST : Constants.JOINT))
                    .Result : _enrollmentInfoHelper.MpGoalLimit;

            // The allocation name must be set before SetStockAndBondAmount, which switches on it
            // to pick the fallback fractions. It also overwrites any allocation derived from the
            // portfolio answers.
            _portfolioAllocation = assetAllocation.PortfolioName;

            SetStockAndBondAmount(assetAllocation);

            // ??= keeps existing rows, so each call on the same instance appends another block
            // after them.
            _recommendedPortfolioDataList ??= new ObservableCollection<YourApplicationRowModel>();

            // Add portfolio allocation
            _recommendedPortfolioDataList.Add(new YourApplicationRowModel()
            {
                Key = nameof(StringsHelper.PortfolioAllocation),
                Value = assetAllocation.PortfolioName
            });

            // Both branches and the switch below read SelectedProduct without a null check. A null
            // goal limit shows 0 as "0.00 %" in the invariant culture, and a return of 0.0525
            // shows "5.25 %".
            switch (_applicationStatusEnum)
            {
                case ApplicationStatusEnum.WORKFLOW:
                    _recommendedPortfolioDataList.Add(new YourApplicationRowModel()
                    {
                        Key = nameof(StringsHelper.EstimatedAnnualReturn),
                        Value = (mpGoalLimit?.EstAnnualReturn ?? 0).ToString("P", CultureInfo.InvariantCulture)
                    });

                    // Joint vesting with a positive joint amount shows one fee row. BW_MANAGE and
                    // BW_NOFAES use the per-account fee; other products use the joint fee.
                    if (assetAllocation.VestingJointAmount > 0 && SelectedProduct.VestingType == VestingTypeEnum.Joint)
                    {
                        if ((SelectedProduct.ProductCode).GetValueFromEnumDescription<LinkProducts>() == nameof(LinkProducts._BW_MANAGE)
                            || (SelectedProduct.ProductCode).GetValueFromEnumDescription<LinkProducts>() == nameof(LinkProducts._BW_NOFAES))
                        {
                            // C2 in the invariant culture uses the ¤ currency sign; for example, a
                            // fee of 125.5 shows "¤125.50".
                            _recommendedPortfolioDataList.Add(new YourApplicationRowModel()
                            {
                                Key = nameof(StringsHelper.TotalAnnualEstimatedAnnualFees),
                                Value = assetAllocation.AnnualFee.ToString("C2", CultureInfo.InvariantCulture)
                            });
                        }
                        else
                        {
                            _recommendedPortfolioDataList.Add(new YourApplicationRowModel()
                            {
                                Key = nameof(StringsHelper.TotalAnnualFeeAllAccounts),
                                Value = assetAllocation.VestingJointAnnualFee.ToString("C2", CultureInfo.InvariantCulture)
                            });
                        }
                    }
                    else
                    {
                        // Any non-joint vesting, or a joint amount of zero or less, shows
                        // AnnualFee under the all-accounts key.
                        _recommendedPortfolioDataList.Add(new YourApplicationRowModel()
                        {
                            Key = nameof(StringsHelper.TotalAnnualFeeAllAccounts),
                            Value = assetAllocation.AnnualFee.ToString("C2", CultureInfo.InvariantCulture)
                        });
                    }
                    break;
                default:
                    _recommendedPortfolioDataList.Add(new YourApplicationRowModel()
                    {
                        Key = nameof(StringsHelper.EstimatedAnnualReturn),
                        Value = (mpGoalLimit?.EstAnnualReturn ?? 0).ToString("P", CultureInfo.InvariantCulture)
                    });

                    // Plain C uses the invariant default of two decimals before the quoted label;
                    // for example, 90 gives "¤90.00 “Per Account”".
                    _recommendedPortfolioDataList.Add(new YourApplicationRowModel()
                    {
                        Key = nameof(StringsHelper.InitialAnnualFeesEstimate),
                        Value = assetAllocation.AnnualFee.ToString("C", CultureInfo.InvariantCulture) + " “Per Account”"
                    });

                    // Outside WORKFLOW the joint fee row depends only on joint vesting. A joint
                    // product with a joint amount of 0 still gets it.
                    if (SelectedProduct.VestingType == VestingTypeEnum.Joint)
                    {
                        _recommendedPortfolioDataList.Add(new YourApplicationRowModel()
                        {
                            Key = nameof(StringsHelper.AnnualFeesForMAE),
                            Value = assetAllocation.VestingJointAnnualFee.ToString("C", CultureInfo.InvariantCulture) + " “For Both Accounts”"
                        });
                    }

                    break;
            }
            

            // switch (true) with a when guard works like an if. It adds the fee-increase and
            // advice rows only for joint MPO IRAC, INDC and ROTHIRAC products.
            switch (true)
            {
                case true when SelectedProduct.VestingType == VestingTypeEnum.Joint && (SelectedProduct.ProductId.GetValueFromEnumDescription<LinkProducts>() == nameof(LinkProducts._MPO_IRAC) || SelectedProduct.ProductId.GetValueFromEnumDescription<LinkProducts>() == nameof(LinkProducts._MPO_INDC) || SelectedProduct.ProductId.GetValueFromEnumDescription<LinkProducts>() == nameof(LinkProducts._MPO_ROTHIRAC)):
                    // Which fee-increase text appears depends only on
                    // _enrollmentInfoHelper.IsD4c2c.
                    _recommendedPortfolioDataList.Add(new YourApplicationRowModel()
                    {
                        Key = nameof(StringsHelper.MaximumAnnualIncreaseInFees),
                        Value = _enrollmentInfoHelper.IsD4c2c ? StringConstants.D4C2CMpoAnnualFeeIncrease : StringConstants.MpoAnnualFeeIncrease
                    });

                    // The advice row appends StringConstants.AsteriskSign to the advisory fee
                    // text.
                    _recommendedPortfolioDataList.Add(new YourApplicationRowModel()
                    {
                        Key = nameof(StringsHelper.AdviceOffering),
                        Value = StringConstants.MpoAdvisoryOfferingFee + StringConstants.AsteriskSign
                    });
                    break;

            }
        }

        /// <summary>
        /// The fixed fractions apply only when the allocation leaves the amount null; for example,
        /// LPA with both amounts null gives 0.42 and 0.34. Names with no case leave the amounts
        /// unchanged. _portfolioAllocation must be non-null.
        /// </summary>
        private void SetStockAndBondAmount(MpAssetsAllocation assetAllocation)
        {
            // ToUpper lets a mixed-case allocation name match the constants. The fractions fill in
            // only where AssenmentAmt1 or AssenmentAmt2 is null, so a returned 0 is kept.
            switch (_portfolioAllocation.ToUpper())
            {

                case StringConstants.LPA:
                    // For example, LPA with AssenmentAmt1 0.5 and AssenmentAmt2 null gives a stock
                    // amount of 0.5 and a bond amount of 0.34.
                    _stockAmount = assetAllocation.AssenmentAmt1 ?? 0.42m;
                    _bondsAmount = assetAllocation.AssenmentAmt2 ?? 0.34m;
                    break;
                case StringConstants.LPB:
                    _stockAmount = assetAllocation.AssenmentAmt1 ?? 0.28m;
                    _bondsAmount = assetAllocation.AssenmentAmt2 ?? 0.56m;
                    break;
                case StringConstants.LPC:
                    _stockAmount = assetAllocation.AssenmentAmt1 ?? 0.14m;
                    _bondsAmount = assetAllocation.AssenmentAmt2 ?? 0.76m;
                    break;
                case StringConstants.BI:
                    _stockAmount = assetAllocation.AssenmentAmt1 ?? 0.14m;
                    _bondsAmount = assetAllocation.AssenmentAmt2 ?? 0.68m;
                    break;
                case StringConstants.AIC:
                    _stockAmount = assetAllocation.AssenmentAmt1 ?? 0.28m;
                    _bondsAmount = assetAllocation.AssenmentAmt2 ?? 0.34m;
                    break;
                case StringConstants.AC:
                    _stockAmount = assetAllocation.AssenmentAmt1 ?? 0.35m;
                    _bondsAmount = assetAllocation.AssenmentAmt2 ?? 0.21m;
                    break;
                case StringConstants.BCG:
                    _stockAmount = assetAllocation.AssenmentAmt1 ?? 0.28m;
                    _bondsAmount = assetAllocation.AssenmentAmt2 ?? 0.21m;
                    break;
                case StringConstants.BPO:
                    _stockAmount = assetAllocation.AssenmentAmt1 ?? 0.56m;
                    _bondsAmount = assetAllocation.AssenmentAmt2 ?? 0.14m;
                    break;
                case StringConstants.CLCG:
                    _stockAmount = assetAllocation.AssenmentAmt1 ?? 0.56m;
                    _bondsAmount = assetAllocation.AssenmentAmt2 ?? 0.21m;
                    break;
                case StringConstants.EG:
                    _stockAmount = assetAllocation.AssenmentAmt1 ?? 0.84m;
                    _bondsAmount = assetAllocation.AssenmentAmt2 ?? 0.14m;
                    break;
            }
        }

        #endregion // Methods

    }
}
