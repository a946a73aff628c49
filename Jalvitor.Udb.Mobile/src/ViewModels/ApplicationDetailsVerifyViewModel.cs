/*
 * Runs an enrollment step that decides which trading-experience questions apply to an investment
 * profile, then saves the profile into the local app cache and moves the wizard on. Xamarin.Forms
 * Shell navigation passes a profile id to ApplyQueryAttributes, and LoadProfileDataAsync then
 * loads the catalog through InitializeAsync, fetches the profile and works out the visibility
 * flags from its feature entries. InitializeAsync also marks the catalog levels that match the
 * experience levels already stored on the profile. The Next command builds an experience list from
 * the user's unrestricted accounts, puts it on the cached profile and saves it.
 * SaveInvestmentProfileStorage then picks the next page from the profile's wizard state.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Models.Trading;
using System;
using System.Collections.Generic;

using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Pages.Enrollment;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ApplicationDetailsVerifyViewModel
        : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Properties

        /// <summary>
        /// Kept here as well as being passed to the base constructor.
        /// </summary>
        private readonly IResourceManager _resourceManager;

        #region UI Controls

        /// <summary>
        /// The seven visibility flags are set as a group by SetFeaturesVisibility, which writes
        /// these fields directly and then raises the change notifications itself.
        /// </summary>
        private bool _isMarginExperienceVisible;
        private bool _isStockExperienceIteVisible;
        private bool _isAnnuitiesExperienceVisible;
        private bool _isBondExperienceVisible;
        private bool _isMutualFundExperienceVisible;
        private bool _isOptionsExperienceVisible;
        private bool _isOptionsTransactionsExperienceVisible;

        /// <summary>
        /// These flags come from the profile's feature list in SetFeaturesVisibility. They keep
        /// their previous values (false at first) when the profile has no features.
        /// </summary>
        private bool _isJalvitorEliteFeatureOpted;
        private bool _isMarginFeatureOpted;
        private bool _isOptionsFeatureOpted;

        private bool _isValidSelectedMarginExperienceItem;
        private bool _isValidSelectedStockExperienceItem;
        private bool _isValidSelectedAnnuitiesExperienceItem;
        private bool _isValidSelectedBondExperienceItem;
        private bool _isValidSelectedMutualFundExperienceItem;
        private bool _isValidSelectedOptionsExperienceItem;
        private bool _isValidSelectedOptionsTransactionsExperienceItem;

        /// <summary>
        /// Each experience question has a pair: an observable collection of picker items and the
        /// selected item. Every setter goes through SetProperty, so bound pickers are notified when
        /// the value changes.
        /// </summary>
        private ObservableCollection<ItemPicker<object>> _marginExperienceItems;
        private ItemPicker<object> _selectedMarginExperienceItem;
        private ObservableCollection<ItemPicker<object>> _stockExperienceItems;
        private ItemPicker<object> _selectedStockExperienceItem;
        private ObservableCollection<ItemPicker<object>> _annuitiesExperienceItems;
        private ItemPicker<object> _selectedAnnuitiesExperienceItem;
        private ObservableCollection<ItemPicker<object>> _bondExperienceItems;
        private ItemPicker<object> _selectedBondExperienceItem;
        private ObservableCollection<ItemPicker<object>> _mutualFundExperienceItems;
        private ItemPicker<object> _selectedMutualFundExperienceItem;
        private ObservableCollection<ItemPicker<object>> _optionsExperienceItems;
        private ItemPicker<object> _selectedOptionsExperienceItem;
        private ObservableCollection<ItemPicker<object>> _optionsTransactionsExperienceItems;
        private ItemPicker<object> _selectedOptionsTransactionsExperienceItem;

        public ObservableCollection<ItemPicker<object>> MarginExperienceItems { get => _marginExperienceItems; set => SetProperty(ref _marginExperienceItems, value); }
        public ItemPicker<object> SelectedMarginExperienceItem { get => _selectedMarginExperienceItem; set => SetProperty(ref _selectedMarginExperienceItem, value); }
        public ObservableCollection<ItemPicker<object>> StockExperienceItems { get => _stockExperienceItems; set => SetProperty(ref _stockExperienceItems, value); }
        public ItemPicker<object> SelectedStockExperienceItem { get => _selectedStockExperienceItem; set => SetProperty(ref _selectedStockExperienceItem, value); }
        public ObservableCollection<ItemPicker<object>> AnnuitiesExperienceItems { get => _annuitiesExperienceItems; set => SetProperty(ref _annuitiesExperienceItems, value); }
        public ItemPicker<object> SelectedAnnuitiesExperienceItem { get => _selectedAnnuitiesExperienceItem; set => SetProperty(ref _selectedAnnuitiesExperienceItem, value); }
        public ObservableCollection<ItemPicker<object>> BondExperienceItems { get => _bondExperienceItems; set => SetProperty(ref _bondExperienceItems, value); }
        public ItemPicker<object> SelectedBondExperienceItem { get => _selectedBondExperienceItem; set => SetProperty(ref _selectedBondExperienceItem, value); }
        public ObservableCollection<ItemPicker<object>> MutualFundExperienceItems { get => _mutualFundExperienceItems; set => SetProperty(ref _mutualFundExperienceItems, value); }
        public ItemPicker<object> SelectedMutualFundExperienceItem { get => _selectedMutualFundExperienceItem; set => SetProperty(ref _selectedMutualFundExperienceItem, value); }
        public ObservableCollection<ItemPicker<object>> OptionsExperienceItems { get => _optionsExperienceItems; set => SetProperty(ref _optionsExperienceItems, value); }
        public ItemPicker<object> SelectedOptionsExperienceItem { get => _selectedOptionsExperienceItem; set => SetProperty(ref _selectedOptionsExperienceItem, value); }
        public ObservableCollection<ItemPicker<object>> OptionsTransactionsExperienceItems { get => _optionsTransactionsExperienceItems; set => SetProperty(ref _optionsTransactionsExperienceItems, value); }
        public ItemPicker<object> SelectedOptionsTransactionsExperienceItem { get => _selectedOptionsTransactionsExperienceItem; set => SetProperty(ref _selectedOptionsTransactionsExperienceItem, value); }

        public bool IsMarginExperienceVisible { get => _isMarginExperienceVisible; set => SetProperty(ref _isMarginExperienceVisible, value); }
        public bool IsStockExperienceIteVisible { get => _isStockExperienceIteVisible; set => SetProperty(ref _isStockExperienceIteVisible, value); }
        public bool IsAnnuitiesExperienceVisible { get => _isAnnuitiesExperienceVisible; set => SetProperty(ref _isAnnuitiesExperienceVisible, value); }
        public bool IsBondExperienceVisible { get => _isBondExperienceVisible; set => SetProperty(ref _isBondExperienceVisible, value); }
        public bool IsMutualFundExperienceVisible { get => _isMutualFundExperienceVisible; set => SetProperty(ref _isMutualFundExperienceVisible, value); }
        public bool IsOptionsExperienceVisible { get => _isOptionsExperienceVisible; set => SetProperty(ref _isOptionsExperienceVisible, value); }
        public bool IsOptionsTransactionsExperienceVisible { get => _isOptionsTransactionsExperienceVisible; set => SetProperty(ref _isOptionsTransactionsExperienceVisible, value); }

        public bool IsValidSelectedMarginExperienceItem { get => _isValidSelectedMarginExperienceItem; set => SetProperty(ref _isValidSelectedMarginExperienceItem, value); }
        public bool IsValidSelectedStockExperienceItem { get => _isValidSelectedStockExperienceItem; set => SetProperty(ref _isValidSelectedStockExperienceItem, value); }
        public bool IsValidSelectedAnnuitiesExperienceItem { get => _isValidSelectedAnnuitiesExperienceItem; set => SetProperty(ref _isValidSelectedAnnuitiesExperienceItem, value); }
        public bool IsValidSelectedBondExperienceItem { get => _isValidSelectedBondExperienceItem; set => SetProperty(ref _isValidSelectedBondExperienceItem, value); }
        public bool IsValidSelectedMutualFundExperienceItem { get => _isValidSelectedMutualFundExperienceItem; set => SetProperty(ref _isValidSelectedMutualFundExperienceItem, value); }
        public bool IsValidSelectedOptionsExperienceItem { get => _isValidSelectedOptionsExperienceItem; set => SetProperty(ref _isValidSelectedOptionsExperienceItem, value); }
        public bool IsValidSelectedOptionsTransactionsExperienceItem { get => _isValidSelectedOptionsTransactionsExperienceItem; set => SetProperty(ref _isValidSelectedOptionsTransactionsExperienceItem, value); }

        /// <summary>
        /// Computed from IsBusy on every read. It is false while OnButtonNextCommand is running.
        /// </summary>
        public bool NextButtonEnabled => !IsBusy;
        public string HeaderTitle { get; }

        #endregion

        /// <summary>
        /// Records which operation failed. The enum has two members, one for loading and one for
        /// the Next command.
        /// </summary>
        public enum ErrorMethod
        {
            InitializeAsync,
            OnButtonNextCommand
        }

        /// <summary>
        /// Filled by InitializeAsync. ApplyProfileToCatalog sets IsActive on its levels to mark the
        /// profile's saved answers.
        /// </summary>
        private InvestmentProfileCatalog _catalog;
        /// <summary>
        /// Holds no null after InitializeAsync runs, which creates an empty profile if none is
        /// present. LoadDataDataAsync replaces it with the fetched profile.
        /// </summary>
        private TradingInvestmentProfile _profile;
        /// <summary>
        /// Set before ReportError is awaited, so the failing operation is on record when the error
        /// is reported. Loading failures, including a failed profile fetch, are recorded as
        /// InitializeAsync.
        /// </summary>
        public ErrorMethod _errorMethod;
        private ICommand _buttonNextCommand;

        #endregion

        public ApplicationDetailsVerifyViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _resourceManager = resourceManager;
        }

        public ICommand ButtonNextCommand { get => _buttonNextCommand; set => _buttonNextCommand = value; }

        /// <summary>
        /// Left empty on purpose. The setup work happens in InitializeCommands.
        /// </summary>
        public sealed override void Initialize() { }

        public sealed override void InitializeCommands()
        {
            // The command has to exist before any tap reaches it.
            ButtonNextCommand = new Command(OnButtonNextCommand);
            // The task is discarded without being awaited. InitializeAsync catches and reports its
            // own exceptions, so none escape here.
            _ = InitializeAsync();
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Loading goes ahead only when all of these hold: both keys are present, the ProfileId
            // value parses as a Guid, and the Entity value equals the investment-profile entity
            // constant. Any other query is ignored without a message.
            if (query.ContainsKey(QueryParamContants.ProfileId) && Guid.TryParse(query[QueryParamContants.ProfileId], out Guid id)
                && query.ContainsKey(QueryParamContants.Entity) && query[QueryParamContants.Entity] == QueryParamContants.Entities.InvestementProfile)
            {
                // This is an async void call, so it is not awaited and ApplyQueryAttributes
                // returns at once. Failures are caught inside LoadProfileDataAsync.
                LoadProfileDataAsync(id);
            }
        }


        #region Local

        private async void LoadProfileDataAsync(Guid id)
        {
            try
            {
                // InitializeAsync runs again here, before the fetched profile is assigned. At this
                // point ApplyProfileToCatalog sees whatever _profile already holds, which on first
                // use is the empty profile that InitializeAsync creates.
                await InitializeAsync();

                var profile = await ProfileService.GetTradingInvestmentProfileWith(id);

                // A missing profile becomes an exception, so it follows the same reporting path as
                // a failed fetch.
                if (profile == null)
                    throw new Exception("Profile was not created.");

                LoadDataDataAsync(profile);
            }
            catch (Exception ex)
            {
                _errorMethod = ErrorMethod.InitializeAsync;
                await ReportError(ex);
            }
        }

        /// <summary>
        /// Stores the profile and refreshes the visibility flags. It does not update the catalog's
        /// active levels.
        /// </summary>
        public void LoadDataDataAsync(TradingInvestmentProfile profile)
        {
            _profile = profile;

            SetFeaturesVisibility();
        }

        /// <summary>
        /// Reads the three features by position: index 0 is margin, 1 is options and 2 is elite.
        /// Once the list has any entries, it must have at least three, because ElementAt throws
        /// ArgumentOutOfRangeException on a missing index.
        /// </summary>
        private void SetFeaturesVisibility()
        {
            if (_profile.Features?.Count > 0)
            {
                _isMarginFeatureOpted = _profile.Features.ElementAt(0).FeatureOpted;
                _isOptionsFeatureOpted = _profile.Features.ElementAt(1).FeatureOpted;
                _isJalvitorEliteFeatureOpted = _profile.Features.ElementAt(2).FeatureOpted;
            }

            // Stock experience is shown only for the elite feature. For example, with margin opted
            // and options and elite not opted: margin, annuities, bond and mutual fund are shown,
            // while stock, options and options transactions are hidden.
            _isStockExperienceIteVisible = _isJalvitorEliteFeatureOpted;

            _isMarginExperienceVisible = _isJalvitorEliteFeatureOpted || _isMarginFeatureOpted;
            _isAnnuitiesExperienceVisible = _isMarginExperienceVisible;
            _isBondExperienceVisible = _isMarginExperienceVisible;
            _isMutualFundExperienceVisible = _isMarginExperienceVisible;

            _isOptionsExperienceVisible = _isJalvitorEliteFeatureOpted || _isOptionsFeatureOpted;
            _isOptionsTransactionsExperienceVisible = _isOptionsExperienceVisible;

            // The backing fields were written directly, bypassing SetProperty, so each property is
            // raised by hand to refresh the bindings.
            OnPropertyChanged(nameof(IsMarginExperienceVisible));
            OnPropertyChanged(nameof(IsStockExperienceIteVisible));
            OnPropertyChanged(nameof(IsAnnuitiesExperienceVisible));
            OnPropertyChanged(nameof(IsBondExperienceVisible));
            OnPropertyChanged(nameof(IsMutualFundExperienceVisible));
            OnPropertyChanged(nameof(IsOptionsExperienceVisible));
            OnPropertyChanged(nameof(IsOptionsTransactionsExperienceVisible));
        }

        public sealed override async Task InitializeAsync()
        {
            try
            {
                // The catalog must be loaded before ApplyProfileToCatalog, which looks up levels
                // in it.
                _catalog = await LoadInvestmentProfileCatalog();

                if (_profile == null)
                    _profile = new TradingInvestmentProfile();

                var appCache = await GetInvestmentProfileStorage();
                // Replaces a null CompletedSections with an empty list, so later code can rely on
                // it being non-null.
                if (appCache.CompletedSections == null)
                    appCache.CompletedSections = new List<TradingFormSection>();

                ApplyProfileToCatalog();
            }
            catch (Exception ex)
            {
                _errorMethod = ErrorMethod.InitializeAsync;
                await ReportError(ex);
            }
        }

        /// <summary>
        /// Turns the account listing into one TradingExperience per distinct unrestricted account.
        /// A null DataResponse or Accounts throws, and that exception reaches the catch in
        /// OnButtonNextCommand.
        /// </summary>
        private async Task<List<TradingExperience>> LoadExperiences()
        {
            // Sorting by Category then Title fixes which of several duplicates is kept: the one
            // that comes first in this order.
            var xx = (await AccountService.AccountListingAsync())
                .DataResponse.Accounts.OrderBy(x => x.Category).ThenBy(x => x.Title);

            List<TradingExperience> items = new List<TradingExperience>();

            List<string> titlesList = new List<string>();
            foreach (var account in xx)
            {
                // Accounts are deduplicated on the text "InternalId NickName". For example, two
                // unrestricted accounts with id A1 and nickname Main give the same key, so only
                // the first one is added.
                var subtitle = string.Format("{0} {1}", account.InternalId, account.NickName);

                // Restricted accounts are skipped, so every item added has Restricted set to
                // false.
                if (!account.Restricted && !titlesList.Contains(subtitle))
                {
                    items.Add(new TradingExperience
                    {
                        AccountType = account.Title,
                        AccountNumber = account.InternalId,
                        Restricted = account.Restricted
                    });
                    titlesList.Add(subtitle);
                }
            }

            // OrderBy is a stable sort. Items with the same AccountType keep the Category order
            // from the earlier sort.
            return items.OrderBy(i => i.AccountType).ToList();
        }

        #endregion


        #region Next Button Command

        private async void OnButtonNextCommand(object obj)
        {
            // Setting IsBusy makes NextButtonEnabled false until the finally block clears it,
            // whether or not the save succeeded.
            IsBusy = true;

            // Set before the try block, so any failure during the load or save is reported under
            // the Next command.
            _errorMethod = ErrorMethod.OnButtonNextCommand;

            try
            {
                var experiences = await LoadExperiences();
                var appCache = await GetInvestmentProfileStorage();

                // Each press replaces the profile's experience list with one newly built from the
                // account listing.
                _profile.Experiences = experiences;
                appCache.InvestmentProfile = _profile;

                await SaveInvestmentProfileStorage(appCache);
            }
            catch (Exception ex)
            {
                await ReportError(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        #endregion

        #region Local

        /// <summary>
        /// Task.Run moves the synchronous cache read onto a thread-pool thread. Only the
        /// investment-profile section of the cache is returned.
        /// </summary>
        private async Task<InvestmentProfileResponseDataModel> GetInvestmentProfileStorage()
        {
            return await Task.Run(() =>
            {
                return localStorageSrvice.GetAppCacheData().InvestmentProfileResponseData;
            });
        }

        /// <summary>
        /// Reads the whole cache again, swaps in the investment-profile section, and writes the
        /// whole cache back.
        /// </summary>
        private async Task SaveInvestmentProfileStorage(InvestmentProfileResponseDataModel appCache)
        {

            StorageResult storageResult = new StorageResult();
            var list = localStorageSrvice.GetAppCacheData();
            list.InvestmentProfileResponseData = appCache;

            storageResult = localStorageSrvice.SaveAppCacheData(list);
            // Navigation happens only when the first save and the repeated save both report
            // Success. Any other status returns without navigating and without reporting anything.
            if (storageResult.LocalStorageStatus is LocalStorageStatus.Success)
            {
                storageResult = localStorageSrvice.SaveAppCacheData(list);

                switch (storageResult.LocalStorageStatus)
                {
                    case LocalStorageStatus.Success:

                        // When the wizard is exiting, the app goes to the completion page and the
                        // navigation stack is cleared.
                        if (appCache.InvestmentProfile.WizardState.Exit)
                            await NextPage(new TradingCompletionPage(), AppEnums.PageBehavior.Clear);
                        else
                        {
                            // Otherwise the app moves to the Documents section only when at least
                            // one section state exists. With an empty list it stays on this page.
                            if (appCache.InvestmentProfile.WizardState.SectionStateList.Count > 0)
                            {
                                await NextPage(PageFactory.CreateTradingPage(TradingFormSection.Documents, _profile.Id), AppEnums.PageBehavior.Clear);
                            }
                        }
                        break;

                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// Marks each catalog level whose Key matches the level stored on the profile, and skips
        /// the levels the profile leaves null. A stored key with no catalog match makes
        /// FirstOrDefault return null, so the assignment throws and the catch in InitializeAsync
        /// reports the error.
        /// </summary>
        private void ApplyProfileToCatalog()
        {
            if (_profile == null) return;

            if (_profile.MarginExperienceLevel != null)
                _catalog.MarginExperienceLevels.FirstOrDefault(x => x.Key == _profile.MarginExperienceLevel.Key).IsActive = true;

            if (_profile.StockExperienceLevel != null)
                _catalog.StockExperienceLevels.FirstOrDefault(x => x.Key == _profile.StockExperienceLevel.Key).IsActive = true;

            if (_profile.AnnuitiesExperienceLevel != null)
                _catalog.AnnuitiesExperienceLevels.FirstOrDefault(x => x.Key == _profile.AnnuitiesExperienceLevel.Key).IsActive = true;

            if (_profile.BondExperienceLevel != null)
                _catalog.BondExperienceLevels.FirstOrDefault(x => x.Key == _profile.BondExperienceLevel.Key).IsActive = true;

            if (_profile.MutualFundExperienceLevel != null)
                _catalog.MutualFundExperienceLevels.FirstOrDefault(x => x.Key == _profile.MutualFundExperienceLevel.Key).IsActive = true;

            if (_profile.OptionExperienceLevel != null)
                _catalog.OptionExperienceLevels.FirstOrDefault(x => x.Key == _profile.OptionExperienceLevel.Key).IsActive = true;

            // Option-transaction levels are matched against the catalog's
            // TransactionExperienceLevels list.
            if (_profile.OptionTransactionExperienceLevel != null)
                _catalog.TransactionExperienceLevels.FirstOrDefault(x => x.Key == _profile.OptionTransactionExperienceLevel.Key).IsActive = true;
        }

        #endregion
    }
}
