/*
 * Runs the enrollment page on which the applicant reviews and acknowledges disclosure documents.
 * On its first visit, Initialize loads basic person data and the ECM entries. It then fetches each
 * required disclosure through the cache service, stamps brand and version on it, converts it into
 * a DetailDisclosure and appends it to `_detailDisclosuresList`. A second block runs on every
 * visit and covers the privacy policy, account agreement and product-specific agreements.
 * ApplyQueryAttributes reads the navigation query and, once that list holds documents, numbers
 * them, builds the category titles and sets the page title, acceptance label and visibility flags.
 * The commands open documents from held PDF bytes or by downloading an ECM URL, and a collection
 * handler toggles the acknowledgment lines and buttons.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Models.Constants;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Shiny;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using ApplicationDetail = Jalvitor.Udb.Models.Enrollment.Application.ApplicationDetail;
using DetailDisclosure = Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument.DetailDisclosure;
using DetailOrder = Jalvitor.Udb.Models.Enrollment.Application.DetailOrder;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.FinancialPortal.Client.Services;


namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ReviewDisclosuresViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region - Class Instances -
        /// <summary>
        /// Supplies each per-type ECM fetch used in Initialize, the full ECM list fetch in
        /// LoadAndStoreAllECMDisclosures, and the version date lookups that are stored on every
        /// built disclosure.
        /// </summary>
        private readonly IEnrollEDisclosureApiHandler _enrollEDisclosureApiHandler;
        /// <summary>
        /// Turns a stamped fetch response into a DetailDisclosure. It also receives the running
        /// document count at the moment of the call, so the count's value at each call site
        /// matters.
        /// </summary>
        private readonly IEnrollDisclosureDocumentService _enrollDisclosureDocumentService;
        /// <summary>
        /// Wraps every fetch in GetOrFetchAsync, so a repeat with the same cache key, application
        /// id, timestamp and document version reuses the stored response. GetECMDisclosuresList
        /// also uses it to store the ECM list.
        /// </summary>
        private readonly ICacheService _cacheService;
        /// <summary>
        /// Used only at the start of Initialize, to delete the stored disclosure files when the
        /// SSN-changed flag is set.
        /// </summary>
        private readonly IEnrollmentDisclosureFilesApiHandler _enrollmentDisclosureFilesApiHandler;
        /// <summary>
        /// Downloads a document by URL for the hyperlink branches that do not hold the PDF bytes
        /// themselves.
        /// </summary>
        private readonly IDocumentsHandler _documentsHandler;
        /// <summary>
        /// Starts as an empty collection, so the handler's Add calls and the Clear at the end of
        /// ApplyQueryAttributes work before Initialize replaces it with a new instance.
        /// </summary>
        private ObservableCollection<string> _selectedChecksValue = new ObservableCollection<string>();
        /// <summary>
        /// Null until Initialize assigns a new collection near its end. The acknowledgment handler
        /// iterates it, and InitializeFeaturesData subscribes to whichever instance it holds when
        /// that method runs.
        /// </summary>
        private ObservableCollection<DetailDisclosure> _selectedDetailDisclosure;
        /// <summary>
        /// Read by SelectedItemsCollectionChanged to choose between the check path, which stamps
        /// the acknowledgment lines and enables both buttons, and the uncheck path, which clears
        /// them.
        /// </summary>
        private bool _isCheckBoxSelected;
        /// <summary>
        /// This field and the visibility flags below back setter-only properties. The view model
        /// writes them through the properties, and SetProperty raises the change notification for
        /// each write.
        /// </summary>
        private bool _isEnableNextButton;
        private bool _isVisiblePaperlessAgreement;
        private bool _isVisiblePrivacyPolicyCD;
        private bool _isVisiblePersonalDepositAccountAgreement;
        private bool _isVisibleRelationshipSummaryAgreement;
        private bool _isVisiblePrivacyPolicyAgreement;
        private bool _isVisibleAccountAgreement;
        private bool _isVisibleEliteSubscriptionAgreement;
        private bool _isVisibleOptionsAgreement;
        private bool _isVisibleMarginAgreement;
        private bool _isVisibleCashSweepProgramAgreement;
        private bool _isRightIconVisible;
        private bool _isProgressBarVisible;
        private bool _isContentDescriptionVisible;
        private bool _isNextButtonVisible;
        private bool _isConfirmButtonVisible;
        private bool _isEnableConfirmButton;
        private bool _isFooterVisible;
        /// <summary>
        /// Set from the query by a direct field write, cleared through the CashSweepProgramLocal
        /// setter in the trad and MP branches, and read by the CD and invest branches to decide
        /// whether the cash sweep agreement is shown.
        /// </summary>
        private bool _cashSweepProgramLocal;
        private bool _isCertifyVisible;
        private bool _isInvestProduct;
        /// <summary>
        /// Running number passed to each GetDetailDisclosureListAsync call. It is reset to zero
        /// only on the first-visit fetch path, so the every-visit block keeps adding to whatever
        /// value the previous visit left.
        /// </summary>
        private int _disclosureDocumentsCount;
        private string _relationshipSummaryAgreementUrl;
        private string _privacyPolicyAgreementUrl;
        private string _accountAgreementUrl;
        private string _eliteSubscriptionAgreementUrl;
        private string _optionsAgreementUrl;
        private string _marginAgreementUrl;
        private string _cashSweepProgramAgreementUrl;
        private string _reviewDisclosuresPageTitle;
        private string _disclosurePrivacyPolicyUrl;
        private string _disclosurePersonalDepositAccountAgreementUrl;
        private string _disclosurePaperlessAgreementUrl;
        private string _overdraftLineOfCreditUrl;
        /// <summary>
        /// Records which disclosure was last opened or chosen as the default. Both the hyperlink
        /// command and ApplyQueryAttributes overwrite it, so the last writer wins.
        /// </summary>
        private DisclosureAgreeType _clickedDisclosure;
        private int _totalDisclosureDocumentsCount;
        /// <summary>
        /// Held disclosures, null until the first Initialize creates the list. A null or empty list
        /// makes Initialize fetch and makes ApplyQueryAttributes skip its main work.
        /// ApplyQueryAttributes hands the same list object to selectProductsData.
        /// </summary>
        private List<DetailDisclosure> _detailDisclosuresList;
        /// <summary>
        /// Backing field of lstECMDisclosure. Initialize fills it from ECMDisclosureList and may
        /// replace it with a projected copy. ApplyQueryAttributes clears it in place at its end.
        /// </summary>
        private ObservableCollection<ECMDisclosure> _lstECMDisclosure;
        /// <summary>
        /// Order details flattened from EnrollmentData. Initialize builds it on the first visit,
        /// ApplyQueryAttributes clears and refills it, and the product-type choices in Initialize
        /// read it on every visit.
        /// </summary>
        private List<DetailOrder> _detailOrdersList;
        private string _discloursreButtonText;
        private NavigationBarType _navigationType;
        public string _nextButtonText;
        public ErrorMethod _errorMethod;
        /// <summary>
        /// Backing field of IsCDEDisclosureChecked. It is set from the query or by the MLCDA CD
        /// branch. Initialize and OnAppearing read it to choose between the default next text and
        /// the complete-enrollment text.
        /// </summary>
        private bool _isCDEDisclosureChecked;

        /// <summary>
        /// Passes the shared services to the base and keeps the five disclosure-specific ones in
        /// fields. No loading or command setup happens here.
        /// </summary>
        public ReviewDisclosuresViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IEnrollEDisclosureApiHandler enrollEDisclosureApiHandler, IEnrollDisclosureDocumentService enrollDisclosureDocumentService, ICacheService cacheService, IEnrollmentDisclosureFilesApiHandler enrollmentDisclosureFilesApiHandler, IDocumentsHandler documentsHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _enrollEDisclosureApiHandler = enrollEDisclosureApiHandler;
            _enrollDisclosureDocumentService = enrollDisclosureDocumentService;
            _cacheService = cacheService;
            _enrollmentDisclosureFilesApiHandler = enrollmentDisclosureFilesApiHandler;
            _documentsHandler = documentsHandler;
        }
        /// <summary>
        /// Every assignment goes through SetProperty, so the bound list is notified whenever the
        /// whole collection is swapped, as in Initialize and LoadMockData.
        /// </summary>
        public ObservableCollection<ECMDisclosure> lstECMDisclosure { get => _lstECMDisclosure; set { SetProperty(ref _lstECMDisclosure, value); } }
        public NavigationBarType NavigationType { set { SetProperty(ref _navigationType, value); } }
        public bool IsEnableNextButton { set { SetProperty(ref _isEnableNextButton, value); } }
        /// <summary>
        /// Unlike most flags here, this has a getter, so the acknowledgment lines can be read. The
        /// handler mutates the field's collection directly and raises this property's notification
        /// by hand.
        /// </summary>
        public ObservableCollection<string> SelectedChecksValue { get => _selectedChecksValue; set { SetProperty(ref _selectedChecksValue, value); } }
        public bool IsVisibleRelationshipSummaryAgreement { set { SetProperty(ref _isVisibleRelationshipSummaryAgreement, value); } }
        public bool IsVisiblePersonalDepositAccountAgreement { set { SetProperty(ref _isVisiblePersonalDepositAccountAgreement, value); } }
        public bool IsVisiblePrivacyPolicyCD { set { SetProperty(ref _isVisiblePrivacyPolicyCD, value); } }
        public bool IsVisiblePaperlessAgreement { set { SetProperty(ref _isVisiblePaperlessAgreement, value); } }
        public bool IsVisiblePrivacyPolicyAgreement { set { SetProperty(ref _isVisiblePrivacyPolicyAgreement, value); } }
        public bool IsVisibleAccountAgreement { set { SetProperty(ref _isVisibleAccountAgreement, value); } }
        public bool IsVisibleEliteSubscriptionAgreement { set { SetProperty(ref _isVisibleEliteSubscriptionAgreement, value); } }
        public bool IsVisibleOptionsAgreement { set { SetProperty(ref _isVisibleOptionsAgreement, value); } }
        public bool IsVisibleMarginAgreement { set { SetProperty(ref _isVisibleMarginAgreement, value); } }
        public bool IsVisibleCashSweepProgramAgreement { set { SetProperty(ref _isVisibleCashSweepProgramAgreement, value); } }
        public bool IsRightIconVisible { set { SetProperty(ref _isRightIconVisible, value); } }
        public bool IsProgressBarVisible { set { SetProperty(ref _isProgressBarVisible, value); } }
        public bool IsContentDescriptionVisible { set { SetProperty(ref _isContentDescriptionVisible, value); } }
        public bool IsCertifyVisible { set { SetProperty(ref _isCertifyVisible, value); } }
        public bool IsNextButtonVisible { set { SetProperty(ref _isNextButtonVisible, value); } }
        public bool IsConfirmButtonVisible { set { SetProperty(ref _isConfirmButtonVisible, value); } }
        public bool IsEnableConfirmButton { set { SetProperty(ref _isEnableConfirmButton, value); } }
        public bool IsFooterVisible { set { SetProperty(ref _isFooterVisible, value); } }
        public bool CashSweepProgramLocal { set { SetProperty(ref _cashSweepProgramLocal, value); } }
        public string ReviewDisclosuresPageTitle { get => _reviewDisclosuresPageTitle; set { SetProperty(ref _reviewDisclosuresPageTitle, value); } }
        public string DiscloursreButtonText { get => _discloursreButtonText; set { SetProperty(ref _discloursreButtonText, value); } }
        /// <summary>
        /// Computed from GetBackViewModel on every read, not stored.
        /// </summary>
        public Type BackNavigationViewModel => this.GetBackViewModel();
        /// <summary>
        /// The category is resolved from `InvestmentCategoryCode` (case-insensitive) on every read,
        /// so a later change to that code is seen immediately.
        /// </summary>
        public bool IsMPProduct => AppHelper.GetSimpleEnum<InvestmentCatagory>(getItem: a => string.Compare(a.Code, ApplicationPropertiesHelper.InvestmentCategoryCode, StringComparison.CurrentCultureIgnoreCase) == 0) == InvestmentCatagory.MarketPlace;
        /// <summary>
        /// IsTradProduct, IsCdProduct and IsICCdProduct repeat the IsMPProduct lookup against other
        /// categories. Each read resolves one enum value, so for a fixed category code at most one
        /// of the four is true at a time.
        /// </summary>
        public bool IsTradProduct => AppHelper.GetSimpleEnum<InvestmentCatagory>(getItem: a => string.Compare(a.Code, ApplicationPropertiesHelper.InvestmentCategoryCode, StringComparison.CurrentCultureIgnoreCase) == 0) == InvestmentCatagory.Brokerage;
        public bool IsCdProduct => AppHelper.GetSimpleEnum<InvestmentCatagory>(getItem: a => string.Compare(a.Code, ApplicationPropertiesHelper.InvestmentCategoryCode, StringComparison.CurrentCultureIgnoreCase) == 0) == InvestmentCatagory.BrokeredCD;
        public bool IsICCdProduct => AppHelper.GetSimpleEnum<InvestmentCatagory>(getItem: a => string.Compare(a.Code, ApplicationPropertiesHelper.InvestmentCategoryCode, StringComparison.CurrentCultureIgnoreCase) == 0) == InvestmentCatagory.InvestCheckingCD;

        /// <summary>
        /// Setter-only. Its backing field gates the relationship summary fetch in Initialize and
        /// the advisory, switch and invest branches in ApplyQueryAttributes.
        /// </summary>
        public bool IsInvestProduct { set { SetProperty(ref _isInvestProduct, value); } }
        public string NextButtonText { get => _nextButtonText; set { SetProperty(ref _nextButtonText, value); } }

        /// <summary>
        /// The setter raises notification and updates the field that Initialize and OnAppearing
        /// read when they choose the next button text.
        /// </summary>
        public bool IsCDEDisclosureChecked { set { SetProperty(ref _isCDEDisclosureChecked, value); } }
        #endregion

        #region - Commands -
        /// <summary>
        /// All four commands are null until InitializeCommands assigns them.
        /// </summary>
        public ICommand NextCommand { get; private set; }
        public ICommand BackCommand { get; private set; }
        public ICommand ConfirmCommand { get; private set; }
        public ICommand OpenHyperlinkCommand { get; private set; }
        #endregion
        /// <summary>
        /// `async void` means callers cannot await this method or catch its exceptions. Every
        /// failure must be handled inside.
        /// </summary>
        public sealed override async void Initialize()
        {
            // All steps below share one try. A throw at any point skips the selection reset,
            // UIStateChanges and the footer at the end, while finally still hides the loader and
            // clears IsBusy.
            try
            {
                //Set next button text
                if (!_isCDEDisclosureChecked)
                {
                    // The default button text is set only when the CD flag was not passed in.
                    // `OnAppearing` sets the CD text instead.
                    NextButtonText = NextText;
                }
                if (ApplicationPropertiesHelper.IsSSNChanged)
                {
                    // The stored disclosure files are deleted when the SSN was changed. The flag
                    // is then cleared so the delete runs only once per change, even if the call
                    // returns false.
                    bool isResponse = await _enrollmentDisclosureFilesApiHandler.EnrollmentDisclosureFilesDeleteAsync(ApplicationPropertiesHelper.ApplicationId);
                    ApplicationPropertiesHelper.IsSSNChanged = false;
                }
                // Set on every visit and before any fetch, so the navigation bar type is in place
                // even when a later fetch fails.
                NavigationType = NavigationBarType.TopAndBottomNavBar;
                // Fetching runs only when no disclosures are held yet. On a later visit the list
                // built earlier is reused, and only the block further down runs again.
                if (_detailDisclosuresList.IsNullOrEmpty())
                {
                    // The list is created before any fetch. If a later step throws after at least
                    // one Add, the next Initialize sees a non-empty list and skips this path. If
                    // it throws before any Add, the path runs again.
                    _detailDisclosuresList = new List<DetailDisclosure>();

                    // The ECM entries used below come from ECMDisclosureList. The load that
                    // follows stores only three global values from its response and does not
                    // replace this list.
                    lstECMDisclosure = ECMDisclosure.ECMDisclosureList();

                    // A null EnrollmentData makes the null-conditional chain yield null, which
                    // becomes an empty list. The Any checks on the orders below therefore never
                    // see null.
                    _detailOrdersList = StaticMockData.EnrollmentData?.SelectMany(s => s.DetailOrders).ToList() ?? new List<DetailOrder>();
                    // Worked count: with one "008" and one "012" entry the loop raises this to 2.
                    // A cash sweep order makes it 3, and an invest product makes it 4 at the
                    // relationship summary, before options or margin add more.
                    _disclosureDocumentsCount = 0;
                    // Shown before the first network call. It is hidden in the catch and again in
                    // finally, so every exit from the try hides it.
                    _loaderService?.Show();
                    // A null result is tolerated by the `?.` below, which then passes a null
                    // taxpayer id to the ECM load.
                    PersonBasicInformation personBasicInformation = await _enrollPersonApiHandler.PersonalInformationGetBasicInformationAsync(ApplicationPropertiesHelper.ApplicationId);

                    // The ECM list is loaded for the applicant's taxpayer id. This call also
                    // refreshes `DocumentVersion`, which the cache lookups below use as part of
                    // their key.
                    await LoadAndStoreAllECMDisclosures(personBasicInformation?.TaxpayerIdentificationNumber);

                    // Stays null when the enrollment type matches WithCondition, ignoring case,
                    // because the compare below passes true for case-insensitivity.
                    ApplicationDetail application = null;
                    // Application detail is fetched only when the enrollment type is not
                    // `WithCondition`. A null `application` then leaves the relationship-summary
                    // block to depend on `_isInvestProduct` alone.
                    if (string.Compare(ApplicationPropertiesHelper.EnrollmentType, EnrollmentType.WithCondition, true) != 0)
                    {
                        application = await _enrollApplicationApiHandler.GetApplicationDetailAsync(ApplicationPropertiesHelper.ApplicationId);
                    }

                    // Only doc types "008" and "012" are handled in this loop. The `default`
                    // branch below ignores any other value.
                    var uniqueDisclosures = _lstECMDisclosure.Where(q => q.ECMDocType == "008" || q.ECMDocType == "012");
                    // The Where query is lazy. Count runs it here and again on the next line, and
                    // the foreach runs it a third time.
                    if (uniqueDisclosures.Count() > 0)
                    {
                        // Adds the number of matches, not one per type. One "008" and one "012"
                        // entry raise the count from 0 to 2. Two "008" entries would also add 2,
                        // even though dedup keeps only one.
                        _disclosureDocumentsCount = _disclosureDocumentsCount + uniqueDisclosures.Count();

                        foreach (var item in uniqueDisclosures)
                        {

                            switch (item.ECMDocType)
                            {
                                case "008":
                                    // The lookup by doc type keeps each document at most once in
                                    // `_detailDisclosuresList`, even if `Initialize` runs again or
                                    // the ECM list holds the type twice.
                                    var paperlessDisclosure = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == "008");
                                    // The fetch runs only when neither an earlier loop pass nor an
                                    // earlier visit added a document whose meta type is "008".
                                    if (paperlessDisclosure is null)
                                    {
                                        // `GetOrFetchAsync` is keyed by cache key, application id,
                                        // disclosure timestamp and document version. A change to
                                        // any of them makes the fetch run again instead of reusing
                                        // the stored response.
                                        var paperLessDisclosureResponse = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.PaperlessDisclosure(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.ECMGetPaperlessDisclosureAsync(ApplicationPropertiesHelper.ApplicationId, token: cancellationToken), ApplicationPropertiesHelper.DisclosureDateTime, ApplicationPropertiesHelper.DocumentVersion);

                                        // `Brand` and `DocumentVersion` are stamped on the
                                        // response before it is turned into a `DetailDisclosure`.
                                        // The conversion below sees these values, not whatever the
                                        // cache held.
                                        paperLessDisclosureResponse.Brand = ApplicationPropertiesHelper.Brand;
                                        paperLessDisclosureResponse.DocumentVersion = ApplicationPropertiesHelper.DocumentVersion;

                                        // `_disclosureDocumentsCount` has already been raised by
                                        // the number of matching ECM entries before this loop.
                                        // Both "008" and "012" therefore get the same count. With
                                        // both present, each is built with count 2, not 1 and 2.
                                        paperlessDisclosure = await _enrollDisclosureDocumentService.GetDetailDisclosureListAsync(paperLessDisclosureResponse, _disclosureDocumentsCount);
                                        // The version date is asked for separately by ECM doc
                                        // type, so it is not taken from the cached response.
                                        paperlessDisclosure.VersionDate = await _enrollEDisclosureApiHandler.GetDocumentVersionDateAsync(item.ECMDocType, ApplicationPropertiesHelper.ApplicationId);
                                        // Added only after both the conversion and the version
                                        // date await succeed. A throw in either leaves this type
                                        // out of the list.
                                        _detailDisclosuresList.Add(paperlessDisclosure);
                                    }
                                    break;

                                case "012":
                                    // Same lookup, cache fetch, stamping, conversion and
                                    // version-date sequence as the "008" branch, with its own
                                    // cache key and API call.
                                    var privacyPolicyCD = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == "012");
                                    if (privacyPolicyCD is null)
                                    {
                                        var privacyPolicyCDDataResponse = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.PrivacyPolicyCDDisclosure(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.ECMGetPrivacyPolicyCDDisclosureAsync(ApplicationPropertiesHelper.ApplicationId, token: cancellationToken), ApplicationPropertiesHelper.DisclosureDateTime, ApplicationPropertiesHelper.DocumentVersion);

                                        privacyPolicyCDDataResponse.Brand = ApplicationPropertiesHelper.Brand;
                                        privacyPolicyCDDataResponse.DocumentVersion = ApplicationPropertiesHelper.DocumentVersion;

                                        privacyPolicyCD = await _enrollDisclosureDocumentService.GetDetailDisclosureListAsync(privacyPolicyCDDataResponse, _disclosureDocumentsCount);
                                        privacyPolicyCD.VersionDate = await _enrollEDisclosureApiHandler.GetDocumentVersionDateAsync(item.ECMDocType, ApplicationPropertiesHelper.ApplicationId);
                                        _detailDisclosuresList.Add(privacyPolicyCD);
                                    }
                                    break;

                                default:
                                    break;
                            }

                        }
                    }

                    // The cash sweep agreement is added when either the local cash sweep detail
                    // type or the HPCD cash sweep detail type is present in the orders list.
                    if ((_detailOrdersList.Any(a => a.DetailType == DetailTypes.IsLocalCashSweepAgreement.GetIdentityEnum())) || (_detailOrdersList.Any(a => a.DetailType == DetailTypes.IsHPCDCashSweepAccount.GetIdentityEnum())))
                    {
                        // The counter is raised before the dedup check. A repeat visit still moves
                        // the count, even when the document is already held.
                        _disclosureDocumentsCount = _disclosureDocumentsCount + 1;

                        // Looked up in the held list by the literal "209", while the version date
                        // below is requested through the CashSweepAgreement identity string.
                        var cashSweepDisclosure = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == "209");
                        if (cashSweepDisclosure is null)
                        {
                            var cashSweepAgreementResponse = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.CashSweepProgramDisclosure(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.ECMGetCashSweepAgreementAsync(ApplicationPropertiesHelper.ApplicationId, token: cancellationToken), ApplicationPropertiesHelper.DisclosureDateTime, ApplicationPropertiesHelper.DocumentVersion);

                            cashSweepAgreementResponse.Brand = ApplicationPropertiesHelper.Brand;
                            cashSweepAgreementResponse.DocumentVersion = ApplicationPropertiesHelper.DocumentVersion;

                            cashSweepDisclosure = await _enrollDisclosureDocumentService.GetDetailDisclosureListAsync(cashSweepAgreementResponse, _disclosureDocumentsCount);
                            cashSweepDisclosure.VersionDate = await _enrollEDisclosureApiHandler.GetDocumentVersionDateAsync(ECMDocumentTypeEnum.CashSweepAgreement.GetIdentityString(), ApplicationPropertiesHelper.ApplicationId);

                            _detailDisclosuresList.Add(cashSweepDisclosure);
                        }
                    }

                    // The relationship summary and everything nested under it (options, margin,
                    // elite subscription) require an invest product or a loaded application.
                    if (_isInvestProduct || application is not null)
                    {
                        // Raised before the dedup check, as in the cash sweep block. A held
                        // relationship summary still moves the count.
                        _disclosureDocumentsCount = _disclosureDocumentsCount + 1;

                        // The options, margin and elite subscription checks further down sit
                        // inside the null check that follows. They are evaluated only in a pass
                        // that has just fetched this document.
                        var relationshipSummaryDisclosure = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == "210");
                        if (relationshipSummaryDisclosure is null)
                        {
                            var relationshipSummaryDisclosureResponse = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.RelationshipSummaryDisclosure(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.ECMGetRelationshipSummaryDisclosureAsync(ApplicationPropertiesHelper.ApplicationId, token: cancellationToken), ApplicationPropertiesHelper.DisclosureDateTime, ApplicationPropertiesHelper.DocumentVersion);

                            relationshipSummaryDisclosureResponse.Brand = ApplicationPropertiesHelper.Brand;
                            relationshipSummaryDisclosureResponse.DocumentVersion = ApplicationPropertiesHelper.DocumentVersion;

                            relationshipSummaryDisclosure = await _enrollDisclosureDocumentService.GetDetailDisclosureListAsync(relationshipSummaryDisclosureResponse, _disclosureDocumentsCount);
                            // The version date is requested through the RelationshipSummary
                            // identity string, not through the literal "210" used in the held-list
                            // lookup.
                            relationshipSummaryDisclosure.VersionDate = await _enrollEDisclosureApiHandler.GetDocumentVersionDateAsync(ECMDocumentTypeEnum.RelationshipSummary.GetIdentityString(), ApplicationPropertiesHelper.ApplicationId);

                            _detailDisclosuresList.Add(relationshipSummaryDisclosure);

                            // The `??` operator binds looser than `==`, so this reads as
                            // `AccountOptionsEntitled ?? (false == false)`. When `Entitlement` or
                            // the flag is null the branch is entered. When the flag is set, its
                            // own value decides.
                            if (GlobalSetting.Instance.Entitlement?.AccountOptionsEntitled ?? false == false)
                            {
                                // Any one of these "Yes" answers (compared case-insensitively)
                                // requires the options account agreement.
                                if (string.Compare(ApplicationPropertiesHelper.EligibleToInvestDerivatives, Constant.Yes, true) == 0 || string.Compare(ApplicationPropertiesHelper.MarginCall, Constant.Yes, true) == 0 || string.Compare(ApplicationPropertiesHelper.MaringCallEnrollment, Constant.Yes, true) == 0 || string.Compare(ApplicationPropertiesHelper.OneTerriotoryApproval, Constant.Yes, true) == 0 || string.Compare(ApplicationPropertiesHelper.OpenEquityAndSpreadStrategies, Constant.Yes, true) == 0 || string.Compare(ApplicationPropertiesHelper.OpenFuturesAndSpreadStrategies, Constant.Yes, true) == 0)
                                {
                                    // Raised once when any of the six answers is "Yes". A margin
                                    // answer adds a second increment below.
                                    _disclosureDocumentsCount = _disclosureDocumentsCount + 1;

                                    // Looked up in the held list by "112", while its version date
                                    // is requested through OptionsAndMarginAccount.
                                    var optionsAccountAgreementDisclosure = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == "112");

                                    if (optionsAccountAgreementDisclosure is null)
                                    {
                                        var accountOptionsAgreementResponse = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.AccountOptionsAgreementDisclosure(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.ECMAccountOptionsAgreementDisclosureAsync(ApplicationPropertiesHelper.ApplicationId, token: cancellationToken), ApplicationPropertiesHelper.DisclosureDateTime, ApplicationPropertiesHelper.DocumentVersion);

                                        accountOptionsAgreementResponse.Brand = ApplicationPropertiesHelper.Brand;
                                        accountOptionsAgreementResponse.DocumentVersion = ApplicationPropertiesHelper.DocumentVersion;

                                        optionsAccountAgreementDisclosure = await _enrollDisclosureDocumentService.GetDetailDisclosureListAsync(accountOptionsAgreementResponse, _disclosureDocumentsCount);
                                        optionsAccountAgreementDisclosure.VersionDate = await _enrollEDisclosureApiHandler.GetDocumentVersionDateAsync(ECMDocumentTypeEnum.OptionsAndMarginAccount.GetIdentityString(), ApplicationPropertiesHelper.ApplicationId);

                                        _detailDisclosuresList.Add(optionsAccountAgreementDisclosure);
                                    }

                                    // The margin agreement is nested inside the options condition.
                                    // Margin alone adds it here, because the margin flags are also
                                    // part of the options test above.
                                    if (string.Compare(ApplicationPropertiesHelper.MarginCall, Constant.Yes, true) == 0 || string.Compare(ApplicationPropertiesHelper.MaringCallEnrollment, Constant.Yes, true) == 0)
                                    {
                                        // Example: if the count is 3 after the relationship
                                        // summary, options makes it 4 and margin makes it 5. The
                                        // margin document is therefore built with 5.
                                        _disclosureDocumentsCount = _disclosureDocumentsCount + 1;

                                        // Looked up by "110", while its version date is requested
                                        // through EquityMarginAgreement.
                                        var marginDisclosure = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == "110");
                                        if (marginDisclosure is null)
                                        {
                                            var marginDisclosureResponse = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.MarginAgreementDisclosure(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.ECMMarginAgreementAsync(ApplicationPropertiesHelper.ApplicationId, token: cancellationToken), ApplicationPropertiesHelper.DisclosureDateTime, ApplicationPropertiesHelper.DocumentVersion);

                                            marginDisclosureResponse.Brand = ApplicationPropertiesHelper.Brand;
                                            marginDisclosureResponse.DocumentVersion = ApplicationPropertiesHelper.DocumentVersion;

                                            marginDisclosure = await _enrollDisclosureDocumentService.GetDetailDisclosureListAsync(marginDisclosureResponse, _disclosureDocumentsCount);
                                            marginDisclosure.VersionDate = await _enrollEDisclosureApiHandler.GetDocumentVersionDateAsync(ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString(), ApplicationPropertiesHelper.ApplicationId);

                                            _detailDisclosuresList.Add(marginDisclosure);
                                        }
                                    }
                                }

                            }
                            //ProductName: Jalvitor Active Client
                            var jalvitorActiveClientAgreement = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == "215");
                            if (jalvitorActiveClientAgreement is null)
                            {
                                // The `??` operator binds looser than `==`, so this reads as
                                // `EliteSubscriptionEntitled ?? (false == true)`. A null
                                // entitlement therefore counts as not entitled, and only an
                                // explicit true enters the branch.
                                if (GlobalSetting.Instance.Entitlement?.EliteSubscriptionEntitled ?? false == true)
                                {
                                    // A one-item list is matched against `ProductInfoList`, so the
                                    // elite subscription document is added only when that exact
                                    // product name was chosen.
                                    List<string> jalvitorActiveClientList = new List<string>
                                        {
                                            "Jalvitor Active Client"
                                        };

                                    if (jalvitorActiveClientList.Any(ProductInfoList.Contains))
                                    {
                                        _disclosureDocumentsCount = _disclosureDocumentsCount + 1;

                                        // No second null check is needed before this fetch,
                                        // because the enclosing block already found no held "215"
                                        // document.
                                        var jalvitorActiveClientResponse = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.EliteSubscriptionDisclosure(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.ECMGetEliteSubscriptionAgreementAsync(ApplicationPropertiesHelper.ApplicationId, token: cancellationToken), ApplicationPropertiesHelper.DisclosureDateTime, ApplicationPropertiesHelper.DocumentVersion);

                                        jalvitorActiveClientResponse.Brand = ApplicationPropertiesHelper.Brand;
                                        jalvitorActiveClientResponse.DocumentVersion = ApplicationPropertiesHelper.DocumentVersion;

                                        jalvitorActiveClientAgreement = await _enrollDisclosureDocumentService.GetDetailDisclosureListAsync(jalvitorActiveClientResponse, _disclosureDocumentsCount);
                                        // The version date is requested through the
                                        // EliteSubscription identity string.
                                        jalvitorActiveClientAgreement.VersionDate = await _enrollEDisclosureApiHandler.GetDocumentVersionDateAsync(ECMDocumentTypeEnum.EliteSubscription.GetIdentityString(), ApplicationPropertiesHelper.ApplicationId);

                                        _detailDisclosuresList.Add(jalvitorActiveClientAgreement);
                                    }
                                }
                            }
                        }
                    }
                }

                // This block runs on every `Initialize`, including visits where the fetch above
                // was skipped. The dedup lookups keep it from adding a document twice.
                if (!_lstECMDisclosure.IsNullOrEmpty())
                {

                    // PrivacyAndPolicyAgreement is special case. Using REST API to get data.
                    if (_lstECMDisclosure.Any(a => a.ECMDocType == ECMDocumentTypeEnum.PrivacyPolicyAgreement.GetIdentityString()))
                    {
                        // Raised on every Initialize in which the type is listed. If one visit
                        // ends with the count at 7, the next visit's increment here makes 8, even
                        // when nothing is fetched.
                        _disclosureDocumentsCount = _disclosureDocumentsCount + 1;

                        var privacyPolicyAgreementDisclosure = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.PrivacyPolicyAgreement.GetIdentityString());

                        if (privacyPolicyAgreementDisclosure is null)
                        {
                            // Cached under its own key, like the other types. A cache hit still
                            // goes through the stamping and conversion below.
                            var privacyPolicyAgreementResponse = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.PrivacyPolicyAgreementDisclosure(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.ECMGetPrivacyPolicyAgreementAsync(ApplicationPropertiesHelper.ApplicationId, token: cancellationToken), ApplicationPropertiesHelper.DisclosureDateTime, ApplicationPropertiesHelper.DocumentVersion);

                            privacyPolicyAgreementResponse.Brand = ApplicationPropertiesHelper.Brand;
                            privacyPolicyAgreementResponse.DocumentVersion = ApplicationPropertiesHelper.DocumentVersion;

                            privacyPolicyAgreementDisclosure = await _enrollDisclosureDocumentService.GetDetailDisclosureListAsync(privacyPolicyAgreementResponse, _disclosureDocumentsCount);
                            // `FirstOrDefault` cannot return null here, because the enclosing
                            // `Any` already proved such an entry exists in `_lstECMDisclosure`.
                            privacyPolicyAgreementDisclosure.VersionDate = await _enrollEDisclosureApiHandler.GetDocumentVersionDateAsync(_lstECMDisclosure.FirstOrDefault(a => a.ECMDocType == ECMDocumentTypeEnum.PrivacyPolicyAgreement.GetIdentityString()).ECMDocType, ApplicationPropertiesHelper.ApplicationId);

                            _detailDisclosuresList.Add(privacyPolicyAgreementDisclosure);
                        }
                    }

                    // Replace the ECM data from the PrivacyAndPolicyAgreement document into a list of Disclosure in order to combine them into body of Agreement Page
                    if (_detailDisclosuresList.Any(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.PrivacyPolicyAgreement.GetIdentityString()))
                    {
                        // Each ECM entry passes through unchanged, except the privacy policy
                        // entry, which is swapped for the fetched `DetailDisclosure`. The swap
                        // needs `DetailDisclosure` to be usable as an `ECMDisclosure` for the new
                        // collection.
                        var _dataFromPrivacyPolicyAgreementDocument = _lstECMDisclosure.Select(q => q.ECMDocType == ECMDocumentTypeEnum.PrivacyPolicyAgreement.GetIdentityString() ? _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.PrivacyPolicyAgreement.GetIdentityString()) : q);

                        // The displayed list is replaced only when the projection yields items, so
                        // an empty result keeps the current list.
                        if (_dataFromPrivacyPolicyAgreementDocument?.Any() ?? false)
                        {
                            // Assigning through the property raises change notification. Writing
                            // the field would leave the bound view stale.
                            lstECMDisclosure = new ObservableCollection<ECMDisclosure>(_dataFromPrivacyPolicyAgreementDocument);
                        }
                    }

                    // The account agreement request is made when any account, overdraft, options,
                    // investment, elite or margin type is already held.
                    if (_detailDisclosuresList.Any(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString() || a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.OverdraftDisclosure.GetIdentityString() || a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.OptionsAndMarginAccount.GetIdentityString() || a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString() || a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.EliteSubscription.GetIdentityString() || a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString() || a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString()))
                    {
                        // Raised whenever any listed type is held, including visits where the
                        // account agreement document is already present.
                        _disclosureDocumentsCount = _disclosureDocumentsCount + 1;

                        //GET ECM useraccountagreement
                        var disclosure = _lstECMDisclosure.FirstOrDefault(q => q.ECMDocType == ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString() || q.ECMDocType == ECMDocumentTypeEnum.OverdraftDisclosure.GetIdentityString() || q.ECMDocType == ECMDocumentTypeEnum.OptionsAndMarginAccount.GetIdentityString() || q.ECMDocType == ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString() || q.ECMDocType == ECMDocumentTypeEnum.EliteSubscription.GetIdentityString() || q.ECMDocType == ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString() || q.ECMDocType == ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString());

                        // Only the account agreement type is looked for in the held list here, not
                        // the other listed types.
                        var userAccountAgreementDisclosure = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString());

                        if (userAccountAgreementDisclosure is null)
                        {
                            // The lambda captures `disclosure`, so the doc type sent is the one
                            // chosen above. That doc type is not one of the values passed to the
                            // cache lookup.
                            var userAccountAgreementResponse = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.AccountAgreementDisclosure(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.ECMGetUserAccountAgreementAsync(ApplicationPropertiesHelper.ApplicationId, disclosure?.ECMDocType, token: cancellationToken), ApplicationPropertiesHelper.DisclosureDateTime, ApplicationPropertiesHelper.DocumentVersion);

                            userAccountAgreementResponse.Brand = ApplicationPropertiesHelper.Brand;
                            userAccountAgreementResponse.DocumentVersion = ApplicationPropertiesHelper.DocumentVersion;
                            userAccountAgreementDisclosure = await _enrollDisclosureDocumentService.GetDetailDisclosureListAsync(userAccountAgreementResponse, _disclosureDocumentsCount);
                            userAccountAgreementDisclosure.VersionDate = await _enrollEDisclosureApiHandler.GetDocumentVersionDateAsync(_lstECMDisclosure.FirstOrDefault(a => a.ECMDocType == ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString() || a.ECMDocType == ECMDocumentTypeEnum.OverdraftDisclosure.GetIdentityString() || a.ECMDocType == ECMDocumentTypeEnum.OptionsAndMarginAccount.GetIdentityString() || a.ECMDocType == ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString() || a.ECMDocType == ECMDocumentTypeEnum.EliteSubscription.GetIdentityString() || a.ECMDocType == ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString() || a.ECMDocType == ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString()).ECMDocType, ApplicationPropertiesHelper.ApplicationId);
                            // The title is overridden so each variant shows under the account
                            // agreement page name.
                            userAccountAgreementDisclosure.PageTitle = AppResources.AccountAgreementAndDisclosuresPage;
                            _detailDisclosuresList.Add(userAccountAgreementDisclosure);
                        }
                    }
                    //Filters for differenct product
                    //ProductCode: ML250Investment
                    var fiSupportTraderDocType = ((_detailOrdersList.Any(a =>
                      DetailTypes.ProductCode == a.DetailType &&
                      ProductList.ML250Investment.GetIdentityString() == a.DetailValue &&
                      _eliteSubscriptionDetails == DetailTypes.EliteSubscription) &&
                    !_detailOrdersList.Any(a =>
                      DetailTypes.ProductCode == a.DetailType &&
                      ProductList.GetEquitiesProductList().GetIdentityString() == a.DetailValue &&
                      _eliteSubscriptionDetails == DetailTypes.EliteSubscription))) ? ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString() : ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString();

                    //ProductCode: ML130Trader,ML140Trader,ML150Trader,ML160Trader,ML190Trader,ML200Trader,ML210Trader,ML250Trader,ML250Investment
                    var fiSupportEliteSubscriptionDocType = (_detailOrdersList.Any(
                            a =>
                            DetailTypes.ProductCode == a.DetailType &&
                            (
                            ProductList.TraderML130.GetIdentityString() == a.DetailValue ||
                            ProductList.TraderML140.GetIdentityString() == a.DetailValue ||
                            ProductList.TraderML150.GetIdentityString() == a.DetailValue ||
                            ProductList.TraderML160.GetIdentityString() == a.DetailValue ||
                            ProductList.TraderML190.GetIdentityString() == a.DetailValue ||
                            ProductList.TraderML200.GetIdentityString() == a.DetailValue ||
                            ProductList.TraderML210.GetIdentityString() == a.DetailValue ||
                            ProductList.TraderML250.GetIdentityString() == a.DetailValue ||
                            ProductList.ML250Investment.GetIdentityString() == a.DetailValue ||
                            ProductList.ML180P3Cash.GetIdentityString() == a.DetailValue ||
                            ProductList.ML190P3BDClearing.GetIdentityString() == a.DetailValue ||
                            !_eliteSubscriptionDetails.Equals(DetailTypes.EliteSubscription)
                            )
                    )) ? ECMDocumentTypeEnum.EliteSubscription.GetIdentityString() : ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString();

                    //ProductCode: ML250Investment,ML210FrInvestment, ML250Trader, ML180P3Cash, ML190P3BDClearing
                    var fiSupportTraderEquityMarginDocType = (
                            string.IsNullOrEmpty(ApplicationPropertiesHelper.MarginCall) ||
                            (
                            string.Equals(DetailTypes.IsEquityMarginEnrollment, ApplicationPropertiesHelper.MaringCallEnrollment, StringComparison.OrdinalIgnoreCase) &&
                                _detailOrdersList.Any(
                                a =>
                                    DetailTypes.ProductCode == a.DetailType &&
                                    (ProductList.ML250Investment.GetIdentityString() == a.DetailValue ||
                                    ProductList.ML210FrInvestment.GetIdentityString() == a.DetailValue ||
                                    ProductList.TraderML250.GetIdentityString() == a.DetailValue ||
                                    ProductList.ML180P3Cash.GetIdentityString() == a.DetailValue ||
                                    ProductList.ML190P3BDClearing.GetIdentityString() == a.DetailValue)
                            )
                    )) ? ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString() : ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString();


                    // This is the first ECM entry matching any of the three chosen types. Its doc
                    // type is passed to the request below and may be null.
                    var productDisclosure = _lstECMDisclosure.FirstOrDefault(a => a.ECMDocType == fiSupportTraderDocType || a.ECMDocType == fiSupportEliteSubscriptionDocType || a.ECMDocType == fiSupportTraderEquityMarginDocType);

                    if (productDisclosure is not null)
                    {
                        // All three chosen types may equal the investment agreement type. In that
                        // case the lookups below collapse to a single type.
                        _disclosureDocumentsCount = _disclosureDocumentsCount + 1;

                        // A held document of any of the three chosen types counts, so a match on
                        // one type suppresses the fetch for the others.
                        var userAccountAgreementDisclosureList = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == fiSupportTraderDocType || a.DisclosureDocument.MetaInfo.ECMDocType == fiSupportEliteSubscriptionDocType || a.DisclosureDocument.MetaInfo.ECMDocType == fiSupportTraderEquityMarginDocType);

                        if (userAccountAgreementDisclosureList is null)
                        {
                            // This uses a different cache key from the account agreement request
                            // above. Both responses can be held at once even though they call the
                            // same API.
                            var userAccountAgreementResponse = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.UserAccountDisclosurelist(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.ECMGetUserAccountAgreementAsync(ApplicationPropertiesHelper.ApplicationId, productDisclosure?.ECMDocType, token: cancellationToken), ApplicationPropertiesHelper.DisclosureDateTime, ApplicationPropertiesHelper.DocumentVersion);

                            userAccountAgreementResponse.Brand = ApplicationPropertiesHelper.Brand;
                            userAccountAgreementResponse.DocumentVersion = ApplicationPropertiesHelper.DocumentVersion;
                            userAccountAgreementDisclosureList = await _enrollDisclosureDocumentService.GetDetailDisclosureListAsync(userAccountAgreementResponse, _disclosureDocumentsCount);
                            // Uses the same predicate as productDisclosure, so it finds that same
                            // entry and is non-null here.
                            userAccountAgreementDisclosureList.VersionDate = await _enrollEDisclosureApiHandler.GetDocumentVersionDateAsync(_lstECMDisclosure.FirstOrDefault(a => a.ECMDocType == fiSupportTraderDocType || a.ECMDocType == fiSupportEliteSubscriptionDocType || a.ECMDocType == fiSupportTraderEquityMarginDocType).ECMDocType, ApplicationPropertiesHelper.ApplicationId);
                            userAccountAgreementDisclosureList.PageTitle = AppResources.AccountAgreementAndDisclosuresPage;
                            _detailDisclosuresList.Add(userAccountAgreementDisclosureList);
                        }

                    }
                }
                // The selections are reset on each `Initialize`, so returning to the page starts
                // with nothing acknowledged.
                SelectedChecksValue = new ObservableCollection<string>();
                // A new instance carries no handlers. InitializeFeaturesData must run after this
                // line for the acknowledgment handler to see changes to this collection.
                _selectedDetailDisclosure = new ObservableCollection<DetailDisclosure>();
                UIStateChanges();
                // Reached only when no step above threw.
                IsFooterVisible = true;
            }
            catch (Exception ex)
            {
                // Errors are reported with the `OnInitializeAsync` tag. The loader is hidden again
                // in `finally`, so a failure never leaves it showing.
                await HandleExceptionAsync(ex, nameof(ReviewDisclosuresViewModel), nameof(Initialize), ErrorMethod.OnInitializeAsync.GetIdentityString());
                // Hidden here and again in finally, so a failed Initialize calls Hide twice.
                _loaderService?.Hide();
            }
            finally
            {
                _loaderService?.Hide();
                // Cleared on both the success and the failure path.
                IsBusy = false;
            }
        }
        #region - enum -

        /// <summary>
        /// Tags passed to HandleExceptionAsync through GetIdentityString. The commands also record
        /// their current action in `_errorMethod`.
        /// </summary>
        public enum ErrorMethod
        {
            OpenHyperlink,
            OnInitializeAsync,
            Next,
            Back
        }
        #endregion
        #region - Implementation -
        /// <summary>
        /// Runs the base first, then the CD-specific steps.
        /// </summary>
        public sealed override void OnAppearing()
        {
            base.OnAppearing();
            // When the CD flag was passed in, the button switches to "complete enrollment", an
            // abandonment email request is sent and the flag for it is raised. This happens on
            // every appearance.
            if (_isCDEDisclosureChecked == true)
            {
                NextButtonText = CompleteEnrollmentText;
                // The call's result is neither awaited nor read, so OnAppearing continues at once.
                _enrollBackgroundProcessApiHandler.SendEmailForAbandonPending();
                // Set through the type, so the flag is shared app-wide rather than held per view
                // model.
                AppHelper.SendCDEnrollmentAbondonmentEmail = true;
            }

        }
        /// <summary>
        /// Each command is a new Command built from a lambda. Calling this method again replaces
        /// all four.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            NextCommand = new Command(() =>
            {
                // Recorded before the connection check, so the tag is set even when the command
                // then only shows the snackbar.
                _errorMethod = ErrorMethod.Next;
                IsProgressBarVisible = true;
                // Continue and Confirm act only on a usable connection. Otherwise a snackbar is
                // shown, and the progress bar flag set above is cleared again.
                if (GetConnectionQuality())
                {
                    NextGesturePressed();
                }
                else
                {
                    IsProgressBarVisible = false;
                    _snackbarService.ShowNoConnectionSnackBar();
                }
            });
            BackCommand = new Command(() =>
            {
                // Back has no connection check. Nothing in this lambda clears the progress flag
                // afterwards.
                _errorMethod = ErrorMethod.Back;
                IsProgressBarVisible = true;
                BackGesturePressed();
            });
            ConfirmCommand = new Command(() =>
            {
                // Confirm records the same Next tag as NextCommand and follows the same connection
                // check.
                _errorMethod = ErrorMethod.Next;
                IsProgressBarVisible = true;
                if (GetConnectionQuality())
                {
                    ConfirmGesturePressed();
                }
                else
                {
                    IsProgressBarVisible = false;
                    _snackbarService.ShowNoConnectionSnackBar();
                }
            });
            OpenHyperlinkCommand = new Command((object obj) =>
            {
                try
                {
                    _errorMethod = ErrorMethod.OpenHyperlink;
                    // The command parameter is matched by its string form. `obj` must be non-null,
                    // or `ToString` throws into the catch below.
                    if (obj.ToString() == "onlineBankingDocLink")
                    {
                        _clickedDisclosure = DisclosureAgreeType.OnlineBankingDocument;
                        var doc = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.OnlineBankingDocument.GetIdentityString());
                        if (doc != null)
                            OpenPDFFile(doc.DisclosureDocument.PDFBinary, AppResources.OnlineBankingDocument);
                        // The alert is shown even when the document was not found. It is
                        // fire-and-forget, so the command does not wait for dismissal.
                        _ = _alertPopupService.DisplayAlertAsync(AppResources.OnlineBankingDocument, AppResources.AccessedOnlineBankingDocumentPromptText, AppResources.OkText);
                    }
                    else if (obj.ToString() == "InvestmentAgreementURL")
                    {
                        var tempDocTypes = new string[] { ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString() };
                        // The URL is taken from the ECM list entry, and the PDF is then downloaded
                        // on demand rather than read from the held documents.
                        string url = _lstECMDisclosure.FirstOrDefault(a => tempDocTypes.Contains(a.ECMDocType))?.DisclosureDownloadDataModel?.DocumentURLModel?.URL;
                        // The file name is fixed. It is passed to the download and also formatted
                        // into the alert text below.
                        var pdfFileName = "Investment_Agreement_1.pdf";
                        // The task returned here is not awaited. The `finally` below can run
                        // before the download finishes, and errors are handled inside the method.
                        RetrieveECMDisclosurePDFData(url, pdfFileName);
                        _ = _alertPopupService.DisplayAlertAsync(string.Format(AppResources.InvestmentAgreementTitle), string.Format(AppResources.AccessedInvestmentAgreementPromptText, pdfFileName), AppResources.OkText);
                    }

                    else if (obj.ToString() == "privacyPolicyURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.PrivacyPolicy;
                        var _tempDocTypes = new string[] { ECMDocumentTypeEnum.PrivacyPolicy.GetIdentityString() };
                        string url = _lstECMDisclosure.FirstOrDefault(a => _tempDocTypes.Contains(a.ECMDocType))?.DisclosureDownloadDataModel?.DocumentURLModel?.URL;
                        var doc = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.PrivacyPolicy.GetIdentityString());
                        // Opens the held PDF bytes. The second argument here is a prompt resource
                        // rather than a document title.
                        if (doc != null)
                            OpenPDFFile(doc.DisclosureDocument.PDFBinary, AppResources.AccessedPrivacyPolicyAgreementPromptText);
                        _ = _alertPopupService.DisplayAlertAsync(string.Format(AppResources.AccessedPrivacyPolicyAgreementPromptText), AppResources.OkText);
                    }
                    else if (obj.ToString() == "paperlessDisclosureURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.PaperlessDisclosure;
                        var doc = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.DisclosurePaperlessDelivery.GetIdentityString());
                        // This branch opens the document but shows no alert.
                        if (doc != null)
                            OpenPDFFile(doc.DisclosureDocument.PDFBinary, AppResources.DisclosurePaperlessDelivery);
                    }

                    else if (obj.ToString() == "privacyPolicyPersonalDepositAgreementURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.PersonalDepositAccountAgreement;
                        var doc = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.PersonalDepositAccountAgreement.GetIdentityString());
                        if (doc != null)
                            OpenPDFFile(doc.DisclosureDocument.PDFBinary, AppResources.DisclosurePersonalDepositAccountAgreement);
                        _ = _alertPopupService.DisplayAlertAsync(AppResources.DisclosurePersonalDepositAccountAgreement, AppResources.AccessedPersonalDepositAccountAgreementPromptText, AppResources.OkText);

                    }
                    else if (obj.ToString() == "userAccountAgreementURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.AccountAgreement;

                        // Any of these five types supplies the URL. The first match in list order
                        // wins.
                        var tempDocTypes = new string[] { ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString(), ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString(), ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString(), ECMDocumentTypeEnum.EliteSubscription.GetIdentityString(), ECMDocumentTypeEnum.OptionsAndMarginAccount.GetIdentityString() };

                        string url = _lstECMDisclosure.FirstOrDefault(a => tempDocTypes.Contains(a.ECMDocType))?.DisclosureDownloadDataModel
                        ?.DocumentURLModel?.URL;
                        var pdfFileName = "Account_Agreement_and_Disclosures_-_Jalvitor_Investment_Services_1.pdf";
                        RetrieveECMDisclosurePDFData(url, pdfFileName);
                        _ = _alertPopupService.DisplayAlertAsync(string.Format(AppResources.AccountAgreementAndDisclosures), string.Format(AppResources.AccessedAccountAgreementAndDisclosuresPromptText, pdfFileName), AppResources.OkText);
                    }
                    else if (obj.ToString() == "relationshipSummaryAgreementURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.InvestmentSummary;

                        var doc = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.RelationshipSummary.GetIdentityString());
                        if (doc != null)
                            OpenPDFFile(doc.DisclosureDocument.PDFBinary, AppResources.AccessedRelationshipSummaryPromptText);
                        _ = _alertPopupService.DisplayAlertAsync(AppResources.AccessedRelationshipSummaryPromptText, AppResources.OkText);

                    }
                    else if (obj.ToString() == "eliteSubscriptionAgreementURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.EliteSubscriptionAgreement;

                        // Takes the first entry of either type in list order, so an investment
                        // agreement entry listed before the elite one supplies the URL.
                        var tempDocTypes = new string[] { ECMDocumentTypeEnum.EliteSubscription.GetIdentityString(), ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString() };

                        string url = _lstECMDisclosure.FirstOrDefault(a => tempDocTypes.Contains(a.ECMDocType))?.DisclosureDownloadDataModel?.DocumentURLModel?.URL;

                        var pdfFileName = "Elite_Subscription_Agreement.pdf";
                        RetrieveECMDisclosurePDFData(url, pdfFileName);
                        _ = _alertPopupService.DisplayAlertAsync("Elite Subscription Agreement", string.Format(AppResources.AccessedEliteSubscriptionAgreementPromptText, pdfFileName), AppResources.OkText);

                    }
                    else if (obj.ToString() == "eliteSubscriptionDetailsURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.EliteSubscriptionDetails;

                        // Both array entries are the elite subscription type, so only that type
                        // supplies the URL.
                        var tempDocTypes = new string[] { ECMDocumentTypeEnum.EliteSubscription.GetIdentityString(), ECMDocumentTypeEnum.EliteSubscription.GetIdentityString() };

                        string url = _lstECMDisclosure.FirstOrDefault(a => tempDocTypes.Contains(a.ECMDocType))?.DisclosureDownloadDataModel?.DocumentURLModel?.URL;

                        var pdfFileName = "Elite_Subscription_Agreement.pdf";
                        RetrieveECMDisclosurePDFData(url, pdfFileName);
                        _ = _alertPopupService.DisplayAlertAsync("Elite Subscription Details", string.Format(AppResources.AccessedEliteSubscriptionAgreementPromptText, pdfFileName), AppResources.OkText);

                    }
                    else if (obj.ToString() == "optionAgreementURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.OptionsAccountAgreement;

                        // Only the options and margin account type supplies the URL here.
                        var tempDocTypes = new string[] { ECMDocumentTypeEnum.OptionsAndMarginAccount.GetIdentityString() };

                        string url = _lstECMDisclosure.FirstOrDefault(a => tempDocTypes.Contains(a.ECMDocType))?.DisclosureDownloadDataModel?.DocumentURLModel?.URL;

                        var pdfFileName = "Options_and_Margin_Account_Agreements_and_Disclosures_1.pdf";
                        RetrieveECMDisclosurePDFData(url, pdfFileName);
                        _ = _alertPopupService.DisplayAlertAsync(string.Format(AppResources.AccessedOptionsAccountAgreementPrefixText), string.Format(AppResources.AccessedOptionAgreementPromptText, pdfFileName), AppResources.OkText);

                    }
                    else if (obj.ToString() == "eliteMarginAccountAgreementURL")
                    {
                        // This branch and the next two share doc types, file name and alert text.
                        // They differ only in the value stored in `_clickedDisclosure`.
                        _clickedDisclosure = DisclosureAgreeType.MarginAccountAgreement;
                        var tempDocTypes = new string[] { ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString(), ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString() };
                        string url = _lstECMDisclosure.FirstOrDefault(a => tempDocTypes.Contains(a.ECMDocType))?.DisclosureDownloadDataModel?.DocumentURLModel?.URL;
                        var pdfFileName = "Equity_Margin_Agreement_1.pdf";
                        RetrieveECMDisclosurePDFData(url, pdfFileName);
                        _ = _alertPopupService.DisplayAlertAsync(string.Format(AppResources.EquityMarginAgreementTitle), string.Format(AppResources.AccessedMarginAccountAgreementPromptText, pdfFileName), AppResources.OkText);
                    }
                    else if (obj.ToString() == "elite_marginAccountAgreementURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.EliteMarginAccountAgreement;
                        var tempDocTypes = new string[] { ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString(), ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString() };
                        string url = _lstECMDisclosure.FirstOrDefault(a => tempDocTypes.Contains(a.ECMDocType))?.DisclosureDownloadDataModel?.DocumentURLModel?.URL;
                        var pdfFileName = "Equity_Margin_Agreement_1.pdf";
                        RetrieveECMDisclosurePDFData(url, pdfFileName);
                        _ = _alertPopupService.DisplayAlertAsync(string.Format(AppResources.EquityMarginAgreementTitle), string.Format(AppResources.AccessedMarginAccountAgreementPromptText, pdfFileName), AppResources.OkText);
                    }
                    else if (obj.ToString() == "ML250Investment_Trader_equity_marginAccountAgreementURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.ML250andTraderMarginAccountAgreement;
                        var tempDocTypes = new string[] { ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString(), ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString() };
                        string url = _lstECMDisclosure.FirstOrDefault(a => tempDocTypes.Contains(a.ECMDocType))?.DisclosureDownloadDataModel?.DocumentURLModel?.URL;
                        var pdfFileName = "Equity_Margin_Agreement_1.pdf";
                        RetrieveECMDisclosurePDFData(url, pdfFileName);
                        _ = _alertPopupService.DisplayAlertAsync(string.Format(AppResources.EquityMarginAgreementTitle), string.Format(AppResources.AccessedMarginAccountAgreementPromptText, pdfFileName), AppResources.OkText);
                    }
                    else if (obj.ToString() == "elite_investment_marginAccountAgreementURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.EliteMLInvestmentMarginAccountAgreement;
                        // "303" is matched as a literal doc type alongside the investment
                        // agreement type.
                        var tempDocTypes = new string[] { "303", ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString() };
                        string url = _lstECMDisclosure.FirstOrDefault(a => tempDocTypes.Contains(a.ECMDocType))?.DisclosureDownloadDataModel?.DocumentURLModel?.URL;
                        var pdfFileName = "Equity_Margin_Agreement_1.pdf";
                        RetrieveECMDisclosurePDFData(url, pdfFileName);
                        _ = _alertPopupService.DisplayAlertAsync(string.Format(AppResources.EquityMarginAgreementTitle), string.Format(AppResources.AccessedMarginAccountAgreementPromptText, pdfFileName), AppResources.OkText);
                    }
                    else if (obj.ToString() == "eliteEquityMarginAccountAgreementURL")
                    {
                        // Unlike the neighbouring margin branches, this one opens held bytes for
                        // the equity margin document instead of downloading by URL.
                        _clickedDisclosure = DisclosureAgreeType.EliteEquityMarginAccountAgreement;
                        var doc = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString());
                        if (doc != null)
                            OpenPDFFile(doc.DisclosureDocument.PDFBinary, AppResources.AccessedMarginAccountAgreementPromptText);

                        _ = _alertPopupService.DisplayAlertAsync(AppResources.AccessedMarginAccountAgreementPromptText, AppResources.OkText);
                    }
                    else if (obj.ToString() == "overdraftLineOfCreditURL")
                    {
                        _clickedDisclosure = DisclosureAgreeType.OverdraftLineOfCredit;
                        // The lookup is on held documents by the overdraft identity string.
                        // Without a match, only the alert appears.
                        var doc = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.OverdraftDisclosure.GetIdentityString());
                        if (doc != null)
                            OpenPDFFile(doc.DisclosureDocument.PDFBinary, AppResources.AccessedOverdraftLineOfCreditPromptText);
                        _ = _alertPopupService.DisplayAlertAsync(AppResources.AccessedOverdraftLineOfCreditPromptText, AppResources.OkText);
                    }
                    else if (obj.ToString() == "CashSweepURL")
                    {
                        // Both branches open the same cash sweep document with the same alert.
                        switch (ApplicationPropertiesHelper.IsCashSweepAccruingLocal)
                        {
                            case true:
                                _clickedDisclosure = DisclosureAgreeType.CashSweepProgram;
                                var doc = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.CashSweepAgreement.GetIdentityString());
                                if (doc != null)
                                    OpenPDFFile(doc.DisclosureDocument.PDFBinary, AppResources.CashSweepProgramHyperLink);
                                _ = _alertPopupService.DisplayAlertAsync(AppResources.CashSweepProgramHyperLink, AppResources.AccessedCashSweepProgramPromptText, AppResources.OkText);
                                break;
                            default:
                                _clickedDisclosure = DisclosureAgreeType.CashSweepProgram;
                                doc = _detailDisclosuresList.FirstOrDefault(a => a.DisclosureDocument.MetaInfo.ECMDocType == ECMDocumentTypeEnum.CashSweepAgreement.GetIdentityString());
                                if (doc != null)
                                    OpenPDFFile(doc.DisclosureDocument.PDFBinary, AppResources.CashSweepProgramHyperLink);
                                _ = _alertPopupService.DisplayAlertAsync(AppResources.CashSweepProgramHyperLink, AppResources.AccessedCashSweepProgramPromptText, AppResources.OkText);
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Command errors are reported with the `OpenHyperlink` tag, whichever branch
                    // failed.
                    _ = HandleExceptionAsync(ex, nameof(ReviewDisclosuresViewModel), nameof(InitializeCommands), ErrorMethod.OpenHyperlink.GetIdentityString());
                    _loaderService?.Hide();
                }
                finally
                {
                    IsProgressBarVisible = false;
                    _loaderService?.Hide();
                    IsBusy = false;
                }
            });
        }

        /// <summary>
        /// Query keys are matched as given. A missing key or a non-matching value leaves the
        /// related flag untouched rather than clearing it.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Order ids start at 1.
            int orderDetailCounter = 1;
            // The CD flag is matched only on exact "true". The cash sweep flag below ignores case.
            if (query.ContainsKey("IsCDEDisclosureChecked") && query["IsCDEDisclosureChecked"].Equals("true"))
            {
                IsCDEDisclosureChecked = true;
                // Set through the type, so this flag is shared beyond this view model.
                AppHelper.SetCashManagementAsPrimaryShared = true;
            }
            if (query.ContainsKey("CashSweepProgramLocal") && string.Compare(query["CashSweepProgramLocal"], "true", true) == 0)
            {
                // Writes the field directly, so no change notification is raised for
                // CashSweepProgramLocal.
                _cashSweepProgramLocal = true;
            }
            // Everything below, including building the acceptance label, is skipped when no
            // disclosures are held yet.
            if (!_detailDisclosuresList.IsNullOrEmpty())
            {
                // assigning order ids to disclosures.
                foreach (var disclosure in _detailDisclosuresList)
                {
                    // First pass: each disclosure gets ids 1..n in list order. With three
                    // disclosures the counter ends at 4.
                    disclosure.DisclosureDocument.OrderDetailId = orderDetailCounter;
                    orderDetailCounter += 1;
                }
                // Hands over the same list object, so the ids just assigned and any later changes
                // to its items are visible through selectProductsData.
                selectProductsData.DetailDisclosureList = _detailDisclosuresList;
                var selectedProductList = StaticMockData.EnrollmentData;
                // Cleared in place. If there are no selected products, it stays empty, and the
                // product-type checks in every later Initialize see no orders.
                _detailOrdersList.Clear();
                var tradButtonTitle = "";
                var mpButtonTitle = "";
                var cdButtonTitle = "";
                bool advisoryButtonVisible = false;
                var advisoryTitle = "";

                // Wrapped in an interpolated string, so a null resource becomes an empty string.
                var hyperlinkText = $"{AppResources.ReadMoreHyperlinkText}";

                // CD titles are joined with the localized "and" between spaces. All other
                // categories use ", ".
                var separators = IsCdProduct ? $" {AppResources.AndText} " : $", ";

                if (selectedProductList?.Any() == true)
                {
                    // Orders are flattened from every selected product into one list, replacing
                    // the earlier contents.
                    _detailOrdersList = selectedProductList.SelectMany(s => s.DetailOrders.Select(d => d)).ToList();
                }

                foreach (var item in _detailDisclosuresList)
                {
                    // Second pass: each item gets its document's own id. The counter is then
                    // reset from that id plus one. With ids 1, 2, 3 this gives 1, 2, 3 and ends
                    // at 4.
                    item.OrderDetailId = item.DisclosureDocument.OrderDetailId;
                    // The clearing below runs only with MLCDA enabled. The first order whose
                    // IdentityTypeId equals the item's OrderType has its identity type id zeroed
                    // and its order type set to null.
                    if (AppHelper.IsMLCDAEnabled())
                    {
                        //order detail is null for ml app
                        if (_detailOrdersList.FirstOrDefault(a => a.IdentityTypeId == item.OrderType) is DetailOrder orders)
                        {
                            orders.IdentityTypeId = 0;
                            orders.IdentityOrderType = null;
                        }
                    }

                    orderDetailCounter = item.DisclosureDocument.OrderDetailId + 1;

                    // The four doc-type sets are rebuilt on every iteration. An item can match
                    // several sets and then adds its title to each category whose flag also holds.
                    string[] tradDocTypes = { ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString(), ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString(), ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString(), ECMDocumentTypeEnum.EliteSubscription.GetIdentityString(), ECMDocumentTypeEnum.OptionsAndMarginAccount.GetIdentityString() };
                    string[] mpDocTypes = { ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString(), ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString() };
                    string[] cdDocTypes = { ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString() };
                    string[] advisoryDocTypes = { ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString(), ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString(), ECMDocumentTypeEnum.EliteSubscription.GetIdentityString(), ECMDocumentTypeEnum.OptionsAndMarginAccount.GetIdentityString() };

                    // Example: with matching items titled A and B and the separator ", ", the
                    // title grows from "A" to "A, B".
                    if (IsTradProduct && tradDocTypes.Contains(item.DisclosureDocument.MetaInfo.ECMDocType))
                    {
                        // A separator is added only before a second or later title, so one title
                        // has no leading separator.
                        if (!string.IsNullOrEmpty(tradButtonTitle)) tradButtonTitle = $"{tradButtonTitle}{separators}";
                        tradButtonTitle = $"{tradButtonTitle}{item.ButtonTitle}";
                    }
                    if (IsMPProduct && mpDocTypes.Contains(item.DisclosureDocument.MetaInfo.ECMDocType))
                    {
                        if (!string.IsNullOrEmpty(mpButtonTitle)) mpButtonTitle = $"{mpButtonTitle}{separators}";
                        mpButtonTitle = $"{mpButtonTitle}{item.ButtonTitle}";
                    }

                    if (IsCdProduct && cdDocTypes.Contains(item.DisclosureDocument.MetaInfo.ECMDocType))
                    {
                        if (!string.IsNullOrEmpty(cdButtonTitle)) cdButtonTitle = $"{cdButtonTitle}{separators}";

                        // When the item's title holds the account agreement identity string, the
                        // running CD title becomes the doc type. The next check then replaces the
                        // whole running title with the account agreement page name, dropping any
                        // earlier titles and separator.
                        if (item.ButtonTitle.Contains(ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString()))
                        {
                            cdButtonTitle = item.DisclosureDocument.MetaInfo.ECMDocType;
                        }
                        if (cdButtonTitle.Contains(ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString()))
                        {
                            cdButtonTitle = AppResources.AccountAgreementAndDisclosuresPage;
                        }
                        else
                        {
                            // Otherwise the item's title is appended after any separator added
                            // above.
                            cdButtonTitle = $"{cdButtonTitle}{item.ButtonTitle}";
                        }
                    }

                    // Advisory titles are collected for invest products, or when options
                    // entitlement is explicitly true. A null entitlement does not count.
                    if ((_isInvestProduct || GlobalSetting.Instance.Entitlement?.AccountOptionsEntitled == true) && advisoryDocTypes.Contains(item.DisclosureDocument.MetaInfo.ECMDocType))
                    {
                        // Set once any item qualifies. It decides the suffixes after the loop and
                        // whether advisory titles join the label.
                        advisoryButtonVisible = true;

                        if (!string.IsNullOrEmpty(advisoryTitle)) advisoryTitle = $"{advisoryTitle}{separators}";
                        advisoryTitle = $"{advisoryTitle}{item.ButtonTitle}";
                    }

                }

                // These suffix steps run once, after the loop.
                if (!mpButtonTitle.IsNullOrEmpty())
                {
                    // Example: MP title "A" becomes "A, " when advisory titles exist, so the
                    // advisory text can follow it, or "A" plus the read-more text when none exist.
                    mpButtonTitle = (advisoryButtonVisible ? $"{mpButtonTitle}{separators}" : $"{mpButtonTitle}{hyperlinkText}");
                }

                if (!tradButtonTitle.IsNullOrEmpty())
                {
                    tradButtonTitle = (advisoryButtonVisible ? $"{tradButtonTitle}{separators}" : $"{tradButtonTitle}{hyperlinkText}");
                }

                if (!cdButtonTitle.IsNullOrEmpty())
                {
                    cdButtonTitle = (advisoryButtonVisible ? $"{cdButtonTitle}{separators}" : $"{cdButtonTitle}{hyperlinkText}");
                }

                if (!advisoryTitle.IsNullOrEmpty())
                {
                    // When non-empty, the advisory title ends with the read-more text.
                    advisoryTitle = $"{advisoryTitle}{hyperlinkText}";
                }

                // The `false` case covers non-invest applications with no margin answer. The
                // `true` case covers invest products or any non-empty margin answer.
                switch (_isInvestProduct || !string.IsNullOrEmpty(ApplicationPropertiesHelper.MarginCall))
                {
                    case false:

                        if (IsCdProduct)
                        {

                            // A fixed event name is tracked on every CD pass through this branch.
                            _pendoService.Track("CD Disclosures");

                            // With MLCDA enabled, the CD flow certifies in one step: the certify
                            // box is hidden, the CD flag is set and the button completes
                            // enrollment.
                            if (AppHelper.IsMLCDAEnabled())
                            {
                                IsCertifyVisible = false;
                                // Goes through the setter, so OnAppearing and later Initialize
                                // calls also choose the complete-enrollment text.
                                IsCDEDisclosureChecked = true;
                                this.ReviewDisclosuresPageTitle = AppResources.ReviewCdeAgreementsText;
                                // Interpolating the field into itself keeps its text, except that
                                // null becomes an empty string.
                                _reviewDisclosuresPageDescriptionText = $"{_reviewDisclosuresPageDescriptionText}";
                                _acceptanceLabel = AppResources.CdLabelCertification;
                                this.NextButtonText = CompleteEnrollmentText;
                            }
                            else
                            {
                                this.ReviewDisclosuresPageTitle = AppResources.ReviewAgreementsText;
                                _reviewDisclosuresPageDescriptionText = $"{_reviewDisclosuresPageDescriptionText}";
                                _acceptanceLabel = AppResources.CdLabelCertification;
                            }

                            this.IsRightIconVisible = false;

                            this.IsVisibleRelationshipSummaryAgreement = false;
                            this.IsVisibleEliteSubscriptionAgreement = false;
                            this.IsVisibleMarginAgreement = false;
                            this.IsVisibleOptionsAgreement = false;
                            this.IsVisibleRelationshipSummaryAgreement = false;
                            this.IsVisiblePersonalDepositAccountAgreement = false;
                            // CD shows the privacy policy, its CD variant and the paperless
                            // agreement. Account agreement visibility is not set in this branch.
                            this.IsVisiblePrivacyPolicyAgreement = true;
                            this.IsVisiblePrivacyPolicyCD = true;
                            this.IsVisiblePaperlessAgreement = true;

                            // Enterprise funding brand uses its own certification text instead of
                            // the collected CD titles.
                            if (ApplicationPropertiesHelper.BrandCode == Constant.Calnezo_Enterprise_Funding)
                            {
                                _acceptanceLabel = $"{AppResources.EnterpriseLabelCertification}{hyperlinkText}";
                            }
                            else
                            {
                                // Example: CdLabelCertification followed by the account agreement
                                // page name, plus the read-more text when no advisory titles
                                // exist.
                                _acceptanceLabel = $"{_acceptanceLabel}{cdButtonTitle}";
                            }

                            // Default choice, overwritten by the cash sweep case below when both
                            // of its conditions hold.
                            _clickedDisclosure = DisclosureAgreeType.AccountAgreement;

                            // The cash sweep agreement is shown only when the local flag from the
                            // query and the app-level toggle both hold. The button then reads
                            // "review and sign".
                            if (_cashSweepProgramLocal == true && AppHelper.IsCDEAndMBAndCashSweepEnable() == true)
                            {
                                this.IsVisibleCashSweepProgramAgreement = true;
                                _clickedDisclosure = DisclosureAgreeType.CashSweepProgram;
                                _acceptanceLabel = $"{_acceptanceLabel}, {AppResources.LabelCertificationCashSweepProgramHyperLink}";

                                // Replaces the complete-enrollment text that the MLCDA path may
                                // have set above.
                                NextButtonText = ReviewAndSignText;
                            }
                            else
                            {
                                this.IsVisibleCashSweepProgramAgreement = false;
                            }
                        }

                        // The product checks are not exclusive, so a later matching category
                        // overwrites title and label set by an earlier one.
                        if (IsTradProduct)
                        {
                            if (AppHelper.IsMLCDAEnabled())
                            {
                                this.ReviewDisclosuresPageTitle = AppResources.ReviewCdeAgreementsText;
                                _reviewDisclosuresPageDescriptionText = $"{_reviewDisclosuresPageDescriptionText}";
                                _acceptanceLabel = AppResources.CdLabelCertification;
                                // Confirm starts disabled, and the acknowledgment handler's check
                                // path enables it.
                                this.IsEnableConfirmButton = false;
                                this.IsNextButtonVisible = false;
                                this.IsConfirmButtonVisible = true;
                                this.IsContentDescriptionVisible = true;
                                this.NextButtonText = CompleteEnrollmentText;
                            }
                            else
                            {
                                this.ReviewDisclosuresPageTitle = AppResources.ReviewAgreementsText;
                                _reviewDisclosuresPageDescriptionText = $"{_reviewDisclosuresPageDescriptionText}";
                                _acceptanceLabel = $"{AppResources.LabelCertification} ";
                                // Next starts disabled, and the same check path enables it.
                                IsEnableNextButton = false;
                                this.IsNextButtonVisible = true;
                                this.IsConfirmButtonVisible = false;
                                this.IsContentDescriptionVisible = false;
                            }
                            // Both branches append the trad title in the same way.
                            if (AppHelper.IsMLCD() == true)
                            {
                                _acceptanceLabel = $"{_acceptanceLabel}{tradButtonTitle}";
                            }
                            else
                            {
                                _acceptanceLabel = $"{_acceptanceLabel}{tradButtonTitle}";
                            }

                            this.IsRightIconVisible = false;

                            this.IsVisibleRelationshipSummaryAgreement = false;
                            this.IsVisibleEliteSubscriptionAgreement = false;
                            this.IsVisibleMarginAgreement = false;
                            this.IsVisibleOptionsAgreement = false;
                            this.IsVisibleRelationshipSummaryAgreement = false;
                            this.IsVisiblePersonalDepositAccountAgreement = false;
                            this.IsVisiblePrivacyPolicyAgreement = true;
                            this.IsVisibleAccountAgreement = true;
                            this.IsVisiblePrivacyPolicyCD = false;
                            this.IsVisiblePaperlessAgreement = true;

                            _clickedDisclosure = DisclosureAgreeType.AccountAgreement;
                            // With IsMLCD the cash sweep flags are cleared. Otherwise the page
                            // title is reset to the standard review text, overriding the MLCDA
                            // title set above.
                            if (AppHelper.IsMLCD() == true)
                            {
                                this.CashSweepProgramLocal = false;
                                this.IsCashSweepAccount = false;
                            }
                            else
                            {
                                this.ReviewDisclosuresPageTitle = AppResources.ReviewAgreementsText;
                            }

                        }
                        // Runs after the trad block and sets title, label and flags again when the
                        // category code is MP.
                        if (IsMPProduct)
                        {
                            this.ReviewDisclosuresPageTitle = AppResources.ReviewAgreementsText;
                            _reviewDisclosuresPageDescriptionText = $"{_reviewDisclosuresPageDescriptionText}";
                            _acceptanceLabel = $"{AppResources.LabelCertification} ";
                            this.IsRightIconVisible = false;

                            this.IsVisibleRelationshipSummaryAgreement = false;
                            this.IsVisibleEliteSubscriptionAgreement = false;
                            this.IsVisibleMarginAgreement = false;
                            this.IsVisibleOptionsAgreement = false;
                            this.IsVisibleRelationshipSummaryAgreement = false;
                            this.IsVisiblePersonalDepositAccountAgreement = false;
                            this.IsVisiblePrivacyPolicyAgreement = true;
                            this.IsVisibleAccountAgreement = true;
                            this.IsVisiblePrivacyPolicyCD = false;
                            this.IsVisiblePaperlessAgreement = true;

                            _acceptanceLabel = $"{_acceptanceLabel}{mpButtonTitle}";
                            // Like the trad branch, MP defaults the clicked disclosure to the
                            // account agreement and clears both cash sweep flags.
                            _clickedDisclosure = DisclosureAgreeType.AccountAgreement;
                            this.CashSweepProgramLocal = false;
                            this.IsCashSweepAccount = false;
                        }

                        if (advisoryButtonVisible)
                        {
                            // The "read more" text is stripped before the advisory titles are
                            // appended, so it does not appear mid-label.
                            if (advisoryTitle.Contains($"{hyperlinkText}"))
                            {
                                advisoryTitle = advisoryTitle.Replace($"{hyperlinkText}", "");
                            }

                            _acceptanceLabel = $"{_acceptanceLabel}, {advisoryTitle}";
                        }
                        break;

                    case true:
                        // `_acceptanceLabel` is reassigned further down when the entitlement check
                        // holds, which discards the suffix added here.
                        if (IsCashSweepAccount)
                        {
                            this.IsRightIconVisible = true;
                            _acceptanceLabel = $"{_acceptanceLabel}{hyperlinkText}.";
                        }
                        else
                        {
                            this.IsRightIconVisible = false;
                        }

                        // Options entitlement counts here only when it is explicitly true. A null
                        // entitlement falls through unless the product is an invest product.
                        if (GlobalSetting.Instance.Entitlement?.AccountOptionsEntitled == true || _isInvestProduct)
                        {
                            this.ReviewDisclosuresPageTitle = AppResources.ReviewAgreementsText;
                            _reviewDisclosuresPageDescriptionText = $"{_reviewDisclosuresPageDescriptionText}";
                            _acceptanceLabel = $"{AppResources.LabelCertification} ";

                            this.IsVisibleRelationshipSummaryAgreement = true;

                            // These are ordinal, case-sensitive comparisons, whereas Initialize
                            // compared the same answers ignoring case.
                            if (ApplicationPropertiesHelper.EligibleToInvestDerivatives == Constant.Yes || ApplicationPropertiesHelper.MarginCall == Constant.Yes || ApplicationPropertiesHelper.MaringCallEnrollment == Constant.Yes || ApplicationPropertiesHelper.OneTerriotoryApproval == Constant.Yes || ApplicationPropertiesHelper.OpenEquityAndSpreadStrategies == Constant.Yes || ApplicationPropertiesHelper.OpenFuturesAndSpreadStrategies == Constant.Yes)
                            {
                                this.IsVisibleOptionsAgreement = true;
                            }

                            if (ApplicationPropertiesHelper.MarginCall == Constant.Yes || ApplicationPropertiesHelper.MaringCallEnrollment == Constant.Yes)
                            {
                                this.IsVisibleMarginAgreement = true;
                            }

                            _clickedDisclosure = DisclosureAgreeType.AccountAgreement;
                            // Either the base cash sweep flag or the query flag is enough to show
                            // the cash sweep agreement.
                            if (IsCashSweepAccount == true || _cashSweepProgramLocal == true)
                            {
                                this.IsVisibleCashSweepProgramAgreement = true;
                            }
                            else
                            {
                                this.IsVisibleCashSweepProgramAgreement = false;
                            }
                            var reviewAndCert = "";
                            // The review-and-certify text is added only with explicit options
                            // entitlement, not for invest products alone.
                            if (GlobalSetting.Instance.Entitlement?.AccountOptionsEntitled == true)
                            {
                                reviewAndCert = $"{AppResources.ReviewAndCertifyText}";
                            }

                            // The label concatenates all category titles. Empty ones add nothing.
                            _acceptanceLabel = $"{_acceptanceLabel}{tradButtonTitle}{cdButtonTitle}{advisoryTitle}{reviewAndCert}";
                        }

                        // When neither entitlement nor an invest product holds, this case sets
                        // only the right icon and possibly the cash sweep suffix on the label.
                        break;
                }

            }

            // Both collections are cleared at the end (the checks exist from the start, as the shell
            // hands its query as the page is pushed, before `Initialize` has loaded).
            _lstECMDisclosure.Clear();
            // Clears the collection in place rather than replacing the instance.
            _selectedChecksValue.Clear();

        }

        /// <summary>
        /// Handles the acknowledgment toggle. Checking stamps the acknowledgment lines and enables
        /// both buttons. Unchecking removes them and disables both buttons.
        /// </summary>
        private void SelectedItemsCollectionChanged(object s, EventArgs e)
        {
            if (_isCheckBoxSelected)
            {
                foreach (var tempDocument in _selectedDetailDisclosure)
                {
                    // Selected documents have their order id zeroed and content dropped.
                    tempDocument.DisclosureDocument.OrderDetailId = 0;
                    tempDocument.DisclosureDocument.ContentData = null;
                }
                // Lines are appended without clearing first. Only the uncheck path empties the
                // collection.
                _selectedChecksValue.Add(AppResources.LabelAcknowledgementDisclosures1);
                _selectedChecksValue.Add(AppResources.LabelAcknowledgementDisclosures2);
                _selectedChecksValue.Add(AppResources.LabelAcknowledgementDisclosures3);
                // The extra consent line is added only for the enterprise funding brand with the
                // enterprise funding sub-product (compared case-insensitively).
                if (ApplicationPropertiesHelper.BrandCode == Constant.Calnezo_Enterprise_Funding && string.Compare(ApplicationPropertiesHelper.SubProductCode, Constant.EnterpriseFunding, true) == 0)
                {
                    _selectedChecksValue.Add(AppResources.LabelEnterpriseCustomerConsent);
                }
                IsEnableNextButton = true;
                IsEnableConfirmButton = true;
                // The description is set on check and left unchanged on uncheck.
                _reviewDisclosuresPageDescriptionText = AppResources.ReviewDisclosuresPageDescription;
            }
            else
            {
                _selectedChecksValue.Clear();
                IsEnableNextButton = false;
                IsEnableConfirmButton = false;
            }
            // Notifications are raised on the main thread because the collection event may fire
            // elsewhere. The setters are bypassed, so these raises are the only signal to the
            // view.
            Device.BeginInvokeOnMainThread(() =>
            {
                OnPropertyChanged(nameof(this.SelectedChecksValue));
                OnPropertyChanged(nameof(this.IsEnableNextButton));
                OnPropertyChanged(nameof(this.IsEnableConfirmButton));
            });
        }
        /// <summary>
        /// Wires the acknowledgment handler to the collection `_selectedDetailDisclosure` holds at
        /// the time of the call, so it must run after Initialize creates that collection.
        /// </summary>
        private void InitializeFeaturesData()
        {
            try
            {
                // Collection synchronization lets `_selectedDetailDisclosure` change off the UI
                // thread. Access goes through the callback with a null lock context.
                BindingBase.EnableCollectionSynchronization(_selectedDetailDisclosure, null, ObservableCollectionCallback);
                // The handler is attached with a lambda, so it cannot be detached later. Each call
                // adds another subscription.
                _selectedDetailDisclosure.CollectionChanged += (s, e) => SelectedItemsCollectionChanged(s, e);
            }
            catch (Exception ex)
            {
                _ = HandleExceptionAsync(ex, nameof(ReviewDisclosuresViewModel), nameof(InitializeFeaturesData));
                _loaderService?.Hide();
            }
            finally
            {
                _loaderService?.Hide();
                // Runs whether or not wiring succeeded, so IsBusy is cleared either way.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Stores only side values. The ECM entries in the response are not copied into
        /// `_lstECMDisclosure` here.
        /// </summary>
        private async Task LoadAndStoreAllECMDisclosures(string ssn)
        {
            // The full ECM list is cached under the application id, `DocumentDateTime` and
            // `DocumentVersion`. Note it is keyed by `DocumentDateTime`, not `DisclosureDateTime`.
            AllECMDisclosuresResponseDataModel response = await _cacheService.GetOrFetchAsync(ECMDocTypeCacheKeys.ECMDisclosure(), ApplicationPropertiesHelper.ApplicationId, async (cancellationToken) => await _enrollEDisclosureApiHandler.GetAllECMDisclosuresAsync(ApplicationPropertiesHelper.ApplicationId, ssn, token: cancellationToken), ApplicationPropertiesHelper.DocumentDateTime, ApplicationPropertiesHelper.DocumentVersion);

            if (response is not null)
            {
                // These values are stored globally only when a response arrives. A null response
                // keeps the previous ones.
                ApplicationPropertiesHelper.UniqueIdentifierPrivacyPolicy = response.UniqueIdentifierPrivacyPolicy;
                ApplicationPropertiesHelper.CashSweepAgreementDate = response.CashSweepAgreementDate;
                // The lookup above used the old DocumentVersion in its key. Every later cache
                // lookup, including the disclosure fetches in Initialize, uses this new value.
                ApplicationPropertiesHelper.DocumentVersion = response.DocumentVersion;

                // Debug.WriteLine calls are compiled only into builds that define the DEBUG
                // symbol.
                Debug.WriteLine($"[LoadAndStoreAllECMDisclosures]Received ApplicationId from backend: {response.ApplicationId}");
            }
        }

        /// <summary>
        /// `async void`, so callers cannot await it. Failures are reported through
        /// HandleExceptionAsync in the catch.
        /// </summary>
        private async void GetECMDisclosuresList()
        {
            try
            {
                _loaderService?.Show();
                var response = new AllECMDisclosuresResponseDataModel();
                // An empty document list triggers a fresh load using the stored mock person's
                // taxpayer id, and the rest is skipped.
                if (response?.ECMDocumentsList.IsNullOrEmpty() == true)
                {
                    var personBasicInformation = JsonHelper.DeserializeJsonData<PersonBasicInformation>(StaticMockData.PersonBasicInformation);
                    await LoadAndStoreAllECMDisclosures(personBasicInformation?.TaxpayerIdentificationNumber);
                    return;
                }

                var app = Xamarin.Forms.Application.Current;
                // Takes the first merged dictionary. The cast and the key lookups below throw if
                // it is null or a key is missing, and such a throw lands in the catch.
                var values = app.Resources.MergedDictionaries.FirstOrDefault(d => d is ResourceDictionary);

                var dictValues = (ResourceDictionary)values;
                var userAccountAgreementOriginalTitle = (string)dictValues["LabelCertificationUserAccountAgreement"];
                var equityMarginAgreementOriginalTitle = (string)dictValues["LabelCertificationEquityMarginAgreement"];
                var optionsAndMarginAccountOriginalTitle = (string)dictValues["LabelCertificationOptionsAndMargin"];

                // The Spanish (US) culture reads differently named resource keys for the same
                // three titles.
                if (LocalizationResourceManager.Instance.CurrentCultureInfo.Name == CultureCode.esUS)
                {
                    userAccountAgreementOriginalTitle = (string)dictValues["LblCertificationUserAccountAgreement"];
                    equityMarginAgreementOriginalTitle = (string)dictValues["LblCertificationEquityMarginAgreement"];
                    optionsAndMarginAccountOriginalTitle = (string)dictValues["LblCertificationOptionsMargin"];
                }

                // `Select` is lazy, so the titles are written only when `ECMDocumentsList` is
                // enumerated. Every entry of these types must have its download and URL models
                // set, or enumeration throws.
                response.ECMDocumentsList = response.ECMDocumentsList.Select(q =>
                {
                    if (q.ECMDocType == ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString() || q.ECMDocType == ECMDocumentTypeEnum.OverdraftDisclosure.GetIdentityString() || q.ECMDocType == ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString())
                    {
                        q.DisclosureDownloadDataModel.DocumentURLModel.OriginalTitle = userAccountAgreementOriginalTitle;
                    }
                    else if (q.ECMDocType == ECMDocumentTypeEnum.OptionsAndMarginAccount.GetIdentityString())
                    {
                        q.DisclosureDownloadDataModel.DocumentURLModel.OriginalTitle = optionsAndMarginAccountOriginalTitle;

                    }
                    else if (q.ECMDocType == ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString())
                    {
                        q.DisclosureDownloadDataModel.DocumentURLModel.OriginalTitle = equityMarginAgreementOriginalTitle;
                    }

                    return q;
                });

                // Holds the same lazy query, so every enumeration of it reruns the title
                // assignments.
                var documents = response.ECMDocumentsList;
                // The list is shown only when caching succeeded and there are documents.
                if (await _cacheService.ECMDisclosureListCache(ApplicationPropertiesHelper.ApplicationId, ApplicationPropertiesHelper.ECMDisclosureListCacheKey, response) == true && documents?.Any() == true)
                    lstECMDisclosure = new ObservableCollection<ECMDisclosure>(documents);
                else if (response?.ECMDocumentsList.IsNullOrEmpty() == false && documents.IsNullOrEmpty() == true)
                {
                    lstECMDisclosure = new ObservableCollection<ECMDisclosure>(response.ECMDocumentsList);
                }

                // Example: at 14:05:09 UTC, the stored timestamp is 14:05:09 on the date
                // DateConversion returns for that moment.
                DateTime currentDateTime = DateTime.UtcNow;
                var splittedDate = AppHelper.DateConversion(DateTime.UtcNow);
                // The date comes from the converted UTC date, and the time of day from UTC, to the
                // second. This timestamp is part of the cache key for every disclosure fetch.
                ApplicationPropertiesHelper.DisclosureDateTime = new DateTime(splittedDate.year, splittedDate.month, splittedDate.day, currentDateTime.Hour, currentDateTime.Minute, currentDateTime.Second);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(ReviewDisclosuresViewModel), nameof(GetECMDisclosuresList));
                _loaderService?.Hide();
            }
            finally
            {
                _loaderService?.Hide();
                IsBusy = false;
            }
        }

        /// <summary>
        /// An empty or null URL does nothing. Any status other than success, or a missing payload,
        /// shows the API snackbar instead of opening a file.
        /// </summary>
        private async Task RetrieveECMDisclosurePDFData(string url, string pdfFileName)
        {
            try
            {
                if (!url.IsNullOrEmpty())
                {
                    // The URL is passed on exactly as read from the ECM entry.
                    var response = await _documentsHandler.ViewDocumentAsync(url);

                    if (!(response?.Object is null) && response.Status == ResponseResult<ResponseDocument>.ResponseStatus.Success)
                    {
                        // Opens the base64 payload under the file name the calling branch chose.
                        OpenPDFFile(response.Object.Base64Data, pdfFileName);
                    }
                    else
                    {
                        await _snackbarService.ShowApiCallSnackBar();
                    }
                }
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(ReviewDisclosuresViewModel), nameof(RetrieveECMDisclosurePDFData));
                _loaderService?.Hide();
            }
            finally
            {
                _loaderService?.Hide();
                // Runs even when the URL was empty, so a call that does nothing still clears
                // IsBusy and hides the loader.
                IsBusy = false;
            }

        }

        /// <summary>
        /// Fills the ECM list and disclosures from local helpers for the current person id,
        /// lowercased, using the same doc-type choice as `Initialize`.
        /// </summary>
        private void LoadMockData()
        {
            // Replaces the bound list through the property, so the view is notified.
            lstECMDisclosure = ECMDisclosure.ECMDisclosureList();
            // The person id set here is the one lowercased for every entry in the list built
            // below.
            _userProfileService.PersonId = ApplicationPropertiesHelper.PersonId;

            //ProductCode: ML250Investment
            var fiSupportTraderDocType = ((_detailOrdersList.Any(a =>
                   DetailTypes.ProductCode == a.DetailType &&
                   ProductList.ML250Investment.GetIdentityString() == a.DetailValue &&
                   _eliteSubscriptionDetails == DetailTypes.EliteSubscription) &&
            !_detailOrdersList.Any(a =>
                   DetailTypes.ProductCode == a.DetailType &&
                   ProductList.GetEquitiesProductList().GetIdentityString() == a.DetailValue &&
                   _eliteSubscriptionDetails == DetailTypes.EliteSubscription))) ? ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString() : ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString();

            //ProductCode: ML130Trader,ML140Trader,ML150Trader,ML160Trader,ML190Trader,ML200Trader,ML210Trader,ML250Trader,ML250Investment
            var fiSupportEliteSubscriptionDocType = (_detailOrdersList.Any(
                    a =>
                    DetailTypes.ProductCode == a.DetailType &&
                    (
                     ProductList.TraderML130.GetIdentityString() == a.DetailValue ||
                     ProductList.TraderML140.GetIdentityString() == a.DetailValue ||
                     ProductList.TraderML150.GetIdentityString() == a.DetailValue ||
                     ProductList.TraderML160.GetIdentityString() == a.DetailValue ||
                     ProductList.TraderML190.GetIdentityString() == a.DetailValue ||
                     ProductList.TraderML200.GetIdentityString() == a.DetailValue ||
                     ProductList.TraderML210.GetIdentityString() == a.DetailValue ||
                     ProductList.TraderML250.GetIdentityString() == a.DetailValue ||
                     ProductList.ML250Investment.GetIdentityString() == a.DetailValue ||
                     !_eliteSubscriptionDetails.Equals(DetailTypes.EliteSubscription)
                    )
            )) ? ECMDocumentTypeEnum.EliteSubscription.GetIdentityString() : ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString();

            //ProductCode: ML250Investment,ML210FrInvestment
            var fiSupportTraderEquityMarginDocType = (
                    string.IsNullOrEmpty(ApplicationPropertiesHelper.MarginCall) ||
                    (
                    string.Equals(DetailTypes.IsEquityMarginEnrollment, ApplicationPropertiesHelper.MaringCallEnrollment, StringComparison.OrdinalIgnoreCase) &&
                        _detailOrdersList.Any(
                        a =>
                            DetailTypes.ProductCode == a.DetailType &&
                            (ProductList.ML250Investment.GetIdentityString() == a.DetailValue ||
                            ProductList.ML210FrInvestment.GetIdentityString() == a.DetailValue ||
                            ProductList.TraderML250.GetIdentityString() == a.DetailValue)
                    )
            )) ? ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString() : ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString();

            // Each entry is built for one identity type. The last three pick their reference from
            // the doc types chosen above.
            selectProductsData.DetailDisclosureList = new List<DetailDisclosure>
            {
                AppHelper.GetOtherOrders(_userProfileService.PersonId.ToString().ToLower(),IdentityTypes.PrivacyPolicyAgreement),//PrivacyPolicyAgreement

                AppHelper.GetOtherOrders(_userProfileService.PersonId.ToString().ToLower(),IdentityTypes.CashSweepAgreement),//CashSweepAgreement

                AppHelper.GetOtherOrders(_userProfileService.PersonId.ToString().ToLower(), IdentityTypes.RelationshipSummary),//RelationshipSummary

                AppHelper.GetOtherOrders(_userProfileService.PersonId.ToString().ToLower(),IdentityTypes.OptionsAndMarginAccount),//OptionsAndMarginAccount

                AppHelper.GetOptionOrders(_userProfileService.PersonId.ToString().ToLower()),//OptionsAndMarginAccount

                AppHelper.GetInvestmentProductOrders(_userProfileService.PersonId.ToString().ToLower(),
                    //RetailMLMarginAgreement
                    ECMDocumentTypeEnum.EquityMarginAgreement.GetIdentityString()
                    .GetReferenceIdentity(fiSupportTraderEquityMarginDocType)),

                AppHelper.GetInvestmentProductOrders(_userProfileService.PersonId.ToString().ToLower(),
                     //RetailMLAccountAgreement
                     ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString()
                    .GetReferenceIdentity(fiSupportTraderDocType)),

                AppHelper.GetInvestmentProductOrders(_userProfileService.PersonId.ToString().ToLower(),
                   //InvestmentAgreement
                   ECMDocumentTypeEnum.InvestmentAgreement.GetIdentityString()
                    .GetReferenceIdentity(fiSupportEliteSubscriptionDocType))
    };
        }
        #endregion
    }
}
