/*
 * Stores a large set of named values, mostly enrollment, portfolio and product choices, in one
 * object that AppContainer registers as the IApplicationProperties singleton. Most properties keep
 * their value in a private field of this instance, many with only a setter. The properties from
 * APIHost to Version instead write into the Xamarin.Forms Application.Current.Properties
 * dictionary through SetItem, keyed by the property's own name, and read back through GetItem. The
 * field-backed values therefore live and die with this object, while the dictionary-backed ones
 * belong to the running application. Setting EnrollWorkflow also rewrites ExistingSSNUserEmail,
 * and ClearAllApplicationPropertiesData resets two of the fields.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Identity;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Account;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class ApplicationProperties : IApplicationProperties
    {

        ApplicationInformation _applicationInformation;
        /// <summary>
        /// Like most properties here, this has a setter but no getter, so outside code can store a
        /// value while only code inside the class can read the field back.
        /// </summary>
        public ApplicationInformation AppplicationInformation
        {
            set
            {
                _applicationInformation = value;
            }
        }


        /// <summary>
        /// The setter keeps the sequence as given, not a copy. If a caller passes a lazy LINQ
        /// query, FirstOrDefault runs it once in the setter, and any later reader of the field runs
        /// it again.
        /// </summary>
        IEnumerable<ApplicantPerson> _applicantPersonInformation;
        public IEnumerable<ApplicantPerson> ApplicantsPersonInformation
        {
            set
            {
                // The field is stored before the null check, so assigning null clears the list
                // while leaving the last PersonalOccupation in place.
                _applicantPersonInformation = value;
                if (value != null)
                {
                    // Takes the first applicant's occupation. An empty list gives null, but an
                    // applicant whose Person is null throws here, because only the applicant
                    // access is null-conditional.
                    PersonalOccupation = value.FirstOrDefault()?.Person.Occupation;
                }
            }
        }

        EnrollWorkflow _enrollWorkflow;
        public EnrollWorkflow EnrollWorkflow
        {
            // Returns the last workflow assigned, or null before any assignment.
            get => _enrollWorkflow;
            set
            {
                // Assigned before the lookup runs so getExistingSSNUserEmail sees the new workflow
                // and not the previous one.
                _enrollWorkflow = value;
                // Every assignment, including null, reruns this lookup.
                getExistingSSNUserEmail();
            }
        }

        string _branchID;
        public string BranchID
        {
            set { _branchID = value; }
        }


        EnrollWorkflow _enrollWorkflowByApplicationID;
        public EnrollWorkflow EnrollWorkflowByApplicationID
        {
            set
            {
                _enrollWorkflowByApplicationID = value;
            }
        }

        TradingFinancialInformation _financialInformation;
        /// <summary>
        /// One of the few field-backed properties with a getter, so the value set here can be read
        /// back from outside the class.
        /// </summary>
        public TradingFinancialInformation FinancialInformation
        {
            get => _financialInformation;
            set
            {
                _financialInformation = value;
            }
        }

        TradingInvestmentProfile _tradingInvestmentProfile;
        public TradingInvestmentProfile TradingInvestmentProfile
        {
            get => _tradingInvestmentProfile;
            set
            {
                _tradingInvestmentProfile = value;
            }
        }

        List<String> _tradingFeatureAccount;
        public List<string> TradingFeatureAccount
        {
            set
            {
                _tradingFeatureAccount = value;
            }
        }

        string _investmentProfile;

        public string InvestmentProfile
        {
            get => _investmentProfile;
            set
            {
                _investmentProfile = value;
            }
        }

        bool _createNewUserLogin;
        public bool CreateNewUserLogin
        {
            set
            {
                _createNewUserLogin = value;
            }
        }

        IdentityUserInfo _identityUserInfo;
        public IdentityUserInfo IdentityUserInfo
        {
            get => _identityUserInfo;
            set
            {
                _identityUserInfo = value;
            }
        }

        ApplicationDetail _applicationSummaryDetailDisclosures;
        public ApplicationDetail SummaryDetailDisclosures
        {
            set
            {
                _applicationSummaryDetailDisclosures = value;
            }
        }

        bool _isMailingPageForwardNavigation;
        /// <summary>
        /// Check for Mailing Page Forward navigation using back button 
        /// </summary>
        public bool IsMailingPageForwardNavigation
        {
            set
            {
                _isMailingPageForwardNavigation = value;
            }
        }

        DetailDisclosure _cashSweepDisclosure;

        public DetailDisclosure CashSweepDisclosure
        {
            set
            {
                _cashSweepDisclosure = value;
            }
        }

        bool _isHomeAddressCheckboxSelected;
        public bool IsHomeAddressCheckboxSelected
        {
            set
            {
                _isHomeAddressCheckboxSelected = value;
            }
        }


        bool _isSecondaryApplicant;
        public bool IsSecondaryApplicant
        {
            get => _isSecondaryApplicant;
            set
            {
                _isSecondaryApplicant = value;
            }
        }

        Uri _appLinkURL;
        public Uri AppLinkURL
        {
            set
            {
                _appLinkURL = value;
            }
        }

        /// <summary>
        /// Held apart from ApplicantsPersonInformation: setting it adds nothing to that list and
        /// leaves PersonalOccupation as it was.
        /// </summary>
        ApplicantPerson _secondaryApplicantPerson;
        public ApplicantPerson SecondaryApplicantPerson
        {
            set
            {
                _secondaryApplicantPerson = value;
            }
        }

        bool _cashSweepProgramOpted;
        public bool CashSweepProgramOpted
        {
            set
            {
                _cashSweepProgramOpted = value;
            }
        }

        /// <summary>
        /// Fields start at their language defaults, so this enum starts at its zero value until a
        /// caller sets it.
        /// </summary>
        ProductType _CurrentProductType;
        public ProductType CurrentProductType
        {
            set
            {
                _CurrentProductType = value;
            }
        }

        string _productName;
        public string ProductName
        {
            get => _productName;
            set
            {
                _productName = value;
            }
        }

        List<string> _productNames;
        /// <summary>
        /// Stores into _productNames, which is separate from _productCode and _productCodes below;
        /// a value set through one of these properties is not visible through the others.
        /// </summary>
        public List<string> CDProductName
        {
            set
            {
                _productNames = value;
            }
        }

        bool _isJointApplicantCheckboxSelected;
        public bool IsJointApplicantCheckboxSelected
        {
            set { _isJointApplicantCheckboxSelected = value; }
        }

        bool _isNoFeatureSelected;
        public bool IsNoFeatureSelected
        {
            set { _isNoFeatureSelected = value; }
        }

        bool _isAccountTypeSelected;
        public bool IsAccountTypeSelected
        {
            set { _isAccountTypeSelected = value; }
        }

        bool _isIAgreeEnabled;
        public bool IsIAgreeEnabled
        {
            set { _isIAgreeEnabled = value; }
        }

        ApplicationPortfolio _applicationPortfolio;
        public ApplicationPortfolio applicationPortfolio
        {
            set { _applicationPortfolio = value; }
        }

        IEnumerable<ECMDisclosure> _ecmDisclosureCollection;
        public IEnumerable<ECMDisclosure> ECMDisclosure
        {
            get => _ecmDisclosureCollection;
            set { _ecmDisclosureCollection = value; }
        }

        SaveInvestingHistory _saveInvestingHistory;
        public SaveInvestingHistory SaveInvestingHistory
        {
            get => _saveInvestingHistory;
            set { _saveInvestingHistory = value; }
        }

        bool _isApprovedAccount;
        public bool IsApprovedAccount
        {
            set
            {
                _isApprovedAccount = value;
            }
        }

        string _retirementAccountType;
        public string RetirementAccountType
        {
            set { _retirementAccountType = value; }
        }

        string _selectedGoal;
        public string SelectedGoal
        {
            set { _selectedGoal = value; }
        }

        MpAssetsAllocation _allocationCollection;
        public MpAssetsAllocation AllocationCollection
        {
            set { _allocationCollection = value; }
        }

        IEnumerable<GoalWorkflow> _goalWorkflow;
        public IEnumerable<GoalWorkflow> GoalWorkflow
        {
            get => _goalWorkflow;
            set { _goalWorkflow = value; }
        }

        RiskScoreRequest _riskScore;
        public RiskScoreRequest RiskScoreRequest
        {
            get => _riskScore;
            set { _riskScore = value; }
        }

        RiskScoreRequest _localRiskScore;
        /// <summary>
        /// Held apart from RiskScoreRequest, so setting one never changes the other.
        /// </summary>
        public RiskScoreRequest LocalRiskScore
        {
            set { _localRiskScore = value; }
        }

        string _selectedLargeSubGoal;

        public string SelectedLargeSubGoal
        {
            set { _selectedLargeSubGoal = value; }
        }

        /// <summary>
        /// The explicit false initializers on this and the later bool fields give the same value
        /// the language default would.
        /// </summary>
        bool _isExistingCustomer = false;
        public bool IsExistingCustomer
        {
            set { _isExistingCustomer = value; }
        }

        bool _showLoaderBuilding_RP = false;
        public bool ShowLoaderBuilding_RP
        {
            set { _showLoaderBuilding_RP = value; }
        }

        string _previousPage;
        public string PreviousPage
        {
            set { _previousPage = value; }
        }

        string _MP_AccountOverview;
        public string MPAccountOverview
        {
            set { _MP_AccountOverview = value; }
        }
        bool _isDataPersistForCustomer = false;
        public bool IsDataPersistForCustomer
        {
            set { _isDataPersistForCustomer = value; }
        }

        DetailDisclosure _detailDisclosure;
        public DetailDisclosure DetailDisclosure
        {
            get => _detailDisclosure;
            set
            {
                _detailDisclosure = value;
            }
        }


        bool _isNewApplicationRegister;
        public bool IsNewApplicationRegister
        {
            set { _isNewApplicationRegister = value; }
        }
        bool _isEditCashSweepBack;
        public bool IsEditCashSweepBack
        {
            set { _isEditCashSweepBack = value; }

        }

        bool _isEnrollEditBack;
        public bool IsEnrollEditBack
        {
            set { _isEnrollEditBack = value; }
        }
        string _promocode;

        public string promocode
        {
            set { _promocode = value; }
        }

        bool _addGoalToExistingMPCustomer = false;
        public bool AddGoalToExistingMPCustomer
        {
            set
            {
                _addGoalToExistingMPCustomer = value;
            }
        }

        bool _addGoalReturningApplicantWorkFlow = false;
        public bool AddGoalReturningApplicantWorkFlow
        {
            set
            {
                _addGoalReturningApplicantWorkFlow = value;
            }
        }

        bool _isIndividualGoal = false;
        public bool IsIndividualGoal
        {
            set
            {
                _isIndividualGoal = value;
            }
        }

        bool _investEnrollFlow = false;
        public bool InvestEnrollFlow
        {
            set
            {
                _investEnrollFlow = value;
            }
        }

        bool _isNRACustomer = false;
        public bool IsNRACustomer
        {
            set
            {
                _isNRACustomer = value;
            }
        }

        /// <summary>
        /// Resets only the promo code and the cash sweep opt-in; every other value set during the
        /// flow stays in place after this call.
        /// </summary>
        public void ClearAllApplicationPropertiesData()
        {
            // Going through the property setters means any logic later added to them also runs on
            // reset.
            promocode = null;
            // Also goes through its setter. After the call, the field reads false, the same as on
            // a new instance.
            CashSweepProgramOpted = false;
        }



        string _recommendedPortFolioSelection;
        public string RecommendedPortFolioSelection
        {
            set { _recommendedPortFolioSelection = value; }
        }

        string _portFolioType;
        public string PortFolioType
        {
            set { _portFolioType = value; }
        }

        string _targetGoal;
        public string TargetGoal
        {
            // Returns null until something is assigned, since string fields start at null.
            get => _targetGoal;
            set { _targetGoal = value; }
        }

        bool _isEditWorkFlow;
        public bool IsEditWorkFlow
        {
            get => _isEditWorkFlow;
            set { _isEditWorkFlow = value; }
        }



        IEnumerable<ApplicantDocument> _applicantDocumentList;
        public IEnumerable<ApplicantDocument> ApplicantDocumentList
        {
            set { _applicantDocumentList = value; }
        }

        IEnumerable<ApplicantDocument> _applicantUploadDocumentList;
        public IEnumerable<ApplicantDocument> ApplicantUploadDocumentList
        {
            set { _applicantUploadDocumentList = value; }
        }

        bool _isDocumentUploadFlow;
        public bool IsDocumentUploadFlow
        {
            set { _isDocumentUploadFlow = value; }
        }
        UdbUser _udbUser;
        public UdbUser udbUser
        {
            // Returns null until a user object has been assigned.
            get => _udbUser;
            set { _udbUser = value; }
        }

        bool _setScroll;
        public bool setScroll
        {
            set { _setScroll = value; }
        }
        bool _isLoggedIn;

        public bool IsLoggedIn
        {
            set { _isLoggedIn = value; }
        }
        ApplicantIdentificationPip _applicantIdentificationPip;
        public ApplicantIdentificationPip ApplicantIdentificationPip
        {
            get => _applicantIdentificationPip;
            set { _applicantIdentificationPip = value; }
        }
        bool _isFinraOpen;

        public bool IsFinraOpen
        {
            set { _isFinraOpen = value; }
        }

        /// <summary>
        /// Set both directly and by the ApplicantsPersonInformation setter whenever that gets a
        /// non-null sequence, and whichever assignment runs last wins. For example, setting
        /// PersonalOccupation and then a list whose first applicant has a null Occupation leaves
        /// the field null.
        /// </summary>
        string _personalOccupation;
        public string PersonalOccupation
        {
            set { _personalOccupation = value; }
        }

        /// <summary>
        /// Nullable so "not chosen yet" (null) stays distinct from an explicit false.
        /// </summary>
        bool? _isDebitCard;
        /// <summary>
        /// Returns null before any assignment, which is how a caller can tell no choice has been
        /// recorded yet.
        /// </summary>
        public bool? IsDebitCard
        {
            get => _isDebitCard;
            set { _isDebitCard = value; }
        }

        /// <summary>
        /// EnrollWorkflow's setter overwrites this on every assignment. For example, assigning an
        /// address here and then assigning a workflow replaces it with that workflow's
        /// ExistingSSNUserEmail, or with null when the workflow itself is null.
        /// </summary>
        string _existingSSNUserEmail;
        public string ExistingSSNUserEmail
        {
            get => _existingSSNUserEmail;
            set { _existingSSNUserEmail = value; }
        }

        /// <summary>
        /// Returns the list reference that was set, so a caller that adds to the returned list
        /// changes what every later reader sees.
        /// </summary>
        List<string> _productCode;
        public List<string> ProductCode
        {
            get => _productCode;
            set { _productCode = value; }
        }

        /// <summary>
        /// The Amount and Value fields come in pairs by tier; each int starts at zero and each
        /// string starts null until it is set.
        /// </summary>
        int _Amount25K;
        public int Amount25K
        {
            set { _Amount25K = value; }
        }
        int _Amount37K;
        public int Amount37K
        {
            set { _Amount37K = value; }
        }
        int _Amount75K;
        public int Amount75K
        {
            set { _Amount75K = value; }
        }
        int _Amount150K;
        public int Amount150K
        {
            set { _Amount150K = value; }
        }
        int _Amount350K;
        public int Amount350K
        {
            set { _Amount350K = value; }
        }

        int _Amount750K;
        public int Amount750K
        {
            set { _Amount750K = value; }
        }

        int _Amount1000K;
        public int Amount1000K
        {
            set { _Amount1000K = value; }
        }

        /// <summary>
        /// Each ValueNK string is stored apart from the AmountNK int of the same tier; setting one
        /// never updates the other.
        /// </summary>
        string _Value25K;
        public string Value25K
        {
            set { _Value25K = value; }
        }
        string _Value37K;
        public string Value37K
        {
            set { _Value37K = value; }
        }
        string _Value75K;
        public string Value75K
        {
            set { _Value75K = value; }
        }
        string _Value150K;
        public string Value150K
        {
            set { _Value150K = value; }
        }
        string _Value350K;
        public string Value350K
        {
            set { _Value350K = value; }
        }

        string _Value750K;
        public string Value750K
        {
            set { _Value750K = value; }
        }

        string _Value1000K;
        public string Value1000K
        {
            set { _Value1000K = value; }
        }

        bool _isBundling;

        public bool IsBundling
        {
            set { _isBundling = value; }
        }

        List<string> _BundlingProductCodes;
        public List<string> BundlingProductCodes
        {
            set { _BundlingProductCodes = value; }
        }

        /// <summary>
        /// Guid.Empty until assigned, because a struct field cannot be null.
        /// </summary>
        Guid _BundlePublicId;
        public Guid BundlePublicId
        {
            set { _BundlePublicId = value; }
        }

        IEnumerable<Account> _accounts;
        /// <summary>
        /// Returns the sequence exactly as assigned, null until then.
        /// </summary>
        public IEnumerable<Account> Accounts
        {
            get => _accounts;
            set { _accounts = value; }
        }

        bool _isWebNavigation;
        public bool IsWebNavigation
        {
            set { _isWebNavigation = value; }
        }

        string _webURL;
        public string WebURL
        {
            set { _webURL = value; }
        }

        List<string> _productCodes;
        /// <summary>
        /// ProductCodes has its own field, so the list set here is not what ProductCode or
        /// CDProductName return or hold.
        /// </summary>
        public List<string> ProductCodes
        {
            get => _productCodes;
            set { _productCodes = value; }
        }

        string _UTM_CTA;
        public string UTM_CTA
        {
            set { _UTM_CTA = value; }
        }

        bool _isCrossSell;
        public bool IsCrossSell
        {
            set { _isCrossSell = value; }
        }

        bool _isCrossSellCTAEnabled;
        public bool IsCrossSellCTAEnabled
        {
            set { _isCrossSellCTAEnabled = value; }
        }

        /// <summary>
        /// From here on, each property is dictionary-backed: the value goes into
        /// Application.Current.Properties under its nameof key, here "APIHost". It therefore
        /// outlives this object, and renaming a property changes its key, leaving any value stored
        /// under the old name unread.
        /// </summary>
        public string APIHost { get => GetItem<string>(nameof(APIHost)); set => SetItem(nameof(APIHost), value); }
        public string AppCurrentWishText { get => GetItem<string>(nameof(AppCurrentWishText)); set => SetItem(nameof(AppCurrentWishText), value); }
        public short ApplicantIdentificationTypeID { get => GetItem<short>(nameof(ApplicantIdentificationTypeID)); set => SetItem(nameof(ApplicantIdentificationTypeID), value); }
        /// <summary>
        /// Guid and the value-type properties are boxed into the dictionary. UserApplicationId,
        /// being Guid?, can also store null, which ApplicationId cannot.
        /// </summary>
        public Guid ApplicationId { get => GetItem<Guid>(nameof(ApplicationId)); set => SetItem(nameof(ApplicationId), value); }
        public ApplicationPortfolio ApplicationPortfolioGoal { get => GetItem<ApplicationPortfolio>(nameof(ApplicationPortfolioGoal)); set => SetItem(nameof(ApplicationPortfolioGoal), value); }
        public string Btag { get => GetItem<string>(nameof(Btag)); set => SetItem(nameof(Btag), value); }
        public string CurrentUserName { get => GetItem<string>(nameof(CurrentUserName)); set => SetItem(nameof(CurrentUserName), value); }
        public string CustomerType { get => GetItem<string>(nameof(CustomerType)); set => SetItem(nameof(CustomerType), value); }
        public string DeviceId { get => GetItem<string>(nameof(DeviceId)); set => SetItem(nameof(DeviceId), value); }
        /// <summary>
        /// Bool properties store a boxed true or false per key; what a read returns for a key never
        /// written is decided by GetValue, not here.
        /// </summary>
        public bool HasApplications { get => GetItem<bool>(nameof(HasApplications)); set => SetItem(nameof(HasApplications), value); }
        public string InitialPageParam { get => GetItem<string>(nameof(InitialPageParam)); set => SetItem(nameof(InitialPageParam), value); }
        public bool IsAppNavigation { get => GetItem<bool>(nameof(IsAppNavigation)); set => SetItem(nameof(IsAppNavigation), value); }
        public bool IsApplicationMenuVisible { get => GetItem<bool>(nameof(IsApplicationMenuVisible)); set => SetItem(nameof(IsApplicationMenuVisible), value); }
        public bool IsApplicationViewVisible { get => GetItem<bool>(nameof(IsApplicationViewVisible)); set => SetItem(nameof(IsApplicationViewVisible), value); }
        public bool IsBankAccountAway { get => GetItem<bool>(nameof(IsBankAccountAway)); set => SetItem(nameof(IsBankAccountAway), value); }
        public bool IsBorrowAccountAway { get => GetItem<bool>(nameof(IsBorrowAccountAway)); set => SetItem(nameof(IsBorrowAccountAway), value); }
        public bool IsCalledFromSavedRequest { get => GetItem<bool>(nameof(IsCalledFromSavedRequest)); set => SetItem(nameof(IsCalledFromSavedRequest), value); }
        public bool IsContinueEnrollment { get => GetItem<bool>(nameof(IsContinueEnrollment)); set => SetItem(nameof(IsContinueEnrollment), value); }
        public bool IsDocumentTrue { get => GetItem<bool>(nameof(IsDocumentTrue)); set => SetItem(nameof(IsDocumentTrue), value); }
        public bool IsEligibleForDoPlatform { get => GetItem<bool>(nameof(IsEligibleForDoPlatform)); set => SetItem(nameof(IsEligibleForDoPlatform), value); }
        public bool IsEligibleToView { get => GetItem<bool>(nameof(IsEligibleToView)); set => SetItem(nameof(IsEligibleToView), value); }
        public bool IsEnrollment { get => GetItem<bool>(nameof(IsEnrollment)); set => SetItem(nameof(IsEnrollment), value); }
        public bool IsEnterpriseApplication { get => GetItem<bool>(nameof(IsEnterpriseApplication)); set => SetItem(nameof(IsEnterpriseApplication), value); }
        public bool IsGetAlertAway { get => GetItem<bool>(nameof(IsGetAlertAway)); set => SetItem(nameof(IsGetAlertAway), value); }
        public bool IsGetDocumentAwayAway { get => GetItem<bool>(nameof(IsGetDocumentAwayAway)); set => SetItem(nameof(IsGetDocumentAwayAway), value); }
        public bool IsGetInteractionAway { get => GetItem<bool>(nameof(IsGetInteractionAway)); set => SetItem(nameof(IsGetInteractionAway), value); }
        public bool IsGetVendorsAway { get => GetItem<bool>(nameof(IsGetVendorsAway)); set => SetItem(nameof(IsGetVendorsAway), value); }
        public bool IsHomeUberTileAway { get => GetItem<bool>(nameof(IsHomeUberTileAway)); set => SetItem(nameof(IsHomeUberTileAway), value); }
        public bool IsInvestUberTileAway { get => GetItem<bool>(nameof(IsInvestUberTileAway)); set => SetItem(nameof(IsInvestUberTileAway), value); }
        public bool IsJointAccount { get => GetItem<bool>(nameof(IsJointAccount)); set => SetItem(nameof(IsJointAccount), value); }
        public bool IsOrgikAway { get => GetItem<bool>(nameof(IsOrgikAway)); set => SetItem(nameof(IsOrgikAway), value); }
        public bool IsPreferenceAway { get => GetItem<bool>(nameof(IsPreferenceAway)); set => SetItem(nameof(IsPreferenceAway), value); }
        public bool IsProfileVisible { get => GetItem<bool>(nameof(IsProfileVisible)); set => SetItem(nameof(IsProfileVisible), value); }
        public bool IsRecipientsAway { get => GetItem<bool>(nameof(IsRecipientsAway)); set => SetItem(nameof(IsRecipientsAway), value); }
        public bool IsUpgradeMode { get => GetItem<bool>(nameof(IsUpgradeMode)); set => SetItem(nameof(IsUpgradeMode), value); }
        public bool IsUserInYourApplicationSubMenu { get => GetItem<bool>(nameof(IsUserInYourApplicationSubMenu)); set => SetItem(nameof(IsUserInYourApplicationSubMenu), value); }
        public bool IsUserLogIn { get => GetItem<bool>(nameof(IsUserLogIn)); set => SetItem(nameof(IsUserLogIn), value); }
        /// <summary>
        /// Latitude and Longitude accept null, which SetItem stores as a null entry under the key
        /// rather than removing the key.
        /// </summary>
        public double? Latitude { get => GetItem<double?>(nameof(Latitude)); set => SetItem(nameof(Latitude), value); }
        public double? Longitude { get => GetItem<double?>(nameof(Longitude)); set => SetItem(nameof(Longitude), value); }
        public string RedirectTo { get => GetItem<string>(nameof(RedirectTo)); set => SetItem(nameof(RedirectTo), value); }
        public string TenantPrefix { get => GetItem<string>(nameof(TenantPrefix)); set => SetItem(nameof(TenantPrefix), value); }
        public bool UdbExistingMember { get => GetItem<bool>(nameof(UdbExistingMember)); set => SetItem(nameof(UdbExistingMember), value); }
        public string UdbUserId { get => GetItem<string>(nameof(UdbUserId)); set => SetItem(nameof(UdbUserId), value); }
        public Guid? UserApplicationId { get => GetItem<Guid?>(nameof(UserApplicationId)); set => SetItem(nameof(UserApplicationId), value); }
        public string Version { get => GetItem<string>(nameof(Version)); set => SetItem(nameof(Version), value); }

        /// <summary>
        /// Reads through the GetValue&lt;T&gt; extension on this object, using the same key string
        /// that SetItem writes. Each getter and setter pair stays on one key because both use the
        /// same nameof.
        /// </summary>
        public T GetItem<T>(string key) => this.GetValue<T>(key);
        /// <summary>
        /// Writes straight into the application-wide Properties dictionary: the indexer adds the
        /// key or replaces its value. If Application.Current is null, reading Properties throws a
        /// NullReferenceException.
        /// </summary>
        public void SetItem(string key, object value) => Xamarin.Forms.Application.Current.Properties[key] = value;

        /// <summary>
        /// The e-mail of the user already registered under the applicant's SSN, as the current workflow tells it.
        /// </summary>
        void getExistingSSNUserEmail() => ExistingSSNUserEmail = _enrollWorkflow?.ExistingSSNUserEmail;
    }
}
