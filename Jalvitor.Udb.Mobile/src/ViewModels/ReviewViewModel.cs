/*
 * Backs the enrollment review page by turning applicant, account, address, promo and portfolio
 * data into labelled ReviewRowModel rows and grouping them under section titles in
 * ReviewItemsList, with commands to enroll, edit and scroll. ApplyQueryAttributes reads the
 * navigation values first, and OnAppearing then reloads tooltip text and uses _errorMethod to pick
 * a path: retry the lead enrollment, start InitializeAsync without waiting, or await it. The Add
 * helpers write rows into a collection the caller owns, and AddDataListsIntoReviewList later pairs
 * those collections with section titles by position on the main thread. SetStockAndBondAmount
 * turns the recommended risk score into a stock/bond percentage split, stores it in bound
 * properties and copies the score into the shared product properties.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.EnrollLead;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using ApplicationInformation = Jalvitor.Udb.Models.Enrollment.Application.ApplicationInformation;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;


namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ReviewViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Services are injected through the constructor and held for the view model's lifetime.
        /// Several are also passed to the base class, so the base and this class hold the same
        /// instances.
        /// </summary>
        private readonly IProgressDialogService _progressDialogService;
        private readonly IMainThreadService _mainThreadService;
        private readonly ICacheService _cacheService;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IEnrollInvestServiceHandler _enrollInvestServiceHandler;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IEnrollWorkflowService _enrollWorkflowService;
        private readonly IPreferencesService _preferencesService;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly IErrorService _errorService;
        private readonly ILayoutManager _layoutManager;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;

        public int DelayMs { set; [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public ICommand EnrollCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        public ICommand EditCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        public ICommand SetScroll { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Names the step that last failed. OnAppearing reads it to decide what to rerun when the
        /// page shows again.
        /// </summary>
        public enum ErrorMethod
        {
            InitializeAsync,
            Enroll,
            ApplicantionData,
            FillData,
            ValidateApplicant,
            ValidateCDApplicant
        }

        /// <summary>
        /// An enum field starts at its first member, so a new instance holds InitializeAsync and
        /// OnAppearing takes the normal awaited InitializeAsync path until something assigns
        /// another value.
        /// </summary>
        public ErrorMethod _errorMethod;

        /// <summary>
        /// Each collection below is filled with label/value rows by the Add helpers and then handed
        /// to AddDataListsIntoReviewList, which copies its contents into a section of
        /// ReviewItemsList.
        /// </summary>
        private ObservableCollection<ReviewRowModel> _accountInformationList;

        private ObservableCollection<ReviewRowModel> _accountDataList2;

        private ObservableCollection<ReviewRowModel> _applicantInformationList;

        public ICommand RemoveAccountCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

        private ObservableCollection<ReviewRowModel> _userInformationList;

        private ObservableCollection<ReviewRowModel> _personalAffilationList;

        private ObservableCollection<ReviewRowModel> _cashSweepDataList;

        private ObservableCollection<ReviewRowModel> _accountDataList;

        private ObservableCollection<ReviewRowModel> _applicantDataList;

        private ObservableCollection<ReviewRowModel> _applicantSection1DataList;

        private ObservableCollection<ReviewRowModel> _applicantSection2DataList;

        private ObservableCollection<ReviewRowModel> _personalInformationDataList;

        private ObservableCollection<ReviewRowModel> _additionalInformationDataList;

        private ObservableCollection<ReviewRowModel> _personalAffiliationDataList;

        private ObservableCollection<ReviewRowModel> _addressDataList;

        private ObservableCollection<ReviewRowModel> _combinedFinancialInformationDataList;

        private ObservableCollection<ReviewRowModel> _combinedInvestmentProfileDataList;

        private ObservableCollection<ReviewRowModel> _financialInformationDataList;

        private ObservableCollection<ReviewRowModel> _investmentProfileDataList;

        private ObservableCollection<ReviewRowModel> _recommendedPortfolioDataList;

        private ObservableCollection<ReviewRowModel> _jointApplicantDataList;

        private ObservableCollection<ReviewRowModel> _primaryApplicantDataList;

        private ObservableCollection<ReviewModel> _reviewItemsList;

        private ObservableCollection<ReviewRowModel> _promoCodeList;

        private string _financialInfoText;

        private string _investmentProfileText;

        private string _applicantTitleSection;

        private bool _isJointPrimary;

        private string _applicantTitleSection2;

        private bool _isOptionsFeatureOpted;

        private bool _isRecommendedPortfolioInfo;

        private string _portfolioAllocation;

        private string _recommendedPortfolio;

        private string _resultPageProfileInfoToolTip;

        private string _resultPageLegalNameToolTip;

        private decimal _stockAmount;

        private decimal _bondsAmount;

        /// <summary>
        /// Static, so the value is shared by every ReviewViewModel instance rather than reset with
        /// each page.
        /// </summary>
        private static string RiskScore;

        /// <summary>
        /// Static and overwritten by each SetStockAndBondAmount call, so the most recent call wins
        /// for all instances.
        /// </summary>
        private static string RecommendedRiskScore;

        private string _buttonTitle;

        private bool _IsVisibleWEnrollButton;

        private BoardingEnum BoardingStatusEnum;

        /// <summary>
        /// Every bindable property below follows the same pattern: the setter goes through
        /// SetProperty, and direct writes to the backing field bypass it.
        /// </summary>
        public ObservableCollection<ReviewRowModel> AccountDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _accountDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _accountDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> AccountDataList2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _accountDataList2;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _accountDataList2, value);
            }
        }

        public ObservableCollection<ReviewRowModel> ApplicantSection1DataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _applicantSection1DataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _applicantSection1DataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> ApplicantSection2DataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _applicantSection2DataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _applicantSection2DataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> ApplicantDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _applicantDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _applicantDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> JointApplicantDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _jointApplicantDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _jointApplicantDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> PrimaryApplicantDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _primaryApplicantDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _primaryApplicantDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> PersonalInformationDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _personalInformationDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _personalInformationDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> AdditionalInformationDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _additionalInformationDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _additionalInformationDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> PersonalAffiliationDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _personalAffiliationDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _personalAffiliationDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> AddressDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _addressDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _addressDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> CombinedFinancialInformationDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _combinedFinancialInformationDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _combinedFinancialInformationDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> FinancialInformationDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _financialInformationDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _financialInformationDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> CombinedInvestmentProfileDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _combinedInvestmentProfileDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _combinedInvestmentProfileDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> InvestmentProfileDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _investmentProfileDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _investmentProfileDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> RecommendedPortfolioDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _recommendedPortfolioDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _recommendedPortfolioDataList, value);
            }
        }

        public ObservableCollection<ReviewRowModel> CashSweepDataList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _cashSweepDataList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _cashSweepDataList, value);
            }
        }
        /// <summary>
        /// The getter is private, so bindings and other code can set the title but only this class
        /// can read it back.
        /// </summary>
        public string ButtonTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            private get => _buttonTitle;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _buttonTitle, value);
            }
        }

        /// <summary>
        /// Get-only auto property, so it can only be assigned during construction.
        /// AddDataListsIntoReviewList reads it together with IsJointPrimary to decide whether
        /// primary-only sections are hidden.
        /// </summary>
        public bool IsJointApplication
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }
        public bool IsVisibleWEnrollButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _IsVisibleWEnrollButton;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _IsVisibleWEnrollButton, value);
            }
        }

        public ObservableCollection<ReviewRowModel> PromoCodeList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _promoCodeList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _promoCodeList, value);
            }
        }

        public string ApplicantTitleSection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string ApplicantTitleSection2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// When true on a joint application, the review shows every section, including those marked
        /// primary-applicant-only.
        /// </summary>
        public bool IsJointPrimary
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string FinancialInfoText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _financialInfoText;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _financialInfoText, value);
            }
        }

        public string InvestmentProfileText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _investmentProfileText;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _investmentProfileText, value);
            }
        }

        public ObservableCollection<ReviewModel> ReviewItemsList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _reviewItemsList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _reviewItemsList, value);
            }
        }

        public bool IsRecommendedPortfolioInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _isRecommendedPortfolioInfo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _isRecommendedPortfolioInfo, value);
            }
        }

        public string PortfolioAllocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _portfolioAllocation;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _portfolioAllocation, value);
            }
        }

        public string RecommendedPortfolio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _recommendedPortfolio;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _recommendedPortfolio, value);
            }
        }

        public decimal StockAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _stockAmount;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _stockAmount, value);
            }
        }

        public decimal BondsAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _bondsAmount;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _bondsAmount, value);
            }
        }

        public string ResultPageProfileInfoToolTip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _resultPageProfileInfoToolTip;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _resultPageProfileInfoToolTip, value);
            }
        }

        public string ResultPageLegalNameToolTip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _resultPageLegalNameToolTip;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _resultPageLegalNameToolTip, value);
            }
        }

        private List<string> TRADReviewItemTitles;

        private List<string> MPOReviewItemTitles;

        private List<string> CDReviewItemTitles;

        /// <summary>
        /// Has no backing field. GetPageHeader runs again on every read.
        /// </summary>
        public string ReviewPageHeaderTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => GetPageHeader();
        }

        private SaveInvestingHistory saveInvestingHistory;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveButtonAfterACRemoved()
        {
        }

        /// <summary>
        /// base.InitializeCommands runs first so the base commands exist before this class adds its
        /// own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();

            SetScroll = new Command(ScrollMethod);
            // The enabled state comes from NextButtonEnabled when the command is queried. A
            // Xamarin.Forms Command asks again only after ChangeCanExecute raises
            // CanExecuteChanged, so changing NextButtonEnabled alone does not refresh the button.
            EnrollCommand = new Command(OnEnroll, () => NextButtonEnabled);
            // The command's parameter, such as the tapped row or section, is passed to OnEdit
            // unchanged.
            EditCommand = new Command<object>(OnEdit);
            RemoveAccountCommand = new Command(RemoveButtonAfterACRemoved);
            // Shares EnableDebitCardTooltip with SetScroll, but skips the separator-line step that
            // ScrollMethod runs first.
            SelectScrollAnimatedCommand = new Command(EnableDebitCardTooltip);
        }

        AlertBannerData _alertBannerData;
        public string DebitCardValue;

        /// <summary>
        /// Reading fills in a default: an empty or null MessageText is replaced with
        /// CrossSellConstants.AddOnsPlan and stored in the field, so later reads return that text
        /// until a setter replaces the whole banner data.
        /// </summary>
        public AlertBannerData AlertBannerData
        {
            get
            {
                if(string.IsNullOrEmpty(_alertBannerData.MessageText))
                {
                    _alertBannerData.MessageText = CrossSellConstants.AddOnsPlan;
                }
                return _alertBannerData;
            }
            set => _alertBannerData = value;
        }

        bool _IsEnableNextButton;

        /// <summary>
        /// Write-only. The value is stored and change-notified through SetProperty, but this class
        /// offers no public getter.
        /// </summary>
        public bool IsEnableNextButton
        {
            set
            {
                SetProperty(ref _IsEnableNextButton, value);
            }
        }

        public string RegexFormat;

        /// <summary>
        /// The result of the helper call is discarded and not awaited, so this method returns
        /// before the approval step is saved, and any failure inside it is not seen here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplicantionData()
        {
            _ = EnrollmentHelper.SaveApprovalStepToStartEnrollmentForLargePurchaseStep(_resourceManager, _cacheService);
        }

        /// <summary>
        /// Runs base initialization, then loads the localized edit-button text under the resource
        /// key "UpdateCustomizedPortfolio" and builds the review section titles for the current
        /// funding source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Initialize()
        {
            base.Initialize();

            EditCpipButtonText = "UpdateCustomizedPortfolio".GetEstTransResource();
            GetReviewItemsTitleFromFundingSource();
        }

        /// <summary>
        /// Called by Shell navigation with the route's query. Every value comes from one packed
        /// PageNavigationData entry stored under NewPageName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Without that key, none of the five properties below is touched and they keep their
            // earlier values.
            if(!query.ContainsKey(QueryPropertyNames.NewPageName))
                return;

            PageNavigationData data = new PageNavigationData(query[QueryPropertyNames.NewPageName]);

            // Slots are addressed by the string keys "1" to "5". Each value is cast to string, so
            // a null slot gives null and a non-string value throws InvalidCastException.
            CrossSellPath = (string)data.GetData(1.ToString());
            VestingType = (string)data.GetData(2.ToString());
            IsCustomizedCP = (string)data.GetData(3.ToString());
            ProductCode = (string)data.GetData(4.ToString());
            // True only for a case-insensitive match of "True". For example, "true" gives true,
            // while "yes", "1" or a missing value give false.
            IsCPMenuTransfer = string.Equals((string)data.GetData(5.ToString()), bool.TrueString, StringComparison.OrdinalIgnoreCase);
        }

        private bool _isCDPageActive;

        public bool IsCDPageActive {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _isCDPageActive;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _isCDPageActive, value);
            }
        }

        /// <summary>
        /// Stores the inverse in the same field as IsCDPageActive, so setting this to true makes
        /// IsCDPageActive false and the other way round.
        /// </summary>
        public bool IsCDPageIsInActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => !_isCDPageActive;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _isCDPageActive, !value);
            }
        }

        private Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser udbUser;

        /// <summary>
        /// True only when the product type is BC or BI. The value is worked out on each read from
        /// the application properties.
        /// </summary>
        public bool IsBundlingPageIsActive => _appProperties.ProductType == ApplyModes.BC || _appProperties.ProductType == ApplyModes.BI;

        public object SelectScrollAnimatedCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

        /// <summary>
        /// Declared async void, so whoever raises the page event cannot await it or catch its
        /// exceptions. Both tooltips are written straight to their backing fields, so SetProperty
        /// is not called for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override async void OnAppearing()
        {
            _resultPageProfileInfoToolTip = _resourceManager.GetPageSection("ResultPage", "ResultPageIconToolTips");

            _resultPageLegalNameToolTip = _resourceManager.GetPageSection("ResultPage", "ResultPageLegalNameToolTips");

            // Rebuilds the section titles on each appearance, so they follow any funding-source
            // change made on an earlier page.
            GetReviewItemsTitleFromFundingSource();

            // Clears IsRecommendedPortfolioInfo. It becomes true again only after
            // SetStockAndBondAmount runs with a non-null allocation.
            GetGoalTargetByApplicationProperties();

            // After a failed enroll, the page does not reload its data. It retries EnrollLead only
            // while no confirmation number has been recorded, and otherwise does nothing, so an
            // application that already has a confirmation number is not submitted twice.
            if(_errorMethod == ErrorMethod.Enroll)
            {
                if(string.IsNullOrEmpty(_confirmationNumber))
                    _ = EnrollLead();

                return;
            }
            else if(_errorMethod == ErrorMethod.FillData)
            {
                // After a failed data fill, InitializeAsync is started without being awaited, so
                // OnAppearing returns at once and the load finishes in the background.
                _ = InitializeAsync();

                return;
            }

            // Normal path, also taken for InitializeAsync and the validation error values.
            // Exceptions from the awaited load surface inside this async void method.
            await InitializeAsync();
        }

        private string _cdPrimaryProductCode;

        public string CDPrimaryProductCode
        {
            get => _cdPrimaryProductCode;
            set
            {
                SetProperty(ref _cdPrimaryProductCode, value);
            }
        }

        /// <summary>
        /// The Enroll retry branch in OnAppearing checks the backing field of this property. An
        /// empty value means no enrollment has been confirmed yet.
        /// </summary>
        private string _confirmationNumber;

        public string ConfirmationNumber
        {
            get => _confirmationNumber;
            set
            {
                SetProperty(ref _confirmationNumber, value);
            }
        }

        private string _crossSellPath;

        public string CrossSellPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _crossSellPath;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _crossSellPath, value);
            }
        }

        private string _email;

        public string Email
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _email;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _email, value);
            }
        }

        /// <summary>
        /// Runs on each SetScroll invocation: first the separator-line update, then the debit-card
        /// tooltip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScrollMethod()
        {
            SetSeparatorLineVisibility();
            EnableDebitCardTooltip();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSeparatorLineVisibility()
        {

        }

        int _tapCount;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetGoalTargetByApplicationProperties()
        {
            IsRecommendedPortfolioInfo = false;
        }

        /// <summary>
        /// A null allocation returns before anything changes, so both amounts and the shared
        /// product properties keep their previous values. Otherwise the allocation object is not
        /// read any further; the split depends only on the recommended risk score.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetStockAndBondAmount(MpAssetsAllocation assetAllocation)
        {
            if(assetAllocation == null)
                return;

            // Fallback stock share used for "Balanced" and for any score that matches no case.
            short stockAmount = 75;

            // Spaces are removed before the score is stored and matched, so "Income P1" becomes
            // "IncomeP1" and can hit its case. The helper property is read three times, and the
            // same stripped text goes to the targeted allocation, this class's static field and
            // the default product properties.
            ProductProperties.DefaultProperties.TargetedAssetAllocation = _enrollmentInfoHelper.GetRecommendedRiskScore.Replace(" ", "");

            RecommendedRiskScore = _enrollmentInfoHelper.GetRecommendedRiskScore.Replace(" ", "");

            ProductProperties.DefaultProperties.RecommendedRiskScore = _enrollmentInfoHelper.GetRecommendedRiskScore.Replace(" ", "");

            // Example: "Moderate" or "5" gives 60 stock and 40 bonds; "2" gives 40/60; "IncomeP1"
            // or "9" gives 85/15. Matching is exact and case-sensitive, so "moderate" or "11" fall
            // through to 75/25.
            switch(RecommendedRiskScore)
            {
                case "Conservative":
                case "1":
                case "2":
                case "3":
                    stockAmount = 40;
                break;

                case "Moderate":
                case "4":
                case "5":
                case "6":
                case "7":
                    stockAmount = 60;
                    break;

                case "Aggressive":
                case "IncomeP1":
                case "8":
                case "9":
                case "10":
                    stockAmount = 85;
                    break;

                // default shares the Balanced label, so every unmatched score keeps the initial
                // 75.
                default:
                case "Balanced":
                    break;
            }

            StockAmount = stockAmount;
            // Bonds are always the remainder to 100, so the two amounts add up to 100 for every
            // branch.
            BondsAmount = 100 - StockAmount;
            IsRecommendedPortfolioInfo = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddAddressDetail(ref ObservableCollection<ReviewRowModel> address, string homeAddress, string mailingAddress)
        {
            // nameof gives the parameter names themselves, so the label keys looked up are
            // literally "homeAddress" and "mailingAddress". Renaming either parameter changes
            // which resource text is shown. The home row is always added before the mailing row.
            address.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("Fields", "Subtitles", nameof(homeAddress)),
                Message2 = homeAddress,
            });
            address.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("Fields", "Subtitles", nameof(mailingAddress)),
                Message2 = mailingAddress,
            });
        }

        /// <summary>
        /// Adds a single row whose label comes from the "PromoCode" resource key. The code is shown
        /// as passed, including null or empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddPromoCode(ref ObservableCollection<ReviewRowModel> promoCode, string code)
        {
            promoCode.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("Fields", "Subtitles", "PromoCode"),
                Message2 = code,
            });
        }

        /// <summary>
        /// Pairs section titles with data lists by position: the n-th title gets a copy of the n-th
        /// list. The lists must therefore be given in title order, and there must be at least as
        /// many lists as titles in use, or indexing throws inside the main-thread callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddDataListsIntoReviewList(List<ObservableCollection<ReviewRowModel>> dataLists)
        {
            // A joint co-applicant viewing the page, or a CP menu transfer, gets the reduced view
            // without primary-only sections.
            if((IsJointApplication && !IsJointPrimary) || IsCPMenuTransfer)
            {
                // The work is queued on the UI thread and runs after this method returns. The
                // caller's dataLists object is changed at that later time, not during the call.
                _mainThreadService.BeginInvokeOnMainThread(() =>
                {
                    // Empty lists are removed before indexing, so positions shift. For example,
                    // with titles A (primary only), B and C and lists [empty, L1, L2], A is
                    // filtered out and the empty list is removed, leaving B with L1 and C with L2.
                    dataLists.RemoveAll(t => t.Count == 0);

                    _reviewItemsList.Clear();

                    // The index n counts only the titles that survive the filter. The OrderBy on n
                    // keeps the order Select already produced, and each section gets a new
                    // ObservableCollection, so later changes to the source list do not show in the
                    // section.
                    _reviewItemsList.AddRange(GetReviewItemsTitleFromFundingSource().Where(t => t.IsOnlyPrimaryApplicant == false).Select((t, n) => new Pair<ReviewModel, int>(new ReviewModel()
                    {
                        Title = t.Title,
                        SubTitle = t.SubTitle,
                        Collection = new ObservableCollection<ReviewRowModel>(dataLists[n])
                    }, n)).OrderBy(t => t.Item2).Select(t => t.Item1));
                });

                return;
            }

            // Full view: every title is used and empty lists are kept, so an empty section still
            // appears with its title and no rows.
            _mainThreadService.BeginInvokeOnMainThread(() =>
            {
                _reviewItemsList.Clear();

                _reviewItemsList.AddRange(GetReviewItemsTitleFromFundingSource().Select((t, n) => new Pair<ReviewModel, int>(new ReviewModel()
                {
                    Title = t.Title,
                    SubTitle = t.SubTitle,
                    Collection = new ObservableCollection<ReviewRowModel>(dataLists[n])
                }, n)).OrderBy(t => t.Item2).Select(t => t.Item1));
            });
        }

        /// <summary>
        /// async void, so callers cannot await completion or catch errors. The step id is read from
        /// the cache before it is stored as the temporary investment value, and only then is the
        /// approval step reset to not started.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void SaveDataToCacheForLargePurchase()
        {
            string stepId = await EnrollmentHelper.GetEnrollmentStep(_cacheService);

            _appProperties.SetInvestmentValueTemp(stepId);

            SaveApprovalStepToAsNotStartedLargePurchaseStep();
        }

        /// <summary>
        /// Both branches depend on vestingType. A CD vesting adds a single row with the first
        /// product code, while None lists every product order, flagged as the first account,
        /// followed by the debit-card rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddAccountDetailForJointApplication(ref ObservableCollection<ReviewRowModel> account, CDOptions vestingType, List<DetailProduct> productOrders, bool isApplicationHasAnyCard, bool hasPrimaryDebitCard, bool hasJointDebitCard)
        {
            string currentTitle = GetReviewFieldValue("AccountInformation", "Title", "Account");

            if(vestingType != CDOptions.None)
            {
                // Takes the first order across all products in list order. With no orders,
                // FirstOrDefault returns null and reading ProductCode throws, so this branch needs
                // at least one order.
                string product = productOrders.SelectMany(dp => dp.Orders).FirstOrDefault().ProductCode;

                account.Add(new ReviewRowModel()
                {
                    Title = currentTitle,
                    Message = GetReviewFieldValue("AccountInformation", "Subtitle", "AccountName"),
                    Message2 = product,
                });
            }
            else
            {
                // The funding-source mapping is fetched on each call and passed down so order rows
                // can be labelled.
                FundingSourceInfo fundingInfo = ProductProperties.GetMappingProductInfos();

                AddProductOrderDataIntoReviewList(productOrders, fundingInfo, ref account, true);

                AddDebitCardInfoToAccountList(ref account, hasPrimaryDebitCard, hasJointDebitCard);
            }
        }

        /// <summary>
        /// Same shape as AddAccountDetailForJointApplication, except that it adds nothing for a
        /// null or empty order list and passes false as the last argument of
        /// AddProductOrderDataIntoReviewList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddSecondAccountDetailIfAny(ref ObservableCollection<ReviewRowModel> account, CDOptions vestingType, List<DetailProduct> productOrders, bool isApplicationHasAnyCard, bool hasPrimaryDebitCard, bool hasJointDebitCard)
        {
            // This guard also covers the CD branch below. A non-empty list can still contain
            // products with no orders, in which case the FirstOrDefault call finds none.
            if(productOrders == null || productOrders.Count == 0)
                return;

            string currentTitle = GetReviewFieldValue("AccountInformation", "Title", "Account");

            if(vestingType != CDOptions.None)
            {
                string product = productOrders.SelectMany(dp => dp.Orders).FirstOrDefault().ProductCode;

                account.Add(new ReviewRowModel()
                {
                    Title = currentTitle,
                    Message = GetReviewFieldValue("AccountInformation", "Subtitle", "AccountName"),
                    Message2 = product,
                });
            }
            else
            {
                FundingSourceInfo fundingInfo = ProductProperties.GetMappingProductInfos();

                AddProductOrderDataIntoReviewList(productOrders, fundingInfo, ref account, false);

                AddDebitCardInfoToAccountList(ref account, hasPrimaryDebitCard, hasJointDebitCard);
            }
        }

        /// <summary>
        /// Rebuilds rather than appends: the collection is cleared first, so calling this again
        /// does not duplicate rows. It then adds legal name, phone, email, ID information and ID
        /// address rows, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPrimaryApplicantDetail(ref ObservableCollection<ReviewRowModel> primaryApplicant, string legalName, string phoneNumber, string email, string idInformation, string idAddress)
        {
            primaryApplicant.Clear();
            primaryApplicant.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("ApplicantInformation", "Subtitle", "LegalName"),
                Message2 = legalName,
            });
            primaryApplicant.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("ApplicantInformation", "Subtitle", "PhoneNumber"),
                Message2 = phoneNumber,
            });
            primaryApplicant.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("ApplicantInformation", "Subtitle", "Email"),
                Message2 = email,
            });
            primaryApplicant.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("ApplicantInformation", "Subtitle", "IDInformation"),
                Message2 = idInformation,
            });
            // The ID address row is always added. When the cached passport is not expired,
            // idAddress is shown as text in Message2; when it is expired, the same string goes
            // into ImagePath and Message2 stays unset.
            if(!ApplicantDataCache.ApplicantIdentification.IsPassportExpired)
            {
                primaryApplicant.Add(new ReviewRowModel()
                {
                    Message = GetReviewFieldValue("ApplicantInformation", "Subtitle", "IDAddress"),
                    Message2 = idAddress,
                });
            }
            else
            {
                primaryApplicant.Add(new ReviewRowModel()
                {
                    Message = GetReviewFieldValue("ApplicantInformation", "Subtitle", "IDAddress"),
                    ImagePath = idAddress,
                });
            }
        }

        /// <summary>
        /// Appends three rows (birthdate, SSN, occupation) without clearing, so repeated calls on
        /// the same collection add duplicates. The values are shown exactly as passed, so any
        /// masking or formatting must be done by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPersionalInfoDetail(ref ObservableCollection<ReviewRowModel> persionalInfo, string birthdate, string ssn, string occupation)
        {

            persionalInfo.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("PersonalInformation", "Subtitle", "Birthdate"),
                Message2 = birthdate,
            });
            persionalInfo.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("PersonalInformation", "Subtitle", "SSN"),
                Message2 = ssn,
            });
            persionalInfo.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("PersonalInformation", "Subtitle", "OccupationTitle"),
                Message2 = occupation,
            });
        }

        /// <summary>
        /// Appends three rows (legal name, phone, email) without clearing the collection first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddJointApplicantDetails(ref ObservableCollection<ReviewRowModel> jointApplicant, string legalName, string phoneNumber, string email = "none")
        {
            // string's default is null, so an explicit null email is replaced with "none", the
            // same as omitting the argument. The email row therefore shows "none" rather than an
            // empty value.
            if(email == default)
            {
                email = "none";
            }

            jointApplicant.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("ApplicantInformation", "Subtitle", "LegalName"),
                Message2 = legalName
            });
            jointApplicant.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("ApplicantInformation", "Subtitle", "PhoneNumber"),
                Message2 = phoneNumber
            });
            jointApplicant.Add(new ReviewRowModel()
            {
                Message = GetReviewFieldValue("ApplicantInformation", "Subtitle", "Email"),
                Message2 = email == null ? string.Empty : email
            });
        }

        private Jalvitor.Udb.Models.Enrollment.EnrollLead.PhonesDTO secondaryPersonContactInfo;

        private Jalvitor.Udb.Models.Enrollment.EnrollLead.PhonesDTO secondaryContactInfo;

        private Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantIdentification secIdInformation;

        private Jalvitor.Udb.Models.Enrollment.Person.PersonBasicInformation secondaryPersonInfo;

        private Jalvitor.Udb.Models.Enrollment.Person.PersonBasicInformation secondaryApplicant;

        private List<Jalvitor.Udb.Models.Enrollment.Person.Address> secondaryAddressInfo;

        public Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseFieldsOutput productDetailFieldsOutput;

        /// <summary>
        /// Every dependency arrives by constructor injection. The shared set goes to
        /// EnrollmentBaseViewModel, and the rest are kept in this class's readonly fields.
        /// </summary>
        public ReviewViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IInvestApiHandler investApiHandler, IEnrollInvestServiceHandler enrollInvestServiceHandler, IEnrollmentInfoHelper enrollmentInfoHelper, IEnrollWorkflowService enrollWorkflowService, IInteractionStudioApiHandler interactionStudioApiHandler, ILayoutManager layoutManager, IProfileServiceApiHandler profileServiceApiHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _progressDialogService = progressDialogService;
            _mainThreadService = mainThreadService;
            _cacheService = cacheService;
            _investApiHandler = investApiHandler;
            _enrollInvestServiceHandler = enrollInvestServiceHandler;
            _resourceManager = resourceManager;
            _navigationService = navigationService;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _enrollWorkflowService = enrollWorkflowService;
            _preferencesService = preferencesService;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _errorService = errorService;
            _layoutManager = layoutManager;
            _profileServiceApiHandler = profileServiceApiHandler;
        }
    }
}
