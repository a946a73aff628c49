/*
 * Backs the personal information page. When the reload key is raised, it asks the personal info
 * API handler for the customer profile twice: first with any cached model, then from the server.
 * For each non-null response it queues work on the main thread that stores the response in
 * _memberDetails and rebuilds the observable row lists and section titles the page binds to. The
 * Bind and Add methods read _memberDetails, and the employment binder also rewrites placeholder
 * values inside it, so the edit commands created in InitializeCommands read whatever the latest
 * load left there. Most rows carry one of those commands, copied in when the row is built.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Profile;
using Address = Jalvitor.Elrilia.Models.Profile.Address;
// The edit screens, under the names their screens stand in this tree.
using UpdateEmailAddressViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.PrimaryEmailViewModel;
using UpdatePhoneViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.PrimaryPhoneNumberViewModel;
using UpdateAlternatePhoneViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.AlternatePhoneViewModel;
using UpdateAddressViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.AddressViewModel;
using UpdateMaritalStatusViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.MaritalStatusViewModel;
using UpdateDependentsViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.DependentsViewModel;
using UpdateIncomeViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial.AnnualIncomeViewModel;
using UpdateTotalNetWorthViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial.TotalNetWorthViewModel;
using UpdateLiquidNetWorthViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial.LiquidNetWorthViewModel;
using UpdateTaxBracketViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial.TaxBracketViewModel;
using UpdateEmploymentStatusViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.EmploymentInformationViewModel;
using UpdateOccupationViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.EmploymentInformationViewModel;
using UpdateEmployerViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.EmploymentInformationViewModel;
using UpdateYearsEmployedViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.EmploymentInformationViewModel;
using UpdateEmployerAddressViewModel = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.EmploymentInformationViewModel;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class PersonalInformationViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerSupport
    {
        #region Variables
        /// <summary>
        /// Each list holds the rows of one page section. The Bind and Add methods either replace a
        /// list whole through its property or append rows to the list that is already bound.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _profileItems;
        private ObservableCollection<FullScreenListItem> _contactInformation;
        private ObservableCollection<FullScreenListItem> _phoneInformation;
        private ObservableCollection<FullScreenListItem> _addressInformation;
        private ObservableCollection<FullScreenListItem> _personalInformation;
        private ObservableCollection<FullScreenListItem> _financialInformation;
        private ObservableCollection<FullScreenListItem> _employmentInformation;

        /// <summary>
        /// These are display strings for individual profile values. The Bind methods fill most of
        /// them through these fields directly, so only the ones assigned through their properties
        /// raise a change notice.
        /// </summary>
        private string _nameValue;
        private string _dOBValue;
        private string _primaryEmailValue;
        private string _alternateEmailValue;
        private string _primaryPhoneValue;
        private string _homePhoneValue;
        /// <summary>
        /// Work phone text formatted from Phone3, or an empty string when Phone3 has no area code.
        /// </summary>
        private string _workPhoneValue;

        /// <summary>
        /// Addresses are kept as objects rather than formatted text. The rows build their own
        /// display text from _memberDetails.
        /// </summary>
        private Address _addressValue;
        private Address _mailingAddressValue;

        private string _maritalStatusValue;
        private string _dependentsValue;
        private string _annualIncomeValue;
        private string _totalNetWorthValue;
        private string _liquidNetWorthValue;
        private string _taxBracketValue;
        private string _statusValue;
        private string _occupationValue;
        private string _employerValue;
        private string _yearsEmployedValue;
        /// <summary>
        /// Taken from Employment.Address after the employment placeholder cleanup.
        /// </summary>
        private Address _empAddressValue;

        private readonly INavigationService _navigationService;
        private readonly IPreferencesService _preferencesService;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly IPersonalInfoApiHandler _personalInfoApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IMainThreadService _mainThreadService;

        private string _firstName;
        private string _lastName;
        /// <summary>
        /// Holds the last profile response. RetrievePersonInfoTask assigns it on the main thread
        /// before any binding. The Bind and Add methods and nearly every edit command read it, so
        /// they need a completed load first, because it is null until then.
        /// </summary>
        private CustomerDetailsResponse _memberDetails;
        /// <summary>
        /// The header rows above the profile section. BindProfileSection rebuilds them with three
        /// rows, or with five when a birth date exists.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _profileDOBItems;
        /// <summary>
        /// Both opacities start at 0, the default for double. RetrievePersonInfoTask sets both to 1
        /// at the end of each rebind.
        /// </summary>
        private double dobOpacity;
        private double profileNameOpacity;
        /// <summary>
        /// Alternate phone text formatted from Phone4, or an empty string when Phone4 has no area
        /// code.
        /// </summary>
        private string _alternatePhoneValue;
        private CustomerDetailsResponse MemberDetails;
        /// <summary>
        /// Written directly by RetrievePersonInfoTask and BindContactInformationSection, so not
        /// every change to it passes through the AddEmailVisible setter.
        /// </summary>
        private bool addEmailVisible;
        private bool addPhoneVisible;
        /// <summary>
        /// Section header texts. Each load sets them in BindProfileSection, and
        /// BindEmploymentInformationSection then sets some or all of them again.
        /// </summary>
        private string _profileTitle;
        private string _contactTitle;
        private string _perInfoTitle;
        private string _finInfoTitle;
        private string _empInfoTitle;

        /// <summary>
        /// The key passed to RegisterReloadPage in Initialize. Because of nameof, its value is the
        /// text "ReloadPersonalInfo". It is public and static, so it can be referenced from outside
        /// this class without an instance.
        /// </summary>
        public static readonly string ReloadPersonalInfo = nameof(ReloadPersonalInfo);

        /// <summary>
        /// Exposes the injected layout manager to satisfy ILayoutManagerSupport.
        /// </summary>
        public ILayoutManager LayoutManager => _layoutManager;

        public ICommand IconsCommand { get; set; }

        /// <summary>
        /// Like every property in this class, the setter raises a change notice on each assignment,
        /// even when the value is unchanged.
        /// </summary>
        public double DOBOpacity
        {
            get => dobOpacity;
            set { dobOpacity = value; NotifyPropertyChanged(nameof(DOBOpacity)); }
        }

        public double ProfileNameOpacity
        {
            get => profileNameOpacity;
            set { profileNameOpacity = value; NotifyPropertyChanged(nameof(ProfileNameOpacity)); }
        }

        /// <summary>
        /// After a load, this holds the result of the object check in RetrievePersonInfoTask. That
        /// check runs last and replaces the value BindContactInformationSection set.
        /// </summary>
        public bool AddEmailVisible
        {
            get => addEmailVisible;
            set { addEmailVisible = value; NotifyPropertyChanged(nameof(AddEmailVisible)); }
        }

        /// <summary>
        /// True only when Phone1, Phone2 and Phone3 were all null in the last response.
        /// </summary>
        public bool AddPhoneVisible
        {
            get => addPhoneVisible;
            set { addPhoneVisible = value; NotifyPropertyChanged(nameof(AddPhoneVisible)); }
        }
        public string FirstName
        {
            get => _firstName;
            set { _firstName = value; NotifyPropertyChanged(nameof(FirstName)); }
        }

        public string LastName
        {
            get => _lastName;
            set { _lastName = value; NotifyPropertyChanged(nameof(LastName)); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// InitializeCommands creates these commands. A row copies the command reference when it is
        /// built, so a row built before InitializeCommands has run holds null in ItemCommand.
        /// </summary>
        public ICommand DOBCommand { get; private set; }
        public ICommand PrimaryEmailCommand { get; private set; }
        public ICommand AlternateEmailCommand { get; private set; }
        public ICommand AddEmailCommand { get; private set; }
        public ICommand PrimaryPhoneCommand { get; private set; }
        public ICommand HomePhoneCommand { get; private set; }
        public ICommand WorkPhoneCommand { get; private set; }
        public ICommand AlternatePhoneCommand { get; private set; }
        public ICommand AddPhoneCommand { get; private set; }
        public ICommand AddressCommand { get; private set; }
        public ICommand MaritalStatusCommand { get; private set; }
        public ICommand DependentsCommand { get; private set; }
        public ICommand AnnualIncomeCommand { get; private set; }
        public ICommand TotalNetWorthCommand { get; private set; }
        public ICommand LiquidNetWorthCommand { get; private set; }
        public ICommand TaxBracketCommand { get; private set; }
        public ICommand StatusCommand { get; private set; }
        public ICommand OccupationCommand { get; private set; }
        public ICommand EmployerCommand { get; private set; }
        public ICommand EmploymentInformationCommand { get; private set; }
        public ICommand YearsEmployedCommand { get; private set; }
        public ICommand EmployerAddressCommand { get; private set; }
        #endregion

        #region Collections
        /// <summary>
        /// Replacing a collection through its setter raises a property change, so the view swaps
        /// the whole list. The Add helpers instead mutate the current list and rely on the change
        /// events of ObservableCollection itself.
        /// </summary>
        public ObservableCollection<FullScreenListItem> ProfileItems {
            get => _profileItems;
            set { _profileItems = value; NotifyPropertyChanged(nameof(ProfileItems)); }
        }

        /// <summary>
        /// Header rows with fixed titles: profile, name and nameValue, plus dob and dobValue when a
        /// birth date exists.
        /// </summary>
        public ObservableCollection<FullScreenListItem> ProfileDOBItems
        {
            get => _profileDOBItems;
            set { _profileDOBItems = value; NotifyPropertyChanged(nameof(ProfileDOBItems)); }
        }

        /// <summary>
        /// BindContactInformationSection leaves two rows here, Primary Email then Alternate Email.
        /// AddEmailSection replaces them with the primary row alone.
        /// </summary>
        public ObservableCollection<FullScreenListItem> ContactInformation
        {
            get => _contactInformation;
            set { _contactInformation = value; NotifyPropertyChanged(nameof(ContactInformation)); }
        }

        /// <summary>
        /// BindContactInformationSection leaves four rows here, Mobile, Home, Work and Alternate.
        /// AddPhoneSection replaces them with the Mobile row alone.
        /// </summary>
        public ObservableCollection<FullScreenListItem> PhoneInformation
        {
            get => _phoneInformation;
            set { _phoneInformation = value; NotifyPropertyChanged(nameof(PhoneInformation)); }
        }

        /// <summary>
        /// Holds the Primary Address row, followed by a Mailing row appended by BindProfileSection
        /// or AddMailingAddressSection.
        /// </summary>
        public ObservableCollection<FullScreenListItem> AddressInformation
        {
            get => _addressInformation;
            set { _addressInformation = value; NotifyPropertyChanged(nameof(AddressInformation)); }
        }

        /// <summary>
        /// Two rows, Marital Status and No. of Dependants, built by BindPersonalInformationSection.
        /// </summary>
        public ObservableCollection<FullScreenListItem> PersonalInformation
        {
            get => _personalInformation;
            set { _personalInformation = value; NotifyPropertyChanged(nameof(PersonalInformation)); }
        }

        /// <summary>
        /// Four rows built by BindFinancialInformationSection.
        /// </summary>
        public ObservableCollection<FullScreenListItem> FinancialInformation
        {
            get => _financialInformation;
            set { _financialInformation = value; NotifyPropertyChanged(nameof(FinancialInformation)); }
        }

        /// <summary>
        /// Five rows built by BindEmploymentInformationSection from the cleaned employment data.
        /// </summary>
        public ObservableCollection<FullScreenListItem> EmploymentInformation
        {
            get => _employmentInformation;
            set { _employmentInformation = value; NotifyPropertyChanged(nameof(EmploymentInformation)); }
        }
        /// <summary>
        /// Each title joins a section title text with a completion suffix, for example
        /// "&lt;title&gt; - 100% Complete". A section with a zero weight gets the bare title.
        /// </summary>
        public string ProfileTitle
        {
            get => _profileTitle;
            set { _profileTitle = value; NotifyPropertyChanged(nameof(ProfileTitle)); }
        }

        public string ContactTitle
        {
            get => _contactTitle;
            set { _contactTitle = value; NotifyPropertyChanged(nameof(ContactTitle)); }
        }

        public string PerInfoTitle
        {
            get => _perInfoTitle;
            set { _perInfoTitle = value; NotifyPropertyChanged(nameof(PerInfoTitle)); }
        }

        public string FinInfoTitle
        {
            get => _finInfoTitle;
            set { _finInfoTitle = value; NotifyPropertyChanged(nameof(FinInfoTitle)); }
        }

        public string EmpInfoTitle
        {
            get => _empInfoTitle;
            set { _empInfoTitle = value; NotifyPropertyChanged(nameof(EmpInfoTitle)); }
        }


        #endregion

        #region Values
        public string NameValue
        {
            get => _nameValue;
            set { _nameValue = value; NotifyPropertyChanged(nameof(NameValue)); }
        }

        /// <summary>
        /// The formatted birth date, or an empty string when the response has no birth date.
        /// </summary>
        public string DOBValue
        {
            get => _dOBValue;
            set { _dOBValue = value; NotifyPropertyChanged(nameof(DOBValue)); }
        }

        /// <summary>
        /// Raw EmailAddress1 text from the last load. It is written through the field and can be
        /// null.
        /// </summary>
        public string PrimaryEmailValue
        {
            get => _primaryEmailValue;
            set { _primaryEmailValue = value; NotifyPropertyChanged(nameof(PrimaryEmailValue)); }
        }

        public string AlternateEmailValue
        {
            get => _alternateEmailValue;
            set { _alternateEmailValue = value; NotifyPropertyChanged(nameof(AlternateEmailValue)); }
        }

        /// <summary>
        /// Phone1 in the form "(area) exchange-number". It is written without any null check on the
        /// parts.
        /// </summary>
        public string PrimaryPhoneValue
        {
            get => _primaryPhoneValue;
            set { _primaryPhoneValue = value; NotifyPropertyChanged(nameof(PrimaryPhoneValue)); }
        }

        /// <summary>
        /// Unlike the Home row, whose Value stays null, this is an empty string when Phone2 has no
        /// area code.
        /// </summary>
        public string HomePhoneValue
        {
            get => _homePhoneValue;
            set { _homePhoneValue = value; NotifyPropertyChanged(nameof(HomePhoneValue)); }
        }

        public string WorkPhoneValue
        {
            get => _workPhoneValue;
            set { _workPhoneValue = value; NotifyPropertyChanged(nameof(WorkPhoneValue)); }
        }
        public string AlternatePhoneValue
        {
            get => _alternatePhoneValue;
            set { _alternatePhoneValue = value; NotifyPropertyChanged(nameof(AlternatePhoneValue)); }
        }

        /// <summary>
        /// RetrievePersonInfoTask sets this through the property, which notifies.
        /// MailingAddressValue and EmpAddressValue are set through their fields instead.
        /// </summary>
        public Address AddressValue
        {
            get => _addressValue;
            set { _addressValue = value; NotifyPropertyChanged(nameof(AddressValue)); }
        }

        public Address MailingAddressValue
        {
            get => _mailingAddressValue;
            set { _mailingAddressValue = value; NotifyPropertyChanged(nameof(MailingAddressValue)); }
        }

        public string MaritalStatusValue
        {
            get => _maritalStatusValue;
            set { _maritalStatusValue = value; NotifyPropertyChanged(nameof(MaritalStatusValue)); }
        }

        /// <summary>
        /// The NumberOfDependents text exactly as the server sent it.
        /// </summary>
        public string DependentsValue
        {
            get => _dependentsValue;
            set { _dependentsValue = value; NotifyPropertyChanged(nameof(DependentsValue)); }
        }

        public string AnnualIncomeValue
        {
            get => _annualIncomeValue;
            set { _annualIncomeValue = value; NotifyPropertyChanged(nameof(AnnualIncomeValue)); }
        }

        public string TotalNetWorthValue
        {
            get => _totalNetWorthValue;
            set { _totalNetWorthValue = value; NotifyPropertyChanged(nameof(TotalNetWorthValue)); }
        }

        public string LiquidNetWorthValue
        {
            get => _liquidNetWorthValue;
            set { _liquidNetWorthValue = value; NotifyPropertyChanged(nameof(LiquidNetWorthValue)); }
        }

        public string TaxBracketValue
        {
            get => _taxBracketValue;
            set { _taxBracketValue = value; NotifyPropertyChanged(nameof(TaxBracketValue)); }
        }

        /// <summary>
        /// The Industry text after "RETIRED" has been turned into an empty string.
        /// </summary>
        public string StatusValue
        {
            get => _statusValue;
            set { _statusValue = value; NotifyPropertyChanged(nameof(StatusValue)); }
        }

        public string OccupationValue
        {
            get => _occupationValue;
            set { _occupationValue = value; NotifyPropertyChanged(nameof(OccupationValue)); }
        }

        /// <summary>
        /// The Owner text, except that "Pending..." is replaced by a readable not-listed message.
        /// </summary>
        public string EmployerValue
        {
            get => _employerValue;
            set { _employerValue = value; NotifyPropertyChanged(nameof(EmployerValue)); }
        }

        /// <summary>
        /// Either "&lt;n&gt; Years" from the whole-year count or "--" for the 1900-01-01 start
        /// date.
        /// </summary>
        public string YearsEmployedValue
        {
            get => _yearsEmployedValue;
            set { _yearsEmployedValue = value; NotifyPropertyChanged(nameof(YearsEmployedValue)); }
        }

        public Address EmpAddressValue
        {
            get => _empAddressValue;
            set { _empAddressValue = value; NotifyPropertyChanged(nameof(EmpAddressValue)); }
        }
        #endregion

        /// <summary>
        /// Only stores the injected services. Loading starts from the reload registration in
        /// Initialize, and the commands come from InitializeCommands, so neither happens here.
        /// </summary>
        public PersonalInformationViewModel(
            INavigationService navigationService,
            IPreferencesService preferencesService,
            ICommandManager commandManager,
            ILayoutManager layoutManager,
            ILoadingService loadingService,
            IErrorService errorService,
            IPersonalInfoApiHandler personalInfoApiHandler,
            INightlyMaintenanceService nightlyMaintenanceService,
            IResourceManager resourceManager,
            ILocalCacheHelper localCacheHelper,
            ILocalStorageManager localStorageManager,
            IMainThreadService mainThreadService)
        {
            _navigationService = navigationService;
            _preferencesService = preferencesService;
            _commandManager = commandManager;
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _errorService = errorService;
            _personalInfoApiHandler = personalInfoApiHandler;
            _resourceManager = resourceManager;
            _localStorageManager = localStorageManager;

            _localCacheHelper = localCacheHelper;
            _mainThreadService = mainThreadService;
        }

        public override void Initialize()
        {
            // Rebinds the whole page whenever the ReloadPersonalInfo key is raised, for example
            // after an edit page saves.
            RegisterReloadPage(ReloadPersonalInfo, LoadPageData);
            RegisterAddedPhone();
        }

        /// <summary>
        /// async void because it runs as a reload callback. Exceptions thrown after the first await
        /// are not returned to the caller.
        /// </summary>
        private async void LoadPageData()
        {
            // Null means no cached profile is available. The flag is passed through to the cache
            // helper unchanged. Trace with a cached model: the first pass runs with flags (false,
            // cached, true) and the second with (false, null, false). Without one, the first runs
            // with (true, null, false) and the second with (true, null, true).
            var cachedModel = await _localCacheHelper.GetCachedModelAsync<GetUDBUserResponseDataModel>(RemoteConfigFlags.EnableOfflineCache);

            // A missing cache means nothing is on screen yet, so the loading indicator is shown.
            var showLoading = cachedModel is null;
            // Both passes share one token, so cancelling it stops the cache pass and the server
            // pass together.
            var cancellationToken = GetCancellationToken(true);
            // The first pass is fed the cached model, and writes back to the cache only when a
            // cached model existed. A false result ends the load here without raising the
            // load-failed notice.
            if (!await RetrievePersonInfoTask(showLoading, cachedModel, !showLoading, cachedModel, cancellationToken))
                return;
            // The second pass asks the server with no cached model. It saves to the cache only
            // when there was no cache before, and it shows the loading indicator in that case too.
            // Success raises the refreshed notice; a null response falls through to the
            // load-failed notice.
            if (await RetrievePersonInfoTask<GetUDBUserResponseDataModel>(showLoading, default, showLoading, null, cancellationToken))
            {
                // RetrievePersonInfoTask only queues the rebinding on the main thread, so this
                // notice can be raised before the rows are rebuilt.
                NotifyDataRefreshed();
                return;
            }
            NotifyDataLoadFailed();
        }

        #region private methods

        /// <summary>
        /// Fetches the profile and rebinds every section. Returns false only for a null response,
        /// and then no bound property is touched.
        /// </summary>
        async Task<bool> RetrievePersonInfoTask<Q>(bool isLoading, Q? cachedModel, bool saveToCache, GetUDBUserResponseDataModel? cacheModel, CancellationToken cancellationToken) where Q : GetUDBUserResponseDataModel
        {
            // isLoading, cachedModel and saveToCache go to the API handler unchanged, with null as
            // its fourth argument. A cancelled token reaches the handler through the last
            // argument.
            var response = await _personalInfoApiHandler.GetPersondetails(isLoading, cachedModel, saveToCache, null, cancellationToken);

            if (response == null)
                return false;

            // Bound properties and collections are changed inside this block, which runs on the
            // main thread. The method returns true before the block has run.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // The three parts are joined with single spaces, and a null part becomes empty. A
                // missing middle name therefore leaves two spaces: First "F", Middle null, Last
                // "L" gives "F  L". CustomerName must be non-null.
                NameValue = $"{response.CustomerName.First} {response.CustomerName.Middle} {response.CustomerName.Last}";
                // Both display values are set before BindProfileSection, so the header rows it
                // builds copy the fresh text rather than the previous load's.
                DOBValue = response.Birthdate != null ? GeneralProcessor.FormatDateValueString(response.Birthdate, DateTimeFormatType.ProfileInformation) : "";
                AddressValue = response.Address;

                // _memberDetails must be set before any Bind* call, because each of them reads it.
                _memberDetails = response;
                BindProfileSection();

                // The backing fields are written directly and then raised by hand below, so each
                // change notice is sent once.
                _firstName = response.CustomerName.First;
                // LastName holds the middle and last names joined by a space.
                _lastName = response.CustomerName.Middle + " " + response.CustomerName.Last;
                // BindEmploymentInformationSection also binds the personal section and sets the
                // completion titles. It must therefore run after BindProfileSection, whose "100%"
                // titles it overwrites.
                BindEmploymentInformationSection();
                // Needs FinancialData to be non-null. The financial rows do not depend on the
                // other sections, so this call's place in the order only affects when the list is
                // replaced.
                BindFinancialInformationSection();

                NotifyPropertyChanged(nameof(FirstName));
                NotifyPropertyChanged(nameof(LastName));

                // "Add" is shown only when every slot is empty: both e-mails for AddEmailVisible,
                // and the first three phones for AddPhoneVisible. Phone4 is not part of the phone
                // check.
                addEmailVisible = response.EmailAddress1 == default && response.EmailAddress2 == default;
                addPhoneVisible = response.Phone1 == default && response.Phone2 == default && response.Phone3 == default;
                // Because these lines run after BindProfileSection, they replace the
                // AddEmailVisible value that BindContactInformationSection derived from the e-mail
                // text. This check compares the objects themselves with null, so an EmailAddress1
                // object with empty text counts as present.
                NotifyPropertyChanged(nameof(AddPhoneVisible));
                NotifyPropertyChanged(nameof(AddEmailVisible));

                // BindProfileSection has already copied the previous opacities into the nameValue
                // and dobValue header rows. On the first load those values were 0.
                DOBOpacity = 1;
                ProfileNameOpacity = 1;
            });

            return true;
        }
        #endregion
        #region Payload related methods

        /// <summary>
        /// Used while navigating to this view
        /// Appropriate Page title would be set based on the query parameter sent
        /// </summary>
        /// <param name="query">Arguments sent by the navigation method</param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Only the query and the fixed page title constant are passed on. The middle argument
            // is left at its default.
            SetMainTabValues(query, default, PageTitleConstants.PersonalInformation);
        }

        /// <summary>
        /// Builds the employment rows and the section titles. It also rewrites placeholder values
        /// inside _memberDetails.Employment, so the edit commands receive the cleaned values as
        /// well.
        /// </summary>
        public void BindEmploymentInformationSection()
        {
            // Counts whole years of employment. Subtract the years, then take one off if this
            // year's anniversary has not yet come. Example: started in June, now March nine
            // calendar years later, 9 - 1 = 8.
            int years = DateTime.Now.Year - _memberDetails.Employment.EmployerSince.Year;
            if (DateTime.Now < _memberDetails.Employment.EmployerSince.AddYears(years)) years--;
            // Kept as text so that the 1900 check below can replace it with "--" before it reaches
            // the row and _yearsEmployedValue.
            var result = $"{years} Years";

            // Placeholder values from the server ("RETIRED", "NONSTATED", "Retired", and ten zeros
            // for phones) become empty strings. The rows then show the blank-value contact prompt
            // instead.
            if (_memberDetails.Employment.EmployerName == "RETIRED")
                _memberDetails.Employment.EmployerName = "";

            // The comparisons are exact and case-sensitive, so a phone written with separators, or
            // "Retired" in EmployerName, stays as it is.
            if (_memberDetails.Employment.EmployerPhone == "0000000000")
                _memberDetails.Employment.EmployerPhone = "";

            if (_memberDetails.Employment.Phone == "0000000000")
                _memberDetails.Employment.Phone = "";

            if (_memberDetails.Employment.Industry == "RETIRED")
                _memberDetails.Employment.Industry = "";

            // A start of 1900-01-01 means no start date is on file, so "--" is shown instead of a
            // year count.
            if (_memberDetails.Employment.EmployerSince == new DateTime(1900, 01, 01))
            {
                // The count computed from the year 1900 is discarded here, because this check runs
                // after the year arithmetic.
                result = "--";
            }
            // The personal section is bound here, before the OwnerNonOwner and Position cleanup
            // below. It reads only demographic and dependents data, so that order does not affect
            // it.
            BindPersonalInformationSection();

            // Position is cleared for both "NONSTATED" and "Retired", OwnerNonOwner only for
            // "NONSTATED", and Industry and EmployerName only for "RETIRED". Any other spelling
            // passes through unchanged.
            if (_memberDetails.Employment.OwnerNonOwner == "NONSTATED")
            {
                _memberDetails.Employment.OwnerNonOwner = "";
            }

            if (_memberDetails.Employment.Position == "NONSTATED")
            {
                _memberDetails.Employment.Position = "";
            }

            if (_memberDetails.Employment.Position == "Retired")
            {
                _memberDetails.Employment.Position = "";
            }

            // These values are taken after the cleanup, so they match what the rows below show.
            // They are written without change notices.
            _empAddressValue = _memberDetails.Employment.Address;
            _maritalStatusValue = _memberDetails.DemographicData.MaritalStatus;
            _dependentsValue = _memberDetails.Dependents.NumberOfDependents;
            _statusValue = _memberDetails.Employment.Industry;
            _occupationValue = _memberDetails.Employment.Position;
            // "Pending..." is shown as a readable "not listed" text. The Employer row itself uses
            // the raw Owner through FormatValue.
            _employerValue = _memberDetails.Employment.Owner == "Pending..." ? "Employer name not listed" : _memberDetails.Employment.Owner;
            _yearsEmployedValue = result;

            // The rows come in a fixed order: Status, Occupation, Employer, Years Employed and
            // Employer Address. The Employer row sets FormatValue instead of Value. Status and
            // Employer Address do not ask for the blank-value contact prompt.
            EmploymentInformation = new ObservableCollection<FullScreenListItem>() {
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), Title = "Status", Value = _memberDetails.Employment.Industry, ItemCommand = StatusCommand ,Opacity = 1},
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), Title = "Occupation", ShowContactIfBlankValue = true, Value = _memberDetails.Employment.Position, ItemCommand = OccupationCommand ,Opacity = 1},
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), Title = "Employer",  ShowContactIfBlankValue = true, FormatValue = _memberDetails.Employment.Owner, ItemCommand = EmployerCommand,Opacity = 1 },
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), ShowContactIfBlankValue = true, Title = "Years Employed", Value = result, ItemCommand = YearsEmployedCommand ,Opacity = 1 },
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), Title = "Employer Address", Value = $"{FormatAddress(_memberDetails.Employment.Address)}", ItemCommand = EmployerAddressCommand ,Opacity = 1},
            };
            // When completion data exists, only the profile and personal titles are recomputed.
            // The contact, financial and employment titles keep what BindProfileSection set. When
            // completion data is missing, all five are overwritten below.
            var profileCompletion = _memberDetails.ProfileCompletion;

            // With no completion data, every section title reads 100% and the method returns
            // early.
            if (profileCompletion == null)
            {
                ProfileTitle = $"{FullScreenConstants.ProfileInformationTitle} - 100% Complete";
                ContactTitle = $"{FullScreenConstants.ContactInformationTitle} - 100% Complete";
                PerInfoTitle = $"{FullScreenConstants.PersonalInformationTitle} - 100% Complete";
                FinInfoTitle = $"{FullScreenConstants.FinancialInformationTitle} - 100% Complete";
                EmpInfoTitle = $"{FullScreenConstants.EmploymentInformationTitle} - 100% Complete";
                return;
            }
            else
            {
                // A zero weight leaves the title without a percentage, so no division by zero
                // happens for that section.
                if(profileCompletion.ProfileWeight == default)
                {
                    ProfileTitle = $"{FullScreenConstants.ProfileInformationTitle}";
                }
                else{

                    // When points equal weight, "100%" is written directly rather than computed.
                    if (profileCompletion.ProfileWeight == profileCompletion.ProfilePointsAchieved)
                    {
                        ProfileTitle = $"{FullScreenConstants.ProfileInformationTitle} - 100% Complete";
                    }
                    else{
                        // Math.Ceiling rounds the percentage up to a whole number before it is
                        // written into the title.
                        ProfileTitle = $"{FullScreenConstants.ProfileInformationTitle} - {Math.Ceiling((double)(profileCompletion.ProfilePointsAchieved / profileCompletion.ProfileWeight) * 100)}% Complete";
                    }
                }

                // Same rule as the profile title, applied to the demographic points.
                if (profileCompletion.DemographicWeight == default)
                {
                    PerInfoTitle = $"{FullScreenConstants.PersonalInformationTitle}";
                }
                else
                {
                    if (profileCompletion.DemographicPointsAchieved == profileCompletion.DemographicWeight)
                    {
                        PerInfoTitle = $"{FullScreenConstants.PersonalInformationTitle} - 100% Complete";
                    }
                    else{

                        // Same rounding as the profile title, using the demographic points and
                        // weight.
                        PerInfoTitle = $"{FullScreenConstants.PersonalInformationTitle} - {Math.Ceiling((double)(profileCompletion.DemographicPointsAchieved / profileCompletion.DemographicWeight) * 100)}% Complete";
                    }
                }
            }
        }

        /// <summary>
        /// Builds the single "Primary Address" row. The street is shown as an HTML link, and the
        /// info text points to the landing page that matches the customer or account id.
        /// </summary>
        public void AddAddressSection()
        {
            // The same choice between landing pages is repeated for the info text below, in
            // AddMailingAddressSection and in BindProfileSection. A change to the landing page
            // rules must be made in each copy.
            var link = "";
            // Landing page choice: with no ids, or ids in no option list, the default page is
            // used. Ids in list 0 get page option 0; ids in list 1 get page option 1. List 0 is
            // checked before list 1, so ids found in both lists go to option 0.
            if(_memberDetails.CustomerId == null && _memberDetails.AccountId == null)
            {
                // Address?.Street yields empty text when Address is null, so the anchor then has
                // nothing between its tags.
                link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl}'>{_memberDetails.Address?.Street}</A></b></u>";
            }
            else if(!Enumerable.Any(PreferencesKeys.SmfPageOptions,(options)=> options.Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))){
                link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl}'>{_memberDetails.Address?.Street}</A></b></u>";
            }
            else if(PreferencesKeys.SmfPageOptions[0].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
            {
                link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl_PageOption_0}'>{_memberDetails.Address?.Street}</A></b></u>";
            }
            else if(PreferencesKeys.SmfPageOptions[1].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
            {
                // This branch is reached only when the ids are in some option list other than list
                // 0, so SmfPageOptions has at least two entries and index 1 is in range.
                link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl_PageOption_1}'>{_memberDetails.Address?.Street}</A></b></u>";
            }
            else
            {
                // Reached only when the ids are found in an option list past index 1, since lists
                // 0 and 1 have been checked above.
                link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl}'>{_memberDetails.Address?.Street}</A></b></u>";
            }

        // The info text follows the same choice. Only option 0 uses the SMFRenoWorks text; every
        // other case uses RegularSmfString.
        var ForString = "";
        if(_memberDetails.CustomerId == null && _memberDetails.AccountId == null)
        {
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
        }
        else if(!Enumerable.Any(PreferencesKeys.SmfPageOptions,(options)=> options.Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))){
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
        }
        else if(PreferencesKeys.SmfPageOptions[0].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
        {
            ForString = $"{TextConstants.SMFRenoWorks} {PreferencesKeys.SmfLandingPageUrl_PageOption_0}";
        }
        else if(PreferencesKeys.SmfPageOptions[1].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
        {
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl_PageOption_1}";
        }
        else
        {
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
        }

            // With no address, the link goes into Value with a trailing space. With an address, it
            // goes into FormatValue, which presumably renders the HTML.
            if (_memberDetails.Address == null)
            {
                AddressInformation = new ObservableCollection<FullScreenListItem>() {
                    new FullScreenListItem() { Icon  = FeatureIcons.Note206.GetStringValue(), Style = "SubTitle2", Title = "Primary Address", Value = $"{link} ", ShowInfoButton = true, ItemCommand = AddressCommand, InfoButtonText = TextConstants.HomeAddressInfoButton, ShowContactIfBlankValue = true ,Opacity = 1,InfoButtonMessage = ForString},
                };
            }
            else
            {
                AddressInformation = new ObservableCollection<FullScreenListItem>() {
                    new FullScreenListItem() { Icon  = FeatureIcons.Note206.GetStringValue(), Style = "SubTitle2",Title = "Primary Address" ,FormatValue = $"{link}",ShowInfoButton = true, ItemCommand = AddressCommand , InfoButtonText = TextConstants.HomeAddressInfoButton,ShowContactIfBlankValue = true, Opacity = 1, InfoButtonMessage = ForString},
                };
            }
        }

        /// <summary>
        /// Replaces the phone list with just the mobile row.
        /// </summary>
        public void AddPhoneSection()
        {
            // The numeric format zero-pads each part when the values are numbers, for example area
            // 55 becomes "(055)".
            var formatedString =
            string
            .Format(CultureInfo.CurrentCulture, "({0:000}) {1:000}-{2:0000}",
                    _memberDetails.Phone1.AreaCode, _memberDetails.Phone1.ExchangeCode, _memberDetails.Phone1.PhoneNumber);
            // The new list replaces the current one, so any Home, Work or Alternate rows already
            // shown are dropped.
            PhoneInformation = new ObservableCollection<FullScreenListItem>() {
                new FullScreenListItem() { Icon  = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2",Title = "Mobile", ShowContactIfBlankValue = true, Value = formatedString, ItemCommand = PrimaryPhoneCommand ,Opacity = 1},
            };
        }

        /// <summary>
        /// Replaces the contact list with only the primary e-mail row. EmailAddress1 must not be
        /// null.
        /// </summary>
        public void AddEmailSection()
        {
                // Replacing the collection drops any Alternate Email row that was listed.
                ContactInformation = new ObservableCollection<FullScreenListItem>() {
                    new FullScreenListItem() { Icon  = FeatureIcons.Email178.GetStringValue(), Style = "SubTitle2", Title = "Primary Email", ShowInfoButton = true, InfoButtonText = TextConstants.EmailInfoButton, InfoButtonMessage = TextConstants.PrimaryEmailInfoButtonText, ShowContactIfBlankValue = true, Value = $"{_memberDetails.EmailAddress1.EmailAddress}" , ItemCommand = PrimaryEmailCommand, Opacity = 1, ForceWorkAroundIconImage = true },
                };
        }

        /// <summary>
        /// Every edit command follows one pattern. It pushes an edit page and waits for its result;
        /// null means the user left without a result. If the follow-up page is of the same edit
        /// type, this page is removed from the stack.
        /// </summary>
        public override void InitializeCommands()
        {
            // The date-of-birth row opens the date of birth screen, which starts from the signed-in user.
            DOBCommand = _commandManager.CreateCommand(async () => await _navigationService.PushAsync<DOBViewModel, DateTime?>(_memberDetails.Birthdate, PageAnimation.Default));

            // EmailAddress1 is read when the command runs, not when the row was built, so it must
            // be non-null at that moment. The page receives only the e-mail text.
            PrimaryEmailCommand = _commandManager.CreateCommand(async () =>
            {

                var primaryEmail = _memberDetails.EmailAddress1.EmailAddress;

                var result = await _navigationService.PushAsync<UpdateEmailAddressViewModel, string>(primaryEmail, PageAnimation.Default);

                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync (result) is UpdateEmailAddressViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            // Same pattern as the primary e-mail command, reading EmailAddress2, which must be
            // non-null when the command runs.
            AlternateEmailCommand = _commandManager.CreateCommand(async () =>
            {
                var alternateEmail = _memberDetails.EmailAddress2.EmailAddress;

                var result = await _navigationService.PushAsync<UpdateAlternateEmailViewModel, string>(alternateEmail, PageAnimation.Default);
                if (result == null)
                    return;

                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateAlternateEmailViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            // Unlike the primary and alternate e-mail commands, this one accepts missing e-mail
            // objects, because it substitutes empty ones below.
            AddEmailCommand = _commandManager.CreateCommand(async () =>
            {
                var emailAddressCodes = new List<Tuple<int, string>>()
                {
                    new Tuple<int, string>(EmailIndex.First, "Primary"),
                    new Tuple<int, string>(EmailIndex.Second, "Alternate"),
                };
                // A missing e-mail object is replaced by an empty one, so the check below sees
                // null instead of throwing.
                var primaryEmailAddress = _memberDetails.EmailAddress1 ?? new EmailAddress();
                var alternateEmailAddress = _memberDetails.EmailAddress2 ?? new EmailAddress();
                var primaryEmail = primaryEmailAddress.EmailAddress;
                var alternateEmail = alternateEmailAddress.EmailAddress;
                // An empty primary e-mail is filled in slot 0. Otherwise the new address goes to
                // the alternate slot, 1. Both choices receive the full slot list.
                if (string.IsNullOrEmpty(primaryEmail))
                {
                    // The page gets ((text, slot), slot list), here with the primary text and slot
                    // 0. Example: an empty primary e-mail gives ("", 0) together with both slot
                    // entries.
                    var result = await _navigationService.PushAsync<UpdateEmailAddressViewModel, Tuple<Tuple<string, int>, List<Tuple<int, string>>>>(new Tuple<Tuple<string, int>, List<Tuple<int, string>>>(new Tuple<string, int>(primaryEmail, 0), emailAddressCodes), PageAnimation.Default);
                    if (result == null)
                        return;

                    if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateEmailAddressViewModel)
                    {
                        await _navigationService.TryRemovePreviousPageAsync(this);
                    }
                }
                else
                {
                    // The alternate text goes to slot 1 whether it is empty or already filled, so
                    // an existing alternate e-mail reaches the add page as its starting value.
                    var result = await _navigationService.PushAsync<UpdateEmailAddressViewModel, Tuple<Tuple<string, int>, List<Tuple<int, string>>>>(new Tuple<Tuple<string, int>, List<Tuple<int, string>>>(new Tuple<string, int>(alternateEmail, 1), emailAddressCodes), PageAnimation.Default);
                    if (result == null)
                        return;

                    if (await _navigationService.ApplyQueryAttributesAsync (result) is UpdateEmailAddressViewModel)
                    {
                        await _navigationService.TryRemovePreviousPageAsync(this);
                    }
                }
            });

            // Phone1 is passed as it is, together with the mobile identifier code. Unlike the home
            // and work commands, no blank object is put in its place.
            PrimaryPhoneCommand = _commandManager.CreateCommand(async () =>
            {


                var primaryPhone = _memberDetails.Phone1;


                var result = await _navigationService.PushAsync<UpdatePhoneViewModel, Tuple<Phone2, string>>(new Tuple<Phone2, string>(primaryPhone, TextConstants.MobileIdentifierCode), PageAnimation.Default);
                if (result == null)
                    return;

                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdatePhoneViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            HomePhoneCommand = _commandManager.CreateCommand(async () =>
            {

                // A missing phone, or one with no area code, is sent as a blank Phone2. The edit
                // page then opens empty, as in add mode.
                var PhoneAny = _memberDetails.Phone2 ?? new Phone2();
                
                var Phone = PhoneAny.AreaCode != null ? PhoneAny : new Phone2();
                
                var result = await _navigationService.PushAsync<HomePhoneViewModel, Tuple<Phone2, string>>(new Tuple<Phone2, string>(Phone, TextConstants.HomeIdentifierCode), PageAnimation.Default);

                if (result == null)
                    return;

                if (await _navigationService.ApplyQueryAttributesAsync(result) is HomePhoneViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            // Same blank-object rule as HomePhoneCommand, applied to Phone3, which is read as a
            // Phone2 value and sent with the work identifier code.
            WorkPhoneCommand = _commandManager.CreateCommand(async () =>
            {

                var WrkPhone = _memberDetails.Phone3 ?? new Phone2();
                
                var Phone = WrkPhone.AreaCode != null ? WrkPhone : new Phone2();

                var result = await _navigationService.PushAsync<WorkPhoneViewModel,  Tuple<Phone2, string>>(new Tuple<Phone2, string>(Phone, TextConstants.WorkIdentifierCode), PageAnimation.Default);
                if (result == null)
                    return;

                if (await _navigationService.ApplyQueryAttributesAsync(result) is WorkPhoneViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });
            AlternatePhoneCommand = _commandManager.CreateCommand(async () =>
            {

                // Same blank-object rule as the home and work phones, applied to the alternate
                // phone type.
                var alternatePhone = _memberDetails.Phone4 ?? new Phone4();
                
                var Phone = alternatePhone.AreaCode != null ? alternatePhone : new Phone4();

                // The alternate phone page receives the Phone4 object alone, without an identifier
                // code.
                var result = await _navigationService.PushAsync<UpdateAlternatePhoneViewModel, Phone4>(Phone, PageAnimation.Default);
                if (result == null)
                    return;

                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateAlternatePhoneViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            AddPhoneCommand = _commandManager.CreateCommand(async () =>
            {
                // Each entry pairs a PhoneIndex slot with a literal label. No Alternate slot is
                // offered when adding a phone.
                var phoneCodes = new List<Tuple<int, string>>()
                {
                    new Tuple<int, string>(PhoneIndex.First, "Mobile"),
                    new Tuple<int, string>(PhoneIndex.Second, "Home"),
                    new Tuple<int, string>(PhoneIndex.Third, "Work"),
                };
                // The final true, together with the empty Phone2 and the list of mobile, home and
                // work slots, opens the phone page in add mode.
                var result = await _navigationService.PushAsync<AddPhoneNumberViewModel, Tuple<List<Tuple<int, string>>, Phone2, bool>>(new Tuple<List<Tuple<int, string>>, Phone2, bool>(phoneCodes, new Phone2(), true), PageAnimation.Default);
                if (result == null)
                    return;

                if (await _navigationService.ApplyQueryAttributesAsync(result) is AddPhoneNumberViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            AddressCommand = _commandManager.CreateCommand(async () =>
            {
                var primaryAddress = _memberDetails.Address;
                var mailingAddress = _memberDetails.MailingAddress;
                // The address labels come from TextConstants, while the phone and e-mail lists use
                // literal labels.
                var addressCodes = new List<Tuple<int, string>>()
                {
                    new Tuple<int, string>(AddressIndex.Primary, TextConstants.PrimaryAddress),
                    new Tuple<int, string>(AddressIndex.Mailing, TextConstants.MailingAddress),
                };

                // The primary address always opens at slot 0. The mailing address is read above
                // but is not passed to the page.
                var result = await _navigationService.PushAsync<UpdateAddressViewModel, Tuple<Tuple<Address, int>, List<Tuple<int, string>>>>(new Tuple<Tuple<Address, int>, List<Tuple<int, string>>>(new Tuple<Address,int>(primaryAddress, 0),addressCodes), PageAnimation.Default);

                if (result == null)
                    return;


                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateAddressViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            // DemographicData must be non-null when the command runs. The page receives the raw
            // marital status text.
            MaritalStatusCommand = _commandManager.CreateCommand(async () =>
            {
                var maritalStatus = _memberDetails.DemographicData.MaritalStatus;

                var result = await _navigationService.PushAsync<UpdateMaritalStatusViewModel, string>(maritalStatus, PageAnimation.Default);
                if (result == null)
                    return;

                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateMaritalStatusViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            // Dependents must be non-null when the command runs. The count is passed as text,
            // unparsed.
            DependentsCommand = _commandManager.CreateCommand(async () =>
            {
                var dependents = _memberDetails.Dependents.NumberOfDependents;

                var result = await _navigationService.PushAsync<UpdateDependentsViewModel, string>(dependents, PageAnimation.Default);
                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateDependentsViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            // The four financial commands share one shape. Each reads one FinancialData field when
            // it runs, so FinancialData must be non-null, and passes that text unchanged to its
            // own edit page.
            AnnualIncomeCommand = _commandManager.CreateCommand(async () =>
            {
                var annualIncome = _memberDetails.FinancialData.AnnualIncome;

                var result = await _navigationService.PushAsync<UpdateIncomeViewModel, string>(annualIncome, PageAnimation.Default);
                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateIncomeViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            TotalNetWorthCommand = _commandManager.CreateCommand(async () =>
            {
                var totalNetworth = _memberDetails.FinancialData.TotalNetworth;

                var result = await _navigationService.PushAsync<UpdateTotalNetWorthViewModel, string>(totalNetworth, PageAnimation.Default);
                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateTotalNetWorthViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            LiquidNetWorthCommand = _commandManager.CreateCommand(async () =>
            {
                var liquidNetworth = _memberDetails.FinancialData.LiquidNetworth;

                var result = await _navigationService.PushAsync<UpdateLiquidNetWorthViewModel, string>(liquidNetworth, PageAnimation.Default);
                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateLiquidNetWorthViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            TaxBracketCommand = _commandManager.CreateCommand(async () =>
            {
                var taxBracket = _memberDetails.FinancialData.TaxBracket;

                var result = await _navigationService.PushAsync<UpdateTaxBracketViewModel, string>(taxBracket, PageAnimation.Default);
                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateTaxBracketViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });


            // BindEmploymentInformationSection has already cleaned Industry, so an Industry of
            // "RETIRED" reaches this page as an empty string.
            StatusCommand = _commandManager.CreateCommand(async () =>
            {
                var status = _memberDetails.Employment.Industry;

                // The Status, Occupation, Employer, Years Employed and Employer Address aliases
                // all name EmploymentInformationViewModel. The five commands therefore push the
                // same view model type with different parameters, and each type test matches a
                // result from any of them.
                var result = await _navigationService.PushAsync<UpdateEmploymentStatusViewModel, string>(status, PageAnimation.Default);
                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateEmploymentStatusViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            // Position has been cleaned as well, so "NONSTATED" and "Retired" reach the page as
            // empty strings.
            OccupationCommand = _commandManager.CreateCommand(async () =>
            {
                var occupation = _memberDetails.Employment.Position;

                var result = await _navigationService.PushAsync<UpdateOccupationViewModel, string>(occupation, PageAnimation.Default);
                if (result == null)
                    return;

                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateOccupationViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            EmployerCommand = _commandManager.CreateCommand(async () =>
            {
                // Employment.Phone is split by position into an area code and a suffix. Example:
                // "5551234567" gives Area 555, Suffix 1234567 and PhoneNumber "4567". A part that
                // is too short or not numeric parses to 0.
                var employerPhoneType = _memberDetails.Employment.Phone ?? "";

                Int32.TryParse(employerPhoneType.Length >= 3 ? employerPhoneType.Substring(0, 3) : "", out var employerPhoneAreaCode);

                Int32.TryParse(employerPhoneType.Length > 3 ? employerPhoneType.Substring(3) : "", out var employerPhoneSuffix);

                // A new EmploymentInfo is filled field by field from _memberDetails.Employment
                // plus the parsed phone parts. The page receives this object rather than
                // _memberDetails.Employment itself.
                var employer1 = new EmploymentInfo();
                employer1.Phone = employerPhoneType;
                employer1.Owner = _memberDetails.Employment.Owner;
                employer1.EmployerSince = _memberDetails.Employment.EmployerSince;
                employer1.Address = _memberDetails.Employment.Address;
                employer1.Position = _memberDetails.Employment.Position;
                employer1.Industry = _memberDetails.Employment.Industry;
                employer1.OwnerNonOwner = _memberDetails.Employment.OwnerNonOwner;
                employer1.Area = employerPhoneAreaCode;
                employer1.Suffix = employerPhoneSuffix;
                // Only text longer than six characters gives a PhoneNumber. For a seven-character
                // phone "1234567", only "7" is kept.
                employer1.PhoneNumber = employerPhoneType.Length > 6 ? employerPhoneType.Substring(6) : "";
                // EmployerPhone is copied after BindEmploymentInformationSection cleared its
                // "0000000000" placeholder, so that value arrives empty.
                employer1.EmployerPhone = _memberDetails.Employment.EmployerPhone;

                var result = await _navigationService.PushAsync<UpdateEmployerViewModel, EmploymentInfo>(employer1, PageAnimation.Default);
                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateEmployerViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            // Opens the years-employed page with the employer name, the same as
            // YearsEmployedCommand.
            EmploymentInformationCommand = _commandManager.CreateCommand(async () =>
            {
                var employer = _memberDetails.Employment.Owner;

                var result = await _navigationService.PushAsync<UpdateYearsEmployedViewModel, string>(employer, PageAnimation.Default);
                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateYearsEmployedViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });


            // The page receives the Owner text. EmployerSince, from which the years are counted,
            // is not passed.
            YearsEmployedCommand = _commandManager.CreateCommand(async () =>
            {
                var employer = _memberDetails.Employment.Owner;

                var result = await _navigationService.PushAsync<UpdateYearsEmployedViewModel, string>(employer, PageAnimation.Default);
                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateYearsEmployedViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });

            // Like the other employment commands, this needs Employment to be non-null when it
            // runs. The address object is handed over as it is.
            EmployerAddressCommand = _commandManager.CreateCommand(async () =>
            {
                var empAddress = _memberDetails.Employment.Address;

                var result = await _navigationService.PushAsync<UpdateEmployerAddressViewModel, Address>(empAddress, PageAnimation.Default);
                if (result == null)
                    return;
                
                if (await _navigationService.ApplyQueryAttributesAsync(result) is UpdateEmployerAddressViewModel)
                {
                    await _navigationService.TryRemovePreviousPageAsync(this);
                }
            });
        }
        /// <summary>
        /// Binds the four financial rows. Every row shows the contact prompt when its value is
        /// blank.
        /// </summary>
        void BindFinancialInformationSection()
        {
            // These four fields are written without change notices. The rows below read
            // FinancialData directly rather than these fields.
            _annualIncomeValue = _memberDetails.FinancialData.AnnualIncome;
            _liquidNetWorthValue = _memberDetails.FinancialData.LiquidNetworth;
            _taxBracketValue = _memberDetails.FinancialData.TaxBracket;
            _totalNetWorthValue = _memberDetails.FinancialData.TotalNetworth;

            // The order is fixed: Annual Income, Total Net Worth, Liquid Net Worth and Tax
            // Bracket. Each row takes its text unformatted.
            FinancialInformation = new ObservableCollection<FullScreenListItem>() {
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), Title = "Annual Income", ShowContactIfBlankValue = true, Value = _memberDetails.FinancialData.AnnualIncome, ItemCommand = AnnualIncomeCommand, Opacity = 1 },
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), ShowContactIfBlankValue = true, Title = "Total Net Worth", Value = _memberDetails.FinancialData.TotalNetworth, ItemCommand = TotalNetWorthCommand, Opacity = 1 },
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), Title = "Liquid Net Worth",ShowContactIfBlankValue = true, Value = _memberDetails.FinancialData.LiquidNetworth, ItemCommand = LiquidNetWorthCommand ,Opacity = 1},
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), Title = "Tax Bracket",ShowContactIfBlankValue = true, Value = _memberDetails.FinancialData.TaxBracket, ItemCommand = TaxBracketCommand ,Opacity = 1},
            };
        }
        /// <summary>
        /// Binds marital status and dependents. DemographicData and Dependents must not be null.
        /// </summary>
        void BindPersonalInformationSection()
        {

            
            // The collection is replaced whole, so each call shows exactly two rows in the same
            // order.
            PersonalInformation = new ObservableCollection<FullScreenListItem>() {
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), Title = "Marital Status", ShowContactIfBlankValue = true, Value = _memberDetails.DemographicData.MaritalStatus, ItemCommand = MaritalStatusCommand, Opacity =  1},
                new FullScreenListItem() { Icon  = OtherIcons.File438.GetStringValue(), Title = "No. of Dependants",ShowContactIfBlankValue = true, Value = _memberDetails.Dependents.NumberOfDependents, ItemCommand = DependentsCommand, Opacity = 1 },
            };
        }

        /// <summary>
        /// Rebuilds the contact and phone lists with a fixed row order: Mobile, Home, Work,
        /// Alternate. A slot with no area code still gets a row, with no value.
        /// </summary>
        void BindContactInformationSection()
        {

            // Phone1 and Phone3 are formatted from ExchangeCode/PhoneNumber, while Phone2 and
            // Phone4 use Prefix/Suffix. Phone1 through Phone4 must all be non-null.
            var Phone = $"({_memberDetails.Phone1.AreaCode}) {_memberDetails.Phone1.ExchangeCode}-{_memberDetails.Phone1.PhoneNumber}";
            // default(String) is null, so a phone with no area code leaves its text null and its
            // row's Value unset.
            var Phone2 = default(String);
            var Phone3 = default(String);
            var Phone4 = default(String);
            // Only AreaCode is tested. A phone with an area code but null other parts prints them
            // empty: area "A" with null prefix and suffix gives "(A) -".
            if (_memberDetails.Phone2.AreaCode != null)
            {
                Phone2 = $"({_memberDetails.Phone2.AreaCode}) {_memberDetails.Phone2.Prefix}-{_memberDetails.Phone2.Suffix}";
            }
            if (_memberDetails.Phone3.AreaCode != null)
            {
                Phone3 = $"({_memberDetails.Phone3.AreaCode}) {_memberDetails.Phone3.ExchangeCode}-{_memberDetails.Phone3.PhoneNumber}";
            }
            if (_memberDetails.Phone4.AreaCode != null)
            {
                Phone4 = $"({_memberDetails.Phone4.AreaCode}) {_memberDetails.Phone4.Prefix}-{_memberDetails.Phone4.Suffix}";
            }

            string primaryemail;
            string alternateemail;

            // Each e-mail check sets the "Add e-mail" flag, so the last check, on the alternate
            // e-mail, decides its final value.
            if (_memberDetails.EmailAddress1.EmailAddress == null || _memberDetails.EmailAddress1.EmailAddress == "")
            {
                primaryemail = default(String);
                // This branch writes the field without a change notice, while the alternate branch
                // below uses the property, which does notify.
                addEmailVisible = true;
            }
            else
            {
                primaryemail = _memberDetails.EmailAddress1.EmailAddress;
                addEmailVisible = false;
            }

            if (_memberDetails.EmailAddress2.EmailAddress == null || _memberDetails.EmailAddress2.EmailAddress == "")
            {
                alternateemail = default(String);
                AddEmailVisible = true;
            }
            else
            {
                alternateemail = _memberDetails.EmailAddress2.EmailAddress;
                AddEmailVisible = false;
            }

            // Null e-mail text leaves Value null, and both rows ask for the blank-value contact
            // prompt. Only the primary row sets InfoButtonMessage.
            ContactInformation = new ObservableCollection<FullScreenListItem>() {
                new FullScreenListItem() { Icon  = FeatureIcons.Email178.GetStringValue(), Style = "SubTitle2",Title = "Primary Email", ShowInfoButton = true, InfoButtonText = TextConstants.EmailInfoButton, InfoButtonMessage = TextConstants.PrimaryEmailInfoButtonText, Value = primaryemail, ItemCommand = PrimaryEmailCommand, ShowContactIfBlankValue = true, Opacity = 1, ForceWorkAroundIconImage = true },
                new FullScreenListItem() { Icon  = FeatureIcons.Email178.GetStringValue(),Style = "SubTitle2", Title = "Alternate Email", ShowInfoButton = true, InfoButtonText = TextConstants.AlternateEmailInfoButtonText, Value = alternateemail, ItemCommand = AlternateEmailCommand, ShowContactIfBlankValue = true , Opacity = 1, ForceWorkAroundIconImage = true},
            };

            // Mobile always comes first, and the three rows added below follow in the order Home,
            // Work, Alternate.
            PhoneInformation = new ObservableCollection<FullScreenListItem>() {
                new FullScreenListItem() { Icon  = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2" ,  Title = "Mobile", ShowContactIfBlankValue= true,  Value = Phone, ItemCommand = PrimaryPhoneCommand ,Opacity = 1},
            };

            // default(String) is null, so this is the same AreaCode test used for the text above.
            // Both branches add a Home row and differ only in whether Value is set.
            if (_memberDetails.Phone2.AreaCode != default(String))
            {
                PhoneInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2", Title = "Home", ShowContactIfBlankValue = true, Value = Phone2, ItemCommand = HomePhoneCommand, Opacity = 1 });
            }
            else
            {
                PhoneInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2",  Title = "Home", ShowContactIfBlankValue = true, ItemCommand = HomePhoneCommand, Opacity = 1 });
            }

            if (_memberDetails.Phone3.AreaCode != default(String))
            {
                PhoneInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2", Title = "Work", ShowContactIfBlankValue = true, Value = Phone3, ItemCommand = WorkPhoneCommand, Opacity = 1 });
            }
            else
            {
                PhoneInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2",Title = "Work", ShowContactIfBlankValue = true, ItemCommand = WorkPhoneCommand, Opacity = 1 });
            }

            if (_memberDetails.Phone4.AreaCode != default(String))
            {
                PhoneInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2",Title = "Alternate", ShowContactIfBlankValue = true, Value = Phone4, ItemCommand = AlternatePhoneCommand, Opacity = 1 });
            }
            else
            {
                PhoneInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2",Title = "Alternate", ShowContactIfBlankValue = true, ItemCommand = AlternatePhoneCommand, Opacity = 1 });
            }
        }
        /// <summary>
        /// Appends the "Mailing" row to AddressInformation, which must already exist. The info text
        /// uses the same landing page choice as the primary address.
        /// </summary>
        void AddMailingAddressSection()
        {
        var ForString = "";
        if(_memberDetails.CustomerId == null && _memberDetails.AccountId == null)
        {
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
        }
        else if(!Enumerable.Any(PreferencesKeys.SmfPageOptions,(options)=> options.Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))){
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
        }
        else if(PreferencesKeys.SmfPageOptions[0].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
        {
            ForString = $"{TextConstants.SMFRenoWorks} {PreferencesKeys.SmfLandingPageUrl_PageOption_0}";
        }
        else if(PreferencesKeys.SmfPageOptions[1].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
        {
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl_PageOption_1}";
        }
        else
        {
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
        }
            // The check is on the primary address, while the value is read from MailingAddress.
            // The caller runs this only when MailingAddress.AddressLine1 is set.
            if (_memberDetails.Address == null)
            {
                // Neither Mailing row built by this method carries an ItemCommand.
                AddressInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Note206.GetStringValue(), Style = "SubTitle2",Title = "Mailing", ShowInfoButton = true, InfoButtonText = TextConstants.MailingAddressInfoButton, ShowContactIfBlankValue = true , Opacity = 1, InfoButtonMessage = ForString});
            }
            else{

                // The two lines and the code are joined with spaces and end with a period. A null
                // part leaves a double space: lines "A" and null with code "C" give "A  C.".
                AddressInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Note206.GetStringValue(), Style = "SubTitle2", Title = "Mailing", Value = $"{_memberDetails.MailingAddress.AddressLine1} {_memberDetails.MailingAddress.AddressLine2} {_memberDetails.MailingAddress.MaileCode}.", ShowInfoButton = true, InfoButtonText = TextConstants.MailingAddressInfoButton, ShowContactIfBlankValue= true, Opacity = 1 ,InfoButtonMessage = ForString });
            }
        }

        /// <summary>
        /// Adds a Home row only when Phone2 has an area code and no Home row is listed. This one
        /// uses dashes instead of parentheses.
        /// </summary>
        void AddHomePhoneSection()
        {
            // The text is built before the guard, so Phone2 must be non-null even when the method
            // returns at once. Example: AreaCode "A", Prefix "P" and Suffix "S" give "A-P-S".
            var Phone2 = $"{_memberDetails.Phone2.AreaCode}-{_memberDetails.Phone2.Prefix}-{_memberDetails.Phone2.Suffix}";
            // The duplicate guard matches rows by exact title text, so it depends on the "Home"
            // title used in BindContactInformationSection.
            if (_memberDetails.Phone2.AreaCode == default(String) || PhoneInformation.Any(x => x.Title == "Home"))
                return;
            PhoneInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2", Title = "Home", Value = Phone2, ItemCommand = HomePhoneCommand, ShowContactIfBlankValue = true, Opacity = 1 });
        }

        /// <summary>
        /// Adds an Alternate row only when Phone4 has an area code and no Alternate row is listed.
        /// It uses the parenthesised form, and Phone4 must be non-null because the text is built
        /// before the guard.
        /// </summary>
        void AddAlternatePhoneSection()
        {
            var alternatePhone = $"({_memberDetails.Phone4.AreaCode}) {_memberDetails.Phone4.Prefix}-{_memberDetails.Phone4.Suffix}";
            if (_memberDetails.Phone4.AreaCode == default(String) || PhoneInformation.Any(x => x.Title == "Alternate"))
                return;
            PhoneInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2",Title = "Alternate", Value = alternatePhone, ItemCommand = AlternatePhoneCommand, ShowContactIfBlankValue = true, Opacity = 1 });
        }

        /// <summary>
        /// Same guard as the other phone adders, for Phone3 and the Work title. The text uses
        /// ExchangeCode and PhoneNumber, as BindContactInformationSection does.
        /// </summary>
        void AddWorkPhoneSection()
        {
            var Phone3 = $"({_memberDetails.Phone3.AreaCode}) {_memberDetails.Phone3.ExchangeCode}-{_memberDetails.Phone3.PhoneNumber}";
            if (_memberDetails.Phone3.AreaCode == default(String) || PhoneInformation.Any(x => x.Title == "Work"))
                return;

            PhoneInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Phone254.GetStringValue(), Style = "SubTitle2",Title = "Work", Value = Phone3, ItemCommand = WorkPhoneCommand, ShowContactIfBlankValue = true, Opacity = 1 });
        }

        /// <summary>
        /// An empty alternate e-mail gets a plain row. A filled one is underlined and colored, and
        /// it carries the info text as EmailMessage.
        /// </summary>
        void AddAlternateEmailSection()
        {
            // EmailAddress2 must be non-null. IsNullOrEmpty treats null and empty text alike, so
            // both get the plain row.
            if (string.IsNullOrEmpty(_memberDetails.EmailAddress2.EmailAddress))
            {
                ContactInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Email178.GetStringValue(), Style = "SubTitle2",Title = "Alternate Email", ShowInfoButton = true, InfoButtonText = TextConstants.AlternateEmailInfoButtonText, Value = _memberDetails.EmailAddress2.EmailAddress, ItemCommand = AlternateEmailCommand, ShowContactIfBlankValue = true, ForceWorkAroundIconImage = true,Opacity = 1});
            }
            else
            {
                ContactInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Email178.GetStringValue(), Style = "SubTitle2", Title = "Alternate Email", ShowInfoButton = true, InfoButtonText =  TextConstants.AlternateEmailInfoButtonText,EmailMessage =   TextConstants.AlternateEmailInfoButtonText, Value = _memberDetails.EmailAddress2.EmailAddress, ItemCommand = AlternateEmailCommand, ShowContactIfBlankValue = true, Opacity = 1,ForceWorkAroundIconImage = true, TextDecoration = Core.Enums.Common.TextDecoration.Underline, TextColor = 0x2f5597 });
            }
        }

        /// <summary>
        /// Fills the profile, contact, address and phone sections from _memberDetails. Every phone
        /// and e-mail object must be non-null, because they are read directly.
        /// </summary>
        void BindProfileSection()
        {
            // Set Profile Section
            _primaryEmailValue = _memberDetails.EmailAddress1.EmailAddress;
            _alternateEmailValue = _memberDetails.EmailAddress2.EmailAddress;

            // Phone1 is formatted with no area code check, so parts that are all null give "() -".
            var Phone = $"({_memberDetails.Phone1.AreaCode}) {_memberDetails.Phone1.ExchangeCode}-{_memberDetails.Phone1.PhoneNumber}";

            _primaryPhoneValue = Phone;

            // A null area code marks the phone as absent, and the stored display value becomes an
            // empty string.
            if (_memberDetails.Phone2.AreaCode != null)
            {
                var Phone2 = $"({_memberDetails.Phone2.AreaCode}) {_memberDetails.Phone2.Prefix}-{_memberDetails.Phone2.Suffix}";
                _homePhoneValue = Phone2;
            }
            else
            {
                _homePhoneValue = "";
            }
            if (_memberDetails.Phone3.AreaCode != null)
            {
                var Phone3 = $"({_memberDetails.Phone3.AreaCode}) {_memberDetails.Phone3.ExchangeCode}-{_memberDetails.Phone3.PhoneNumber}";
                _workPhoneValue = Phone3;
            }
            else
            {
                _workPhoneValue = "";
            }
            if (_memberDetails.Phone4.AreaCode != null)
            {
                var Phone4 = $"({_memberDetails.Phone4.AreaCode}) {_memberDetails.Phone4.Prefix}-{_memberDetails.Phone4.Suffix}";
                _alternatePhoneValue = Phone4;
            }
            else
            {
                _alternatePhoneValue = "";
            }
            // Stored for MailingAddressValue without a change notice. The Mailing row built later
            // makes its own text.
            _mailingAddressValue = _memberDetails.MailingAddress;
            // With no birth date, the header has no date-of-birth rows.
            if (_memberDetails.Birthdate == default)
            {
                // RetrievePersonInfoTask set NameValue and DOBValue just before calling this
                // method, so these rows copy the fresh text. Their opacities are whatever the
                // properties hold at this moment.
                ProfileDOBItems = new ObservableCollection<FullScreenListItem>() {
                    new FullScreenListItem() { Title = "profile", Value = $"{Profile}", Style =  "Title2" ,Opacity = 1 },
                    new FullScreenListItem() { Title = "name", Style = "SubTitle3", Value = $"{Name}", Opacity = 1, },
                    new FullScreenListItem() { Title = "nameValue", Style = "SubTitle2" ,Value = $"{NameValue}", Opacity = ProfileNameOpacity },
                };
            }
            else
            {
                ProfileDOBItems = new ObservableCollection<FullScreenListItem>() {
                    new FullScreenListItem() { Title = "profile", Value = $"{Profile}", Style =  "Title2" ,Opacity = 1},
                    new FullScreenListItem() { Title = "name", Style = "SubTitle3", Value = $"{Name}", Opacity = 1 },
                    new FullScreenListItem() { Title = "nameValue", Style = "SubTitle2" ,Value = $"{NameValue}", Opacity = ProfileNameOpacity },
                    new FullScreenListItem() { Title = "dob", Style = "SubTitle3", Value = $"{DateOfBirth}", Opacity = 1 },
                    new FullScreenListItem() { Title = "dobValue", Style = "SubTitle2" ,Value = DOBValue, Opacity = DOBOpacity },
                };
            }

            // Both rows are listed even with no birth date, in which case the dob row's Value is
            // the empty text set in RetrievePersonInfoTask. Neither row carries a command.
            ProfileItems = new ObservableCollection<FullScreenListItem>() {
                new FullScreenListItem() { Icon = OtherIcons.File438.GetStringValue() ,Title = "name", Style = "SubTitle2",Value = NameValue, Opacity = 1 },
                new FullScreenListItem() { Icon = OtherIcons.File438.GetStringValue() ,Title = "dob", Style = "SubTitle2", Value = DOBValue, Opacity = 1,ShowInfoButton = true, InfoButtonText = "DOB", InfoButtonMessage = TextConstants.ProfileDOBInformation ,ForceWorkAroundIconImage = true},
            };

            // These provisional "100%" titles come from resources, with fixed uppercase text when
            // the lookup fails. BindEmploymentInformationSection runs after this and replaces them
            // from the completion data.
            ContactTitle = _resourceManager.TryGetValue("FullScreenConstants.ContactInformationTitle", out var cit) ? $"{cit} - 100% Complete" : $"CONTACT INFORMATION - 100% Complete";
            ProfileTitle = _resourceManager.TryGetValue("FullScreenConstants.ProfileInformationTitle", out var pit) ? $"{pit} - 100% Complete" : $"PROFILE INFORMATION - 100% Complete";
            PerInfoTitle = _resourceManager.TryGetValue("FullScreenConstants.PersonalInformationTitle", out var pcit) ? $"{pcit} - 100% Complete" : $"PERSONAL INFORMATION - 100% Complete";
            FinInfoTitle = _resourceManager.TryGetValue("FullScreenConstants.FinancialInformationTitle", out var fit) ? $"{fit} - 100% Complete" : $"FINANCIAL INFORMATION - 100% Complete";
            EmpInfoTitle = _resourceManager.TryGetValue("FullScreenConstants.EmploymentInformationTitle", out var eit) ? $"{eit} - 100% Complete" : $"EMPLOYMENT INFORMATION - 100% Complete";

            // Set Contact Information Section
            BindContactInformationSection();

            // With no primary address, the row has no value and only the landing page text behind
            // its info button.
            if (_memberDetails.Address == null)
            {
                // Unlike the address branches below, this text is plain, starts with a space and
                // carries no HTML anchor.
                var link = "";
                if(_memberDetails.CustomerId == null && _memberDetails.AccountId == null)
                {
                    link = $" {TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
                }
                else if(!Enumerable.Any(PreferencesKeys.SmfPageOptions,(options)=> options.Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))){
                    link = $" {TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
                }
                else if(PreferencesKeys.SmfPageOptions[0].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
                {
                    link = $" {TextConstants.SMFRenoWorks} {PreferencesKeys.SmfLandingPageUrl_PageOption_0}";
                }
                else if(PreferencesKeys.SmfPageOptions[1].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
                {
                    link = $" {TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl_PageOption_1}";
                }
                else
                {
                    link = $" {TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
                }

                // The row has neither Value nor FormatValue, so the blank-value contact prompt
                // applies to it.
                AddressInformation = new ObservableCollection<FullScreenListItem>() {
                    new FullScreenListItem() { Icon  = FeatureIcons.Note206.GetStringValue(),  Style = "SubTitle2" ,Title = "Primary Address", ShowInfoButton = true, InfoButtonText = TextConstants.HomeAddressInfoButton, InfoButtonMessage = link ,ShowContactIfBlankValue = true, Opacity = 1},
                };
            }
            else
            {
                // An address not validated as entered gets the link with a trailing comma and no
                // icon workaround. A validated one gets the icon workaround.
                if(_memberDetails.Address.ValidatedWithoutCorrection == false)
                {
                    // Street is read without ?. here because Address is known to be non-null in
                    // this branch.
                    var link = "";
                    if(_memberDetails.CustomerId == null && _memberDetails.AccountId == null)
                    {
                        link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl}'>{_memberDetails.Address.Street}</A></b></u>";
                    }
                    else if(!Enumerable.Any(PreferencesKeys.SmfPageOptions,(options)=> options.Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))){
                        link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl}'>{_memberDetails.Address.Street}</A></b></u>";
                    }
                    else if(PreferencesKeys.SmfPageOptions[0].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
                    {
                        link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl_PageOption_0}'>{_memberDetails.Address.Street}</A></b></u>";
                    }
                    else if(PreferencesKeys.SmfPageOptions[1].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
                    {
                        link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl_PageOption_1}'>{_memberDetails.Address.Street}</A></b></u>";
                    }
                    else
                    {
                        link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl}'>{_memberDetails.Address.Street}</A></b></u>";
                    }

                var ForString = "";
                if(_memberDetails.CustomerId == null && _memberDetails.AccountId == null)
                {
                    ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
                }
                else if(!Enumerable.Any(PreferencesKeys.SmfPageOptions,(options)=> options.Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))){
                    ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
                }
                else if(PreferencesKeys.SmfPageOptions[0].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
                {
                    ForString = $"{TextConstants.SMFRenoWorks} {PreferencesKeys.SmfLandingPageUrl_PageOption_0}";
                }
                else if(PreferencesKeys.SmfPageOptions[1].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
                {
                    ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl_PageOption_1}";
                }
                else
                {
                    ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
                }

                    AddressInformation = new ObservableCollection<FullScreenListItem>() {
                    new FullScreenListItem() { Icon  = FeatureIcons.Note206.GetStringValue(), Style = "SubTitle2",Title = "Primary Address" , FormatValue = $"{link},", ShowInfoButton = true, InfoButtonText = TextConstants.HomeAddressInfoButton, InfoButtonMessage = $"{ForString}",ShowContactIfBlankValue = true,Opacity = 1},
                };
                }
                else
                {
                var link = "";
                if(_memberDetails.CustomerId == null && _memberDetails.AccountId == null)
                {
                    link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl}'>{_memberDetails.Address.Street}</A></b></u>";
                }
                else if(!Enumerable.Any(PreferencesKeys.SmfPageOptions,(options)=> options.Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))){
                    link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl}'>{_memberDetails.Address.Street}</A></b></u>";
                }
                else if(PreferencesKeys.SmfPageOptions[0].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
                {
                    link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl_PageOption_0}'>{_memberDetails.Address.Street}</A></b></u>";
                }
                else if(PreferencesKeys.SmfPageOptions[1].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
                {
                    link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl_PageOption_1}'>{_memberDetails.Address.Street}</A></b></u>";
                }
                else
                {
                    link = $"<u><b><A HREF='{PreferencesKeys.SmfLandingPageUrl}'>{_memberDetails.Address.Street}</A></b></u>";
                }

        var ForString = "";
        if(_memberDetails.CustomerId == null && _memberDetails.AccountId == null)
        {
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
        }
        else if(!Enumerable.Any(PreferencesKeys.SmfPageOptions,(options)=> options.Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))){
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
        }
        else if(PreferencesKeys.SmfPageOptions[0].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
        {
            ForString = $"{TextConstants.SMFRenoWorks} {PreferencesKeys.SmfLandingPageUrl_PageOption_0}";
        }
        else if(PreferencesKeys.SmfPageOptions[1].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
        {
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl_PageOption_1}";
        }
        else
        {
            ForString = $"{TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
        }

                    // Apart from the trailing comma and the icon workaround, this row matches the
                    // one built in the branch above.
                    AddressInformation = new ObservableCollection<FullScreenListItem>() {
                    new FullScreenListItem() { Icon  = FeatureIcons.Note206.GetStringValue(), Title = "Primary Address", Style = "SubTitle2",FormatValue = $"{link}", ShowInfoButton = true, InfoButtonText = TextConstants.HomeAddressInfoButton, InfoButtonMessage = $"{ForString}",ForceWorkAroundIconImage = true,ShowContactIfBlankValue = true,Opacity = 1},
                };
                
                }
            }

            // A mailing address with a first line gets the full row. Otherwise a blank Mailing row
            // with the landing page text is appended.
            if (_memberDetails.MailingAddress?.AddressLine1 != null)
            {
                // In this case the Mailing row takes its text from MailingAddress, in the format
                // built by AddMailingAddressSection.
                AddMailingAddressSection();
            }
            else if (_memberDetails.MailingAddress?.AddressLine1 == null)
            {
                // This test is the exact negation of the one above, so the branch runs whenever
                // that one does not. Its text starts with a space, like the primary row's when
                // there is no address.
                var link = "";
                if(_memberDetails.CustomerId == null && _memberDetails.AccountId == null)
                {
                    link = $" {TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
                }
                else if(!Enumerable.Any(PreferencesKeys.SmfPageOptions,(options)=> options.Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))){
                    link = $" {TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
                }
                else if(PreferencesKeys.SmfPageOptions[0].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
                {
                    link = $" {TextConstants.SMFRenoWorks} {PreferencesKeys.SmfLandingPageUrl_PageOption_0}";
                }
                else if(PreferencesKeys.SmfPageOptions[1].Any((name) => _memberDetails.CustomerId == name || _memberDetails.AccountId == name))
                {
                    link = $" {TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl_PageOption_1}";
                }
                else
                {
                    link = $" {TextConstants.RegularSmfString} {PreferencesKeys.SmfLandingPageUrl}";
                }

                // This Mailing row has no value and no command. It shows only the blank-value
                // contact prompt and the landing page text.
                AddressInformation.Add(new FullScreenListItem() { Icon = FeatureIcons.Note206.GetStringValue(), Style = "SubTitle2", Title = "Mailing", ShowInfoButton = true, InfoButtonText = TextConstants.MailingAddressInfoButton, InfoButtonMessage = link, ShowContactIfBlankValue = true,Opacity = 1 });
            }

            // These add the Home, Alternate and Work rows, or add nothing when there is no area
            // code or the row is listed. They run after BindContactInformationSection, which has
            // already built PhoneInformation with a row for each slot.
            AddHomePhoneSection();

            // When rows are added, they are appended in the order Home, Alternate, Work, which
            // differs from the Home, Work, Alternate order of BindContactInformationSection.
            AddAlternatePhoneSection();

            AddWorkPhoneSection();

            // The alternate e-mail row is added only when an alternate e-mail exists and no row
            // of it is listed.
            if (!string.IsNullOrEmpty(_memberDetails.EmailAddress2.EmailAddress) && !ContactInformation.Any(x => x.Title == "Alternate Email"))
            {
                AddAlternateEmailSection();
            }
        }
        #endregion
    }
}
