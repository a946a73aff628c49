/*
 * Drives the investment-preferences step of an enrollment, where the user picks a time horizon, a
 * risk tolerance and a dividend instruction. Initialize starts InitializeAsync, which loads the
 * catalog and the member's saved profile and then fills the three picker lists and their
 * preselected items. The Next command checks connectivity, sets _errorMethod to NextAsync and
 * calls the public SaveTradingInvestmentProfileAsync, which routes to
 * ValidateSaveTradingInvestmentProfileAsync. Only a true result moves on to the next step. The
 * info command fetches catalog titles for the current product type and opens a modal popup that
 * shares this view model's Parameters dictionary.
 * UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData is read and rewritten by the load,
 * save and fallback paths.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Extensions;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.AspNetCore.Http.Features;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ApplicationDetailsPreferencesViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region -- Private Accessors --
        /// <summary>
        /// Selects the branch taken by the public SaveTradingInvestmentProfileAsync. Only NextAsync
        /// does any work there; Initialize and InitializeAsync leave the result false.
        /// </summary>
        public enum ErrorMethod
        {
            Initialize,
            InitializeAsync,
            NextAsync
        }

        /// <summary>
        /// These hold the same service instances the constructor also hands to the base class.
        /// </summary>
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService _navigationService;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ICommandManager _commandManager;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.ILoadingService _loadingService;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IEnrollApiHandler _enrollApiHandler;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageManager _localStorageManager;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IApplicationProperties _applicationProperties;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager _resourceManager;
        #endregion

        #region -- Private members --
        private string _headerTitle;
        private bool _isValidSelectedItemTimeHorizon;
        private bool _isValidSelectedItemRiskTolerance;
        private bool _isValidSelectedItemDividendInstructions;
        /// <summary>
        /// The default value is Initialize, the first member, so SaveTradingInvestmentProfileAsync
        /// returns false until something sets NextAsync. ExecuteNextCommand and
        /// ValidateSaveTradingInvestmentProfileAsync are the methods here that set it.
        /// </summary>
        public ErrorMethod _errorMethod;
        #endregion

        #region -- Public properties --
        private ObservableCollection<Core.Models.ItemPicker<object>> _timeHorizonList;
        /// <summary>
        /// InitializeAsync assigns a new empty collection here and then adds items one by one. The
        /// setter's notification lets a binding pick up the new instance, and each later Add raises
        /// the collection's own change event.
        /// </summary>
        public ObservableCollection<Core.Models.ItemPicker<object>> TimeHorizonList { 
            get => _timeHorizonList;
            set
            {
                _timeHorizonList = value;
                OnPropertyChanged();

            }
        }  

        private ObservableCollection<Core.Models.ItemPicker<object>> _riskToleranceList;
        public ObservableCollection<Core.Models.ItemPicker<object>> RiskToleranceList { 
            get => _riskToleranceList;
            set
            {
                _riskToleranceList = value;
                OnPropertyChanged();

            }
        }  

        private ObservableCollection<Core.Models.ItemPicker<object>> _dividendInstructionsList;
        public ObservableCollection<Core.Models.ItemPicker<object>> DividendInstructionsList { 
            get => _dividendInstructionsList;
            set
            {
                _dividendInstructionsList = value;
                OnPropertyChanged();

            }
        }

        private Core.Models.ItemPicker<object> _selectedItemRiskTolerance;
        public Core.Models.ItemPicker<object> SelectedItemTimeHorizon
        {
            get => _selectedItemRiskTolerance;
            set
            {
                _selectedItemRiskTolerance = value;
                OnPropertyChanged();

            }
        }  

        private Core.Models.ItemPicker<object> _selectedItemTimeHorizon;
        public Core.Models.ItemPicker<object> SelectedItemRiskTolerance
        {
            get => _selectedItemTimeHorizon;
            set
            {
                _selectedItemTimeHorizon = value;
                OnPropertyChanged();

            }
        }

        private Core.Models.ItemPicker<object> _selectedItemDividendInstructions;
        public Core.Models.ItemPicker<object> SelectedItemDividendInstructions
        {
            get => _selectedItemDividendInstructions;
            set
            {
                _selectedItemDividendInstructions = value;
                OnPropertyChanged();

            }
        }

        public string HeaderTitle
        {
            get => _headerTitle;
            set
            {
                _headerTitle = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Has no setter, so it is kept current only by the three IsValid setters, each of which
        /// also raises a change for this name. It is true only when all three flags are true; one
        /// false flag disables Next.
        /// </summary>
        public bool ButtonNextEnabled
        {
            get
            {
                return IsValidSelectedItemRiskTolerance && IsValidSelectedItemTimeHorizon && IsValidSelectedItemDividendInstructions;
            }
        }

        /// <summary>
        /// Raising the ButtonNextEnabled change here is required, because that property is computed
        /// and has no notification of its own.
        /// </summary>
        public bool IsValidSelectedItemTimeHorizon
        {
            get => _isValidSelectedItemTimeHorizon;
            set
            {
                _isValidSelectedItemTimeHorizon = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(ButtonNextEnabled));
            }
        }

        public bool IsValidSelectedItemRiskTolerance
        {
            get => _isValidSelectedItemRiskTolerance;
            set
            {
                _isValidSelectedItemRiskTolerance = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(ButtonNextEnabled));
            }
        }

        public bool IsValidSelectedItemDividendInstructions
        {
            get => _isValidSelectedItemDividendInstructions;
            set
            {
                _isValidSelectedItemDividendInstructions = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(ButtonNextEnabled));
            }
        }
        #endregion

        #region -- Commands --

        /// <summary>
        /// The setter is private. InitializeCommands assigns an AsyncCommand that wraps
        /// ExecuteNextCommand.
        /// </summary>
        ICommand _nextCommand;
        public ICommand NextCommand
        {
            get => _nextCommand;
            private set
            {
                _nextCommand = value;
                OnPropertyChanged();
            }
        }

        ICommand _aboutInvestmentCommand;

        /// <summary>
        /// Every service goes to the base constructor, and seven of them are also kept in local
        /// fields. No command is created here; InitializeCommands builds both commands, so they
        /// stay null until it runs.
        /// </summary>
        public ApplicationDetailsPreferencesViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _enrollApiHandler = enrollApiHandler;
            _localStorageManager = localStorageManager;
            _applicationProperties = applicationProperties;
            _resourceManager = resourceManager;
        }
        /// <summary>
        /// InitializeCommands assigns a Command bound to OnAboutInvestmentTappedCommand. The
        /// command parameter, matched as a string, chooses which catalog text the popup shows.
        /// </summary>
        public ICommand AboutInvestmentTappedCommand
        {
            get => _aboutInvestmentCommand;
            set
            {
                _aboutInvestmentCommand = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region -- Overrides --
        /// <summary>
        /// Starts InitializeAsync and discards the task, so this returns before the picker lists
        /// are filled.
        /// </summary>
        public sealed override void Initialize()
        {
            _ = InitializeAsync();
        }

        /// <summary>
        /// Both commands are replaced each time this runs.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            NextCommand = new AsyncCommand(ExecuteNextCommand);
            AboutInvestmentTappedCommand = new Command(OnAboutInvestmentTappedCommand);
        }
        #endregion

        #region -- IQueryAttributable implementation --
        /// <summary>
        /// A null query leaves Parameters as it was. A non-null query replaces the whole dictionary
        /// instead of merging into it.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query != null)
                Parameters = query;
        }
        #endregion

        #region -- Command Actions --
        /// <summary>
        /// Fetches both the time horizon and the risk tolerance catalogs, whichever item was
        /// tapped, then builds the popup text from them. Any exception while reading the cache,
        /// parsing the product type or fetching a catalog falls to the catch block, so the popup
        /// still opens with fallback text.
        /// </summary>
        async void OnAboutInvestmentTappedCommand(object obj)
        {
            var titlesList = new List<string>();
            var subtitle = string.Empty;           

            try
            {
                // The product type comes from the differentiator whose Code matches the enrollment
                // type's differentiator code.
                var enrollmentType = UdbSdk.ApplicationCacheModel.EnrollmentTypeData;

                InvestmentProfileCatalog timeHorizonData = new InvestmentProfileCatalog();
                InvestmentProfileCatalog riskToleranceData = new InvestmentProfileCatalog();

                var driverData = UdbSdk.ApplicationCacheModel.DifferentiatorData.FirstOrDefault(x => x.Code == enrollmentType.InvestigateEnrollmentTypeDifferentiator.Code);

                var isJointEnrollment = enrollmentType.IsJointEnrollment;                
                // Enum.Parse throws when the code does not name a ProductType member, and a
                // missing differentiator makes driverData null. Both cases end in the catch block
                // below.
                var productType = Enum.Parse<Core.Enums.Enrollments.Trading.ProductType>(driverData.Code);

                // The three trading product types each use their own product-specific time horizon
                // catalog. Any other product type uses the general investment catalog.
                switch (productType)
                {
                    case Core.Enums.Enrollments.Trading.ProductType.TradingBrokerageJoint:
                        if (isJointEnrollment)
                        {
                            timeHorizonData = await UdbSdk.GetTradingBrokerageTimeHorizonCatalog(productType);

                        }
                        else
                        {
                            timeHorizonData = await UdbSdk.GetTradingBrokerageTimeHorizonCatalog(productType);
                        }

                        break;
                    case Core.Enums.Enrollments.Trading.ProductType.TradingTraditionalIRA:
                        if (isJointEnrollment)
                        {
                            timeHorizonData = await UdbSdk.GetTradingTraditionalIRATimeHorizonCatalog(productType);
                        }
                        else
                        {
                            timeHorizonData = await UdbSdk.GetTradingTraditionalIRATimeHorizonCatalog(productType);
                        }

                        break;
                    case Core.Enums.Enrollments.Trading.ProductType.TradingRothIRA:
                        if (isJointEnrollment)
                        {
                            timeHorizonData = await UdbSdk.GetTradingRothIRATimeHorizonCatalog(productType);
                        }
                        else
                        {
                            timeHorizonData = await UdbSdk.GetTradingRothIRATimeHorizonCatalog(productType);
                        }
                        break;
                    default:
                        timeHorizonData = await UdbSdk.GetInvestmentTimeHorizonCatalogData();
                        break;
                }
                                          

                // Uses the same product-type mapping as above, this time for the risk tolerance
                // catalog.
                switch (productType)
                {
                    case Core.Enums.Enrollments.Trading.ProductType.TradingBrokerageJoint:
                        if (isJointEnrollment)
                        {
                            riskToleranceData = await UdbSdk.GetTradingBrokerageRiskToleranceCatalog(productType);                            
                        }
                        else
                        {
                            riskToleranceData = await UdbSdk.GetTradingBrokerageRiskToleranceCatalog(productType);
                        }

                        break;
                    case Core.Enums.Enrollments.Trading.ProductType.TradingTraditionalIRA:
                        if (isJointEnrollment)
                        {
                            riskToleranceData = await UdbSdk.GetTradingTraditionalIRARiskToleranceCatalog(productType);
                        }
                        else
                        {
                            riskToleranceData = await UdbSdk.GetTradingTraditionalIRARiskToleranceCatalog(productType);
                        }

                        break;
                    case Core.Enums.Enrollments.Trading.ProductType.TradingRothIRA:
                        if (isJointEnrollment)
                        {
                            riskToleranceData = await UdbSdk.GetTradingRothIRARiskToleranceCatalog(productType);
                        }
                        else
                        {
                            riskToleranceData = await UdbSdk.GetTradingRothIRARiskToleranceCatalog(productType);
                        }

                        break;
                    default:
                        riskToleranceData = await UdbSdk.GetInvestmentRiskToleranceCatalogData();
                        break;
                }

                // A null parameter becomes an empty string and takes the default branch. The
                // default branch shows both catalogs.
                switch (obj?.ToString() ?? string.Empty)
                {
                    // Example: the parameter "SelectedItemTimeHorizon" gives one title and a
                    // subtitle made of the two time horizon lines joined by one space.
                    case nameof(SelectedItemTimeHorizon):
                        titlesList.Add(timeHorizonData.Title);
                        subtitle = string.Format("{0} {1}", timeHorizonData.SubTitleFirstLine, timeHorizonData.SubTitleSecondLine);
                        break;
                    case nameof(SelectedItemRiskTolerance):
                        titlesList.Add(riskToleranceData.Title);
                        subtitle = string.Format("{0} {1}", riskToleranceData.SubTitleFirstLine, riskToleranceData.SubTitleSecondLine);
                        break;
                    default:
                        titlesList.Add(timeHorizonData.Title);
                        titlesList.Add(riskToleranceData.Title);

                        // Joins four parts with single spaces, the two time horizon lines first
                        // and then the two risk tolerance lines.
                        subtitle = string.Format("{0} {1} {2} {3}",timeHorizonData.SubTitleFirstLine, timeHorizonData.SubTitleSecondLine,
                            riskToleranceData.SubTitleFirstLine, riskToleranceData.SubTitleSecondLine);
                        break;
                }

            }
            catch (Exception)
            {
                
                // Adding two empty titles keeps the list the same length as in the default branch,
                // and the fixed subtitle replaces the catalog text.
                titlesList.Add(string.Empty);
                titlesList.Add(string.Empty);
                subtitle = "Unable to load Second Line";                
            }

            // The indexer replaces any value already stored under Titles or Subtitle in
            // Parameters. The popup gets this same dictionary instance, not a copy.
            await Navigation.PushModalAsync<ApplicationDetailsInvestmentPopupViewModel>((vm) => {
                // The titles are stored as JSON array text so that the list fits in a string value
                // of the dictionary.
                Parameters["Titles"] = Newtonsoft.Json.JsonConvert.SerializeObject(titlesList);
                Parameters["Subtitle"] = subtitle;
                vm.Parameters = Parameters;
                // Initialize runs only after Parameters is assigned, so the popup can read Titles
                // and Subtitle while it initializes.
                vm.Initialize();

            });
        }
        #endregion


        /// <summary>
        /// All work runs inside ExecuteLoadingAction and only when the token has not expired;
        /// otherwise the lists are left unset. The order of steps is: clean up, load the validation
        /// groups, reset the counters, check the cache, read the catalog, then fetch the saved
        /// profile. The profile must be fetched before the lists are filled, because each
        /// preselection reads the cached TradingInvestmentProfileData.
        /// </summary>
        public sealed override async Task InitializeAsync()
        {
            await ExecuteLoadingAction(async () =>
            {
                LogUserActivity();

                if (!TokenHasExpired().GetAwaiter().GetResult())
                {
                    await CleanupInMemoryAndSystemDb();

                    await LoadValidationGroups();

                    // These three counters are reset to 0 on every load, before any list is
                    // rebuilt.
                    Validations.Th = 0;
                    Validations.Rt = 0;
                    Validations.Div = 0;

                    //Check if account data is in cache
                    var checkCachedData = await UdbSdk.GetCachedDataAsync(Core.Constants.CacheKeys.InvestmentProfileCatalogData, Refresh);

                    // The catalog read from the cache model supplies the entries for all three
                    // picker lists below.
                    var data = await UdbSdk.ApplicationCacheModel.GetInvestmentProfileCatalogDataAsync();

                    //Get saved trading investment profile
                    await GetTradingInvestmentProfileAsync(data);                  


                    #region Populate Time Horizon

                    // Each picker item pairs a catalog Code with its Description. The Description
                    // is the Value that the preselection lookups return.
                    TimeHorizonList = new ObservableCollection<Core.Models.ItemPicker<object>>();

                    foreach (var record in data.TimeHorizonCatalog)
                    {
                        TimeHorizonList.Add(new Core.Models.ItemPicker<object>(record.Code, record.Description));
                    }

                    // Looks up the display text of the saved code. A profile with no time horizon
                    // gives an empty string, and a saved code that is not in the list gives null
                    // from FirstOrDefault. GetCachedObject receives that description together with
                    // the index 0.
                    string TimeHorizonDesc = UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData.TimeHorizon != null ? TimeHorizonList.Where(x => Equals(x.Code, UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData.TimeHorizon.Code)).Select(x => x.Value).FirstOrDefault() : string.Empty;

                    SelectedItemTimeHorizon = Core.Models.ItemPicker<object>.GetCachedObject(0, TimeHorizonList, TimeHorizonDesc);

                    #endregion

                    #region Populate Risk Tolerance

                    RiskToleranceList = new ObservableCollection<Core.Models.ItemPicker<object>>();

                    foreach (var record in data.RiskToleranceCatalog)
                    {
                        RiskToleranceList.Add(new Core.Models.ItemPicker<object>(record.Code, record.Description));
                    }

                    // Follows the same lookup as the time horizon: an empty string when no risk
                    // tolerance is saved, and null when its code is not in the list.
                    string RiskToleranceDesc = UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData.RiskTolerance != null ? RiskToleranceList.Where(x => Equals(x.Code, UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData.RiskTolerance.Code)).Select(x => x.Value).FirstOrDefault() : string.Empty;

                    SelectedItemRiskTolerance = Core.Models.ItemPicker<object>.GetCachedObject(0, RiskToleranceList, RiskToleranceDesc);

                    #endregion

                    #region Populate Dividend Instructions

                    DividendInstructionsList = new ObservableCollection<Core.Models.ItemPicker<object>>();

                    foreach (var record in data.DividendInstructionCatalog)
                    {
                        DividendInstructionsList.Add(new Core.Models.ItemPicker<object>(record.Code, record.Description));
                    }

                    // Unlike the other two lookups, this compares the picker Code with
                    // DividendInstruction itself instead of with a Code property on it.
                    string DividendInstructionsDesc = UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData.DividendInstruction != null ? DividendInstructionsList.Where(x => Equals(x.Code, UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData.DividendInstruction)).Select(x => x.Value).FirstOrDefault() : string.Empty;

                    SelectedItemDividendInstructions = Core.Models.ItemPicker<object>.GetCachedObject(0, DividendInstructionsList, DividendInstructionsDesc);

                    #endregion

                }

            });
        }

        /// <summary>
        /// Copies the server profile into the cache field by field. A null response leaves the
        /// cached profile as it was. The data argument is not read.
        /// </summary>
        private async Task GetTradingInvestmentProfileAsync(Core.Models.Cache.InvestmentProfileResponseDataModel data)
        {
            var response = await UdbSdk.GetInvestmentProfileAsync();

            if (response != null)
            {
                UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData = new TradingInvestmentProfile
                {
                    Id = response.Id,
                    MemberId = response.MemberId,
                    MembershipId = response.MembershipId,
                    MembershipNumber = response.MembershipNumber,
                    TimeHorizon = response.TimeHorizon,
                    RiskTolerance = response.RiskTolerance,
                    DividendInstruction = response.DividendInstruction,
                    Status = response.Status,
                    SourceCode = response.SourceCode,
                    IsActive = response.IsActive,
                    CreatedBy = response.CreatedBy,
                    DateCreated = response.DateCreated,
                    ModifiedBy = response.ModifiedBy,
                    DateModified = response.DateModified
                };
            }
        }
       

        /// <summary>
        /// Returns true only when the inner save returns a non-null profile. An exception thrown
        /// inside the try block leaves the result false, and no message is shown from here.
        /// </summary>
        private async Task<bool> ValidateSaveTradingInvestmentProfileAsync()
        {
            _errorMethod = ErrorMethod.NextAsync;
            var result = false;
            await ExecuteLoadingAction(async () =>
            {
                await CleanupInMemoryAndSystemDb();

                var session = await Validator.ApplyAsync(validationHandle: true);

                // The new profile carries only the three selected codes and MemberId. A picker
                // with nothing selected contributes an empty string.
                var dataPrefernce = new TradingInvestmentProfile
                {
                    TimeHorizon = SelectedItemTimeHorizon != null ? SelectedItemTimeHorizon.Code.ToString() : string.Empty,
                    RiskTolerance = SelectedItemRiskTolerance != null ? SelectedItemRiskTolerance.Code.ToString() : string.Empty,
                    DividendInstruction = SelectedItemDividendInstructions != null ? SelectedItemDividendInstructions.Code.ToString() : string.Empty,
                    MemberId = UdbSdk.ApplicationCacheModel.MemberData.KeyValue
                };

                // If this cache entry is null, the private SaveTradingInvestmentProfileAsync
                // re-fetches the profile from the server instead of saving.
                InvestmentProfileResponseDataModel checkCachedInvestmentProfileData = (InvestmentProfileResponseDataModel)await UdbSdk.GetCachedObjectAsync(Core.Constants.CacheKeys.TradingInvestmentProfileCatalogData, Refresh);

                var data = await UdbSdk.ApplicationCacheModel.GetInvestmentProfileCatalogDataAsync();               

                try
                {
                    var response = await SaveTradingInvestmentProfileAsync(checkCachedInvestmentProfileData, dataPrefernce);
                    if (response != null)
                    {
                        // The cache is rebuilt from the values just sent, with Status set to NEW.
                        // Id, membership and creation data are kept from the cached profile.
                        var cached = UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData;
                        // Values from the response are used only for IsActive and DateModified.
                        // Everything else comes from the selections or from the profile cached
                        // before the save.
                        UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData = new TradingInvestmentProfile
                        {
                            Id = cached.Id,
                            MemberId = dataPrefernce.MemberId,
                            MembershipId = cached.MembershipId,
                            MembershipNumber = cached.MembershipNumber,
                            TimeHorizon = dataPrefernce.TimeHorizon,
                            RiskTolerance = dataPrefernce.RiskTolerance,
                            DividendInstruction = dataPrefernce.DividendInstruction,
                            Status = Enum_INVESTMENT_PROFILE_STATUS.NEW.ToString(),
                            IsActive = response.IsActive,
                            CreatedBy = cached.CreatedBy,
                            DateCreated = cached.DateCreated,
                            ModifiedBy = cached.ModifiedBy,
                            DateModified = response.DateModified
                        };
                        result = true;
                    }


                    result = response != null;
                }
                catch(Exception)
                {

                }

            });
            return result;
        }

        /// <summary>
        /// When a cached profile entry exists, it sends a save with the cached Id, the status NEW
        /// and the local time, and maps the reply. A null reply makes it return null. When the
        /// entry is null, it only refreshes the cached profile from the server and returns that
        /// profile.
        /// </summary>
        async Task<TradingInvestmentProfile> SaveTradingInvestmentProfileAsync(InvestmentProfileResponseDataModel InvestmentProfileData, TradingInvestmentProfile model)
        {
            TradingInvestmentProfile response = null;

            var id = UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData.Id;

            if (InvestmentProfileData != null)
            {
                
                TradingInvestmentProfileSave data = new TradingInvestmentProfileSave()
                {
                    TimeHorizon = model.TimeHorizon?.Code,
                    RiskTolerance = model.RiskTolerance?.Code,
                    DividendInstruction = model.DividendInstruction,
                    Id = id,
                    Status = Enum_INVESTMENT_PROFILE_STATUS.NEW.ToString(),
                    IsActive = UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData.IsActive,
                    DateModified = DateTime.Now
                };

                var saveResponse = await UdbSdk.SaveTradingInvestmentProfileAsync(data);

                if (saveResponse != null)
                {
                    // The ValidateSaveTradingInvestmentProfileAsync path passes a model holding
                    // only the selections and MemberId. MembershipId, MembershipNumber, CreatedBy
                    // and DateCreated therefore come back as their default values here.
                    response = new TradingInvestmentProfile()
                    {
                        TimeHorizon = saveResponse.TimeHorizon,
                        RiskTolerance = saveResponse.RiskTolerance,
                        DividendInstruction = saveResponse.DividendInstruction,
                        Status = saveResponse.Status,
                        IsActive = saveResponse.IsActive,
                        DateModified = saveResponse.DateModified,
                        MemberId = model.MemberId,
                        MembershipId = model.MembershipId,
                        MembershipNumber = model.MembershipNumber,
                        CreatedBy = model.CreatedBy,
                        DateCreated = model.DateCreated
                    };
                }
                
            }
            else
            {
                // Nothing is saved on this path. If the fetch returns null, the profile that was
                // cached before is what the method returns.
                InvestmentProfileResponseDataModel investmentProfileCatalog = (InvestmentProfileResponseDataModel)await UdbSdk.GetCachedObjectAsync(Core.Constants.CacheKeys.InvestmentProfileCatalogData, Refresh);

                await GetTradingInvestmentProfileAsync(investmentProfileCatalog);
                var response2 = UdbSdk.ApplicationCacheModel.TradingInvestmentProfileData;
                if (response2 != null)
                {
                    response = response2;
                }

            }
                         

            return response;
        }

        /// <summary>
        /// Only NextAsync performs a save. The other two values return false without any call.
        /// </summary>
        public async Task<bool> SaveTradingInvestmentProfileAsync()
        {

            var result = false;

            switch (_errorMethod)
            {
                case ErrorMethod.Initialize:                   
                    break;

                case ErrorMethod.InitializeAsync:
                   
                    break;

                case ErrorMethod.NextAsync:

                    result = await ValidateSaveTradingInvestmentProfileAsync();

                    break;
            }

            return result;
        }

        /// <summary>
        /// When offline, it shows an alert and saves nothing. When online, it saves and advances
        /// only on a true result; a false result keeps the user on this page.
        /// </summary>
        async Task ExecuteNextCommand()
        {
            //Check online status
            if (await InternetConnection.HasInternet())
            {
                _errorMethod = ErrorMethod.NextAsync;
                var result = await SaveTradingInvestmentProfileAsync();

                if (result)
                {
                    await NextStepAsync();
                }
            }
            else
            {
                await Popup.DisplayAlert(title: AppInfoHelper.DefaultAppTitleAlert,
                message: AppInfoHelper.DefaultNoInternetMessage,
                cancel: Language.Okay);
            }
        }

    }
}
